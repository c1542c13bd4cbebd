using System.IO;

namespace jallaTia.Net.Mail
{
  #region DirectSmtpErrorEventArgs
  /// <summary>
  /// Provides data for the Error event.
  /// </summary>
  public class DirectSmtpErrorEventArgs
  {
    internal DirectSmtp m_directSmtp;				// Original DirectSmtp object
    internal MailMessage m_message;						// Being processed message (may be partial)
    /// <summary>
    /// Null when the error did not come from an SMTP session.
    /// </summary>
    internal SMTP m_smtpServer;					// SMTP related (if any) sending the message
    internal ErrorEventArgs m_errorArgs;	// Error information

    internal int m_threadId;						// Internal SMTP thread ID (if any)

    /// <summary>
    /// Constructs DirectSmtpErrorEventArgs object.
    /// </summary>
    public DirectSmtpErrorEventArgs(DirectSmtp directSmtp, MailMessage message, SMTP smtpServer, int smtpThreadId, ErrorEventArgs errorArgs)
    {
      m_directSmtp = directSmtp;
      m_message = message;
      m_smtpServer = smtpServer;
      m_errorArgs = errorArgs;
      // Argument order differs from field order: the thread id comes before the error arguments in
      // the constructor.
      m_threadId = smtpThreadId;
    }

    /// <summary>
    /// Gets information about the error.
    /// </summary>
    public ErrorEventArgs ErrorArguments
    {
      get { return m_errorArgs; }
    }

    /// <summary>
    /// Gets DirectSmtp object that was processing the message.
    /// </summary>
    public DirectSmtp DirectSmtp
    {
      get { return m_directSmtp; }
    }

    /// <summary>
    /// Gets partially processed message that is being sent.
    /// </summary>
    public MailMessage Message
    {
      get { return m_message; }
    }

    /// <summary>
    /// Gets SMTP related (if any) sending the message.
    /// </summary>
    public SMTP SmtpServer
    {
      get { return m_smtpServer; }
    }

    /// <summary>
    /// Gets internal SMTP thread index (if any).
    /// </summary>
    public int SmtpThreadId
    {
      get { return m_threadId; }
    }

    /// <summary>
    /// Gets wherher there was an SMTP related error.
    /// </summary>
    public bool IsSmtpError
    {
      // Derived from whether an SMTP object was given, so non-SMTP errors such as lookups report
      // false.
      get { return m_smtpServer != null; }
    }
  }
  #endregion
}
