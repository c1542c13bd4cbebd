using jallaTia.Net.Mail.MXValidate;

namespace jallaTia.Net.Mail
{
  #region DirectSmtpMxResolutionEventArgs

  /// <summary>
  /// Provides data for the MxResolution event.
  /// </summary>
  public class DirectSmtpMxResolutionEventArgs
  {
    internal DirectSmtp m_directSmtp;
    internal bool m_success;
    internal MailMessage m_message;
    internal Address m_address;
    internal string m_domain;
    internal MXServerCollection m_smtpServers;

    /// <summary>
    /// Internal constructor; one instance is raised for each resolved address and domain.
    /// </summary>
    internal DirectSmtpMxResolutionEventArgs(DirectSmtp directSmtp, bool success, MailMessage message, Address address, string domain, MXServerCollection smtpServers)
    {
      m_directSmtp = directSmtp;
      m_success = success;
      m_message = message;
      m_address = address;
      m_domain = domain;
      // The server list may be empty or null when Success is false.
      m_smtpServers = smtpServers;
    }

    /// <summary>
    /// Gets DirectSmtp object.
    /// </summary>
    public DirectSmtp DirectSmtp
    {
      get { return m_directSmtp; }
    }

    /// <summary>
    /// Gets whether MX resolution was successful.
    /// </summary>
    public bool Success
    {
      get { return m_success; }
    }

    /// <summary>
    /// Gets the processed message.
    /// </summary>
    public MailMessage Message
    {
      get { return m_message; }
    }

    /// <summary>
    /// Gets the address processed.
    /// </summary>
    public Address Address
    {
      get { return m_address; }
    }

    /// <summary>
    /// Gets the domain being processed.
    /// </summary>
    public string Domain
    {
      // The domain whose MX records were looked up, taken from the address.
      get { return m_domain; }
    }

    /// <summary>
    /// Gets list of SMTP servers related to the domain.
    /// </summary>
    public MXServerCollection SmtpServers
    {
      get { return m_smtpServers; }
    }
  }
  #endregion
}
