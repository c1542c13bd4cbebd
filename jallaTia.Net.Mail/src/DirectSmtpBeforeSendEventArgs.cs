namespace jallaTia.Net.Mail
{
  #region DirectSmtpBeforeSendEventArgs

  /// <summary>
  /// Provides data for the BeforeSend event.
  /// </summary>
  public class DirectSmtpBeforeSendEventArgs
  {
    internal DirectSmtp m_directSmtp;
    /// <summary>
    /// Starts with the value given by the sender; a handler can set it to false to stop this send.
    /// </summary>
    internal bool m_allowSend;
    internal MailMessage m_message;
    internal AddressCollection m_recipients;
    internal SMTP m_smtpServer;
    internal int m_threadId;

    /// <summary>
    /// Internal constructor, so only the library raises this event.
    /// </summary>
    internal DirectSmtpBeforeSendEventArgs(DirectSmtp directSmtp, bool allowSend, MailMessage message, AddressCollection recipients, SMTP smtpServer, int smtpThreadId)
    {
      m_directSmtp = directSmtp;
      m_allowSend = allowSend;			
      m_message = message;
      m_recipients = recipients;
      m_smtpServer = smtpServer;
      m_threadId = smtpThreadId;
    }

    /// <summary>
    /// Gets the processing DirectSmtp object.
    /// </summary>
    public DirectSmtp DirectSmtp
    {
      get { return m_directSmtp; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether allow sending.
    /// </summary>
    public bool AllowSend
    {
      get { return m_allowSend; }
      // Handlers share this object, so the last handler to set the value decides.
      set { m_allowSend = value; }
    }

    /// <summary>
    /// Gets mail message being processed.
    /// </summary>
    public MailMessage Message
    {
      get { return m_message; }
    }

    /// <summary>
    /// Gets the recipients into which the message is being sent.
    /// </summary>
    public AddressCollection Recipients
    {
      get { return m_recipients; }
    }

    /// <summary>
    /// Gets SMTP server being used to send the message.
    /// </summary>
    public SMTP SmtpServer
    {
      get { return m_smtpServer; }
    }

    /// <summary>
    /// Gets internal sending thread index.
    /// </summary>
    public int SmtpThreadId
    {
      get { return m_threadId; }
    }		
  }
  #endregion
}
