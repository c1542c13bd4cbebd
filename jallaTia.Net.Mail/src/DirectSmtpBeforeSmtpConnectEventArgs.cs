using System;
using jallaTia.Net.Mail.MXValidate;

namespace jallaTia.Net.Mail
{
  /// <summary>
  /// Provides data for the DirectSmtp.BeforeSmtpConnect event.
  /// </summary>
  public class DirectSmtpBeforeSmtpConnectEventArgs : EventArgs
  {
    private MXServerCollection m_mxServers;
    private int m_index;
    private bool m_skip;
    private SMTP m_smtpServer;

    /// <summary>
    /// Constructs DirectSmtpBeforeSmtpConnectEventArgs.
    /// </summary>
    public DirectSmtpBeforeSmtpConnectEventArgs(SMTP smtpServer, MXServerCollection mxServers, int index)
    {
      // Defaults to false, so the server is contacted unless a handler asks to skip it.
      m_skip = false;
      m_smtpServer = smtpServer;
      m_mxServers = mxServers;
      // Index points into MXServers, the position of the server about to be tried.
      m_index = index;
    }

    /// <summary>
    /// Gets the current list of MX servers.
    /// </summary>
    public MXServerCollection MXServers
    {
      get { return m_mxServers; }
    }

    /// <summary>
    /// Gets the index of the MX server about to be contacted by SMTP.
    /// </summary>
    public int Index
    {
      get { return m_index; }
    }

    /// <summary>
    /// Gets or sets whether the SMTP server should be skipped.
    /// </summary>
    public bool Skip
    {
      get { return m_skip; }
      // Setting this to true skips only this MX server, not the whole delivery.
      set { m_skip = value; }
    }

    /// <summary>
    /// Gets the current SmtpServer object.
    /// </summary>
    public SMTP SmtpServer
    {
      get { return m_smtpServer; }
    }
  }
}
