/*
 * Connects to an SMTP server, negotiates its capabilities, TLS and authentication, and sends MIME
 * messages, either once or as a mail merge over a DataTable or IDataReader. Each send runs
 * InternalTransactionStart (socket, greeting, EHLO or HELO, STARTTLS, AUTH), then TransmitMessage
 * (MAIL FROM, one RCPT TO per recipient, then BDAT chunks or DATA), then InternalTransactionEnd
 * (QUIT and close). These steps share instance state: the socket, the last reply, the capability
 * flags and the recipient lists. Calls on one instance must follow that order and must not
 * overlap. Public entry points record failures in LastError and LastException, and return false
 * while DisableExceptions is true.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.Text;
using System.Threading;

using jallaTia.Licensing;
using jallaTia.Net.Mail.Codecs;
using jallaTia.Net.Mail.DSN;
using jallaTia.Net.Mail.IO;
using jallaTia.Net.Mail.Parsing;
using jallaTia.Net.Mail.Utils;
using jallaTia.Security;
using jallaTia.Security.Authentication.SSPI;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Ssl;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// Construction goes through SignedLicenseProvider. The license it returns is kept in m_license
	/// and checked later before SSL, proxy and mail merge are allowed.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName = "SMTP", IsNullable = false)]
	[System.ComponentModel.LicenseProvider(typeof(SignedLicenseProvider))]
	public class SMTP : IDisposable
	{
		#region Delegates
		/// <summary>
		/// Has the same signature as the internal SendMessage overload. BeginSendMessage runs it
		/// with BeginInvoke, and EndSendMessage gets it back from the AsyncResult to call
		/// EndInvoke, which rethrows any exception raised on the worker.
		/// </summary>
		internal delegate bool SendMessageCallback(MailMessage message, DataTable mergeTable, IDataReader mergeReader, int batchCount, int pause, AddressCollection recipients);
		/// <summary>
		/// Matches the public one-argument TransmitMessage so it can be started with BeginInvoke
		/// and finished with EndInvoke.
		/// </summary>
		internal delegate bool TransmitCallback(MailMessage message);
		/// <summary>
		/// Shared by TransactionStart, TransactionEnd and Reset, which take no arguments and return
		/// the bool success flag.
		/// </summary>
		internal delegate bool TransactionCallback();
		#endregion
		
		#region Events
		/// <summary>
		/// These events are raised only through the Do* methods below. Most of those lock this
		/// instance, so two threads cannot run those handlers for the same SMTP object at the same
		/// time.
		/// </summary>
		public event SMTPConnectEventHandler                OnConnect;
		public event SMTPDisconnectEventHandler             OnDisconnect;
		public event SMTPLoginEventHandler                  OnLogin;
		public event SMTPErrorEventHandler                  OnError;
		public event SMTPBeforeSendEventHandler             OnBeforeSend;
		public event SMTPAfterSendEventHandler              OnAfterSend;
		public event SMTPMergeCompleteEventHandler          OnMergeComplete;
		public event ProgressEventHandler                   OnProgress;
		public event SMTPSelectAuthMechanismEventHandler    SelectAuthMechanism;
		public event SslRemoteCertificateVerifyEventHandler SslRemoteCertificateVerify;
		public event SslClientCertificateSelectEventHandler SslClientCertificateSelect;
		public event SMTPRecipientStatusEventHandler        RecipientStatus;
		public event AsyncMethodResultEventHandler          SendAsyncResult;

		protected virtual void DoOnConnect()
		{
			// The lock is on the SMTP instance itself. MessagerThread holds the same lock for a
			// whole send, and re-entry from that thread is allowed.
			lock(this)
			{
				if(OnConnect != null) OnConnect(this, EventArgs.Empty);
			}
		}

		protected virtual void DoOnDisconnect()
		{
			lock(this)
			{
				if(OnDisconnect != null) OnDisconnect(this, EventArgs.Empty);
			}
		}

		protected virtual void DoOnLogin(bool loginWasSuccessful)
		{
			lock(this)
			{
				if(OnLogin != null) OnLogin(this, new SMTPLoginEventArgs(loginWasSuccessful));
			}
		}

		/// <summary>
		/// The handler may change Action on the returned args. InternalTransactionStart reads it
		/// after a failed login to decide whether to retry, carry on without login, or rethrow.
		/// </summary>
		protected virtual SMTPLoginEventArgs DoOnLogin(bool loginWasSuccessful, SMTPLoginAction action)
		{
            SMTPLoginEventArgs e;

			lock(this)
			{
				e = new SMTPLoginEventArgs(loginWasSuccessful, action);

				if(OnLogin != null) OnLogin(this, e);
			}

			return e;
		}

		protected virtual void DoOnError()
		{
			lock(this)
			{
				// Reports m_lastException, so TraceError always sets that field before it calls
				// this method.
				if(OnError != null) OnError(this, new System.IO.ErrorEventArgs(m_lastException));
			}
		}

		protected virtual void DoBeforeSend(ref bool allowSend, MailMessage message, DataRow mergingRow, int rowIndex)
		{
			lock(this)
			{
				if(OnBeforeSend != null)
				{
					SMTPBeforeSendEventArgs e = new SMTPBeforeSendEventArgs(allowSend, message, mergingRow, rowIndex);

					OnBeforeSend(this, e);

					// A handler can veto the send by clearing AllowSend. The value is written back
					// through the ref parameter, and TransmitMessage then skips the SMTP commands
					// for this message.
					allowSend = e.AllowSend;
				}
			}
		}

		protected virtual void DoAfterSend(bool successfullySent, MailMessage message, DataRow mergingRow, int rowIndex)
		{
			lock(this)
			{
				if(OnAfterSend != null)
					OnAfterSend(this, new SMTPAfterSendEventArgs(successfullySent, message, mergingRow, rowIndex));
			}
		}
		
		protected virtual void DoMergeComplete(bool mergeHasErrors, MailMessage message, DataTable mergeTable, IDataReader dataReader, string status)
		{
			lock(this)
			{
				if(OnMergeComplete != null)
					OnMergeComplete(this, new SMTPMergeCompleteEventArgs(mergeHasErrors, message, mergeTable, dataReader, status));
			}
		}

		protected virtual void DoOnProgress(int position, int length)
		{
			lock(this)
			{
				if(OnProgress != null)
					OnProgress(this, new ProgressEventArgs(position, length));
			}
		}

		protected virtual void DoOnSelectAuthMechanism(SMTPAuthenticationMode supportedMechanisms, ref SMTPAuthenticationMode selectedMechanism)
		{
			lock(this)
			{
				if(SelectAuthMechanism != null)
				{
					SMTPSelectAuthMechanismEventArgs e = new SMTPSelectAuthMechanismEventArgs(supportedMechanisms, selectedMechanism);
	
					SelectAuthMechanism(this, e);

					// The handler's choice replaces the requested mask. It is then narrowed by
					// CheckAuthMechanism to what the server offers, unless Specific is set.
					selectedMechanism = e.m_selectedMechanism;
				}
			}
		}

		/// <summary>
		/// Runs as a callback during the SSL handshake and takes no lock. Without a handler, the
		/// library's own accepted verdict is returned unchanged.
		/// </summary>
		protected virtual bool DoSslRemoteCertificateValidate(SslStream stream, Certificate remoteCertificate, bool verified, bool accepted, CertificateChain chain)
		{
			if(SslRemoteCertificateVerify != null)
			{
				SslRemoteCertificateVerifyEventArgs e = new SslRemoteCertificateVerifyEventArgs(stream, remoteCertificate, verified, accepted, chain);
				
				SslRemoteCertificateVerify(this, e);

				return e.Accepted;
			}
			else
			{
				return accepted;
			}
		}

		/// <summary>
		/// A handler picks client certificates by adding them to selectedCertificates. This method
		/// returns nothing, so the list is the only channel back to the socket.
		/// </summary>
		protected virtual void DoSslClientCertificateSelect(SslStream stream, Certificate[] clientCertificates, ArrayList selectedCertificates, string[] issuerList)
		{
			if(SslClientCertificateSelect != null)
			{
				SslClientCertificateSelectEventArgs e = new SslClientCertificateSelectEventArgs(stream, clientCertificates, selectedCertificates, issuerList);
				
				SslClientCertificateSelect(this, e);
			}
		}

		protected virtual void DoRecipientStatus(bool accepted, Address recipient)
		{
			lock(this)
			{
				if(RecipientStatus != null)
					RecipientStatus(this, new SMTPRecipientStatusEventArgs(accepted, recipient));
			}
		}

		/// <summary>
		/// Raised by SendAsyncCB when a SendMessageAsync call finishes. The state object given to
		/// SendMessageAsync is passed through.
		/// </summary>
		protected virtual void DoSendAsyncResult(bool success, object state, Exception e)
		{
			lock(this)
			{
				if(SendAsyncResult != null)
					SendAsyncResult(this, new AsyncMethodResultEventArgs(success, state, e));
			}
		}
		#endregion

		#region Private Helper Methods

		private void TraceError(string errorMessage)
		{
			// LastError and LastException are set before OnError fires, so a handler reading those
			// properties sees the new failure.
			m_lastError     = errorMessage;
			
			WriteLineToLog("{0}\tError: {1}.", DateTime.Now, errorMessage);

			// The string overload wraps the text in a plain Exception, so DoOnError always has an
			// exception object to report.
			m_lastException = new Exception(errorMessage);

			DoOnError();
		}

		private void TraceError(Exception e)
		{
			m_lastError     = e.Message;

			WriteLineToLog("{0}\tError: {1}.", DateTime.Now, e.Message);

			m_lastException = e;

			DoOnError();
		}

		/// <summary>
		/// Turns the enum into its numeric text and tests it as a prefix. Example: OK gives "250",
		/// which matches "250-SIZE" and "250 OK". With a multi-line reply from ReadResponse, only
		/// the start of the first line is tested. A null or empty reply never matches.
		/// </summary>
		private bool CheckLine(string responseLine, ReplyConstants reply)
		{
			string replyStr = ((int)(reply)).ToString();
			return  responseLine != null && responseLine != "" && responseLine.StartsWith(replyStr);
		}

		/// <summary>
		/// A one-char prefix such as "5" matches any 5xx reply. InternalTransactionStart uses this
		/// to detect a rejected EHLO.
		/// </summary>
		private bool CheckLine(string responseLine, string startsWith)
		{
			return responseLine != null && responseLine != "" && responseLine.StartsWith(startsWith);
		}

		/// <summary>
		/// Throws a plain Exception whose message shows the expected code and the reply actually
		/// received. Callers' catch blocks then trace it.
		/// </summary>
		private void CheckForError(string responseLine, ReplyConstants reply)
		{
			string replyStr = ((int)(reply)).ToString();
			if(!CheckLine(responseLine, replyStr))
				throw new Exception(string.Format("Error: {0} was expected, but {1} is received instead.", replyStr, responseLine));
		}

		private void CheckForError(string responseLine, string startsWith)
		{
			if(!CheckLine(responseLine, startsWith))
				throw new Exception(string.Format("Error: {0} was expected, but {1} is received instead.", startsWith, responseLine));
		}

		#endregion

		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		private SignedLicense m_license = null;
		/// <summary>
		/// Only sets a flag. TransmitMessage checks it between BDAT chunks or DATA lines, and the
		/// merge loop checks it between rows, so a blocking socket call in progress is not
		/// interrupted.
		/// </summary>
		public void Abort() { m_aborted = true; }

		public SMTP()
			: this("localhost", 25, "", "", ConnectionSecurity.None)
		{
		}

		/// <summary>
		/// Port 465 is chosen for SslSocket, where TLS starts as soon as the socket connects. Any
		/// other mode uses 25.
		/// </summary>
		public SMTP(ConnectionSecurity connectionSecurity)
			: this("localhost", (connectionSecurity == ConnectionSecurity.SslSocket? 465: 25), "", "", connectionSecurity)
		{
		}

		public SMTP(string host, ConnectionSecurity connectionSecurity)
			: this(host, (connectionSecurity == ConnectionSecurity.SslSocket? 465: 25), "", "", connectionSecurity)
		{
		}

		/// <summary>
		/// Passes null user name and password. CheckAuthMechanism turns null into an empty string
		/// before testing the lengths.
		/// </summary>
		public SMTP(string host, int port)
			: this(host, port, null, null, ConnectionSecurity.None)
		{
		}

		public SMTP(string host, int port, ConnectionSecurity connectionSecurity)
			: this(host, port, "", "", connectionSecurity)
		{
		}

		public SMTP(string username, string password)
			: this("localhost", 25, username, password, ConnectionSecurity.None)
		{
		}

		public SMTP(string host, int port, string username, string password)
			: this(host, port, username, password, ConnectionSecurity.None)
		{
		}

		public SMTP(string host, int port, string username, string password, ConnectionSecurity connectionSecurity)
		{
			// The final true argument lets the provider throw a LicenseException when no valid
			// license is found. In that case construction fails.
			m_license = (SignedLicense) SignedLicenseProvider.Provider.GetLicense(System.ComponentModel.LicenseManager.CurrentContext, typeof(SMTP), this, true);

			switch(connectionSecurity)
			{
				case ConnectionSecurity.SslSocket:
				case ConnectionSecurity.TransportLayer:

					// SslSocket and TransportLayer both need the license's SSL ability bit.
					// Without it the constructor throws, before any field is set.
					if(((int)m_license.Ability & 0x0001) == 0)
					{
						throw new System.ComponentModel.LicenseException(this.GetType(), this, "SSL feature is not licensed. SSL add-in is only available in Licensed mode. You can get a free trial license at http://licensing.example.");
					}

					break;
			}

			m_hostname  = host;
			m_port      = port;
			m_username  = username;
			m_password  = password;
			m_connectionSecurity = connectionSecurity;
		}

		private string              m_hostname              = "localhost";
		private int                 m_port                  = 25;
		private string              m_username              = "";
		private string              m_password              = "";
		private string              m_domain                = "";

		/// <summary>
		/// Used when login fails and no OnLogin handler changes the action. With TryToSend, the
		/// message is still offered to the server unauthenticated.
		/// </summary>
		private SMTPLoginAction     m_defaultLoginAction    = SMTPLoginAction.TryToSend;

		/// <summary>
		/// Holds credentials keyed by an smtp URI for this host and port plus a mechanism name such
		/// as "cram-md5". CheckAuthMechanism fills it from Username and Password when both are set.
		/// </summary>
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		internal CredentialCache    m_credentials           = null;
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		internal ICredentials       m_currentCredential     = null;
		/// <summary>
		/// When set and the server offers NTLM or GSSAPI, the process's own logon credentials are
		/// used and Username and Password are ignored.
		/// </summary>
		internal bool               m_useDefaultCredentials = false;

		/// <summary>
		/// This default is non-zero, so every transaction start tries to authenticate. If the
		/// server offers none of these mechanisms, CheckAuthMechanism throws SMTPAuthException, and
		/// the default TryToSend action continues without login.
		/// </summary>
		private SMTPAuthenticationMode m_authenticationMode = (SMTPAuthenticationMode.Login | SMTPAuthenticationMode.Digest_MD5 | SMTPAuthenticationMode.CRAM_MD5);

		private bool                m_tryLoginAuthentication= true;
		/// <summary>
		/// Bit mask rebuilt from m_authList by SetupAuthenticationMethods after each EHLO or HELO.
		/// </summary>
		internal SMTPAuthenticationMode m_supportedAuthMechs= SMTPAuthenticationMode.None;
		
		/// <summary>
		/// Lowercase mechanism names copied from the server's AUTH capability line. "login" is
		/// added by hand when the server only accepts HELO.
		/// </summary>
		private ArrayList           m_authList              = new ArrayList();

		private ProxyType           m_proxyType = ProxyType.None;
		private string              m_proxyHost = "";
		private int                 m_proxyPort = 1080;
		private string              m_proxyUsername = "";
		private string              m_proxyPassword = "";

		/// <summary>
		/// SslSocket starts TLS right after connecting. TransportLayer upgrades with STARTTLS after
		/// EHLO. None sends in plain text.
		/// </summary>
		internal ConnectionSecurity m_connectionSecurity = ConnectionSecurity.None;

		internal bool               m_verifyServerCertificate = false;
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		internal Certificate[]      m_clientCertificates = null;
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		internal CertificateStore   m_trustedRootStore  = null;

		/// <summary>
		/// Set only from the EHLO reply. m_tryStartTLS lets STARTTLS be sent even when the server
		/// did not advertise it.
		/// </summary>
		internal bool               m_supportsStartTLS  = false;
		internal bool               m_tryStartTLS       = false;
        
        private string              m_logFile       = null;
        private TextWriter          m_logger        = null;

		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		private ClientSocket        m_smtpClient    = null;
		/// <summary>
		/// IPAddress.Any with port 0 lets the system choose the local interface and port. A null
		/// endpoint makes EstablishSocket use the ClientSocket constructor that takes no endpoint.
		/// </summary>
		private IPEndPoint          m_localEndpoint = new IPEndPoint(IPAddress.Any, 0);
		private bool                m_connected     = false;
		/// <summary>
		/// Timeouts are in milliseconds: 10 seconds for sending and 60 seconds for receiving. They
		/// are copied to the socket each time EstablishSocket runs.
		/// </summary>
		private int                 m_sendTimeout   = 10*1000;
		private int                 m_receiveTimeout= 60*1000;
		private int                 m_sendBufferSize= 8192;
		private int                 m_receiveBufferSize= 8192;
		/// <summary>
		/// While true, the public entry points catch errors, trace them and return false. When
		/// false they rethrow after tracing.
		/// </summary>
		private bool                m_disableExceptions= true;
		private Exception           m_lastException = null;
		private string              m_lastError     = string.Empty;
		/// <summary>
		/// Holds the whole text of the last reply read by ReadResponse. A multi-line reply is
		/// joined with line breaks, and an empty reply is stored as "".
		/// </summary>
		private string              m_lastResponse  = string.Empty;

		private bool                m_memoryLogging = true;
		private bool                m_enableLogging = false;
		private bool                m_appendLog     = true;

		private bool                m_aborted       = false;

		/// <summary>
		/// Sent as the argument of EHLO and HELO. The default is the local DNS host name.
		/// </summary>
		private string              m_helloString   = Dns.GetHostName();

		/// <summary>
		/// These three lists are created on first access through their properties. The accepted and
		/// refused lists are cleared at the start of each message's recipient phase.
		/// </summary>
		private AddressCollection   m_acceptedRecipients = null;
		private AddressCollection   m_refusedRecipients  = null;
		private AddressCollection   m_testModeRecipients = null;
		

		/// <summary>
		/// The merge loop sets this after a row fails, so the next TransmitMessage starts with RSET
		/// to clear any half-finished transaction on the server.
		/// </summary>
		private bool                m_useReset      = false;
		private bool                m_allowRefusedRecipients  = true;

		/// <summary>
		/// Bytes per BDAT command. It is used only when the server advertised CHUNKING and
		/// m_useChunking is true.
		/// </summary>
		private int                 m_chunkSize     = 2048;
		private bool                m_supportsChunking = false;
		private bool                m_useChunking   = true;
		/// <summary>
		/// Set from the EHLO reply. DSN parameters (RET, ENVID, NOTIFY, ORCPT) are added to MAIL
		/// FROM and RCPT TO only when this is true and the message asks for a delivery status
		/// notification.
		/// </summary>
		private bool                m_supportsDSN   = false;

		[System.CLSCompliant(false)]
		public ClientSocket Client
		{
			get { return m_smtpClient; }
		}
		
		[System.CLSCompliant(false)]
		public IPEndPoint LocalEndpoint
		{
			get { return m_localEndpoint; }
			set { m_localEndpoint = value; }
		}

		public int SendBufferSize
		{
			get { return m_sendBufferSize; }
			set { m_sendBufferSize = value; }
		}

		public int ReceiveBufferSize
		{
			get { return m_receiveBufferSize; }
			set { m_receiveBufferSize = value; }
		}

		public int SendTimeout
		{
			get { return m_sendTimeout; }
			set { m_sendTimeout = value; }
		}

		public int ReceiveTimeout
		{
			get { return m_receiveTimeout; }
			set { m_receiveTimeout = value; }
		}

		public bool Connected { get { return m_connected; } }

		public string  Host
		{
			get { return m_hostname; }
			set { m_hostname = value; }
		}

		public int Port
		{
			get { return m_port; }
			set { m_port = value; }
		}

		public string HelloString
		{
			get { return m_helloString; }
			set { m_helloString = value; }
		}

		public string Username
		{
			get { return m_username; }
			set { m_username = value; }
		}

		public string Password
		{
			get { return m_password; }
			set { m_password = value; }
		}

		public string Domain
		{
			get { return m_domain; }
			set { m_domain = value; }
		}

		public CredentialCache Credentials
		{
			get { return m_credentials;		}
			set { m_credentials = value;	}
		}
		
		public bool UseDefaultCredentials
		{
			get { return m_useDefaultCredentials;		}
			set { m_useDefaultCredentials = value;	}
		}
		
		public SMTPLoginAction DefaultLoginAction
		{
			get { return m_defaultLoginAction;		}
			set { m_defaultLoginAction = value;	}
		}

		public SMTPAuthenticationMode AuthenticationMode
		{
			get { return m_authenticationMode;	}
			set { m_authenticationMode = value; }
		}

		public SMTPAuthenticationMode SupportedAuthMechanisms
		{
			get { return m_supportedAuthMechs; }
		}

		public bool TryLoginAuthentication
		{
			get { return m_tryLoginAuthentication;	}
			set { m_tryLoginAuthentication = value; }
		}

		public ProxyType ProxyType
		{
			get { return m_proxyType; }
			set { m_proxyType = value; }
		}

		public string ProxyUsername
		{
			get { return m_proxyUsername; }
			set { m_proxyUsername = value; }
		}

		public string ProxyPassword
		{
			get { return m_proxyPassword; }
			set { m_proxyPassword = value; }
		}

		public string ProxyHost
		{
			get { return m_proxyHost; }
			set { m_proxyHost = value; }
		}

		public int ProxyPort
		{
			get { return m_proxyPort; }
			set { m_proxyPort = value; }
		}

		public ConnectionSecurity ConnectionSecurity
		{
			get { return m_connectionSecurity; }
			set { m_connectionSecurity = value; }
		}

		public bool VerifyServerCertificate
		{
			get { return m_verifyServerCertificate; }
			set { m_verifyServerCertificate = value; }
		}

		public Certificate[] ClientCertificates
		{
			get { return m_clientCertificates; }
			set { m_clientCertificates = value; }
		}

		public jallaTia.Security.Cryptography.Certificates.CertificateStore TrustedRootStore
		{
			get { return m_trustedRootStore; }
			set { m_trustedRootStore = value; }
		}

		public bool TryStartTLS
		{
			get { return m_tryStartTLS; }
			set { m_tryStartTLS = value; }
		}

		public int ChunkSize
		{
			get { return m_chunkSize;		}
			set 
			{
				// Values below 50 throw ArgumentOutOfRangeException. Any other value is stored as
				// given.
				if(value < 50) throw new ArgumentOutOfRangeException("value", "Chunksize can not be less than 1024 bytes.");
				m_chunkSize = value;	
			}
		}

		public bool UseChunking
		{
			get { return m_useChunking;	}
			set { m_useChunking = value; }
		}

		public bool DisableExceptions
		{
			get { return m_disableExceptions;		}
			set { m_disableExceptions = value;		}
		}

		public Exception LastException
		{
			get { return m_lastException;			}
			set { m_lastException = value;			}
		}

		public string LastError
		{
			get { return m_lastError;				}
			set { m_lastError = value;				}
		}

		/// <summary>
		/// Walks LastException and its chain of inner exceptions, writing each message on its own
		/// line. The innermost message has no trailing line break. Example: an outer "A" with inner
		/// "B" gives "A", a line break, then "B". With no exception it returns an empty string.
		/// </summary>
		public string ExpandedErrors
		{
			get
			{
				if (m_lastException != null)
				{
					StringWriter sw = new StringWriter();

					for( Exception e = m_lastException; e != null; e = e.InnerException)
					{
						if( e.InnerException != null)
							sw.WriteLine(e.Message);
						else
							sw.Write(e.Message);
					}

					sw.Flush();

					return sw.GetStringBuilder().ToString();
				}
				else
					return string.Empty;
			}
		}

		public bool AllowRefusedRecipients
		{
			get { return m_allowRefusedRecipients; }
			set { m_allowRefusedRecipients = value; }
		}

		public AddressCollection AcceptedRecipients
		{
			get 
			{
				// Created on first read, so callers never receive null. TransmitMessage clears and
				// refills the list for each message.
				if(m_acceptedRecipients == null)
					return m_acceptedRecipients = new AddressCollection();

				return m_acceptedRecipients;  
			}
		}

		public AddressCollection RefusedRecipients
		{
			get 
			{
				if(m_refusedRecipients == null)
					return m_refusedRecipients = new AddressCollection();

				return m_refusedRecipients;  
			}
		}

		/// <summary>
		/// While this list is not empty, every message goes only to these addresses and not to its
		/// own recipients. A merge run sends just its first row this way.
		/// </summary>
		public AddressCollection TestModeRecipients
		{
			get 
			{
				if(m_testModeRecipients == null)
					return m_testModeRecipients = new AddressCollection();

				return m_testModeRecipients;  
			}
		}

		public string MachineCode { get { return m_license.MachineCode; } }
		/// <summary>
		/// DemoMode is true only when the license mode equals LicenseType.Trial. EstablishSocket
		/// and SendMessage use it to refuse proxies and merging.
		/// </summary>
		public bool DemoMode { get { return (int)m_license.LicenseMode == (int)LicenseType.Trial; } }

		public int LicenseMode { get { return (int)m_license.LicenseMode; } }
		
		public string LogFile
		{
			get { return m_logFile;			}
			set { m_logFile = value;		}
		}

		public bool MemoryLogging
		{
			get { return m_memoryLogging;	}
			set { m_memoryLogging = value;	}
		}

		public bool EnableLogging
		{
			get { return m_enableLogging;	}
			set { m_enableLogging = value; }
		}

		public bool AppendLog
		{
			get { return m_appendLog;		}
			set { m_appendLog = value; }
		}

		/// <summary>
		/// The finalizer passes false, and only the disposing branch releases anything. So the
		/// logger and socket are released only by an explicit Dispose call.
		/// </summary>
		~SMTP()
		{
			Dispose(false);
		}
 
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
 
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Closes the logger before the socket. The socket is closed only if its underlying
				// Socket still reports Connected, and the reference is then cleared either way.
				if(m_logger != null) m_logger.Close();

				if(m_smtpClient != null)
				{
					if(m_smtpClient.Client.Connected) m_smtpClient.Close();
					m_smtpClient = null;
				}
			}
		}

		/// <summary>
		/// Reads one complete server reply. The first line comes from ReadLineNormal, and lines are
		/// added while the previous line has a '-' as its fourth char, as in multi-line EHLO
		/// replies. Example: "250-PIPELINING" continues, "250 OK" ends. Every line is logged, and
		/// the joined text is stored in m_lastResponse and returned.
		/// </summary>
		private string ReadResponse()
		{
            m_smtpClient.ReadLineNormal();

            m_lastResponse = m_smtpClient.LastServerResponse;

			// A null first line, such as after the server closed the stream, is turned into "" and
			// returned at once. The continuation loop below is then never reached.
			if(m_lastResponse == null) 
			{
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, "NULL");
                return m_lastResponse = "";
			}
			else
			{
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_lastResponse);
            }

			StringWriter sw = new StringWriter();
			
			sw.WriteLine(m_lastResponse);

            // Tests LastServerResponse after each read, so the loop stops at the first line whose
            // fourth char is not '-'.
            while(m_smtpClient.LastServerResponse.IndexOf('-') == 3)
			{
				m_smtpClient.ReadLine();
				sw.WriteLine(m_smtpClient.LastServerResponse);
				WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_smtpClient.LastServerResponse);
			}

			sw.Flush();

			m_lastResponse = sw.GetStringBuilder().ToString();

            return m_lastResponse;
		}

		/// <summary>
		/// Opens a fresh connection and reads the server greeting. Any open socket is closed first,
		/// so calling this again reconnects instead of reusing the old socket. TLS settings,
		/// certificate callbacks, proxy and buffer settings are copied onto the new ClientSocket
		/// before Connect. They have no effect if set after this point.
		/// </summary>
		private void EstablishSocket()
		{
			if( m_smtpClient != null && m_smtpClient.Client.Connected)
			{
				m_smtpClient.Close();
				m_connected = false;
			}

			m_smtpClient = m_localEndpoint != null? new ClientSocket(m_localEndpoint): new ClientSocket();
			m_smtpClient.m_hostname = m_hostname;

			// Verifying the server certificate needs a root store. When none is set, the "Root"
			// CertificateStore is opened and kept in m_trustedRootStore for later connections.
			if(m_verifyServerCertificate && m_trustedRootStore == null)
			{
				m_trustedRootStore = new CertificateStore("Root");
			}

			m_smtpClient.m_trustedRootStore         = m_trustedRootStore;
			m_smtpClient.m_verifyServerCertificate  = m_verifyServerCertificate;
			m_smtpClient.m_connectionSecurity       = m_connectionSecurity;
			m_smtpClient.m_clientCertificates       = m_clientCertificates;
			// The certificate callbacks point back to this instance, so SslRemoteCertificateVerify
			// and SslClientCertificateSelect handlers are consulted during any handshake on this
			// socket.
			m_smtpClient.m_remoteCertValidationCB   = new SslRemoteCertificateValidationCallback(DoSslRemoteCertificateValidate);
			m_smtpClient.m_clientCertSelectionCB    = new SslClientCertificateSelectCallback(DoSslClientCertificateSelect);
			
			// Proxy use is refused in demo mode before any network call is made.
			if(this.DemoMode && m_proxyType != ProxyType.None)
			{	
				throw new System.ComponentModel.LicenseException(typeof(SMTP), this, "Your devMail.Net copy is either expired or not licensed. Proxy support is only available in Licensed mode. You can get a free trial license at http://licensing.example.");
			}

			m_smtpClient.ProxyType     = (jallaTia.Net.Sockets.ProxyType)m_proxyType;
			m_smtpClient.ProxyHost     = m_proxyHost;
			m_smtpClient.ProxyPort     = m_proxyPort;
			m_smtpClient.ProxyUsername = m_proxyUsername;
			m_smtpClient.ProxyPassword = m_proxyPassword;

			m_smtpClient.ReceiveBufferSize = m_receiveBufferSize;
			m_smtpClient.SendBufferSize    = m_sendBufferSize;
			m_smtpClient.ReceiveTimeout    = m_receiveTimeout;
			m_smtpClient.SendTimeout       = m_sendTimeout;

			try
			{
				m_smtpClient.Connect(m_hostname, m_port);

				// With SslSocket, the handshake happens before the greeting is read, so the
				// greeting arrives encrypted. Other modes only create plain readers here, and
				// TransportLayer upgrades later with STARTTLS.
				if(m_connectionSecurity == ConnectionSecurity.SslSocket)
				{
					if(((int)m_license.Ability & 0x0001) > 0)
					{
						SslStream sslStm = m_smtpClient.SslAuthenticate();
						WriteLineToLog("{0}\t SSL authentication completed", DateTime.Now);
						try
						{
							// Failing to read the connection info only traces an error and logs a
							// note. The connection stays usable.
							WriteToLog(sslStm.ConnectionInfo.ToString());
						}
						catch(Exception connInfoError)
						{
							TraceError(connInfoError);
							WriteLineToLog("{0}\t SSL connection info could not be retrieved.", DateTime.Now);
						}
					}
					else
					{
						throw new System.ComponentModel.LicenseException(this.GetType(), this, "SSL feature is not licensed. SSL add-in is only available in Licensed mode. You can get a free trial license at http://licensing.example.");
					}
				}
				else
				{
					m_smtpClient.CreateReaders();
				}

				WriteLineToLog("{0}\tConnected to server {1} at port {2}.", DateTime.Now, m_hostname, m_port);

				try
				{
					// A missing or late greeting is logged but not treated as fatal. The EHLO that
					// follows may still succeed, and ReceiveTimeout is the setting to raise if
					// this keeps happening.
					ReadResponse();
				}
				catch(Exception e)
				{
					WriteLineToLog("{0}\tError: {1}.", DateTime.Now, e);
					WriteLineToLog("{0}\tError: Unable to read the initial response from the server. Try to increase ReceiveTimeout value. Attempting to continue anyway.", DateTime.Now);
				}

				// m_connected is set only after the greeting step. CheckConnection tests the
				// socket itself, not this flag.
				m_connected = true;

				DoOnConnect();
			}
			catch(System.ComponentModel.LicenseException licenseExc)
			{
				// License errors pass through unchanged so callers can tell them apart. Any other
				// error is traced and replaced by SMTPConnectionException, and the original stays
				// available as LastException.
				throw licenseExc;
			}
			catch(Exception e)
			{
				TraceError(e);
				throw new SMTPConnectionException(string.Format("Unable to connect to server {0} at port {1}.", m_hostname, m_port));
			}
		}

		private void CheckConnection()
		{
			// Tests the live socket rather than m_connected, so a connection the server dropped is
			// also reported as not connected.
			if(m_smtpClient == null || !m_smtpClient.Client.Connected)
			{
				throw new SMTPException("Not connected to the server.");
			}
		}

		//parses auth mechs supported by the server/available for client configuration
		private void SetupAuthenticationMethods()
		{
			// Rebuilds the mask from scratch. Names with no matching flag, such as "plain", are
			// ignored.
			m_supportedAuthMechs = SMTPAuthenticationMode.None;

			if (m_authList.Contains("login")) 
				m_supportedAuthMechs |= SMTPAuthenticationMode.Login;

			if (m_authList.Contains("cram-md5"))
				m_supportedAuthMechs |= SMTPAuthenticationMode.CRAM_MD5;

			if (m_authList.Contains("digest-md5"))
				m_supportedAuthMechs |= SMTPAuthenticationMode.Digest_MD5;

			if (m_authList.Contains("ntlm"))
				m_supportedAuthMechs |= SMTPAuthenticationMode.NTLM;

			if (m_authList.Contains("gssapi"))
				m_supportedAuthMechs |= SMTPAuthenticationMode.GSSAPI;
		}

		//Returns strongest Auth Mech that client supports
		//method parameters contain strong->weak order by default.
		private SMTPAuthenticationMode GetStrongestAuthMech(SMTPAuthenticationMode mechanism)
		{
			// Tests the bits from GSSAPI down to LOGIN and returns the first one set. Example:
			// Login|CRAM_MD5 (1|4 = 5) gives CRAM_MD5. A mask with none of the five bits, such as
			// Specific alone, gives None.
			if((mechanism & SMTPAuthenticationMode.GSSAPI) > 0)
			{
				return SMTPAuthenticationMode.GSSAPI;
			}
			else if((mechanism & SMTPAuthenticationMode.NTLM) > 0)
			{
				return SMTPAuthenticationMode.NTLM;
			}
			else if((mechanism & SMTPAuthenticationMode.Digest_MD5) > 0)
			{
				return SMTPAuthenticationMode.Digest_MD5;
			}
			else if((mechanism & SMTPAuthenticationMode.CRAM_MD5) > 0)
			{
				return SMTPAuthenticationMode.CRAM_MD5;
			}
			else if((mechanism & SMTPAuthenticationMode.Login) > 0)
			{
				return SMTPAuthenticationMode.Login;
			}
			else
			{
				return SMTPAuthenticationMode.None;
			}
		}

		internal SMTPAuthenticationMode CheckAuthMechanism(SMTPAuthenticationMode requestedAuthMech)
		{
            // Appending "" turns a null user name or password into an empty string, so the Length
            // tests below cannot throw.
            m_username += "";
            m_password += "";

            // Both values must be non-empty. Otherwise the credentials already in the Credentials
            // cache are used.
            bool userProvided = m_username.Length > 0 && m_password.Length > 0;

			m_currentCredential = null;

			// Without Specific, only mechanisms both requested and offered by the server remain.
			// Example: requested Login|CRAM_MD5 and offered Login|NTLM leaves Login. With
			// Specific, everything the server offers is allowed.
			SMTPAuthenticationMode selectedAuthMech =   
				(requestedAuthMech & SMTPAuthenticationMode.Specific) > 0?
				m_supportedAuthMechs:
				m_supportedAuthMechs & requestedAuthMech;

			if(selectedAuthMech == SMTPAuthenticationMode.None) throw new SMTPAuthException("A valid authentication mechanism must be supplied.");

			//discrimination of authentication mechs should be done here.
			if(m_useDefaultCredentials && ((selectedAuthMech & (SMTPAuthenticationMode.NTLM | SMTPAuthenticationMode.GSSAPI)) > 0))
			{
				// The default credentials are returned only with the NTLM and GSSAPI bits.
				// AuthGSSAPI recognizes this exact object and then uses the current logon
				// identity.
				m_currentCredential = CredentialCache.DefaultCredentials;
				return selectedAuthMech & (SMTPAuthenticationMode.NTLM | SMTPAuthenticationMode.GSSAPI);
			}

			Uri currentUri = new UriBuilder("smtp", m_hostname, m_port).Uri;
			NetworkCredential nc;

			if(userProvided)
			{
				if(m_credentials == null) m_credentials = new CredentialCache();

				nc = new NetworkCredential(m_username, m_password, m_domain);

				// The same NetworkCredential is stored under every mechanism name, replacing any
				// earlier entry for this URI. This way the loop below finds it whichever mechanism
				// wins.
				if(m_credentials.GetCredential(currentUri, "plain") != null) m_credentials.Remove(currentUri, "plain");
				m_credentials.Add(currentUri, "plain",      nc);

				if(m_credentials.GetCredential(currentUri, "login") != null) m_credentials.Remove(currentUri, "login");
				m_credentials.Add(currentUri, "login",      nc);

				if(m_credentials.GetCredential(currentUri, "cram-md5") != null) m_credentials.Remove(currentUri, "cram-md5");
				m_credentials.Add(currentUri, "cram-md5",   nc);

				if(m_credentials.GetCredential(currentUri, "digest-md5") != null) m_credentials.Remove(currentUri, "digest-md5");
				m_credentials.Add(currentUri, "digest-md5", nc);

				if(m_credentials.GetCredential(currentUri, "ntlm") != null) m_credentials.Remove(currentUri, "ntlm");
				m_credentials.Add(currentUri, "ntlm",       nc);

				if(m_credentials.GetCredential(currentUri, "gssapi") != null) m_credentials.Remove(currentUri, "gssapi");
				m_credentials.Add(currentUri, "gssapi",     nc);
			}
			else
			{
				// Without a user name and password, the cache only has to contain at least one
				// entry. Whether it holds one for the chosen mechanism is settled by the loop
				// below.
				bool credIsEmpty = true;

				if(m_credentials != null)
				{
					foreach(ICredentials cred in m_credentials)
					{
						credIsEmpty = false;
						break;
					}
				}

				if(credIsEmpty)
				{
					throw new SMTPAuthException("No credential could be found.");
				}
			}

			SMTPAuthenticationMode strongestAuthMech = SMTPAuthenticationMode.None;

			// Tries mechanisms from strongest to weakest. A mechanism with no stored credential is
			// cleared from the mask so the next one is tried. When the mask runs out,
			// SMTPAuthException is thrown. Example: GSSAPI|LOGIN with only a "login" entry drops
			// GSSAPI and returns LOGIN.
			while(true)
			{
				strongestAuthMech = GetStrongestAuthMech(selectedAuthMech);

				if(strongestAuthMech == SMTPAuthenticationMode.None)
				{
					throw new SMTPAuthException("No suitable authentication mechanism could be found.");
				}

				// The lookup key is the enum's Description text, such as "digest-md5". These are
				// the same names stored above.
				nc = (NetworkCredential)m_credentials.GetCredential(currentUri, MailUtils.GetEnumDescription(strongestAuthMech));

				if(nc != null) break;
				else selectedAuthMech &= ~strongestAuthMech; //prevent infinite looping.
			}

			m_currentCredential = nc;
			return strongestAuthMech;
		}

		private bool AuthCramMD5()
		{
			if(m_currentCredential == null) throw new SMTPAuthException("No Credential can be found!");

			NetworkCredential credential = (NetworkCredential)m_currentCredential;

			// When the credential has a domain, the user name is sent as user@domain. Example:
			// user "bob" with domain "corp" becomes "bob@corp".
			string username = "" + credential.UserName + (("" + credential.Domain).Length > 0? "@" + credential.Domain: "");
			string password = ""  + credential.Password;

			// The server must answer 334 with a challenge. Any other reply means the mechanism was
			// refused, and SMTPAuthException is thrown.
			m_smtpClient.SendCommand("AUTH CRAM-MD5");

			WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

			ReadResponse();

			if(!CheckLine(m_lastResponse, ReplyConstants.ServerChallenge))
			{
				throw new SMTPAuthException(string.Format("Unable to login. Server does not accept user {0}. Server response: {1}.", m_username, m_lastResponse.Replace("\r\n", "")));
			}

			//Read challenge string and decode it
			string challenge = m_lastResponse.Substring(3).Trim(' ', '\r', '\n');
			// The challenge is the reply after its three-digit code, trimmed of spaces and line
			// ends, then Base64-decoded using the system default encoding.
			challenge = System.Text.Encoding.Default.GetString(Convert.FromBase64String(challenge));
			
			//prepare response
			string response = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(username + " " + MD5Digesting.ComputeCRAM_MD5_Digest(password, challenge)));

			//Send server the response
			m_smtpClient.SendCommand(response);

			// The answer sent above is Base64 of "user digest", where the digest is computed from
			// the password and the decoded challenge. The server must then reply 235.
			WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

			ReadResponse();

			if(!CheckLine(m_lastResponse, ReplyConstants.AuthSuccessfull))
			{
				throw new SMTPAuthException(string.Format("Unable to login. Server does not accept the password. Server response: {0}.", m_lastResponse.Replace("\r\n", "")));
			}

			return true;
		}

		private bool AuthDigestMD5()
		{
			if(m_currentCredential == null) throw new SMTPAuthException("No Credential can be found!");

			NetworkCredential credential = (NetworkCredential)m_currentCredential;

			// Builds the user name the same way as AuthCramMD5, appending @domain when a domain is
			// set.
			string username = "" + credential.UserName + (("" + credential.Domain).Length > 0? "@" + credential.Domain: "");
			string password = ""  + credential.Password;

			m_smtpClient.SendCommand("AUTH DIGEST-MD5");

			WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

			ReadResponse();

			if(!CheckLine(m_lastResponse, ReplyConstants.ServerChallenge))
			{
				throw new SMTPAuthException(string.Format("Unable to login. Server does not accept user {0}. Server response: {1}.", username, m_lastResponse.Replace("\r\n", "")));
			}

			//Read challenge string and decode it
			string challenge = m_lastResponse.Substring(3).Trim(' ', '\r', '\n');
			challenge = System.Text.Encoding.Default.GetString(Convert.FromBase64String(challenge));
			// The decoded challenge is split into a table. Realms are stored as "realm-count" and
			// "realm-1", "realm-2", and so on, and the code expects at least the "realm-count"
			// entry to be present.
			Hashtable challengeHash = MD5Digesting.ParseDigestChallenge(challenge);

			//set the necessary parameters for response
			string realm = "";
			// Only the first realm offered is used. With no realm, the realm attribute is left out
			// of the response.
			if((int)challengeHash["realm-count"] > 0)   
				realm = (string)challengeHash["realm-1"];

			// "nonce" value must appear exactly once, so an error occurs here if this requirement is not met.
			string nonce    = "" + (string)challengeHash["nonce"];
			// A missing nonce makes the response impossible to compute, so login stops here with
			// the server's challenge in the message.
			if(nonce.Length == 0) 
				throw new SMTPAuthException(string.Format("Unable to login. Server did not send any \"nonce\". There must be exist exactly one \"nonce\" value. Server's \"digest challenge\": {0}", challenge));

			// Select the quality of protection, "auth" is preferred.
			string[] qopVals = ("" + (string)challengeHash["qop"]).Split(',');
			string qop = "";
			// Picks one quality of protection from the comma-separated list. Once "auth" is seen
			// it is kept. Otherwise "auth-int" is kept over "auth-conf", which is used only if
			// nothing else is offered. Example: "auth-conf,auth-int" gives auth-int, and
			// "auth-int,auth" gives auth.
			for (int i = 0; i < qopVals.Length; i++)
			{
				qopVals[i] = qopVals[i].Trim(' ', '\r', '\n', '\t');
				if (qop != "auth")
				{
					if (qopVals[i] == "auth")
						qop = "auth"; 
				}
				if (qop != "auth" || qop == "auth-int")
				{
					if (qopVals[i] == "auth-int")
						qop = "auth-int"; 
				}
				if (qop != "auth" && qop != "auth-int")
				{
					if (qopVals[i] == "auth-conf")
						qop = "auth-conf";
				}
			}

			if(qop.Length == 0) 
				throw new SMTPAuthException(string.Format("Unable to login. Server did not send any accepted \"quality of protection\" indication. Server's \"quality of protection\" values {0}.", (string)challengeHash["qop"]));

			//Charset
			string charset = "" + challengeHash["charset"];

			// A new GUID serves as the client nonce, so each attempt uses a fresh value.
			string cnonce   = Guid.NewGuid().ToString();
			// The digest URI is "smtp/" followed by the configured host name, and it is part of
			// the hashed response. The value must match what the server expects for this host.
			string digestUri        = "smtp" + "/" + m_hostname; 

			// Only one response is sent per challenge, so the nonce count is always 1. It is
			// formatted as eight hex digits, "00000001".
			uint nonceCount = 1;

			//client-response
			string clientResponse = 
                MD5Digesting.ComputeMD5DigestResponse(
                    username, 
                    realm, 
                    password, 
                    nonce, 
                    cnonce, 
                    (int)nonceCount, 
                    null, 
                    qop, 
                    digestUri, 
                    charset);

			//Let's prepare response for server
			ArrayList responseAttrs   = new ArrayList();

			// Values are wrapped in quotes with quote and backslash escaped by MakeQuotedPair. qop
			// and charset are written without quotes.
			if(realm.Length > 0)
				responseAttrs.Add(string.Format("realm=\"{0}\"", CharacterSets.MakeQuotedPair(realm, "\"\\")));

			responseAttrs.Add(string.Format("username=\"{0}\"",    CharacterSets.MakeQuotedPair(username, "\"\\")));
			responseAttrs.Add(string.Format("nonce=\"{0}\"",        CharacterSets.MakeQuotedPair(nonce, "\"\\")));
			responseAttrs.Add(string.Format("cnonce=\"{0}\"",       CharacterSets.MakeQuotedPair(cnonce, "\"\\")));
			responseAttrs.Add(string.Format("nc=\"{0:x8}\"",        nonceCount));
			responseAttrs.Add(string.Format("qop={0}",              qop));
			responseAttrs.Add(string.Format("digest-uri=\"{0}\"",   CharacterSets.MakeQuotedPair(digestUri, "\"\\")));
			responseAttrs.Add(string.Format("response=\"{0}\"", clientResponse));

			// charset is echoed only when the server sent one. Only the exact text "utf-8"
			// switches the response encoding to UTF-8.
			if(charset.Length > 0)
				responseAttrs.Add(string.Format("charset={0}", charset));

			//Rest of attributes are optional. Response to server is ready.
			string serverResponse = string.Join(",", (string[])responseAttrs.ToArray(typeof(string)));

			//Response Encoding
			Encoding enc  = charset == "utf-8"? Encoding.UTF8: Encoding.Default;

			//Send server the response
			m_smtpClient.SendCommand(Convert.ToBase64String(enc.GetBytes(serverResponse)));

			WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

			ReadResponse();

			// A server may reply 235 at once, or first send 334 with its own response value. In
			// the second case an empty line is sent and 235 must follow.
			if(CheckLine(m_lastResponse, ReplyConstants.AuthSuccessfull))
			{
				return true; //auth completed
			}
			else if(CheckLine(m_lastResponse, ReplyConstants.ServerChallenge))
			{
				//Read challenge string and decode it
				challenge = m_lastResponse.Substring(3).Trim(' ', '\r', '\n');
				challenge = System.Text.Encoding.Default.GetString(Convert.FromBase64String(challenge));

				//Acknowledge the server's challenge with an empty line.
				m_smtpClient.SendCommand("");
				// The server's second challenge is decoded above but not checked. Only the final
				// 235 decides success.
				ReadResponse();

				if(!CheckLine(m_lastResponse, ReplyConstants.AuthSuccessfull))
				{
					throw new SMTPAuthException(string.Format("Unable to login. Server does not accept the password. Server response: {0}.", m_lastResponse.Replace("\r\n", "")));
				}
			}
			else
			{
				throw new SMTPAuthException(string.Format("Unable to login. Server does not accept the password. Server response: {0}.", m_lastResponse.Replace("\r\n", "")));
			}

			return true;
		}

		//This authentication is available for NTLM and GSSAPI respectively. Application specifies which method this 
		//method uses by parameter.
		private bool AuthGSSAPI(string mechanism, SSPPackage sspiPackage)
		{
			if(m_currentCredential == null) throw new SMTPAuthException("No Credential can be found!");

			ClientCredential credential = null;

			ClientSecurityContext ssCtx = null;

			try
			{
				// The default credentials are recognized by reference, using the object
				// CheckAuthMechanism stored. In that case no user name or password is passed, and
				// the logon identity is used.
				if(m_currentCredential == CredentialCache.DefaultCredentials)
				{
					credential = new ClientCredential(sspiPackage);
				}
				else
				{
					NetworkCredential nc = (NetworkCredential)m_currentCredential;
					credential = new ClientCredential(sspiPackage, "" + nc.UserName, "" + nc.Password, "" + nc.Domain);
				}

				// The security context is created for the configured host name. Its first Token is
				// sent after the server's first 334.
				ssCtx = new ClientSecurityContext(credential, m_hostname);

				m_smtpClient.SendCommand("AUTH {0}", mechanism);

				WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

				ReadResponse();

				if(!CheckLine(m_lastResponse, ReplyConstants.ServerChallenge))
				{
					throw new SMTPAuthException(string.Format("Unable to login. Server response: {0}.", m_lastResponse.Replace("\r\n", "")));
				}

				// Each pass sends the current token, or an empty line when there is none. On a 334
				// reply, the Base64 challenge goes into the context to make the next token. Any
				// other reply ends the loop and must be 235.
				while(true)
				{
					//send server the token to continue
					m_smtpClient.SendCommand(ssCtx.Token != null? Convert.ToBase64String(ssCtx.Token): "");

					WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

					//Get new response
					ReadResponse();

					if(CheckLine(m_lastResponse, ReplyConstants.ServerChallenge))
					{
						//Read challenge string and decode it
						string challenge = m_lastResponse.Substring(3).Trim(' ', '\r', '\n');

						ssCtx.Initialize(System.Convert.FromBase64String(challenge));
					}
					else
						break;
				}

				if(CheckLine(m_lastResponse, ReplyConstants.AuthSuccessfull))
				{
					return true; //auth completed
				}
				else
				{
					throw new SMTPAuthException(string.Format("Unable to login. Server response: {0}.", m_lastResponse.Replace("\r\n", "")));
				}
			}
			finally
			{
				// Releasing credential handles and contexts avoids lingering memory leaks.
				if(credential != null) credential.Dispose();
				// The finally block releases the SSPI credential and context on both success and
				// failure, including when the server rejects the login.
				if(ssCtx != null) ssCtx.Dispose();
			}
		}

		/* Authentication method for Login */
		private bool AuthLogin()
		{
			if(m_currentCredential == null) throw new SMTPAuthException("No Credential can be found!");

			NetworkCredential credential = (NetworkCredential)m_currentCredential;

			string username = "" + credential.UserName + (("" + credential.Domain).Length > 0? "@" + credential.Domain: "");
			string password = ""  + credential.Password;

			// LOGIN asks for the user name and then the password, each after a 334 prompt. Both
			// are sent as Base64 of their default-encoding bytes.
			m_smtpClient.SendCommand("AUTH LOGIN");

			WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

			ReadResponse();

			if(CheckLine(m_lastResponse, ReplyConstants.ServerChallenge))
			{
				//send username
				m_smtpClient.SendCommand(Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(username)));

				WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

				ReadResponse();

				if(!CheckLine(m_lastResponse, ReplyConstants.ServerChallenge))
				{
					throw new SMTPAuthException(string.Format("Unable to login. Server does not accept user {0}. Server response: {1}.", username, m_lastResponse.Replace("\r\n", "")));
				}

				//Send password
				m_smtpClient.SendCommand(Convert.ToBase64String(System.Text.Encoding.Default.GetBytes("" + password)));

				// The log shows asterisks instead of the Base64 password line, which could be
				// decoded back to the password.
				WriteLineToLog("{0}\tTx: {1}", DateTime.Now, "**********");

				ReadResponse();

				if(!CheckLine(m_lastResponse, ReplyConstants.AuthSuccessfull))
				{
					throw new SMTPAuthException(string.Format("Unable to login. Server does not accept the password. Server response: {0}.", m_lastResponse.Replace("\r\n", "")));
				}

				return true;
			}
			else
				throw new SMTPAuthException(string.Format("Unable to login. Server does not accept AUTH LOGIN command. Server response: {0}.", m_lastResponse.Replace("\r\n", "")));
		}

		/// <summary>
		/// Runs the full login. SelectAuthMechanism may change the requested mask,
		/// CheckAuthMechanism narrows it to a mechanism with credentials, and the strongest
		/// remaining bit picks the exchange. Failures come out as SMTPAuthException, which the
		/// retry loop in InternalTransactionStart handles.
		/// </summary>
		private bool Authorize()
		{
			CheckConnection();

			SMTPAuthenticationMode requestedAuthMech = m_authenticationMode;

			DoOnSelectAuthMechanism(m_supportedAuthMechs, ref requestedAuthMech);

			SMTPAuthenticationMode checkedAuthMech = CheckAuthMechanism(requestedAuthMech);

			// Picks the strongest mechanism again because the default-credentials path returns a
			// mask that can hold both NTLM and GSSAPI. GSSAPI then wins and uses the Negotiate
			// package.
			switch(GetStrongestAuthMech(checkedAuthMech))
			{
				case SMTPAuthenticationMode.Login:
					return AuthLogin();

				case SMTPAuthenticationMode.CRAM_MD5:
					return AuthCramMD5();
					
				case SMTPAuthenticationMode.Digest_MD5:
					return AuthDigestMD5();

				case SMTPAuthenticationMode.NTLM:
					return AuthGSSAPI("NTLM", SSPPackage.NTLM);

				case SMTPAuthenticationMode.GSSAPI:
					return AuthGSSAPI("GSSAPI", SSPPackage.Negotiate);
			}
				
			// Reached only if the mask has none of the five mechanism bits. Nothing is sent to the
			// server then.
			return true;
		}

		/* Servers can advertise their capabilities using the EHLO protocol */
		private void SetupCapabilities()
		{
			// Resets every capability before parsing, so capabilities from an earlier EHLO, such
			// as the one before STARTTLS, do not carry over.
			m_authList.Clear();

			m_supportsChunking = false;
			m_supportsStartTLS = false;
			m_supportsDSN      = false;
				
			// The reply is lowercased with the English culture before matching, so "250-AUTH
			// LOGIN" and "250-auth login" are treated the same.
			string serverResponse = ("" + m_lastResponse).ToLower(MailUtils.EnglishCulture);

			StringReader strRdr = new StringReader(serverResponse);

			while(strRdr.Peek() > -1)
			{
				string l = strRdr.ReadLine();
						
				// The first 9 chars are "250-auth " or "250 auth ". The rest is split on space,
				// comma and semicolon. Example: "250-auth login cram-md5" adds "login" and
				// "cram-md5".
				if(l.StartsWith("250-auth ") || l.StartsWith("250 auth "))
				{
					m_authList.AddRange(l.Substring(9).Split(' ', ',', ';'));
				}
				else if(l.StartsWith("250-chunking") || l.StartsWith("250 chunking"))
				{
					m_supportsChunking = true;
				}
				else if(l.StartsWith("250-dsn") || l.StartsWith("250 dsn"))
				{
					m_supportsDSN = true;
				}
				else if(l.StartsWith("250-starttls") || l.StartsWith("250 starttls"))
				{
					m_supportsStartTLS = true;
				}
			}
		}
		
		/// <summary>
		/// Public wrapper for the start of a session. It records any failure and, while
		/// DisableExceptions is true, returns false instead of throwing.
		/// </summary>
		public bool TransactionStart()
		{
			try
			{
				return InternalTransactionStart();
			}
			catch(Exception e)
			{
				TraceError(e);

				if (this.m_disableExceptions) 	return false;
				else							throw e;
			}
		}

		/// <summary>
		/// Opens the session: connect, EHLO or HELO, optional STARTTLS with a second EHLO, then
		/// authentication. It returns true or throws, and it must run before TransmitMessage.
		/// </summary>
		internal bool InternalTransactionStart()
		{
			EstablishSocket();
			CheckConnection();

			m_smtpClient.SendCommand("EHLO {0}", m_helloString);

			WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

			ReadResponse();

			// A 5xx reply to EHLO means the server does not support extensions, so HELO is sent
			// instead. Capabilities are cleared first, and only LOGIN is assumed for
			// authentication.
			if(CheckLine(m_lastResponse, "5")) // If the server did not recognize the EHLO command, another command is required.
			{
				SetupCapabilities();

				m_authList.Add("login");

				m_smtpClient.SendCommand("HELO {0}", m_helloString);

				WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

				ReadResponse();
			}
			else
			{
				SetupCapabilities();
			}

			// The mask is rebuilt after either greeting, and the final reply must be 250, whether
			// it came from EHLO or HELO.
			SetupAuthenticationMethods();
			
			if(!CheckLine(m_lastResponse, ReplyConstants.OK))
			{
				throw new SMTPTransactionException(string.Format("Unable to start transaction with server {0}. Server response: {1}.", m_hostname, m_lastResponse.Replace("\r\n", "")));
			}
			
			//Secure-Connection
			if(m_connectionSecurity == ConnectionSecurity.TransportLayer)
			{
				bool useStartTLS = false;
				
				// STARTTLS is sent when the server advertised it, or when TryStartTLS is set even
				// though it did not. With neither, TransportLayer mode ends here with
				// SMTPTransactionException rather than sending in clear text.
				if(m_supportsStartTLS)
				{
					useStartTLS = true;
				}
				else if(m_tryStartTLS)
				{
					useStartTLS = true;
				}
					
				if(useStartTLS)
				{
					m_smtpClient.SendCommand("STARTTLS");

					WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);
							
					ReadResponse();

					// 220 is the expected go-ahead for STARTTLS, and 250 is accepted as well. Any
					// other reply throws.
					if(CheckLine(m_lastResponse, ReplyConstants.HeloReply) || CheckLine(m_lastResponse, ReplyConstants.OK)) //some servers do not support HeloReply and return OK
					{
						if(((int)m_license.Ability & 0x0001) > 0)
						{
							SslStream sslStm = m_smtpClient.SslAuthenticate();

							WriteLineToLog("{0}\t SSL authentication completed", DateTime.Now);

							try
							{
								WriteToLog(sslStm.ConnectionInfo.ToString());
							}
							catch(Exception e)
							{
								TraceError(e);
								WriteLineToLog("{0}\t SSL connection info could not be retrieved.", DateTime.Now);
							}
						}
						else
						{
							throw new System.ComponentModel.LicenseException(this.GetType(), this, "SSL feature is not licensed. SSL add-in is only available in Licensed mode. You can get a free trial license at http://licensing.example.");
						}

						WriteLineToLog("{0}\t TLS negotiation has been completed.", DateTime.Now);

						// EHLO is sent again over the encrypted channel, because a server can
						// advertise different capabilities, such as AUTH, after TLS starts.
						m_smtpClient.SendCommand("EHLO {0}", m_helloString);

						WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

						ReadResponse();

						if(CheckLine(m_lastResponse, "5")) // If the server did not recognize the EHLO command, another command is required.
						{
							// If the server rejects the second EHLO, the list from before TLS is
							// kept, "login" is added, and HELO is sent.
							m_authList.Add("login");

							m_smtpClient.SendCommand("HELO {0}", m_helloString);

							WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

							ReadResponse();
						}
						else
						{
							SetupCapabilities();
						}

						SetupAuthenticationMethods();
			
						if(!CheckLine(m_lastResponse, ReplyConstants.OK))
						{
							throw new SMTPTransactionException(string.Format("Unable to start transaction with server {0}. Server response: {1}.", m_hostname, m_lastResponse.Replace("\r\n", "")));
						}
					}
					else
					{
						WriteLineToLog("{0}\tServer did not accept TLS negotiation.", DateTime.Now);
						throw new SMTPTransactionException(string.Format("Unable to start TLS with server {0}. Server response: {1}.", m_hostname, m_lastResponse.Replace("\r\n", "")));
					}
				}
				else
				{
					WriteLineToLog("{0}\tServer does not support TLS negotiation.", DateTime.Now);
					throw new SMTPTransactionException(string.Format("Unable to start TLS with server {0}. The server does not advertise STARTTLS.", m_hostname));
				}
			}

			// Any non-zero AuthenticationMode, including Specific or UseStrongest alone, starts
			// the login attempt.
			if(m_authenticationMode > 0)
			{
				bool continueLoop = true;

				while(continueLoop)
				{

					try
					{
						Authorize();
						DoOnLogin(true);
					}
					catch(SMTPAuthException e)
					{
						// On SMTPAuthException, OnLogin is raised with the default action, and the
						// handler's choice decides what happens next. Any other exception ends the
						// start at once.
						SMTPLoginEventArgs loginArg = DoOnLogin(false, m_defaultLoginAction);

						switch(loginArg.Action)
						{
							case SMTPLoginAction.TryToSend:
								// TryToSend stops the loop and continues unauthenticated. The
								// server may still refuse MAIL FROM or RCPT TO later.
								WriteLineToLog("{0}\tAuthentication failed for {1}. Trying to send the message anyway. Exception returned: {2}", DateTime.Now, m_username, e.Message);

								continueLoop = false;
								break;

							case SMTPLoginAction.TryToLogin:
								WriteLineToLog("{0}\tAuthentication failed for {1}. Trying to login again. Exception returned: {2}", DateTime.Now, m_username, e.Message);

								// A retry only makes sense if a handler can change the credentials
								// between attempts. Without one, the failure is rethrown instead
								// of looping forever.
								if(OnLogin == null) throw e;
					
								// A handler can end the retries by setting AuthenticationMode to
								// None. The loop then exits without another attempt.
								if(m_authenticationMode == SMTPAuthenticationMode.None) continueLoop = false;

								break;

							default:
						
								// Cancel, or any other action, rethrows the authentication failure
								// to the caller.
								throw e;
						}

						continue;
					}
					catch(Exception e)
					{
						throw e;
					}

					break;
				}
			}

			return true;
		}

		/// <summary>
		/// Runs TransactionStart on a thread-pool thread through delegate BeginInvoke. The result
		/// comes from EndTransactionStart.
		/// </summary>
		public IAsyncResult BeginTransactionStart(AsyncCallback callback, object state) 
		{ 
			SMTP.TransactionCallback worker = new SMTP.TransactionCallback(TransactionStart);
			IAsyncResult result = worker.BeginInvoke(callback, state);
			return result;
		}

		public bool EndTransactionStart(IAsyncResult ar) 
		{ 
			if (ar == null) 
				throw new ArgumentNullException("ar"); 

			// Blocks until the worker finishes if it has not already. EndInvoke then returns its
			// bool or rethrows what it threw.
			if (!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			SMTP.TransactionCallback worker = (SMTP.TransactionCallback) ((AsyncResult)ar).AsyncDelegate;

			return worker.EndInvoke(ar);
		}
		
		public bool TransactionEnd()
		{
			try
			{
				return InternalTransactionEnd();
			}
			catch(Exception e)
			{
				TraceError(e);

				if (this.m_disableExceptions) 	return false;
				else							throw e;
			}
		}

		/// <summary>
		/// Sends QUIT and then always closes the socket, clears it and raises OnDisconnect, unless
		/// reading the reply fails with something other than CommunicationException.
		/// </summary>
		private bool InternalTransactionEnd()
		{
			CheckConnection();
		
			m_smtpClient.SendCommand("QUIT");

			WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

			try
			{
				ReadResponse();

				// An empty reply is accepted, as is 221. The check uses the last line the socket
				// read.
				if(m_lastResponse != null && m_lastResponse.Length > 0)
					CheckForError(m_smtpClient.LastServerResponse, ReplyConstants.Quit);
			}
			catch(CommunicationException ce)
			{
				//do not rethrow, just log this event.
				WriteLineToLog("{0}\tError: Server closed the connection. {1}.", DateTime.Now, ce.Message);
			}
			catch(Exception e)
			{
				throw e;
			}

			m_smtpClient.Close();
			m_connected = false;
			m_smtpClient = null;
			DoOnDisconnect();

			return true;
		}

		public IAsyncResult BeginTransactionEnd(AsyncCallback callback, object state) 
		{ 
			SMTP.TransactionCallback worker = new SMTP.TransactionCallback(TransactionEnd);
			IAsyncResult result = worker.BeginInvoke(callback, state);
			return result;
		}

		public bool EndTransactionEnd(IAsyncResult ar) 
		{ 
			if (ar == null) 
				throw new ArgumentNullException("ar"); 

			if (!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			SMTP.TransactionCallback worker = (SMTP.TransactionCallback) ((AsyncResult)ar).AsyncDelegate;

			return worker.EndInvoke(ar);
		}
		
		/// <summary>
		/// Sends one message inside a session the caller has already opened with TransactionStart.
		/// It uses no merge row and the message's own recipients.
		/// </summary>
		public bool TransmitMessage(MailMessage message)
		{
			try
			{
				return TransmitMessage(message, null, 0, null);
			}
			catch(Exception e)
			{
				TraceError(e);

				if (this.m_disableExceptions) 	return false; 
				else							throw e;
			}
		}
		
		public IAsyncResult BeginTransmitMessage(MailMessage message, AsyncCallback callback, object state) 
		{ 
			SMTP.TransmitCallback worker = new SMTP.TransmitCallback(TransmitMessage);
			IAsyncResult result = worker.BeginInvoke(message, callback, state);
			return result;
		}

		public bool EndTransmitMessage(IAsyncResult ar) 
		{ 
			if (ar == null) 
				throw new ArgumentNullException("ar"); 

			if (!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			SMTP.TransmitCallback worker = (SMTP.TransmitCallback) ((AsyncResult)ar).AsyncDelegate;

			return worker.EndInvoke(ar);
		}

		/// <summary>
		/// Runs one MAIL FROM, RCPT TO and data exchange on an open session. It returns true once
		/// the exchange completes, even when OnBeforeSend vetoed the message or Abort stopped it.
		/// The real outcome is passed to OnAfterSend, and errors are rethrown after OnAfterSend
		/// reports failure.
		/// </summary>
		internal bool TransmitMessage(MailMessage message, DataRow dataRow, int rowIndex, AddressCollection recipients)
		{
			CheckConnection();
		
			// Clears any earlier Abort, so an abort only affects the message that is being sent
			// when it is called.
			m_aborted = false;

			bool senderAccepted = true;

			DoBeforeSend(ref senderAccepted, message, dataRow, rowIndex);

			try
			{
				if(senderAccepted)
				{
					//Issue message headers and compute size
					message.m_supressRestructure = false;

				    // After a failed merge row, RSET clears whatever state the failed exchange
				    // left on the server before a new MAIL FROM.
				    if(m_useReset)
				    {
					    m_smtpClient.SendCommand("RSET");
					    WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);
					    ReadResponse();
				    }

					MessageStream ms = new MessageStream();

					// The message is locked while the row is applied and the MIME stream is built,
					// so another thread sending the same message cannot change CurrentRow during
					// the build.
					lock(message)
					{
						message.CurrentRow = dataRow;
						message.Modified = true;
						message.BuildMimeStream(ms, true, true);
					}
				
					string address = string.Empty;

					//DSN ENVID must be a unique value!
					bool useDSN = m_supportsDSN && message.m_requestDeliveryStatusNotification;

					string orcpt = "";

					if(useDSN)
					{
						// A missing envelope id is replaced by a GUID without hyphens, 32 hex
						// chars. It is stored on the message and reused if the message is sent
						// again.
						if((message.m_dsnEnvelopeID + "").Length == 0)
						{
							message.m_dsnEnvelopeID = Guid.NewGuid().ToString().Replace("-", "");
						}

						// Builds " RET=... ENVID=...". Trim drops the leading space of an empty
						// RET part before one space is put in front.
						orcpt = " " + (DSNUtils.ToRetCommand(message.m_partOfMessageInDSN) + " ENVID=" + DSNUtils.ToXText(message.m_dsnEnvelopeID)).Trim();
					}

					Address   sender = message.m_sender;

					// A group sender or From address is replaced by its first member, because MAIL
					// FROM takes a single mailbox.
					sender = (sender != null && sender.IsGroup && sender.GroupAddresses.Count > 0)? sender.GroupAddresses[0]: sender;

					Address   from = message.m_from;

					from = (from != null && from.IsGroup && from.GroupAddresses.Count > 0)? from.GroupAddresses[0]: from;

					// The envelope sender is the first non-empty address in this order:
					// Return-Path, Sender, From. If all are empty, a random "<8 chars>@<local host
					// name>" address is used.
					if (message.ReturnPath != null && (address = ("" + message.m_returnPath.MergedEMail(message))).Length > 0)
					{
                        m_smtpClient.SendCommand("MAIL FROM: <{0}>{1}", address, orcpt);
					}
					else if(sender != null && (address = ("" + sender.MergedEMail(message))).Length > 0)
					{
                        m_smtpClient.SendCommand("MAIL FROM: <{0}>{1}", address, orcpt);
					}
					else if(from != null && (address = ("" + from.MergedEMail(message))).Length > 0)
					{
                        m_smtpClient.SendCommand("MAIL FROM: <{0}>{1}", address, orcpt);
					}
					else
					{
						//create random sender
                        m_smtpClient.SendCommand("MAIL FROM: <{0}>{1}", address = string.Format("{0}@{1}", Guid.NewGuid().ToString().Substring(0, 8), Dns.GetHostName()), orcpt);
					}

					WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);
	
					ReadResponse();

					// A refused sender ends this message with SMTPTransactionException. No RCPT TO
					// is sent.
					if(!CheckLine(m_lastResponse, ReplyConstants.OK))
						throw new SMTPTransactionException(string.Format("The message could not be sent because sender '{0}' is refused by the server.", address));

					// The lists are cleared before sending recipients, so after the call they
					// describe only this message.
					AcceptedRecipients.Clear();
					RefusedRecipients.Clear();

					// Recipients come from the test-mode list if it is non-empty. Otherwise the
					// caller's recipients are used if given, and otherwise the message's To, Cc
					// and Bcc.
					if(m_testModeRecipients != null && m_testModeRecipients.Count > 0)
					{
						SendRecipientList(message, m_testModeRecipients);
					}
					else if(recipients != null && recipients.Count > 0)
					{
						SendRecipientList(message, recipients);
					}
					else
					{
						SendRecipientList(message, message.m_to);
						SendRecipientList(message, message.m_cc);
						SendRecipientList(message, message.m_bcc);
					}
			
					// When refused recipients are not allowed, one refusal cancels the whole
					// message with RSET before any data is sent.
					if(!m_allowRefusedRecipients && RefusedRecipients.Count > 0)
					{
						Reset();
						throw new SMTPTransactionException(string.Format("The message could not be sent because some of the recipients are not accepted by the server. Refused Recipients: {0}.", m_refusedRecipients.ToString()));
					}

					// With no accepted recipients, the transaction is reset and the message is not
					// sent.
					if(AcceptedRecipients.Count == 0)
					{
						Reset();
						throw new SMTPTransactionException(string.Format("The message could not be sent because none of the recipients are accepted by the server. Refused Recipients: {0}.", m_refusedRecipients.ToString()));
					}

					// BDAT needs both the server's CHUNKING capability and UseChunking. Otherwise
					// the DATA path below is used.
					if(m_supportsChunking && m_useChunking)
					{
						ms.Seek(0, System.IO.SeekOrigin.Begin);
						BinaryReader reader = new BinaryReader(ms);

						int fill = 0,
							length = (int)ms.Length;

						DoOnProgress(fill, length);

						while(reader.PeekChar() > -1)
						{
							if(m_aborted) break;

							// Each chunk is at most ChunkSize bytes. The chunk is marked LAST when
							// nothing remains after it. Example: 5000 bytes with size 2048 sends
							// BDAT 2048, BDAT 2048, then BDAT 904 LAST.
							byte[] data = reader.ReadBytes(m_chunkSize);

							if(data != null && data.Length > 0)
							{
								m_smtpClient.SendCommand("BDAT {0}{1}", data.Length, reader.PeekChar() < 0 ? " LAST" : "");

								WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

								((StreamWriter)m_smtpClient.Writer).BaseStream.Write(data, 0, data.Length);

								// The chunk bytes were written straight to the writer's base
								// stream, with no dot-stuffing and no text encoding. Every BDAT,
								// not just the last, must be answered with 250.
								WriteLineToLog("{0}\tTx: .... data ....", DateTime.Now);

								fill += data.Length;

								DoOnProgress(fill, length);

								ReadResponse();

								if(!CheckLine(m_smtpClient.LastServerResponse, ReplyConstants.OK))
								{
									throw new SMTPTransactionException(string.Format("Server did not accept BDAT command! Server response: {0}", m_lastResponse.Replace("\r\n", "")));
								}
							}
						}
					}
					else
					{
						// DATA must be answered with 354 before the message text is sent.
						m_smtpClient.SendCommand("DATA");

						WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

						ReadResponse();

						if(!CheckLine(m_smtpClient.LastServerResponse, ReplyConstants.StartInput))
						{
							throw new SMTPTransactionException(string.Format("Server did not accept DATA command! Server response: {0}", m_lastResponse.Replace("\r\n", "")));
						}

						ms.Seek(0, System.IO.SeekOrigin.Begin);
						MessageReader reader = new MessageReader(ms, Encoding.Default);

						int fill = 0;
						DoOnProgress(fill, (int)ms.Length);

						string prevLine = "";
				
						while(reader.Peek() > -1)
						{
							if(m_aborted) break;

							string line = reader.ReadLine();

							// Progress adds two chars per line for the line end. The count can
							// therefore differ slightly from the stream length when lines end with
							// one char or none.
							fill += line.Length + 2;

							DoOnProgress(fill, (int)ms.Length);

							// Dot-stuffing: a line that starts with '.' after a line ending in
							// CRLF gets one more '.' in front. This keeps the server from reading
							// it as the end-of-data marker.
							if(prevLine == "\r\n" && line.StartsWith(".") && (reader.LineEnd == "\r\n" || reader.LineEnd == ""))
							{
								m_smtpClient.WriteLine(".{0}", line);
							}
							else
							{
								m_smtpClient.Writer.Write(line);
								m_smtpClient.Writer.Write(reader.LineEnd);
							}

							prevLine = reader.LineEnd;
						}
				
						// A line break is written before the "." terminator, so the dot sits on
						// its own line even when the last message line had no line end.
						m_smtpClient.Writer.WriteLine();
						m_smtpClient.SendCommand(".");

						WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

						ReadResponse();

						if(!CheckLine(m_smtpClient.LastServerResponse, ReplyConstants.OK))
						{
							throw new SMTPTransactionException(string.Format("Server rejected the message. Server response: {0}.", m_lastResponse.Replace("\r\n", "")));
						}
					}
					
					// After an abort, RSET is sent so the session can be reused for the next
					// message or merge row.
					if(m_aborted)
					{
						m_smtpClient.SendCommand("RSET");

						WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

						ReadResponse();
					}

				}
				else if(dataRow != null)
				{
					// A vetoed merge row is marked with a row error so the caller can see it was
					// skipped.
					dataRow.RowError = "Not allowed to send, skipping.";
				}

				DoAfterSend(senderAccepted && !m_aborted, message, dataRow, rowIndex);

				return true;
			}
			catch
			{
				// OnAfterSend reports failure before the exception is rethrown, so every
				// OnBeforeSend is matched by one OnAfterSend.
				DoAfterSend(false, message, dataRow, rowIndex);
				throw;
			}
		}
		
		/// <summary>
		/// Lets the merge loop keep going after one row fails. Communication errors are rethrown
		/// because the session is gone, while other errors are traced and turned into false.
		/// Modified is set on every path so the message is rebuilt for the next row.
		/// </summary>
		private bool GracefullyTransmitMessage(MailMessage message, DataRow dataRow, int rowIndex, AddressCollection recipients)
		{
			try
			{
				bool success = TransmitMessage(message, dataRow, rowIndex, recipients);

				message.Modified = true;

				return success;
			}
			catch(CommunicationException e)
			{
				message.Modified = true;

				throw e;
			}
			catch(Exception e)
			{
				message.Modified = true;

				TraceError(e);
				return false; //swallow this one
			}
		}

		/// <summary>
		/// Sends one RCPT TO per address and sorts each into AcceptedRecipients or
		/// RefusedRecipients. It raises RecipientStatus for each.
		/// </summary>
		private void SendRecipientList(MailMessage message, AddressCollection recipients)
		{
			if(recipients == null) return;

			CheckConnection();

			string address;
			// Merge fields in the recipient list are resolved for the current row before addresses
			// are read.
			AddressCollection mergedRecipients = recipients.ResolveMergedRaw(message);

			for(int i = 0; i < mergedRecipients.Count; i++)
			{
				// A group is expanded by recursion, so its members are sent one by one. Entries
				// whose merged address is empty are skipped without a command.
				if(mergedRecipients[i].IsGroup)
				{
					SendRecipientList(message, mergedRecipients[i].GroupAddresses);
				}
				else if((address = "" + mergedRecipients[i].MergedEMail(message)).Length > 0)
				{
                    // With DSN in use, NOTIFY and ORCPT=rfc822;<address as xtext> are added after
                    // the address, with a leading space only when the text is not empty.
                    string orcpt = (m_supportsDSN && message.m_requestDeliveryStatusNotification) ? (
						DSNUtils.ToNotifyCommand(mergedRecipients[i].m_deliveryStatusNotificationCondition) + " ORCPT=rfc822;" + DSNUtils.ToXText(address)).Trim() : "";

                    if (orcpt.Length > 0) orcpt = " " + orcpt;

                    m_smtpClient.SendCommand("RCPT TO: <{0}>{1}", address, orcpt);

					WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

					ReadResponse();

					Address recipient = new Address(mergedRecipients[i].MergedName(message), address);

					recipient.m_smtpResponse = (m_lastResponse + "").TrimEnd('\r', '\n');

					// The reply code is its first three chars. Example: "550 5.1.1 unknown" gives
					// "550". An empty reply is padded to three spaces and trimmed to "".
					recipient.m_smtpResponseCode = (m_lastResponse + "").PadRight(3, ' ').Substring(0, 3).Trim();

					// Only a reply beginning with 250 counts as accepted. Any other code puts the
					// recipient in RefusedRecipients.
					if(CheckLine(m_lastResponse, ReplyConstants.OK))
					{
						DoRecipientStatus(true, recipient);
						AcceptedRecipients.Add(recipient);
					}
					else
					{
						DoRecipientStatus(false, recipient);
						RefusedRecipients.Add(recipient);
						WriteLineToLog("{0}\tError: Server refused the recipient '{1}'. Server response: {2}.", DateTime.Now, address, m_lastResponse.Replace("\r\n", ""));
					}
				}
			}
		}
		
		/// <summary>
		/// Sends RSET on the open session and expects 250. It fails without exception while
		/// DisableExceptions is true.
		/// </summary>
		public bool Reset()
		{
			try
			{
				CheckConnection();

				m_smtpClient.SendCommand("RSET");

				WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_smtpClient.LastClientRequest);

				ReadResponse();

				CheckForError(m_lastResponse, ReplyConstants.OK);

				return true;
			}
			catch(Exception e)
			{
				TraceError(e);

				if (this.m_disableExceptions) 	return false;
				else							throw e;
			}
		}

		public IAsyncResult BeginReset(AsyncCallback callback, object state) 
		{ 
			SMTP.TransactionCallback worker = new SMTP.TransactionCallback(Reset);
			IAsyncResult result = worker.BeginInvoke(callback, state);
			return result;
		}

		public bool EndReset(IAsyncResult ar) 
		{ 
			if (ar == null) 
				throw new ArgumentNullException("ar"); 

			if (!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			SMTP.TransactionCallback worker = (SMTP.TransactionCallback) ((AsyncResult)ar).AsyncDelegate;

			return worker.EndInvoke(ar);
		}
		
		/// <summary>
		/// A batch count and pause of -1 mean no batching, so everything goes through one
		/// connection.
		/// </summary>
		public bool SendMessage(MailMessage message)
		{
			return SendMessage(message, null, null, -1, -1, (AddressCollection)null);
		}
		
		public bool SendMessage(MailMessage message, AddressCollection specificRecipients)
		{
			return SendMessage(message, null, null, -1, -1, specificRecipients);
		}

		public bool SendMessage(MailMessage message, DataTable mergeTable)
		{
			return SendMessage(message, mergeTable, null, -1, -1, (AddressCollection)null);
		}

		public bool SendMessage(MailMessage message, DataTable mergeTable, int batchCount, int pause)
		{
			return SendMessage(message, mergeTable, null, batchCount, pause, (AddressCollection)null);
		}

		public bool SendMessage(MailMessage message, IDataReader mergeReader)
		{
			return SendMessage(message, null, mergeReader, -1, -1, (AddressCollection)null);
		}

		public bool SendMessage(MailMessage message, IDataReader mergeReader, int batchCount, int pause)
		{
			return SendMessage(message, null, mergeReader, batchCount, pause, (AddressCollection)null);
		}

		/// <summary>
		/// Opens and closes connections itself. A plain send runs one start, transmit and end. A
		/// merge sends one message per row and opens a new connection for each batch of batchCount
		/// rows. Returns false when any row failed, and throws or returns false on fatal errors
		/// depending on DisableExceptions.
		/// </summary>
		internal bool SendMessage(MailMessage message, DataTable mergeTable, IDataReader dataReader, int batchCount, int pause, AddressCollection recipients)
		{
			try
			{
				m_aborted = false;

				bool success = true;

				if(mergeTable != null || dataReader != null)
				{	
					// Mail merge needs a non-trial license. This is checked before any connection
					// is opened.
					if(this.LicenseMode == (int)LicenseType.Trial)
					{	
						throw new System.ComponentModel.LicenseException(this.GetType(), this, "Your devMail.Net copy is either expired or not licensed. Mail Merging is only available in Licensed mode. You can get a free trial license at http://licensing.example.");
					}

					// A reader is backed by a DataTable that gives each row a schema. Rows are
					// then built from the reader one by one.
					if(dataReader != null) mergeTable = MergeUtils.GetUnderlyingDataTable(dataReader);

					int i = 0;
					int count;
					bool continueLoop = true;
					bool firstRecordRead = false;
					bool testModeRowUsed = false;

					// Each pass of this loop is one connection. Example: 5 table rows with
					// batchCount 2 use three connections for rows 0–1, 2–3 and 4, with the pause
					// in milliseconds between them. batchCount of 0 or less sends every row on one
					// connection.
					do
					{
						count = 0;

						if(dataReader != null)
						{
							// The reader is advanced here to test for another row before
							// connecting. firstRecordRead is cleared so the inner loop uses that
							// row instead of reading past it.
							if(!dataReader.Read()) break;

							firstRecordRead = false;
						}
						else
						{
							if(i >= mergeTable.Rows.Count) break;
						}

						InternalTransactionStart();

						do
						{
							// If the worker thread is being aborted, it stops the merge and aborts
							// itself again here.
							if(!Thread.CurrentThread.IsAlive || (Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) > 0)
							{
								continueLoop = false;
								Thread.CurrentThread.Abort();
								break;
							}

							if(m_aborted)
							{
								continueLoop = false;
								break;
							}

							DataRow mergingRow;

							if(dataReader != null)
							{
								// The first pass of each batch uses the row already read by the
								// outer loop. Later passes read the next row, and the end of the
								// reader ends the whole merge.
								if(firstRecordRead && !dataReader.Read())
								{
									continueLoop = false;
									break;
								}
								else
								{
									firstRecordRead = true;
								}

								mergingRow = MergeUtils.MakeDataRow(dataReader, mergeTable, false);
							}
							else
							{
								mergingRow = mergeTable.Rows[i];
							}

							// In test mode, only the first row is sent, to the test recipients.
							// Every later row just gets a row error saying it was skipped.
							if(m_testModeRecipients != null && m_testModeRecipients.Count > 0)
							{
								//testmode uses 1 recipient and row per send operation. Therefore, program should send first
								//row to test recipient. and next rows of the merge table will not be sent.
								if(!testModeRowUsed)
								{
									if(!GracefullyTransmitMessage(message, mergingRow, i, recipients))
									{
										success = false;
										mergingRow.RowError = this.ExpandedErrors;
										// After a failed row, the next row's send starts with
										// RSET. A successful row turns this off again.
										m_useReset = true;
									}
									else
									{
										mergingRow.RowError = "Test mode: Email was sent to the test recipient instead of this one.";
										m_useReset = false;
									}

									testModeRowUsed = true;
								}
								else
								{
									mergingRow.RowError = "Test mode: Skipping this one because the email was already sent to the test recipient.";
								}
							}
							else if(!GracefullyTransmitMessage(message, mergingRow, i, recipients))
							{
								success = false;
								mergingRow.RowError = this.ExpandedErrors;
								m_useReset = true;
							}
							else
							{
								m_useReset = false;
							}

							// i is the row index passed to the send events, and count is the
							// number of rows sent in this batch.
							i++;
							count++;

							// For a DataTable, the merge ends after the last row. The pause after
							// the last batch is skipped because continueLoop is false.
							if(dataReader == null && i >= mergeTable.Rows.Count)
							{
								continueLoop = false;
								break;
							}

						}while(batchCount <= 0 || count < batchCount);

						// QUIT is sent after each batch even when rows in it failed. Failed rows
						// have their errors in RowError.
						InternalTransactionEnd();

						if(continueLoop && !m_aborted && batchCount > 0 && pause > 0) Thread.Sleep(pause);

				
					}while(continueLoop);

					// OnMergeComplete gets the DataTable only when the source was a table, and the
					// reader otherwise. The status is the expanded error text.
					DoMergeComplete(!success, message, dataReader == null? mergeTable: null, dataReader, this.ExpandedErrors);
				}
				else
				{
					InternalTransactionStart();
					success = TransmitMessage(message, null, 0, recipients);
					InternalTransactionEnd();
				}

				// An abort is reported as an exception after the work stops. The general handler
				// below traces it and turns it into false or rethrows it.
				if(m_aborted) throw new SMTPTransactionException("Sending has been manually aborted.");

				return success;
			}
			catch(CommunicationException e)
			{
				TraceError(e);

				// Connection-level failures skip QUIT because the socket cannot be used.
				// OnMergeComplete still reports failure for a merge.
				if(mergeTable != null)
				{
					DoMergeComplete(true, message, dataReader == null? mergeTable: null, dataReader, this.ExpandedErrors);
				}

				if (this.m_disableExceptions) 	return false; 
				else							throw e;
			}
			catch(SMTPConnectionException e)
			{
				TraceError(e);

				if(mergeTable != null)
				{
					DoMergeComplete(true, message, dataReader == null? mergeTable: null, dataReader, this.ExpandedErrors);
				}

				if (this.m_disableExceptions) 	return false; 
				else							throw e;
			}
			catch(Exception e)
			{
				TraceError(e);

				// For other errors, QUIT is attempted so the server session is closed. A failure
				// there is traced too, but it does not replace the original exception.
				try
				{
					InternalTransactionEnd();
				}
				catch(Exception e2)
				{
					TraceError(e2);
				}

				if(mergeTable != null)
				{
					DoMergeComplete(true, message, dataReader == null? mergeTable: null, dataReader, this.ExpandedErrors);
				}

				if (this.m_disableExceptions) 	return false; 
				else							throw e;
			}
		}

		public IAsyncResult BeginSendMessage(MailMessage message, AsyncCallback callback, object state) 
		{ 
			return BeginSendMessage(message, null, null, -1, -1, null, callback, state);
		}

		public IAsyncResult BeginSendMessage(MailMessage message, AddressCollection specificRecipients, AsyncCallback callback, object state) 
		{ 
			return BeginSendMessage(message, null, null, -1, -1, specificRecipients, callback, state);
		}

		public IAsyncResult BeginSendMessage(MailMessage message, DataTable mergeTable, AsyncCallback callback, object state) 
		{ 
			return BeginSendMessage(message, mergeTable, null, -1, -1, null, callback, state);
		}

		public IAsyncResult BeginSendMessage(MailMessage message, DataTable mergeTable, int batchCount, int pause, AsyncCallback callback, object state) 
		{ 
			return BeginSendMessage(message, mergeTable, null, batchCount, pause, null, callback, state);
		}

		public IAsyncResult BeginSendMessage(MailMessage message, IDataReader mergeReader, AsyncCallback callback, object state) 
		{ 
			return BeginSendMessage(message, null, mergeReader, -1, -1, null, callback, state);
		}

		public IAsyncResult BeginSendMessage(MailMessage message, IDataReader mergeReader, int batchCount, int pause, AsyncCallback callback, object state) 
		{ 
			return BeginSendMessage(message, null, mergeReader, batchCount, pause, null, callback, state);
		}

		/// <summary>
		/// Runs the internal SendMessage on a thread-pool thread. The caller's callback and state
		/// are handed to BeginInvoke unchanged.
		/// </summary>
		internal IAsyncResult BeginSendMessage(MailMessage message, DataTable mergeTable, IDataReader mergeReader, int batchCount, int pause, AddressCollection recipients, AsyncCallback callback, object state) 
		{ 
			SMTP.SendMessageCallback worker = new SMTP.SendMessageCallback(SendMessage);
			IAsyncResult result = worker.BeginInvoke(message, mergeTable, mergeReader, batchCount, pause, recipients, callback, state);
			return result;
		}

		/// <summary>
		/// Waits for the worker if needed, then returns its result or rethrows its exception
		/// through EndInvoke.
		/// </summary>
		public bool EndSendMessage(IAsyncResult ar) 
		{ 
			if (ar == null) 
				throw new ArgumentNullException("ar"); 

			if (!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			SMTP.SendMessageCallback worker = (SMTP.SendMessageCallback) ((AsyncResult)ar).AsyncDelegate;

			return worker.EndInvoke(ar);
		}
		
		/// <summary>
		/// Holds a message and an optional merge table so a send can run as a thread method with no
		/// arguments.
		/// </summary>
		private class MessagerThread
		{
			internal MailMessage m_message;
			internal DataTable m_mergeTable;

			private SMTP m_owner = null;

			internal MessagerThread(SMTP owner, MailMessage message, DataTable mergeTable)
			{
				m_owner = owner;
				m_message = message;
				m_mergeTable = mergeTable;
			}
          
			internal void SendMessage()
			{
				// The owner is locked for the whole send, so other threads that lock the same SMTP
				// instance, including event raisers, wait until it finishes.
				lock(m_owner)
				{
					try
					{
						m_owner.SendMessage(m_message, m_mergeTable);
					}
					catch(Exception e)
					{
						m_owner.TraceError(e);
					}
				}
			}
		}

		/// <summary>
		/// Builds a one-recipient MailMessage with a plain-text or HTML body from simple strings,
		/// then sends it now or starts an asynchronous send.
		/// </summary>
		private bool SendMessage(string fromName, string fromAddress, string toName, string toAddress, string subject, string messageText, bool asHTML, bool async, DataTable mergeTable, IDataReader dataReader)
		{
			try
			{
				MailMessage message = new MailMessage();

				message.Subject = subject;
				
				message.From.Name = fromName;
				message.From.EMail = fromAddress;

				message.To.Add(toName, toAddress);

				if(asHTML)
					message.HTMLMessage.Body = messageText;
				else
					message.PlainMessage.Body = messageText;

				// The async path returns true as soon as the send is queued, with no callback. The
				// send's outcome is only visible through LastError, LastException and the events.
				if(async) 
					BeginSendMessage(message, mergeTable, dataReader, -1, -1, null, null, null);
				else
					return SendMessage(message, mergeTable, dataReader, -1, -1, (AddressCollection)null);

				return true;
			}
			catch(Exception e)
			{
				TraceError(e);

				if (this.m_disableExceptions) 	return false; 
				else							throw e;
			}
		}

		public bool SendTextMessage(string fromName, string fromAddress, string toName, string toAddress, string subject, string message)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, false, false, null, null);
		}

		public bool SendTextMessage(string fromName, string fromAddress, string toName, string toAddress, string subject, string message, DataTable mergeTable)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, false, false, mergeTable, null);
		}

		public bool SendTextMessage(string fromName, string fromAddress, string toName, string toAddress, string subject, string message, IDataReader mergeReader)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, false, false, null, mergeReader);
		}

		public bool SendTextMessageAsync(string fromName, string fromAddress, string toName, string toAddress, string subject, string message)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, false, true, null, null);
		}

		public bool SendTextMessageAsync(string fromName, string fromAddress, string toName, string toAddress, string subject, string message, DataTable mergeTable)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, false, true, mergeTable, null);
		}

		public bool SendTextMessageAsync(string fromName, string fromAddress, string toName, string toAddress, string subject, string message, IDataReader mergeReader)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, false, true, null, mergeReader);
		}

		public bool SendHTMLMessage(string fromName, string fromAddress, string toName, string toAddress, string subject, string message)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, true, false, null, null);
		}

		public bool SendHTMLMessage(string fromName, string fromAddress, string toName, string toAddress, string subject, string message, DataTable mergeTable)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, true, false, mergeTable, null);
		}

		public bool SendHTMLMessage(string fromName, string fromAddress, string toName, string toAddress, string subject, string message, IDataReader mergeReader)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, true, false, null, mergeReader);
		}

		public bool SendHTMLMessageAsync(string fromName, string fromAddress, string toName, string toAddress, string subject, string message)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, true, true, null, null);
		}

		public bool SendHTMLMessageAsync(string fromName, string fromAddress, string toName, string toAddress, string subject, string message, DataTable mergeTable)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, true, true, mergeTable, null);
		}

		public bool SendHTMLMessageAsync(string fromName, string fromAddress, string toName, string toAddress, string subject, string message, IDataReader mergeReader)
		{
			return SendMessage(fromName, fromAddress, toName, toAddress, subject, message, true, true, null, mergeReader);
		}

		/// <summary>
		/// The asynchronous sends below all finish in SendAsyncCB, which raises SendAsyncResult
		/// with the given state object.
		/// </summary>
		public void SendMessageAsync(MailMessage message)
		{
			SendMessageAsync(message, (DataTable)null);
		}

		public void SendMessageAsync(MailMessage message, AddressCollection specificRecipients)
		{
			BeginSendMessage(message, null, null, -1, -1, specificRecipients, new AsyncCallback(SendAsyncCB), null);
		}

		public void SendMessageAsync(MailMessage message, DataTable mergeTable)
		{
			BeginSendMessage(message, mergeTable, null, -1, -1, null, new AsyncCallback(SendAsyncCB), null);
		}

		public void SendMessageAsync(MailMessage message, IDataReader mergeReader)
		{
			BeginSendMessage(message, null, mergeReader, -1, -1, null, new AsyncCallback(SendAsyncCB), null);
		}
		
		public void SendMessageAsync(MailMessage message, DataTable mergeTable, int batchCount, int pause)
		{
			BeginSendMessage(message, mergeTable, null, batchCount, pause, null, new AsyncCallback(SendAsyncCB), null);
		}

		public void SendMessageAsync(MailMessage message, IDataReader mergeReader, int batchCount, int pause)
		{
			BeginSendMessage(message, null, mergeReader, batchCount, pause, null, new AsyncCallback(SendAsyncCB), null);
		}

		public void SendMessageAsync(MailMessage message, Object state)
		{
			SendMessageAsync(message, (DataTable)null, state);
		}

		public void SendMessageAsync(MailMessage message, AddressCollection specificRecipients, Object state)
		{
			BeginSendMessage(message, null, null, -1, -1, specificRecipients, new AsyncCallback(SendAsyncCB), state);
		}

		public void SendMessageAsync(MailMessage message, DataTable mergeTable, Object state)
		{
			BeginSendMessage(message, mergeTable, null, -1, -1, null, new AsyncCallback(SendAsyncCB), state);
		}

		public void SendMessageAsync(MailMessage message, IDataReader mergeReader, Object state)
		{
			BeginSendMessage(message, null, mergeReader, -1, -1, null, new AsyncCallback(SendAsyncCB), state);
		}
		
		public void SendMessageAsync(MailMessage message, DataTable mergeTable, int batchCount, int pause, Object state)
		{
			BeginSendMessage(message, mergeTable, null, batchCount, pause, null, new AsyncCallback(SendAsyncCB), state);
		}

		public void SendMessageAsync(MailMessage message, IDataReader mergeReader, int batchCount, int pause, Object state)
		{
			BeginSendMessage(message, null, mergeReader, batchCount, pause, null, new AsyncCallback(SendAsyncCB), state);
		}

		//send async result callback
		internal void SendAsyncCB(IAsyncResult ar)
		{
			// EndSendMessage may rethrow the worker's exception. That exception is then passed to
			// SendAsyncResult instead of escaping on the thread-pool thread.
			bool success = true;

			try
			{
				success = EndSendMessage(ar);

				DoSendAsyncResult(success, ar.AsyncState, null);
			}
			catch(Exception e)
			{
				DoSendAsyncResult(success, ar.AsyncState, e);
			}
		}

		#region Logging Functions
		
		/*
		 * MEMBERS FOR LOGGING
		 */
        
		public void CreateLogger()
		{
			// Memory logging keeps the log in a StringWriter that GetLog can return. Otherwise it
			// appends to or overwrites LogFile, depending on AppendLog.
			if(m_memoryLogging)
			{
				m_logger = new StringWriter();
			}
			else
			{
				// AutoFlush writes each entry to disk at once, so GetLog can read the file while
				// this writer still has it open.
				m_logger = new StreamWriter(m_logFile, m_appendLog);
				((StreamWriter)m_logger).AutoFlush = true;
			}
		}
        
		public void WriteToLog(string value)
		{
			if(m_enableLogging)
			{
				// The logger is created on the first write while logging is enabled. Settings
				// changed after that point do not switch an existing logger.
				if(m_logger == null) CreateLogger();

				m_logger.Write(value);
			}
		}

		public void WriteToLog(string format, params object[] args)
		{
			if(m_enableLogging)
			{
				if(m_logger == null) CreateLogger();

				m_logger.Write(format, args);
			}
		}

		public void WriteLineToLog(string value)
		{
			if(m_enableLogging)
			{
				if(m_logger == null) CreateLogger();

				m_logger.WriteLine(value);
			}
		}

		public void WriteLineToLog(string format, params object[] args)
		{
			if(m_enableLogging)
			{
				if(m_logger == null) CreateLogger();

				m_logger.WriteLine(format, args);
			}
		}
        
		public string GetLog()
		{
			if(m_logger != null)
			{
				if(m_logger is System.IO.StringWriter)
				{
					return ((StringWriter)m_logger).GetStringBuilder().ToString();
				}
				else
				{
					// The file is opened read-only with ReadWrite sharing, so it can be read while
					// the open log writer still holds it.
					jallaTia.Net.Mail.IO.MessageReader log = new jallaTia.Net.Mail.IO.MessageReader(new FileStream(m_logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), MailUtils.ANSIEncoding);
					try
					{
						return log.ReadToEnd();
					}
					finally
					{
						log.Close();
					}
				}
			}
			else
			{
				return string.Empty;
			}
		}
        
		#endregion
	}
}
