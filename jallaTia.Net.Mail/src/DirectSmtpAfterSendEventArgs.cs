namespace jallaTia.Net.Mail
{
  #region DirectSmtpAfterSendEventArgs


  /// <summary>
  /// Provides data for the AfterSend event.
  /// </summary>
  public class DirectSmtpAfterSendEventArgs
  {
    /// <summary>
    /// Fields are internal so the sending code can fill them in without public setters.
    /// </summary>
    internal bool m_successfullySent;
    internal DirectSmtp m_directSmtp;
    internal MailMessage m_message;
    internal AddressCollection m_recipients;
    internal SMTP m_smtpServer;
    internal int m_threadId;

    /// <summary>
    /// Constructs DirectSmtpAfterSendEventArgs object.
    /// </summary>
    /// <param name="directSmtp">DirectSmtp object that sent the message.</param>
    /// <param name="successfullySent">Whether the message was successfully sent.</param>
    /// <param name="message">Processed message.</param>
    /// <param name="recipients">Recipients processed.</param>
    /// <param name="smtpServer">SMTP server to which the message was sent.</param>
    /// <param name="smtpThreadId">Internal SMTP thread id.</param>
    public DirectSmtpAfterSendEventArgs(DirectSmtp directSmtp, bool successfullySent, MailMessage message, AddressCollection recipients, SMTP smtpServer, int smtpThreadId)
    {
      m_directSmtp = directSmtp;
      m_successfullySent = successfullySent;			
      m_message = message;
      m_recipients = recipients;
      m_smtpServer = smtpServer;
      // The thread id tells apart events raised by sending threads that run at the same time.
      m_threadId = smtpThreadId;
    }

    /// <summary>
    /// Gets wherher successfully sent.
    /// </summary>
    public bool Success
    {
      get { return m_successfullySent; }
    }

    /// <summary>
    /// Gets DirectSmtp object.
    /// </summary>
    public DirectSmtp DirectSmtp
    {
      get { return m_directSmtp; }
    }

    /// <summary>
    /// Gets processed message.
    /// </summary>
    public MailMessage Message
    {
      get { return m_message; }
    }

    /// <summary>
    /// Gets recipients processed.
    /// </summary>
    public AddressCollection Recipients
    {
      get { return m_recipients; }
    }

    /// <summary>
    /// Gets SMTP server to which the message is sent.
    /// </summary>
    public SMTP SmtpServer
    {
      get { return m_smtpServer; }
    }

    /// <summary>
    /// Gets internal SMTP thread id. 
    /// </summary>
    public int SmtpThreadId
    {
      get { return m_threadId; }
    }

    /// <summary>
    /// Gets accepted recipients.
    /// </summary>
    public AddressCollection AcceptedRecipients
    {
      // Read from the SMTP object when asked, so it reflects that server's state at the time of
      // the call; throws if the server was null.
      get { return m_smtpServer.AcceptedRecipients; }
    }

    /// <summary>
    /// Gets refused recipients.
    /// </summary>
    public AddressCollection RefusedRecipients
    {
      // Same as AcceptedRecipients: read from the SMTP object, not copied at construction.
      get { return m_smtpServer.RefusedRecipients; }
    }
  }
  #endregion
}
