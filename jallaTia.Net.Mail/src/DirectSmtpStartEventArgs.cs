namespace jallaTia.Net.Mail
{
  #region DirectSmtpStartEventArgs
  /// <summary>
  /// Provides data for the DirectSmtp.Start event.
  /// </summary>
  public class DirectSmtpStartEventArgs
  {
    internal DirectSmtp m_directSmtp;
    internal MailMessage m_message;
    internal AddressCollection m_recipients;

    /// <summary>
    /// Constructs DirectSmtpStartEventArgs.
    /// </summary>
    public DirectSmtpStartEventArgs(DirectSmtp directSmtp, MailMessage message, AddressCollection recipients)
    {
      m_directSmtp = directSmtp;
      m_message = message;
      // The recipients are stored by reference, so changes a handler makes to the list are seen by
      // the sender.
      m_recipients = recipients;
    }

    /// <summary>
    /// Gets the processing DirectSmtp object.
    /// </summary>
    public DirectSmtp DirectSmtp
    {
      get { return m_directSmtp; }
    }

    /// <summary>
    /// Gets the mail message being processed.
    /// </summary>
    public MailMessage Message
    {
      get { return m_message; }
    }

    /// <summary>
    /// Gets the recipients.
    /// </summary>
    public AddressCollection Recipients
    {
      get { return m_recipients; }
    }
  }
  #endregion
}
