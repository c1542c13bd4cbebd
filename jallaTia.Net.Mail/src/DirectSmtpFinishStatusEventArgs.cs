namespace jallaTia.Net.Mail
{
  #region DirectSmtpFinishStatusEventArgs

  /// <summary>
  /// Provides data for the Finished event.
  /// </summary>
  public class DirectSmtpFinishStatusEventArgs
  {
    internal DirectSmtp m_directSmtp;
    internal bool m_success;
    internal MailMessage m_message;

    /// <summary>
    /// Internal constructor, so only the library raises this event.
    /// </summary>
    internal DirectSmtpFinishStatusEventArgs(DirectSmtp directSmtp, bool success, MailMessage message)
    {
      m_directSmtp = directSmtp;
      m_success = success;
      m_message = message;
    }

    /// <summary>
    /// Gets the processing DirectSmtp object.
    /// </summary>
    public DirectSmtp DirectSmtp
    {
      get { return m_directSmtp; }
    }

    /// <summary>
    /// Gets a value indicating whether processing was successful.
    /// </summary>
    public bool Success
    {
      get { return m_success; }
    }

    /// <summary>
    /// Gets the processed mail message.
    /// </summary>
    public MailMessage Message
    {
      get { return m_message; }
    }

    /// <summary>
    /// Gets the collection of addresses that could not be resolved.
    /// </summary>
    public AddressCollection UnresolvedAddresses
    {
      // Read live from the DirectSmtp object, so it reflects its state at the time of the call and
      // is not a snapshot.
      get { return m_directSmtp.m_unresolvedAddresses; }
    }

    /// <summary>
    /// Gets the collection of addresses that were successfully delivered.
    /// </summary>
    public AddressCollection DeliveredRecipients
    {
      // Also read live; throws if the DirectSmtp reference is null.
      get { return m_directSmtp.m_deliveredRecipients; }
    }

    /// <summary>
    /// Gets the collection of addresses that could not be delivered to.
    /// </summary>
    public AddressCollection UndeliveredRecipients
    {
      // Also read live from the DirectSmtp object rather than copied into these arguments.
      get { return m_directSmtp.m_undeliveredRecipients; }
    }
  }
  #endregion
}
