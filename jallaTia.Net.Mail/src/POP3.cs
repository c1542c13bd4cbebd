namespace jallaTia.Net.Mail
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.Remoting.Messaging;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Xml.Serialization;

	using Net.Sockets;
	using Security;
	using jallaTia.Security.Authentication.SSPI;
	using jallaTia.Security.Cryptography.Certificates;
	using jallaTia.Security.Ssl;
	using Mail.Codecs;
	using Mail.Parsing;
	using Mail.Utils;

	/// <summary>
	/// A POP3 client to download and delete emails.
	/// </summary>
	[LicenseProvider(typeof(Licensing.SignedLicenseProvider))]
	[XmlRoot("POP3", IsNullable = false)]
	[Serializable]
	public class POP3: ICollection, IEnumerable, IDisposable
	{
		#region private fields

		[NonSerialized, XmlIgnore]
		private Licensing.SignedLicense m_license = null;

		#region Server Identity and Authentication Info

		private string m_hostname = "";
		private int m_port = 110;

		private string m_username = "";
		private string m_password = "";
		private string m_domain = "";

		private string m_serverGreeting = "";
		private string m_serverTimestamp = null;

		[NonSerialized, XmlIgnore]
		internal CredentialCache m_credentials = null;
		[NonSerialized, XmlIgnore]
		internal System.Net.ICredentials m_currentCredential = null;
		internal bool m_useDefaultCredentials = false;
		private POP3AuthenticationMode m_authenticationMode = POP3AuthenticationMode.Login | POP3AuthenticationMode.Digest_MD5 | POP3AuthenticationMode.CRAM_MD5 | POP3AuthenticationMode.UserPass;
		private POP3AuthenticationMode m_supportedAuthMechs = POP3AuthenticationMode.UserPass;
		private bool m_tryUserPassAuthMech = true;

		#endregion

		#region Transport layer members

		[NonSerialized, XmlIgnore]
		private ClientSocket m_popClient = null;
		private POP3ConnectionState m_state = POP3ConnectionState.Disconnected;
		private ArrayList m_authList = new ArrayList();

		private ProxyType m_proxyType = ProxyType.None;
		private string m_proxyHost = "";
		private int m_proxyPort = 1080;
		private string m_proxyUsername = "";
		private string m_proxyPassword = "";

		internal ConnectionSecurity m_connectionSecurity = ConnectionSecurity.None;
		internal bool m_verifyServerCertificate = false;
		[NonSerialized, XmlIgnore]
		internal Certificate[] m_clientCertificates = null;
		[NonSerialized, XmlIgnore]
		internal CertificateStore m_trustedRootStore = null;
		internal bool m_supportsStartTLS = false;
		internal bool m_tryStartTLS = true;

		private int m_sendTimeout = 10000;
		private int m_receiveTimeout = 60000;
		private int m_sendBufferSize = 8*1024;
		private int m_receiveBufferSize = 8*1024;

		private bool m_connected = false;
		#endregion

		#region Error handling members
		[NonSerialized, XmlIgnore]
		private Exception m_lastException = null;
		private string m_lastError = null;
		private bool m_disableExceptions = true;
		#endregion

		#region POP3 java mail API emulation Members
		private int m_numberOfMessages = -1;
		private int m_removedAndCachedCount = 0;
		private Hashtable m_messagesCache = new Hashtable();
		private ArrayList m_removedMessages = new ArrayList();
		internal bool m_enableCaching = false;
		private MailMessageCollection m_inbox;

		private int m_pageSize = 0;
		private int m_pageCount = 1;
		private int m_page = 1;
		private int m_pageStart = 0;
		private int m_pageEnd = 0;
		#endregion

		#region Logging members

		private bool m_aborted = false;
		private bool m_memoryLogging = true;
		private string m_logFile = null;
		private TextWriter m_logger = null;
		private bool m_enableLogging = false;
		private bool m_appendLog = true;

		#endregion

		#region events
		private POP3TimeoutEventHandler					onTimeoutHandler;
		private ProgressEventHandler					onProgressEventHandler;
		private POP3ConnectEventHandler					onConnectEventHandler;
		private POP3DisconnectEventHandler				onDisconnectEventHandler;
		private POP3LoginEventHandler					onLoginEventHandler;
		private POP3ErrorEventHandler					onErrorEventHandler;
		private POP3DownloadHeaderEventHandler			onDownloadHeaderEventHandler;
		private POP3DownloadMessageEventHandler			onDownloadMessageEventHandler;
		private POP3SelectAuthMechanismEventHandler		onSelectAuthMechanism;
		private SslRemoteCertificateVerifyEventHandler	onSslRemoteCertificateVerify;
		private SslClientCertificateSelectEventHandler   onSslClientCertificateSelect;
		#endregion events
		#endregion private fields

		#region Constructors
		/// <summary>
		/// Instatiates a new POP3 Client.
		/// Setup host, port, username and password prior to connecting
		/// </summary>
		public POP3(): this("localhost", 110, null, null, ConnectionSecurity.None)
		{}

		/// <summary>
		/// Instatiates a new POP3 Client.
		/// Setup host, username and password prior to connecting
		/// </summary>
		public POP3(ConnectionSecurity connectionSecurity) : this("localhost", connectionSecurity == ConnectionSecurity.SslSocket ? 995 : 110, null, null, connectionSecurity)
		{}

		/// <summary>
		/// Preferred. Instatiates a new POP3 Client.
		/// </summary>
		public POP3(string host, string username, string password): this(host, 110, username, password, ConnectionSecurity.None)
		{}

		/// <summary>
		/// Instatiates a new POP3 Client.
		/// Setup port prior to connecting
		/// </summary>
		public POP3(string host, string username, string password, ConnectionSecurity connectionSecurity): this(host, connectionSecurity == ConnectionSecurity.SslSocket ? 995 : 110, username, password, connectionSecurity)
		{}

		/// <summary>
		/// Instatiates a new POP3 Client.
		/// Setup port, username and password prior to connecting
		/// </summary>
		public POP3(string host,  ConnectionSecurity connectionSecurity): this(host, connectionSecurity == ConnectionSecurity.SslSocket ? 995 : 110, "", "", connectionSecurity)
		{}

		/// <summary>
		/// Instatiates a new POP3 Client.
		/// Setup username and password prior to connecting
		/// </summary>
		public POP3(string host, int port, string username, string password): this(host, port, username, password, ConnectionSecurity.None)
		{}

		/// <summary>
		/// Instatiates a new POP3 Client.
		/// Setup username and password prior to connecting
		/// </summary>
		public POP3(string host, int port, string username, string password, ConnectionSecurity connectionSecurity)
		{
			m_license = (Licensing.SignedLicense)Licensing.SignedLicenseProvider.Provider.GetLicense(LicenseManager.CurrentContext, typeof(POP3), this, true);


			switch(connectionSecurity)
			{
				case ConnectionSecurity.SslSocket:
				case ConnectionSecurity.TransportLayer:
					if((m_license.Ability & Licensing.LicenseAbility.ProviderSupport) == 0)
						throw new LicenseException(GetType(), this, "SSL feature is not licensed. SSL add-in is only available in Licensed mode. You can get a free trial license at http://www.vendor.example.");
					break;
			}
			
			m_hostname = host;
			m_port = port;
			m_username = username;
			m_password = password;
			m_connectionSecurity = connectionSecurity;

			m_inbox = new MailMessageCollection(this);

		}
		#endregion

		#region Destructor
		~POP3()
		{
			Dispose(false);
		}
		#endregion Destructor

		#region public properties
		public string Host
		{
			get{return m_hostname;}
			set{m_hostname = value;}
		}

		public int Port
		{
			get{return m_port;}
			set{m_port = value;}
		}

		/// <summary>
		/// Server greeting message string. This message is only retrieved if connection 
		/// to server is positively established and greeting message is supported.
		/// </summary>
		public string ServerGreeting
		{
			get{return m_serverGreeting;}
		}

		/// <summary>
		/// Server marker of time when greeting message was composed (not message receive time).
		/// 
		/// This timestamp can be used for APOP authentication, which is MD5 hash.
		/// APOP timestamp must be is such format: <i><process-ID>.<clock>@<hostname></i>.
		/// Timestamp cannot be null or empty. If server timestamp is not supported, APOP authentication
		/// is not possible. 
		/// It is nullable and can be null if timestamp is not supported by server.
		/// </summary>
		public string ServerTimestamp
		{
			get{return m_serverTimestamp;}
		}

		/// <summary>
		/// The POP3 username
		/// </summary>
		public string Username
		{
			get{return m_username;}
			set{m_username = value;}
		}
		
		/// <summary>
		/// The POP3 password
		/// </summary>
		public string Password
		{
			get{return m_password;}
			set{m_password = value;}
		}
		
		/// <summary>
		/// The domain to authenticate against.
		/// </summary>
		public string Domain
		{
			get{return m_domain;}
			set{m_domain = value;}
		}

		/// <summary>
		/// Use Credentials to store multiple NetworkCredential instances that POP3 can use to authenticate reqests.
		/// Note: If you provide a username and password prior to connecting this will be handled automatically.
		/// </summary>
		public CredentialCache Credentials
		{
			get{return m_credentials;}
			set{m_credentials = value;}
		}

		/// <summary>
		/// <b>No effect</b> if Credentials is not provided. Otherwise:
		/// Indicates whether to send the account credentials defined in the System.Net.CredentialCache.DefaultCredentials property to a POP3 server for authentication.
		/// </summary>
		public bool UseDefaultCredentials
		{
			get{return m_useDefaultCredentials;}
			set{m_useDefaultCredentials = value;}
		}

		/// <summary>
		/// Authentication mechanism you want to use. See exceptions information!
		/// </summary>
		/// <remarks>
		/// Setting the authentication mechanism you can override requested authentication.
		/// If you specify some authentication and the server does not support such method
		/// you will catch an POP3LoginException.
		/// </remarks>
		public POP3AuthenticationMode AuthenticationMode
		{
			get{return m_authenticationMode;}
			set{m_authenticationMode = value;}
		}

		/// <summary>
		/// If provided username and password supports several authentication mechanisms,
		/// then authentication method will be changed from USER/PASS to more securely.
		/// This flags specifies is it allowed to using login using plain password.
		/// Set it to <b>false</b> if you don't want to use USER/PASS authentication if more secure
		/// authentication method is used. This property is useful, when you what to login specific authentication mechs.
		/// </summary>
		public POP3AuthenticationMode SupportedAuthMechanisms
		{
			get{return m_supportedAuthMechs;}
		}


		/// <summary>
		/// Set it to <b>false</b> if you don't want to use USER/PASS authentication if more secure
		/// authentication method is used. This property is useful, when you what to login specific authentication mechs.
		/// </summary>
		public bool TryUserPassAuthentication
		{
			get{return m_tryUserPassAuthMech;}
			set{m_tryUserPassAuthMech = value;}
		}

		/// <summary>
		/// The timeout in milliseconds to use when sending a request.
		/// </summary>
		public int SendTimeout
		{
			get{return m_sendTimeout;}
			set{m_sendTimeout = value;}
		}
		
		/// <summary>
		/// The timeout in milliseconds to use when receivng a response.
		/// </summary>
		public int ReceiveTimeout
		{
			get{return m_receiveTimeout;}
			set{m_receiveTimeout = value;}
		}
		
		/// <summary>
		/// The size in bytes of the kernel buffer used in sending requests.
		/// </summary>
		public int SendBufferSize
		{
			get{return m_sendBufferSize;}
			set{m_sendBufferSize = value;}
		}

		/// <summary>
		/// The size in bytes of the kernel buffer used in receiving responses.
		/// </summary>
		public int ReceiveBufferSize
		{
			get{return m_receiveBufferSize;}
			set{m_receiveBufferSize = value;}
		}

		/// <summary>
		/// The underlying TcpSocket instance.
		/// </summary>
		[CLSCompliant(false)]
		public ClientSocket Client
		{
			get{return m_popClient;}
		}

		/// <summary>
		/// Connect to the POP3 server.
		/// </summary>
		public bool Connected
		{
			get{return m_connected;}
			set
			{
				if(m_connected && !value)
					Disconnect();
				else if(!m_connected && value)
					Connect();
			}
		}

		/// <summary>
		/// The proxy type you wish to use (NONE for no proxy). Default is NONE.
		/// </summary>
		public ProxyType ProxyType
		{
			get{return m_proxyType;}
			set{m_proxyType = value;}
		}
	
		/// <summary>
		/// The username to authenticate as with the proxy server (if any).
		/// </summary>
		public string ProxyUsername
		{
			get{return m_proxyUsername;}
			set{m_proxyUsername = value;}
		}
	
		/// <summary>
		/// The password to authenticate with the proxy server (if any).
		/// </summary>
		public string ProxyPassword
		{
			get{return m_proxyPassword;}
			set{m_proxyPassword = value;}
		}
	
		/// <summary>
		/// The proxy server hostname.
		/// </summary>
		public string ProxyHost
		{
			get{return m_proxyHost;}
			set{m_proxyHost = value;}
		}
	
		/// <summary>
		/// The proxy server port.
		/// </summary>
		public int ProxyPort
		{
			get{return m_proxyPort;}
			set{m_proxyPort = value;}
		}

		/// <summary>
		/// Specifies whether to use transport layer secuirty to connect to POP3 server.
		/// </summary>
		public ConnectionSecurity ConnectionSecurity
		{
			get{return m_connectionSecurity;}
			set{m_connectionSecurity = value;}
		}

		/// <summary>
		/// Specifies whether to verify the server certificate (by nature of X.509) when switching to SSL mode.
		/// </summary>
		public bool VerifyServerCertificate
		{
			get{return m_verifyServerCertificate;}
			set{m_verifyServerCertificate = value;}
		}

		/// <summary>
		/// Specifies the client certificates to send to the server when switching to SSL mode.
		/// </summary>
		public Certificate[] ClientCertificates
		{
			get{return m_clientCertificates;}
			set{m_clientCertificates = value;}
		}

		/// <summary>
		/// Specifies the trusted root certificate store to use when switching to SSL mode.
		/// If set to null and VerifyServerCertificate is set to true, it will automatically
		/// cause the class to create and use the local machine trusted root certificate store.
		/// </summary>
		public CertificateStore TrustedRootStore
		{
			get{return m_trustedRootStore;}
			set{m_trustedRootStore  = value;}
		}

		/// <summary>
		/// Specifies whether to try to start TLS level request, if the server does not support STARTTLS extension.
		/// </summary>
		public bool TryStartTLS
		{
			get{return m_tryStartTLS;}
			set{m_tryStartTLS = value;}
		}

		#region emulation for java API

		/// <summary>
		/// The number of messages in the the mail folder.
		/// </summary>
		public int NumberOfMessages
		{
			get
			{
				if(m_numberOfMessages < 0)
					return m_numberOfMessages = GetNumberOfMessages();
				else
					return m_numberOfMessages;
			}
		}

		/// <summary>
		/// Returns a <see cref="MailMessage"/> object representing a message.
		/// </summary>
		/// <param name="index">The mail message index.</param>
		/// <returns>An <see cref="MailMessage"/> instance.</returns>
		public MailMessage this[int index]
		{
			get
			{
				int pop3Index = GetMessageIndex(index);
				CheckPop3MessageIndex(pop3Index);
				return GetCacheMessage(pop3Index);
			}
		}

		/// <summary>
		/// Gets a list of messags in the POP3 inbox.
		/// </summary>
		public MailMessageCollection Inbox
		{
			get{return m_inbox;}
		}

		/// <summary>
		/// Gets or sets whether caching if <see cref="MailMessage">MailMessage</see> is enabled.
		/// </summary>
		public bool EnableCaching
		{
			get{return m_enableCaching;}
			set{m_enableCaching = value;}
		}

		public int PageSize
		{
			get{return m_pageSize;}
			set{m_pageSize = value; Repaginate();}
		}

		public int PageCount
		{
			get{return m_pageCount;}
		}

		public int Page
		{
			get{return m_page;}
			set{m_page = value; Repaginate();}
		}

		public int PageStart
		{
			get{return m_pageStart;}
		}

		public int PageEnd
		{
			get{return m_pageEnd;}
		}
		#endregion
		#region ICollection Members

		/// <summary>
		/// Gets the number of messages/items, including deleted messages still held in the cache.
		/// </summary>
		public int Count
		{
			get{return NumberOfMessages+m_removedAndCachedCount;}
		}

		/// <summary>
		/// Indicates whether access to the collection is synchronized.
		/// </summary>
		/// <remarks>Always returns false.</remarks>
		public bool IsSynchronized
		{
			get{return false;}
		}

		/// <summary>
		/// Gets a thread-safe reference to the collection. Always returns this.
		/// </summary>
		public object SyncRoot
		{
			get{return this;}
		}

		#endregion
		#endregion

		#region error handling

		public bool DisableExceptions
		{
			get
			{
				return m_disableExceptions;
			}
			set
			{
				m_disableExceptions = value;
			}
		}
		public Exception LastException
		{
			get{return m_lastException;}
			set{m_lastException = value;}
		}

		public string LastError
		{
			get{return m_lastError;}
			set{m_lastError = value;}
		}

		public string ExpandedErrors
		{
			get
			{
				StringWriter exceptionErrors = new StringWriter();
				Exception nextException = m_lastException;
				while(nextException != null)
				{
					if(nextException.InnerException != null)
						exceptionErrors.WriteLine(nextException.Message);
					else
						exceptionErrors.Write(nextException.Message);

					nextException = nextException.InnerException;
				}
				exceptionErrors.Flush();
				return exceptionErrors.GetStringBuilder().ToString();
			}
		}

		#endregion

		#region license

		/// <summary>
		/// Gets a machine code for this computer.
		/// </summary>
		public string MachineCode
		{
			get{return m_license.MachineCode;}
		}

		/// <summary>
		/// Indicates if your are in demo mode.
		/// </summary>
		public bool DemoMode
		{
			get{return m_license.LicenseMode == Licensing.LicenseType.DemoMode;}
		}

		/// <summary>
		/// Gets the current license mode.
		/// </summary>
		public int LicenseMode
		{
			get{return (int)m_license.LicenseMode;}
		}
		#endregion

		#region logging

		/// <summary>
		/// Gets or sets the log file.
		/// </summary>
		public string LogFile
		{
			get{return m_logFile;}
			set{m_logFile = value;}
		}

		/// <summary>
		/// Specifies whether to log POP3 dialoge to memory or to a file.
		/// </summary>
		public bool MemoryLogging
		{
			get{return m_memoryLogging;}
			set{m_memoryLogging = value;}
		}

		/// <summary>
		/// Specifies whether to log POP3 communication.
		/// </summary>
		public bool EnableLogging
		{
			get{return m_enableLogging;}
			set{m_enableLogging = value;}
		}

		/// <summary>
		/// Gets or sets whether to append to the preexisting log file.
		/// </summary>
		public bool AppendLog
		{
			get{return m_appendLog;}
			set{m_appendLog = value;}
		}
		#endregion logging

		#region events
		public event POP3TimeoutEventHandler OnTimeout
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onTimeoutHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onTimeoutHandler -= value;}
		}

		public event ProgressEventHandler OnProgress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onProgressEventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onProgressEventHandler -= value;}
		}

		public event POP3ConnectEventHandler OnConnect
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onConnectEventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onConnectEventHandler -= value;}
		}

		public event POP3DisconnectEventHandler OnDisconnect
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onDisconnectEventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onDisconnectEventHandler -= value;}
		}

		public event POP3LoginEventHandler OnLogin
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onLoginEventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onLoginEventHandler -= value;}
		}

		public event POP3ErrorEventHandler OnError
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onErrorEventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onErrorEventHandler -= value;}
		}

		public event POP3DownloadHeaderEventHandler OnDownloadHeader
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onDownloadHeaderEventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onDownloadHeaderEventHandler -= value;}
		}

		public event POP3DownloadMessageEventHandler OnDownloadMessage
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onDownloadMessageEventHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onDownloadMessageEventHandler -= value;}
		}

		public event POP3SelectAuthMechanismEventHandler SelectAuthMechanism
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onSelectAuthMechanism += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onSelectAuthMechanism -= value;}
		}

		public event SslRemoteCertificateVerifyEventHandler SslRemoteCertificateVerify
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onSslRemoteCertificateVerify += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onSslRemoteCertificateVerify -= value;}
		}


		public event SslClientCertificateSelectEventHandler SslClientCertificateSelect
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{this.onSslClientCertificateSelect += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{this.onSslClientCertificateSelect -= value;}
		}
		#endregion events

		#region protected events

		#region timeout
		protected internal virtual void DoOnTimeout(ref bool waitForServer)
		{
			lock(this)
			{
				if(this.onTimeoutHandler != null)
				{
					POP3TimeoutEventArgs e = new POP3TimeoutEventArgs(waitForServer);
					this.onTimeoutHandler(this, e);

					waitForServer = e.WaitForServer;
				}
			}
		}
		#endregion

		#region progress
		protected internal virtual void DoOnProgress(int position, int length)
		{
			lock(this)
			{
				if(this.onProgressEventHandler != null)
					this.onProgressEventHandler(this, new ProgressEventArgs(position, length));
			}
		}
		#endregion

		#region connect
		protected virtual void DoOnConnect()
		{
			lock(this)
			{
				if(this.onConnectEventHandler != null)
					this.onConnectEventHandler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region disconnect
		protected virtual void DoOnDisconnect()
		{
			lock(this)
			{
				if(this.onDisconnectEventHandler != null)
					this.onDisconnectEventHandler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region login
		protected virtual void DoOnLogin(bool loginWasSuccessful)
		{
			lock(this)
			{
				if(this.onLoginEventHandler != null)
					this.onLoginEventHandler(this, new POP3LoginEventArgs(loginWasSuccessful));
			}
		}
		#endregion

		#region error
		protected virtual void DoOnError()
		{
			lock(this)
			{
				if(this.onErrorEventHandler != null)
					this.onErrorEventHandler(this, new System.IO.ErrorEventArgs(this.m_lastException));
			}
		}
		#endregion

		#region download header
		protected virtual void DoOnDownloadHeader(int pop3MessageIndex, MessageHeaders headers)
		{
			lock(this)
			{
				if(this.onDownloadHeaderEventHandler != null)
					this.onDownloadHeaderEventHandler(this, new POP3DownloadHeaderEventArgs(pop3MessageIndex, headers));
			}
		}
		#endregion

		#region download mesage
		protected virtual void DoOnDownloadMessage(int pop3MessageIndex, MailMessage message)
		{
			lock(this)
			{
				if(this.onDownloadMessageEventHandler != null)
					this.onDownloadMessageEventHandler(this, new POP3DownloadMessageEventArgs(pop3MessageIndex, message));
			}
		}
		#endregion

		#region select authentication mechanism
		protected virtual void DoOnSelectAuthMechanism(POP3AuthenticationMode supportedMechanisms, ref POP3AuthenticationMode selectedMechanism)
		{
			lock(this)
			{
				if(this.onSelectAuthMechanism != null)
				{
					POP3SelectAuthMechanismEventArgs e = new POP3SelectAuthMechanismEventArgs(supportedMechanisms, selectedMechanism);
					this.onSelectAuthMechanism(this, e);

					selectedMechanism = e.m_selectedMechanism;
				}
			}
		}
		#endregion

		#region SSL server certificate verification
		protected virtual bool DoSslRemoteCertificateValidate(SslStream stream, Certificate remoteCertificate, bool verified, bool accepted, CertificateChain chain)
		{
			if(this.onSslRemoteCertificateVerify != null)
			{
				SslRemoteCertificateVerifyEventArgs e = new SslRemoteCertificateVerifyEventArgs(
					stream,
					remoteCertificate,
					verified,
					accepted,
					chain );
				this.onSslRemoteCertificateVerify(this, e);

				return e.Accepted;
			}
			return accepted;
		}

		protected virtual void DoSslClientCertificateSelect(SslStream stream, Certificate[] clientCertificates, ArrayList selectedCertificates, string[] issuerList)
		{
			if(this.onSslClientCertificateSelect != null)
			{
				SslClientCertificateSelectEventArgs e = new SslClientCertificateSelectEventArgs(
					stream,
					clientCertificates,
					selectedCertificates,
					issuerList
				);
				this.onSslClientCertificateSelect(this, e);
			}
		}
		#endregion
		#endregion events

		#region Methods

		#region IDisposable Members
		/// <summary>
		/// Disposes of this object instance and 
		/// prevents the garbage collector from calling this instance's finalizer.
		/// </summary>
		/// <remarks>Internally calls Disconnect.</remarks>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			#region disconnect gracefully
			DisconnectGracefully();
			#endregion disconnect gracefully

			#region disposing
			if(disposing && m_logger != null)
				m_logger.Close();
            #endregion

		}
		#endregion

		#region ICollection Members

        /// <summary>
        /// Implementation of the IEnumerable interface. Provides enumerator support for the POP3 class. 
        /// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Pop3Enumerator(this);
		}

		/// <summary>
		/// Implementation
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			for(int enumIndex = 0; enumIndex < Count; enumIndex++)
				array.SetValue(GetCacheMessage(GetMessageIndex(enumIndex)), index++);
		}
		#endregion

		#region POP3 protocol dialoge

		#region conntection related

        /// <summary>
        /// Tranport Layer level connection communication.
        /// </summary>
        private void EstablishConnection(bool reConnect)
        {
            if(reConnect)
            {
                WriteLineToLog("{0}\tInvalid command issued to server. Reconnecting again...", DateTime.Now);
            }

            DisconnectGracefully(reConnect);

            if(m_hostname == null || m_hostname.Length == 0)
                throw new POP3ConnectionException("No valid hostname or IP address provided!");

            try
            {  
                SslStream									sslstream;
                m_popClient							= new ClientSocket();
                m_popClient.m_hostname				= m_hostname;
		          
                if(m_verifyServerCertificate && m_trustedRootStore == null)
                    m_trustedRootStore				= new CertificateStore("Root");
                m_popClient.m_trustedRootStore		= m_trustedRootStore;
                m_popClient.m_verifyServerCertificate= m_verifyServerCertificate;
                m_popClient.m_connectionSecurity	= m_connectionSecurity;
                m_popClient.m_clientCertificates	= m_clientCertificates;

                m_popClient.m_remoteCertValidationCB=new SslRemoteCertificateValidationCallback(DoSslRemoteCertificateValidate);
                m_popClient.m_clientCertSelectionCB =new SslClientCertificateSelectCallback(DoSslClientCertificateSelect);

                #region license and proxy

                if(DemoMode && m_proxyType != ProxyType.None)
                    throw new LicenseException(typeof(POP3), this, "Your devMail.Net copy is either expired or not licensed. Proxy support is only available in Licensed mode. You can get a free trial license at http://www.vendor.example.");

                m_popClient.ProxyType				= (jallaTia.Net.Sockets.ProxyType)m_proxyType;
                m_popClient.ProxyHost				= m_proxyHost;
                m_popClient.ProxyPort				= m_proxyPort;
                m_popClient.ProxyUsername			= m_proxyUsername;
                m_popClient.ProxyPassword			= m_proxyPassword;
                #endregion

                m_popClient.ReceiveBufferSize		= m_receiveBufferSize;
                m_popClient.SendBufferSize			= m_sendBufferSize;
                m_popClient.ReceiveTimeout			= m_receiveTimeout;
                m_popClient.SendTimeout				= m_sendTimeout;
                m_popClient.Connect(m_hostname, m_port);

                #region SSL 3.0 negotiation

                if(m_connectionSecurity == ConnectionSecurity.SslSocket)
                {
                    if((m_license.Ability & Licensing.LicenseAbility.ProviderSupport) > 0)
                    {
                        sslstream					= m_popClient.SslAuthenticate();
                        WriteLineToLog("{0}\t SSL authentication completed", DateTime.Now);
                        try
                        {
                            WriteToLog(sslstream.ConnectionInfo.ToString());
                        }
                        catch(Exception ex)
                        {
                            TraceError(ex);
                            WriteLineToLog("{0}\t SSL connection info could not be retrieved.", DateTime.Now);
                        }
                    }
                    else
                        throw new LicenseException(GetType(), this, "SSL feature is not licensed. SSL add-in is only available in Licensed mode. You can get a free trial license at http://www.vendor.example.");
                }
                else
                    m_popClient.CreateReaders();
                #endregion
            
                #region greeting message

                m_serverGreeting					= "";
                try
                {
                    m_serverGreeting				= m_popClient.ReadLineNormal();
                    Match match						= Regex.Match(m_serverGreeting, @"<.+@.+>");
                    if(match.Success)
                        m_serverTimestamp			= match.Value;
                    else
                        m_serverTimestamp			= null;
                    WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);
                }
                catch
                {
                    m_serverTimestamp				= null;
                }

                #endregion greeting message

                m_connected							= true;
                m_state								= POP3ConnectionState.Connected;

            }
            catch(SocketException sex)
            {
                TraceError(sex);
                throw new POP3ConnectionException(string.Format("No socket connection has been established to the POP3 server: {0}:{1}.", m_hostname, m_port),sex);
            }
            catch(LicenseException lex)
            {
                throw lex;
            }
            catch(Exception ex)
            {
                TraceError(ex);
                throw new POP3ConnectionException(string.Format("Unable to connect to the POP3 server: {0}:{1}.", m_hostname, m_port), ex);
            }
        }

        /// <summary>
        /// Checks if connection has been established and client socket is connected.
        /// </summary>
		private void CheckConnection()
		{
			if(m_popClient == null || !m_popClient.Client.Connected)
				throw new POP3ConnectionException("Not connected!");
		}

		/// <summary>
		/// Check a server response for a POP3 OK response.
		/// </summary>
		/// <param name="response">The response to check.</param>
		/// <returns></returns>
		private bool CheckResponse(string response)
		{
			return (string.Concat("", response).StartsWith("+OK"));
		}

		/// <summary>
		/// Check the LastResponse for a POP3 OK code.
		/// </summary>
		/// <returns></returns>
		private bool CheckLastResponse()
		{
			return (string.Concat("", m_popClient.LastServerResponse).StartsWith("+OK"));
		}
		

		/// <summary>
		/// Connect to the mail server. Then to login pass user name and password.
		/// If the user name or the password have not been set, they must be set prior to calling
		/// this method.
		/// </summary>
		public bool Connect(string username, string password)
		{
			m_username = username;
			m_password = password;

			return Connect();
		}

		/// <summary>
		/// Connect to the mail server. 
		/// If the user name or the password have not been set, they must be set prior to calling
		/// this method.
		/// </summary>
		public bool Connect()
		{
			try
			{
				m_numberOfMessages = -1;
				m_removedAndCachedCount = 0;
				m_removedMessages.Clear();
				m_messagesCache.Clear();

				EstablishConnection(false);
				Login();

				DoOnConnect();

				return true;
			}
			catch(POP3LoginException lex)
			{
				TraceError(lex);

				DoOnLogin(false);
				DisconnectGracefully();

				if(m_disableExceptions)
					return false;
				else
					throw lex;
			}
			catch(Exception ex)
			{
				TraceError(ex);
				if(m_disableExceptions)
					return false;
				else
					throw ex;
			}
		}
		#region BeginConnect EndConnect
		/// <summary>
		/// Begins an asynchronous connect to the POP3 server.
		/// </summary>
		/// <param name="userName">POP3 account username. This will override the Username property.</param>
		/// <param name="password">POP3 account password. This will override the Password property.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
        /// <returns>An IASyncResult interface implementation.</returns>
		public IAsyncResult BeginConnect(string userName, string password, AsyncCallback callback, object state)
		{
			m_username = userName;
			m_password = password;

			return BeginConnect(callback, state);
		}

		/// <summary>
		/// Begins an asynchronous connect to the POP3 server.
		/// </summary>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
        /// <returns>An IASyncResult interface implementation.</returns>
		public IAsyncResult BeginConnect(AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate operation = new Pop3AsyncDelegate(Connect);
			return operation.BeginInvoke(callback, state);
		}

		/// <summary>
		/// Ends an asynchronous connect attempt that was started with a call to BeginConnect.
		/// </summary>
		/// <param name="ar">IASyncResult returned by an invocation to BeginConnect.</param>
		/// <returns>True if operation succeeds.</returns>
		public bool EndConnect(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate operation = (Pop3AsyncDelegate)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}
		#endregion
		/// <summary>
		/// Disconnects from the mail server.
		/// </summary>
		public bool Disconnect()
		{
			try
			{
				if(m_popClient != null)
				{
					if(m_popClient.Client.Connected)
					{
						m_popClient.SendCommand("QUIT");
                        WriteLineToLog("{0}\tTx: {1}",DateTime.Now, m_popClient.LastClientRequest);

						m_popClient.ReadLineNormal();
                        WriteLineToLog("{0}\tRx: {1}",DateTime.Now, m_popClient.LastServerResponse);

						DoOnDisconnect();
					}

					m_popClient.Close();
				}
				
				m_connected = false;
				m_state = POP3ConnectionState.Disconnected;
			
				return true;
			}
			catch(Exception ex)
			{
				TraceError(ex);

				if(m_disableExceptions)
					return false;
				else
					throw new POP3DisconnectionException("Unable to disconnect from the POP3 server.", ex);
			}
		}

        /// <summary>
        /// Tries to gracefully diconnect client from POP3 server.
        /// </summary>
        /// <returns>True if succeeded.</returns>
        private bool DisconnectGracefully()
        {
            try
            {
                return Disconnect();
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Tries to gracefully diconnect client from POP3 server.
        /// </summary>
        /// <returns>True if succeeded.</returns>
        private bool DisconnectGracefully(bool reConnect)
        {
            try
            {
                if(!reConnect)
                    Disconnect();
                else if(m_popClient != null)
                {
                    m_connected = false;
                    m_state = POP3ConnectionState.Disconnected;
                    m_popClient.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

		#region BeginDisconnect EndDisconnect
		/// <summary>
		/// Begins an asynchronous disconnection request to the POP3 server.
		/// </summary>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">Object state or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginDisconnect(AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate operation = new Pop3AsyncDelegate(Disconnect);
			return operation.BeginInvoke(callback, state);
		}

		/// <summary>
		/// Ends an asynchronous disconnection request that was started with a call to BeginDisconnect.
		/// </summary>
		/// <param name="ar">IAsyncReult interface implementation.</param>
		/// <returns>True if operation succeeds.</returns>
		public bool EndDisconnect(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate operation = (Pop3AsyncDelegate)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}
		#endregion

		#endregion conntection related 

		#region login related
		private POP3AuthenticationMode GetStrongestAuthMech(POP3AuthenticationMode mechanism)
		{
			if((mechanism & POP3AuthenticationMode.GSSAPI) > 0)
				return POP3AuthenticationMode.GSSAPI;
			else if((mechanism & POP3AuthenticationMode.NTLM) > 0)
				return POP3AuthenticationMode.NTLM;
			else if((mechanism & POP3AuthenticationMode.Digest_MD5) > 0)
				return POP3AuthenticationMode.Digest_MD5;
			else if((mechanism & POP3AuthenticationMode.CRAM_MD5) > 0)
				return POP3AuthenticationMode.CRAM_MD5;
			else if((mechanism & POP3AuthenticationMode.APOP) > 0)
				return POP3AuthenticationMode.APOP;
			else if((mechanism & POP3AuthenticationMode.Login) > 0)
				return POP3AuthenticationMode.Login;
			else if((mechanism & POP3AuthenticationMode.UserPass) > 0)
				return POP3AuthenticationMode.UserPass;
			else
				return POP3AuthenticationMode.None;
		}

        /// <summary>
        /// Checking if any specific authenticaton mechs are supported by POP3 server.
        /// </summary>
        private void SetupCapabilities()
        {
            #region CAPA command
            if (m_state != POP3ConnectionState.Connected)
                throw new POP3Exception(string.Format("Invalid state for login operation. Current state is \"{0}\".", m_state));

            m_supportsStartTLS = false;
            m_popClient.SendCommand("CAPA");
            WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
            
            m_popClient.ReadLineNormal();
            WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);
            
            if (CheckLastResponse())
            {
                string curLine;
                while (true)
                {
                    curLine = m_popClient.ReadLineNormal().ToLower(MailUtils.EnglishCulture);
                    WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);
                    
                    if (curLine == ".")
                        break;
                    else
                    {
                        if(curLine.StartsWith("sasl"))
                            m_authList.AddRange(curLine.Substring(4).Trim().Split(' '));
                        if(curLine.StartsWith("stls"))
                            m_supportsStartTLS = true;
                    }
                }
            }
            else
            #endregion
            {
                EstablishConnection(true);

                #region AUTH command
                m_popClient.SendCommand("AUTH");
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);

                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

                if (CheckLastResponse())
                {
                    string curLine;
                    while (true)
                    {
                        curLine = m_popClient.ReadLineNormal().ToLower(MailUtils.EnglishCulture);
                        WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);
                        if (curLine == ".")
                            break;
                        else
                        {
                            curLine = curLine.Trim();
                            if (!m_authList.Contains(curLine))
                                m_authList.Add(curLine.Trim());
                        }
                    }
                }
                else
                {
                    EstablishConnection(true);
                }
                #endregion
            }
            m_authList.Add("user");
            SetupAuthenticationMethods();
        }

        /// <summary>
        /// Transforms general server supported authentication mechanisms into POP3 specific ones.
        /// </summary>
		private void SetupAuthenticationMethods()
		{
			m_supportedAuthMechs = POP3AuthenticationMode.None;

			if(string.Concat("", m_serverTimestamp).Length > 0)
				m_supportedAuthMechs |= POP3AuthenticationMode.APOP;
			if(m_authList.Contains("user"))
				m_supportedAuthMechs |= POP3AuthenticationMode.UserPass;
			if(m_authList.Contains("login"))
				m_supportedAuthMechs |= POP3AuthenticationMode.Login;
			if(m_authList.Contains("cram-md5"))
				m_supportedAuthMechs |= POP3AuthenticationMode.CRAM_MD5;
			if(m_authList.Contains("digest-md5"))
				m_supportedAuthMechs |= POP3AuthenticationMode.Digest_MD5;
			if(m_authList.Contains("ntlm"))
				m_supportedAuthMechs |= POP3AuthenticationMode.NTLM;
			if(m_authList.Contains("gssapi"))
				m_supportedAuthMechs |= POP3AuthenticationMode.GSSAPI;
		}

        /// <summary>
        /// Validates specified authentication mechanism.
        /// </summary>
        /// <param name="requestedAuthMech">Requested authentication mechanism.</param>
        /// <returns>Validated authentication mechanism.</returns>
		internal POP3AuthenticationMode CheckAuthMechanism(POP3AuthenticationMode requestedAuthMech)
		{
			m_username		+= "";
			m_password		+= "";

			bool canLogin	=  (m_username.Length > 0 && m_password.Length > 0);

			m_currentCredential = null;

			//if uses enables more auth mechs that supoorted by server- ignore user enabled
			POP3AuthenticationMode		mech	=  ((requestedAuthMech & POP3AuthenticationMode.IfServerSupports) == POP3AuthenticationMode.IfServerSupports) ? m_supportedAuthMechs : m_supportedAuthMechs & requestedAuthMech;

			if(mech == POP3AuthenticationMode.None)
				throw new POP3LoginException("A valid authentication mechanism must be supplied.");

			#region default credentials

			if(m_useDefaultCredentials && (mech & (POP3AuthenticationMode.GSSAPI|POP3AuthenticationMode.NTLM)) > 0)
			{
				m_currentCredential = CredentialCache.DefaultCredentials;
				return mech & (POP3AuthenticationMode.GSSAPI|POP3AuthenticationMode.NTLM);
			}

			#endregion default credentials

			#region  setup available list of credentials
			Uri uri = new UriBuilder("pop3", m_hostname, m_port).Uri;
			NetworkCredential cred_t;
			if(canLogin)
			{
				if(m_credentials == null)
					m_credentials	= new CredentialCache();

				cred_t				= new NetworkCredential(m_username, m_password, m_domain);
				if(m_credentials.GetCredential(uri, "user-pass") != null)
					m_credentials.Remove(uri, "user-pass");
				m_credentials.Add(uri, "user-pass", cred_t);
				
				if(m_credentials.GetCredential(uri, "apop") != null)
					m_credentials.Remove(uri, "apop");
				m_credentials.Add(uri, "apop", cred_t);
					
				if(m_credentials.GetCredential(uri, "login") != null)
					m_credentials.Remove(uri, "login");
				m_credentials.Add(uri, "login", cred_t);
				
				if(m_credentials.GetCredential(uri, "cram-md5") != null)
					m_credentials.Remove(uri, "cram-md5");
				m_credentials.Add(uri, "cram-md5", cred_t);
				
				if(m_credentials.GetCredential(uri, "digest-md5") != null)
					m_credentials.Remove(uri, "digest-md5");
				m_credentials.Add(uri, "digest-md5", cred_t);
				
				if(m_credentials.GetCredential(uri, "ntlm") != null)
					m_credentials.Remove(uri, "ntlm");
				m_credentials.Add(uri, "ntlm", cred_t);
				
				if(m_credentials.GetCredential(uri, "gssapi") != null)
					m_credentials.Remove(uri, "gssapi");
				m_credentials.Add(uri, "gssapi", cred_t);
			}
			else
			{
				bool isCredentialSpecified = true;
				if(m_credentials != null)
					foreach(ICredentials cred in m_credentials)
					{
						isCredentialSpecified = false;
						break;
					}
				if(isCredentialSpecified)
					throw new POP3LoginException("No credential could be found.");
			}
			#endregion
			#region choose best auth mech

			POP3AuthenticationMode usedMech		= POP3AuthenticationMode.None;
			
			while(true)
			{
				usedMech						= GetStrongestAuthMech(mech);
				if(usedMech == POP3AuthenticationMode.None)
					throw new POP3LoginException("No suitable authentication mechanism could be found.");
				cred_t							= m_credentials.GetCredential(uri, MailUtils.GetEnumDescription(usedMech));

				if(cred_t != null)
					break;
				else
					mech 						= mech & ~usedMech;
			}

			#endregion choose best auth mech

			m_currentCredential					= cred_t;

			return usedMech;
		}

        /// <summary>
        /// CRAM MD5 authentication.
        /// </summary>
        /// <returns>True if authentication succeeded.</returns>
		private bool AuthCramMD5()
		{
			if(m_currentCredential == null)
				throw new POP3LoginException("No Credential can be found!");
			
			NetworkCredential cred		= (NetworkCredential)m_currentCredential;
			string username				= string.Concat("", cred.UserName, string.Concat("", cred.Domain).Length > 0 ? "@"+cred.Domain : "");
			string password				= string.Concat("", cred.Password);

			m_popClient.SendCommand("AUTH CRAM-MD5");
            WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
			
            m_popClient.ReadLineNormal();
            WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

			if(m_popClient.LastServerResponse.StartsWith("+"))
			{
				string timestampMessage		= Encoding.Default.GetString(Convert.FromBase64String(m_popClient.LastServerResponse.TrimStart('+',' ')));
				string answer				= Convert.ToBase64String(Encoding.Default.GetBytes(username+" "+MD5Digesting.ComputeCRAM_MD5_Digest(password,timestampMessage)));

				m_popClient.SendCommand(answer);
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(this.CheckLastResponse())
				{
					m_state					= POP3ConnectionState.Authenticated;
					DoOnLogin(true);

					return true;
				}
				else
				{
					throw new POP3LoginException(string.Format("Unable to login! Server returned an error response. {0}", m_popClient.LastServerResponse));
				}
			}
			else
				throw new POP3LoginException(string.Format("AUTH CRAM-MD5 command not supported. {0}", m_popClient.LastServerResponse));
		}

        /// <summary>
        /// Digest MD5 authentication.
        /// </summary>
        /// <returns>True if authentication succeeded.</returns>
		private bool AuthDigestMD5()
		{
			if(m_currentCredential == null)
				throw new POP3LoginException("No Credential can be found!");
			
			NetworkCredential cred			= (NetworkCredential)m_currentCredential;
			string username					= string.Concat("", cred.UserName, string.Concat("", cred.Domain).Length > 0 ? "@"+cred.Domain : "");
			string password					= string.Concat("", cred.Password);

			m_popClient.SendCommand("AUTH DIGEST-MD5");
            WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
			
            m_popClient.ReadLineNormal();
            WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

			if(m_popClient.LastServerResponse.StartsWith("+"))
			{
				string serverChallenge		= m_popClient.LastServerResponse;
				serverChallenge				= serverChallenge.TrimStart('+').Trim(' ','\r','\n');
				serverChallenge				= Encoding.Default.GetString(Convert.FromBase64String(serverChallenge));
				Hashtable parameters		= MD5Digesting.ParseDigestChallenge(serverChallenge);
				string realm				= "";
				//select realm
				if((int)parameters["realm-count"] > 0)
					realm					= (string)parameters["realm-1"];
				string nonce				= string.Concat("", (string)parameters["nonce"]);
				if(nonce.Length == 0)
				    throw new POP3LoginException(string.Format("Unable to login. Server did not send any \"nonce\". There must be exist exactly one \"nonce\" value. Server's \"digest challenge\": {0}", serverChallenge));
				
				string[] qopTokens	= string.Concat("", (string)parameters["qop"]).Split(',');
				string qop	= "";
			    
				for(int i = 0; i < qopTokens.Length; i++)
				{
					qopTokens[i]	= qopTokens[i].Trim(' ','\r','\n','\t');
					if((qop != "auth") && (qopTokens[i] == "auth"))
						qop			= "auth";
					if((qop != "auth") && (qopTokens[i] == "auth-int"))
						qop			= "auth-int";
					if((qop != "auth") && (qop != "auth-int"))
						if(qopTokens[i] == "auth-conf")
							qop		= "auth-conf";
				}

				if(qop.Length == 0)
					throw new POP3LoginException(string.Format("Unable to login. Server did not send any accepted \"quality of protection\" indication. Server's \"quality of protection\" values {0}.", (string)parameters["qop"]));

				string charset				= "" + parameters["charset"];
				string cnonce				= Guid.NewGuid().ToString();
				string digestURI			= "pop3/"+m_hostname;

				string response				= MD5Digesting.ComputeMD5DigestResponse(username, realm, password, nonce, cnonce, 1, null, qop, digestURI, charset);

			    ArrayList fields = new ArrayList();
			    if(realm.Length > 0)
				    fields.Add(string.Format("realm=\"{0}\"", CharacterSets.MakeQuotedPair(realm, "\"\\")));
			    fields.Add(string.Format("username=\"{0}\"", CharacterSets.MakeQuotedPair(username, "\"\\")));
			    fields.Add(string.Format("nonce=\"{0}\"", CharacterSets.MakeQuotedPair(nonce, "\"\\")));
			    fields.Add(string.Format("cnonce=\"{0}\"", CharacterSets.MakeQuotedPair(cnonce, "\"\\")));
			    fields.Add(string.Format("nc=\"{0:x8}\"", 1));
			    fields.Add(string.Format("qop={0}", qop));
			    fields.Add(string.Format("digest-uri=\"{0}\"", CharacterSets.MakeQuotedPair(digestURI, "\"\\")));
			    fields.Add(string.Format("response=\"{0}\"", response));
			    if(charset.Length > 0)
				    fields.Add(string.Format("charset={0}", charset));
			    string tokenResponse		= string.Join(",",(string[])fields.ToArray(typeof(string)));

				Encoding encoding			= (charset == "utf-8") ? Encoding.UTF8 : Encoding.Default;

				m_popClient.SendCommand(Convert.ToBase64String(encoding.GetBytes(tokenResponse)));
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(this.CheckLastResponse())
				{
					m_state					= POP3ConnectionState.Authenticated;
					DoOnLogin(true);

					return true;
				}
				else if(m_popClient.LastServerResponse.StartsWith("+"))
				{
					serverChallenge			= m_popClient.LastServerResponse;
					serverChallenge			= serverChallenge.TrimStart('+').Trim(' ','\r','\n');
					serverChallenge			= Encoding.Default.GetString(Convert.FromBase64String(serverChallenge));
					
					m_popClient.SendCommand("");
					m_popClient.ReadLineNormal();
                    WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);
					if(this.CheckLastResponse())
					{
						m_state				= POP3ConnectionState.Authenticated;
						DoOnLogin(true);

						return true;
					}

					throw new POP3LoginException(string.Format("Server returned an error response. {0}", m_popClient.LastServerResponse));
				}
				else
					throw new POP3LoginException(string.Format("Server returned an error response. {0}", m_popClient.LastServerResponse));
			}
			else
				throw new POP3LoginException(string.Format("AUTH DIGEST-MD5 command not supported. {0}", m_popClient.LastServerResponse));
		}

        /// <summary>
        /// Login authentication.
        /// </summary>
        /// <returns>True if authentication succeeded.</returns>
		private bool AuthLogin()
		{
			if(m_currentCredential == null)
				throw new POP3LoginException("No Credential can be found!");
		
			NetworkCredential cred		= (NetworkCredential)m_currentCredential;
			string username				= string.Concat("", cred.UserName, string.Concat("", cred.Domain).Length > 0 ? "@"+cred.Domain : "");
			string password				= string.Concat("", cred.Password);

			m_popClient.SendCommand("AUTH LOGIN");
            WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
			
            m_popClient.ReadLineNormal();
            WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

			if(m_popClient.LastServerResponse.StartsWith("+"))
			{

				m_popClient.SendCommand(Convert.ToBase64String(Encoding.Default.GetBytes(username)));
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
				
                if(!m_popClient.LastServerResponse.StartsWith("+"))
					throw new POP3LoginException(string.Format("Unable to login. Server does not accept user {0}. Server response: {1}.", username, m_popClient.LastServerResponse));

				m_popClient.SendCommand(Convert.ToBase64String(Encoding.Default.GetBytes(password)));
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, "**********");
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(!this.CheckLastResponse())
					throw new POP3LoginException(string.Format("Unable to login. Server does not accept the password. Server response: {0}.",  m_popClient.LastServerResponse));

				m_state					= POP3ConnectionState.Authenticated;
				DoOnLogin(true);

				return true;

			}
			else
				throw new POP3LoginException(string.Format("Unable to login. Server does not accept AUTH LOGIN command. Server response: {0}.", m_popClient.LastServerResponse));
		}

        /// <summary>
        /// Negotiate authentication exchanged with POP3 server.
        /// </summary>
        /// <param name="mechanism">Negotiate mechanism (NTLM, GSSAPI).</param>
        /// <param name="sspiPackage">SSPI package id.</param>
        /// <param name="throwException">True if exception must be thrown in case authentication failure.</param>
        /// <returns>True if authentication succeeded.</returns>
		private bool AuthGSSAPI(string mechanism, SSPPackage sspiPackage, bool throwException)
		{
			if(m_currentCredential == null)
				throw new POP3LoginException("No Credential can be found!");
			
			ClientCredential				credential				= null;
			ClientSecurityContext			context					= null;
			try
			{
				if(m_currentCredential == CredentialCache.DefaultCredentials)
					credential				= new ClientCredential(sspiPackage);
				else
				{
					NetworkCredential cred	= (NetworkCredential)m_currentCredential;
					credential				= new ClientCredential(sspiPackage, string.Concat("", cred.UserName), string.Concat("", cred.Password), string.Concat("", cred.Domain));
				}
				
				context						= new ClientSecurityContext(credential, m_hostname);
				m_popClient.SendCommand("AUTH {0}", mechanism);
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);
				
                if(!m_popClient.LastServerResponse.StartsWith("+"))
					throw new POP3LoginException(string.Format("Unable to login. Server response: {0}.",  m_popClient.LastServerResponse));

				while(true)
				{					
					m_popClient.SendCommand(context.Token !=  null ? Convert.ToBase64String(context.Token) : "");
                    WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
					
                    m_popClient.ReadLineNormal();
                    WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

					if(this.CheckLastResponse())
					{
						m_state				= POP3ConnectionState.Authenticated;
						DoOnLogin(true);

						return true;
					}
					else if(m_popClient.LastServerResponse.StartsWith("+"))
					{
						string serverChallenge	= m_popClient.LastServerResponse.Substring(1).Trim(' ', '\r', '\n');
						context.Initialize(Convert.FromBase64String(serverChallenge));
					}
					else
						throw new POP3LoginException(string.Format("Unable to login. Server response: {0}.",  m_popClient.LastServerResponse));
				}
			}
			finally
			{
				if(credential != null)
					credential.Dispose();
				if(context != null)
					context.Dispose();
			}
		}

        /// <summary>
        /// Authentication using APOP (MD5) checksum.
        /// </summary>
        /// <param name="throwException">True if exception must be thrown in case authentication failure.</param>
        /// <returns>True if authentication succeeded.</returns>
		private bool AuthAPOP(bool throwException)
		{
			if(m_currentCredential == null)
				throw new POP3LoginException("No Credential can be found!");
			
			NetworkCredential cred		= (NetworkCredential)m_currentCredential;
			string username				= string.Concat("", cred.UserName, string.Concat("", cred.Domain).Length > 0 ? "@"+cred.Domain : "");
			string password				= string.Concat("", cred.Password);

			if(m_serverTimestamp != null)
			{
				m_popClient.SendCommand("APOP {0} {1}", username,MD5Digesting.HexMD5Hash(m_serverTimestamp+password));
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(this.CheckLastResponse())
				{
					m_state					= POP3ConnectionState.Authenticated;
					DoOnLogin(true);

					return true;
				}
				else if(throwException)
					throw new POP3LoginException(string.Format("Unable to login via APOP authentication. Server returned an error response. {0}", m_popClient.LastServerResponse));
				else
					return false;
			}
			else if(throwException)
				throw new POP3LoginException("APOP command not supported.");
			else
				return false;
		}

        /// <summary>
        /// Standard USER and PASS authentication.
        /// </summary>
        /// <returns>True if authentication succeeded.</returns>
		private bool AuthUserPass()
		{
			if(m_currentCredential == null)
				throw new POP3LoginException("No Credential can be found!");

			NetworkCredential cred		= (NetworkCredential)m_currentCredential;
			string username				= string.Concat("", cred.UserName, string.Concat("", cred.Domain).Length > 0 ? "@"+cred.Domain : "");
			string password				= string.Concat("", cred.Password);

			m_popClient.SendCommand("USER {0}", username);
            WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
			
            m_popClient.ReadLineNormal();
            WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

			if(!this.CheckLastResponse())
				throw new POP3LoginException(string.Format("Unable to login to server. Username or Password rejected. Server returned an error response: {0}", m_popClient.LastServerResponse));

			m_popClient.SendCommand("PASS {0}", password);
            WriteLineToLog("{0}\tTx: PASS *******", DateTime.Now);
			
            m_popClient.ReadLineNormal();
            WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

			if(!this.CheckLastResponse())
				throw new POP3LoginException(string.Format("Unable to login to server. Username or Password rejected. Server returned an error response: {0}", m_popClient.LastServerResponse));
			
			m_state						= POP3ConnectionState.Authenticated;
			DoOnLogin(true);

			return true;
		}

        /// <summary>
        /// Authentication using supported authentication mechanism with highest security level.
        /// </summary>
		protected virtual void Login()
		{
			if(m_state != POP3ConnectionState.Connected)
				throw new POP3Exception(string.Format("Invalid state for login operation. Current state is \"{0}\".", m_state));
			
			SetupCapabilities();

			StartTLS();

			POP3AuthenticationMode		mech	=  m_authenticationMode;
			DoOnSelectAuthMechanism(m_supportedAuthMechs, ref mech);

			mech							= GetStrongestAuthMech(CheckAuthMechanism(mech));
			if(mech == POP3AuthenticationMode.None)
				if(m_tryUserPassAuthMech)
					mech					= POP3AuthenticationMode.UserPass;
				else
					throw new POP3LoginException("None of authentication mechanisms you provided, supported by POP3 server");

			try
			{
				switch(mech)
				{
					case POP3AuthenticationMode.CRAM_MD5:
						AuthCramMD5();
						break;
					case POP3AuthenticationMode.Digest_MD5:
						this.AuthDigestMD5();
						break;
					case POP3AuthenticationMode.Login:
						this.AuthLogin();
						break;
					case POP3AuthenticationMode.NTLM:
						this.AuthGSSAPI("NTLM", SSPPackage.NTLM, true);
						break;
					case POP3AuthenticationMode.GSSAPI:
						this.AuthGSSAPI("GSSAPI", SSPPackage.NEGOTIATE, true);
						break;
					case POP3AuthenticationMode.APOP:
						this.AuthAPOP(true);
						break;
					case POP3AuthenticationMode.UserPass:
						this.AuthUserPass();
						break;
				}
			}
			catch(POP3LoginException lex)
			{
				if(mech != POP3AuthenticationMode.UserPass && m_tryUserPassAuthMech)
				{
					this.EstablishConnection(true);
					StartTLS();
					AuthUserPass();
				}
				else
					throw lex;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion login related

        /// <summary>
        /// Switches to encrypted transmission level security.
        /// </summary>
        private void StartTLS()
        {
            if (m_connectionSecurity == ConnectionSecurity.TransportLayer)
            {
                bool tryStartTLS = false;
                if (m_supportsStartTLS)
                    tryStartTLS = true;
                else if (m_tryStartTLS)
                    tryStartTLS = true;
                if (tryStartTLS)
                {
                    m_popClient.SendCommand("STLS");
                    WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);

                    m_popClient.ReadLineNormal();
                    WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);
                    if (this.CheckLastResponse())
                    {
                        SslStream sslstream;
                        if ((m_license.Ability & Licensing.LicenseAbility.ProviderSupport) > 0)
                        {
                            sslstream = m_popClient.SslAuthenticate();
                            WriteLineToLog("{0}\t SSL authentication completed", DateTime.Now);
                            try
                            {
                                WriteToLog(sslstream.ConnectionInfo.ToString());
                            }
                            catch (Exception ex)
                            {
                                TraceError(ex);
                                WriteLineToLog("{0}\t SSL connection info could not be retrieved.", DateTime.Now);
                            }
                        }
                        else
                            throw new System.ComponentModel.LicenseException(GetType(), this, "SSL feature is not licensed. SSL add-in is only available in Licensed mode. You can get a free trial license at http://www.vendor.example.");

                        WriteLineToLog("{0}\tTLS negotiation has been completed.", DateTime.Now);
                    }
                    else
                    {
                        WriteLineToLog("{0}\tServer did not accept TLS negotiation.", DateTime.Now);
                        throw new POP3ConnectionException(string.Format("Unable to establish a TLS secured connection. Server returned: {0}", m_popClient.LastServerResponse));
                    }
                }
            }
        }
		
        /// <summary>
		/// Get the number of messages awaiting retrieval (includes those marked for deletion).
		/// </summary>
		/// <returns></returns>
		private int GetNumberOfMessages()
		{
			try 
			{
				CheckConnection();

				if(m_state != POP3ConnectionState.Authenticated)
					throw new POP3Exception(string.Format("Invalid state for STAT operation. Current state is \"{0}\".", m_state));

				m_popClient.SendCommand("STAT");
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(CheckLastResponse())
				{
					string[] tokens = m_popClient.LastServerResponse.Split(' ');
					if(tokens.Length < 2)
						return -1;
					else
						return int.Parse(tokens[1]);
				}
				else
					throw new POP3Exception(string.Format("Unable to execute STAT command! Server returned; {0}", m_popClient.LastServerResponse));
			}
			catch (Exception ex) 
			{
				TraceError(ex);
				if(m_disableExceptions)
					return -1;
				else
					throw ex;
			}
		}

        /// <summary>
        /// Marks message as "ready to delete". Message will be actually deleted from server
        /// when connection is properly closed (no "crash" or so).
        /// </summary>
        /// <param name="pop3Index">Message index on POP3 server.</param>
        /// <param name="deleteFromCache">True if message has to be physically purged from cache.</param>
        /// <returns>True if operation succeeded.</returns>
		public bool DeleteMessage(int pop3Index, bool deleteFromCache)
		{
			try 
			{

				if(m_removedMessages.Contains(pop3Index))
					throw new POP3Exception(string.Format("Message {0} has already been deleted?", pop3Index));

				CheckPop3MessageIndex(pop3Index);
				CheckConnection();

				if(m_state != POP3ConnectionState.Authenticated)
					throw new POP3Exception(string.Format("Invalid state for DELE command. Current state is \"{0}\".", m_state));
				m_popClient.SendCommand("DELE {0}", pop3Index);
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(CheckLastResponse())
				{
					m_numberOfMessages--;
					if(deleteFromCache)
						PurgeCacheMessage(pop3Index);
					else if(HasCacheMessage(pop3Index))
					{
						GetCacheMessage(pop3Index).m_pop3MessageDeleted = true;
						m_removedAndCachedCount++;
					}

					m_removedMessages.Add(pop3Index);

					return true;
				}
				else
					throw new POP3Exception(string.Format("Unable to delete message {0}. Server returned; {1}", pop3Index, m_popClient.LastServerResponse));
			}
			catch (Exception ex) 
			{
				TraceError(ex);
				if(m_disableExceptions)
					return false;
				else
					throw ex;
			}
		}

        /// <summary>
        /// Marks all messages as "ready to delete". All messages will be actually deleted from server
        /// when connection is properly closed (no "crash" or so).
        /// </summary>
        /// <param name="deleteFromInboxCollection">True if messages saved in memory have to be deleted.</param>
        /// <returns>True if operation succeeded.</returns>
		public bool DeleteAllMessages(bool deleteFromInboxCollection)
		{
			try 
			{
				CheckConnection();

				if(m_state != POP3ConnectionState.Authenticated)
					throw new POP3Exception(string.Format("Invalid state for DELE command. Current state is \"{0}\".", m_state));
				
				bool success				= true;
				int totalMessages			= NumberOfMessages + m_removedMessages.Count;

				if(m_messagesCache.Count == 0)
				{
					for(int i = 1; i <= totalMessages; i++)
					{
						if(m_removedMessages.Contains(i))
							continue;
						m_popClient.SendCommand("DELE {0}", i);
                        WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
						
                        m_popClient.ReadLineNormal();
                        WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

						if(CheckLastResponse())
							m_removedMessages.Add(i);
						else
							success				= false;
					}

					m_numberOfMessages			= 0;

					return success;
				}
				else
				{
				
					for(int i = 1; i <= totalMessages; i++)
					{
						if(m_removedMessages.Contains(i))
						{
							if(deleteFromInboxCollection)
								PurgeCacheMessage(i);
							else if(this.HasCacheMessage(i))
								this.GetCacheMessage(i).m_pop3MessageDeleted = true;
							continue;
						}

						m_popClient.SendCommand("DELE {0}", i);
                        WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
						
                        m_popClient.ReadLineNormal();
                        WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

						if(CheckLastResponse())
						{
							if(deleteFromInboxCollection)
								PurgeCacheMessage(i);
							else if(this.HasCacheMessage(i))
							{
								m_removedAndCachedCount++;
								GetCacheMessage(i).m_pop3MessageDeleted = true;
							}
							m_removedMessages.Add(i);
						}
						else
							success				= false;
					}

					m_numberOfMessages			= 0;

				}

				return success;
			}
			catch(Exception ex) 
			{
				TraceError(ex);

				if(m_disableExceptions)
					return false;
				else
					throw ex;
			}
		}

		#region BeginDeleteMessage EndDeleteMessage

		/// <summary>
		/// Begins async deletion of message on POP3 server.
		/// </summary>
		/// <param name="pop3Index">POP3 server message index id.</param>
		/// <param name="deleteFromCache">True if message has to be physically purged from cache.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface instance.</returns>
		public IAsyncResult BeginDeleteMessage(int pop3Index, bool deleteFromCache, AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate_Index_YesNo operation = new Pop3AsyncDelegate_Index_YesNo(DeleteMessage);
			return operation.BeginInvoke(pop3Index, deleteFromCache, callback, state);
		}

		/// <summary>
		/// Ends async message deletion operation that was started with a call to BeginDeleteMessage.
		/// </summary>
		/// <param name="ar">IASyncResult returned by an invocation to BeginDeleteMessage.</param>
		/// <returns>True if operation succeeds.</returns>
		public bool EndDeleteMessage(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate_Index_YesNo operation = (Pop3AsyncDelegate_Index_YesNo)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}

		/// <summary>
		/// Begins async deletion of all messages on POP3 server.
		/// </summary>
		/// <param name="deleteFromCache">True if messages saved in memory have to be deleted.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface instance.</returns>
		public IAsyncResult BeginDeleteAllMessages(bool deleteFromCache, AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate_YesNo operation = new Pop3AsyncDelegate_YesNo(DeleteAllMessages);
			return operation.BeginInvoke(deleteFromCache, callback, state);
		}

		/// <summary>
		/// Ends async deletion of all messages operation that was started with a call to BeginDeleteAllMessages.
		/// </summary>
		/// <param name="ar">IASyncResult returned by an invocation to BeginDeleteAllMessages.</param>
		/// <returns>True if operation succeeds.</returns>
		public bool EndDeleteAllMessages(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate_YesNo operation = (Pop3AsyncDelegate_YesNo)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}
		#endregion

		/// <summary>
		/// Delete the message at the zero-based index provided.
		/// </summary>
		/// <param name="index">Message zero-based index.</param>
		/// <param name="deleteFromInboxCollection">True if file has to be purged from memory as well.</param>
        /// <returns>True if operation succeeded.</returns>
		internal bool DeleteMessageByClientIndex(int index, bool deleteFromInboxCollection)
		{
			int pop3Index = GetMessageIndex(index);
			CheckPop3MessageIndex(pop3Index);

			return DeleteMessage(pop3Index, deleteFromInboxCollection);
		}
		
        /// <summary>
		/// Issues the POP3 NOOP command (no operation). 
		/// </summary>
		/// <returns>True if execution succeded.</returns>
		/// <exception cref="POP3ConnectionException">Is thrown when no connection has been established.</exception>
		/// <exception cref="POP3Exception">POP3 server was unable to excute NOOP command.</exception>
		public bool Noop()
		{
			try 
			{
				CheckConnection();

				if(m_state != POP3ConnectionState.Connected && m_state != POP3ConnectionState.Authenticated)
					throw new POP3Exception(string.Format("Invalid state for NOOP command. Current state is \"{0}\".", m_state));
		
				m_popClient.SendCommand("NOOP");
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(CheckLastResponse())
					return true;
				else
					throw new POP3Exception(string.Format("Unable to execute \"NOOP\" command. Server returned; {0}", m_popClient.LastServerResponse));
			}
			catch (Exception ex) 
			{
				TraceError(ex);

				if(m_disableExceptions)
					return false;
				else
					throw ex;
			}
		}

		#region BeginNoop EndNoop
		/// <summary>
		/// Begins an asynchronous NOOP request.
		/// </summary>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginNoop(AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate operation = new Pop3AsyncDelegate(Noop);
			return operation.BeginInvoke(callback, state);
		}

		/// <summary>
		/// Ends an asynchronous NOOP request that was started with a call to BeginNoop.
		/// </summary>
		/// <param name="ar">IAsyncResult returned by an invocation to BeginNoop.</param>
		/// <returns>True if operation succeeds.</returns>
		public bool EndNoop(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate operation = (Pop3AsyncDelegate)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}
		#endregion

        /// <summary>
        /// Cancels any pending deletions for the current connection.
        /// </summary>
        /// <returns>True if succeeded.</returns>
		public bool Reset()
		{
			m_numberOfMessages = -1;
			try 
			{
				CheckConnection();
				
				if(m_state != POP3ConnectionState.Authenticated)
					throw new POP3Exception(string.Format("Invalid state for NOOP command. Current state is \"{0}\".", m_state));
		
				m_popClient.SendCommand("RSET");
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(CheckLastResponse())
				{

					for(int i = 0; i < m_removedMessages.Count; i++)
						if(HasCacheMessage((int)m_removedMessages[i]))
							GetCacheMessage((int)m_removedMessages[i]).m_pop3MessageDeleted = false;
					
					m_removedMessages.Clear();
					m_removedAndCachedCount = 0;

					return true;
				}
				else
					throw new POP3Exception(string.Format("Unable to execute \"RSET\" command. Server returned; {0}", m_popClient.LastServerResponse));
			}
			catch (Exception ex) 
			{
				TraceError(ex);
				if(m_disableExceptions)
					return false;
				else
					throw ex;
			}				
		}

		#region BeginReset EndReset
		/// <summary>
		/// Begins an asynchronous request to remove pending deletions.
		/// </summary>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginReset(AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate operation = new Pop3AsyncDelegate(Reset);
			return operation.BeginInvoke(callback, state);
		}

		/// <summary>
		/// Ends an asynchronous request for removing pending deletions that was started with a call to BeginReset.
		/// </summary>
		/// <param name="ar">IAsyncResult returned by an invocation to BeginReset.</param>
		/// <returns>True if operation succeeds.</returns>
		public bool EndReset(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate operation = (Pop3AsyncDelegate)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}
		#endregion

        /// <summary>
        /// Retrieves specified message from POP3 server.
        /// </summary>
        /// <param name="pop3Index">Message index on POP3 server.</param>
        /// <returns>Retrieved message or null.</returns>
		public MailMessage DownloadMessage(int pop3Index)
		{
			return DownloadMessage(pop3Index, m_enableCaching);
		}

        /// <summary>
        /// Retrieves specified message from POP3 server.
        /// </summary>
        /// <param name="pop3Index">Message index on POP3 server.</param>
        /// <param name="cacheMessage">True if message has to be cached in a memory.</param>
        /// <returns>Retrieved message or null.</returns>
		public MailMessage DownloadMessage(int pop3Index, bool cacheMessage)
		{
			try
			{
				CheckPop3MessageIndex(pop3Index);
			
				if(m_removedMessages.Contains(pop3Index) && !HasCacheMessage(pop3Index))
					throw new Exception(string.Format("Unable to retrieve the message '{0}'. The message has been deleted and does not exist in the local cache.", pop3Index));

				MailMessage message;
				if(cacheMessage)
					message = GetCacheMessage(pop3Index);
				else if(HasCacheMessage(pop3Index))
					message = GetCacheMessage(pop3Index);
				else
					message = new MailMessage(this, pop3Index);

				if(!message.m_pop3MessageDeleted)
					message.DownloadMessage();

				return message;
			}
			catch(Exception ex)
			{
				TraceError(ex);
				if(m_disableExceptions)
					return null;
				else
					throw ex;
			}
		}

		/// <summary>
		/// Retrieves raw message from POP3 server.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <returns>The Raw Message if successful, otherwise <b>null</b></returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The RETR command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public string DownloadRawMessage(int pop3Index)
		{
			StringBuilder sb = new StringBuilder(2*1024);
			StringWriter sw = new StringWriter(sb);
			bool success = DownloadRawMessage(pop3Index, sw);
			if(success)
				return sw.GetStringBuilder().ToString();
			else
				return null;
		}

        /// <summary>
		/// Retrieves raw message from POP3 server.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="stream">The stream in which to place the raw message content.</param>
		/// <returns>True if successful.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The RETR command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawMessage(int pop3Index, Stream stream)
		{
			return DownloadRawMessage(pop3Index, stream, Encoding.Default);
		}

		/// <summary>
		/// Retrieves raw message from POP3 server.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="stream">The stream in which to place the raw message content.</param>
		/// <param name="encoding">The encoding used by the StreamWriter when writing to the stream.</param>
		/// <returns>True if successful.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The RETR command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawMessage(int pop3Index, Stream stream, Encoding encoding)
		{
			StreamWriter sw = new StreamWriter(stream, encoding);
			bool success = DownloadRawMessage(pop3Index, sw);
			sw.Flush();
			return success;
		}

        /// <summary>
		/// Retrieves raw message from POP3 server.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="fileName">The file used to save the message.</param>
		/// <returns>True if successful.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The RETR command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawMessage(int pop3Index, string fileName)
		{
			return DownloadRawMessage(pop3Index, fileName, Encoding.Default);
		}

		/// <summary>
		/// Retrieves raw message from POP3 server.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="fileName">The file used to save the message.</param>
		/// <param name="encoding">The encoding used by the StreamWriter when writing to the stream.</param>
		/// <returns>True if successful.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The RETR command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawMessage(int pop3Index, string fileName, Encoding encoding)
		{
			StreamWriter sw = new StreamWriter(fileName, false, encoding);
			bool success;
			try
			{
				success = DownloadRawMessage(pop3Index, sw);
			}
			finally
			{
				sw.Close();
			}
			return success;
		}

        /// <summary>
        /// Retrieves specified message from POP3 server.
        /// </summary>
        /// <param name="pop3Index">Message index on POP3 server.</param>
        /// <param name="writer">Writer used to retrieve a message.</param>
        /// <returns>True if successful.</returns>
		public bool DownloadRawMessage(int pop3Index, TextWriter writer)
		{
			try 
			{
				m_aborted = false;
				CheckPop3MessageIndex(pop3Index);
				CheckConnection();
			
				if(m_state != POP3ConnectionState.Authenticated)
					throw new POP3Exception(string.Format("Invalid state for RETR command. Current state is \"{0}\".", m_state));
		
				m_popClient.SendCommand("RETR {0}", pop3Index);
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(CheckLastResponse())
				{
					DownloadMessageContentTo(writer, 0);
					return true;
				}
				else
					throw new POP3Exception(string.Format("Unable to retrieve message {0}. Server returned: {1}.", pop3Index, m_popClient.LastServerResponse));
			}
			catch (Exception ex) 
			{
				TraceError(ex);
				if(m_disableExceptions)
					return false;
				else
					throw ex;
			}
		}

		#region BeginDownload EndDownload
		/// <summary>
		/// Begins an asynchronous request for a message download.
		/// </summary>
		/// <remarks>The message will be saved to cache, when caching is enabled.</remarks>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginDownloadMessage(int pop3Index, AsyncCallback callback, object state)
		{
			return this.BeginDownloadMessage(pop3Index, true, callback, state);
		}

		/// <summary>
		/// Begins an asynchronous request for a message download.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="cacheMessage">True if message has to be cached in a memory.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginDownloadMessage(int pop3Index, bool cacheMessage, AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate_Index_YesNo__msg operation = new Pop3AsyncDelegate_Index_YesNo__msg(DownloadMessage);
			return operation.BeginInvoke(pop3Index, cacheMessage, callback, state);
		}

		/// <summary>
		/// Ends an asynchronous message download request that was started with a call to BeginDownloadMessage.
		/// </summary>
		/// <param name="ar">IASyncResult returned by an invocation to BeginDownloadMessage.</param>
		/// <returns>The downloaded message or null.</returns>
		public MailMessage EndDownloadMessage(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate_Index_YesNo__msg operation = (Pop3AsyncDelegate_Index_YesNo__msg)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}

		/// <summary>
		/// Begins an asynchronous request for a message content RAW download.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="writer">Destination stream to write the message to.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginDownloadRawMessage(int pop3Index, TextWriter writer, AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate_Index_Writer operation = new Pop3AsyncDelegate_Index_Writer(DownloadRawMessage);
			return operation.BeginInvoke(pop3Index, writer, callback, state);
		}

		/// <summary>
		/// Ends an asynchronous message content RAW download request that was started with a call to BeginDownloadRawMessage.
		/// </summary>
		/// <param name="ar">IASyncResult returned by an invocation to BeginDownloadRawMessage.</param>
		/// <returns>True if operation succeeds.</returns>
		public bool EndDownloadRawMessage(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate_Index_Writer operation = (Pop3AsyncDelegate_Index_Writer)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}

		/// <summary>
		/// Begins an asynchronous request for a message content RAW download.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginDownloadRawMessage(int pop3Index, AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate_Index__string operation = new Pop3AsyncDelegate_Index__string(DownloadRawMessage);
			return operation.BeginInvoke(pop3Index, callback, state);
		}

		/// <summary>
		/// Ends an asynchronous message content RAW download request that was started with a call to BeginDownloadRawMessage.
		/// </summary>
		/// <param name="ar">IASyncResult returned by an invocation to BeginDownloadRawMessage.</param>
		/// <returns>The raw message or null.</returns>
		public string EndDownloadRawMessageString(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate_Index__string operation = (Pop3AsyncDelegate_Index__string)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}
		#endregion BeginDownload EndDownload

		#region RAW Header downloading

		/// <summary>
		/// Retrieves the raw message headers
		/// </summary>
		/// <param name="pop3Index">The message index.</param>
		/// <returns>The raw header as string.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The TOP command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public string DownloadRawHeader(int pop3Index)
		{
			StringBuilder sb = new StringBuilder(512);
			StringWriter sw = new StringWriter(sb);
			bool success = DownloadRawHeader(pop3Index, sw);
			if(success)
				return sw.GetStringBuilder().ToString();
			else
				return null;
		}

		/// <summary>
		/// Retrieves the raw message headers
		/// </summary>
		/// <param name="pop3Index">The message index.</param>
		/// <param name="stream">The stream in which to place the raw message headers.</param>
		/// <returns>Returns true if succesful, otherwise false.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The TOP command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawHeader(int pop3Index, Stream stream)
		{
			return DownloadRawHeader(pop3Index, stream, Encoding.Default);
		}

		/// <summary>
		/// Retrieves the raw message headers
		/// </summary>
		/// <param name="pop3Index">The message index.</param>
		/// <param name="stream">The stream in which to place the raw message headers.</param>
		/// <param name="encoding">The encoding used by the StreamWriter when writing to the stream.</param>
		/// <returns>Returns true if succesful, otherwise false.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The TOP command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawHeader(int pop3Index, Stream stream, Encoding encoding)
		{
			StreamWriter sw = new StreamWriter(stream, encoding);
			bool success = DownloadRawHeader(pop3Index, sw);
			sw.Flush();
			return success;
		}

		/// <summary>
		/// Retrieves the raw message headers
		/// </summary>
		/// <param name="pop3Index">The message index.</param>
		/// <param name="fileName">The file used to save the headers.</param>
		/// <returns>Returns true if succesful, otherwise false.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The TOP command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawHeader(int pop3Index, string fileName)
		{
			return DownloadRawHeader(pop3Index, fileName, Encoding.Default);
		}

		/// <summary>
		/// Retrieves the raw message headers
		/// </summary>
		/// <param name="pop3Index">The message index.</param>
		/// <param name="fileName">The file used to save the headers.</param>
		/// <param name="encoding">The encoding used by the StreamWriter when writing to the destination stream</param>
		/// <returns>Returns true if succesful, otherwise false.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The TOP command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawHeader(int pop3Index, string fileName, Encoding encoding)
		{
			StreamWriter sw = new StreamWriter(fileName, false, encoding);
			bool success;
			try
			{
				success = DownloadRawHeader(pop3Index, sw);
			}
			finally
			{
				sw.Close();
			}
			return success; 
		}

		/// <summary>
		/// Retrieves the raw message headers
		/// </summary>
		/// <param name="pop3Index">The message index.</param>
		/// <param name="writer">The textwriter in which to place the raw message headers. Stream is not closed after completion.</param>
		/// <returns>Returns true if succesful, otherwise false.</returns>
		/// <remarks>Execution status can be pulled through the Message property.</remarks>
		/// <exception cref="POP3Exception">The TOP command failed. Server return message can be pulled through the Message property.</exception>
		/// <exception cref="POP3ConnectionException">Occurred when issuing command over an invalid connection.</exception>
		public bool DownloadRawHeader(int pop3Index, TextWriter writer)
		{
			try 
			{
				m_aborted = false;

				CheckPop3MessageIndex(pop3Index);
				CheckConnection();
			
				if(m_state != POP3ConnectionState.Authenticated)
					throw new POP3Exception(string.Format("Invalid state for TOP command. Current state is \"{0}\".", m_state));
				
				m_popClient.SendCommand("TOP {0} 0", pop3Index);
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);
				
                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

				if(CheckLastResponse())
				{
					DownloadMessageContentTo(writer, 0);
					return true;
				}
				else
					throw new POP3Exception(string.Format("Unable to retrieve message {0} headers. Server returned; {1}", pop3Index, m_popClient.LastServerResponse));
			}
			catch (Exception ex) 
			{
				TraceError(ex);
				if(m_disableExceptions)
					return false;
				else
					throw ex;
			}
		}

		#region BeginDownload EndDownload

		/// <summary>
		/// Begins an asynchronous message headers RAW download request.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="writer">Destination stream to write the message headers to.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginDownloadRawHeader(int pop3Index, TextWriter writer, AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate_Index_Writer operation = new Pop3AsyncDelegate_Index_Writer(DownloadRawHeader);
			return operation.BeginInvoke(pop3Index, writer, callback, state);
		}

		/// <summary>
		/// Ends an asynchronous message headers RAW download request that was started with a call to BeginDownloadRawHeader.
		/// </summary>
		/// <param name="ar">IASyncResult returned by an invocation to BeginDownloadRawHeader.</param>
		/// <returns>True if operation succeeds.</returns>
		public bool EndDownloadRawHeader(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate_Index_Writer operation = (Pop3AsyncDelegate_Index_Writer)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}

		/// <summary>
		/// Begins an asynchronous message headers RAW download.
		/// </summary>
		/// <param name="pop3Index">Message index on POP3 server.</param>
		/// <param name="callback">Callback or null.</param>
		/// <param name="state">State object or null.</param>
		/// <returns>An IAsyncResult interface implementation.</returns>
		public IAsyncResult BeginDownloadRawHeader(int pop3Index, AsyncCallback callback, object state)
		{
			Pop3AsyncDelegate_Index__string operation = new Pop3AsyncDelegate_Index__string(DownloadRawHeader);
			return operation.BeginInvoke(pop3Index, callback, state);
		}

		/// <summary>
		/// Ends an asynchronous message headers RAW download request that was started with a call to BeginDownloadRawHeader.
		/// </summary>
		/// <param name="ar">IASyncResult returned by an invocation to BeginDownloadRawHeader.</param>
		/// <returns>The raw headers or null.</returns>
		public string EndDownloadRawHeaderString(IAsyncResult ar)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");

			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			Pop3AsyncDelegate_Index__string operation = (Pop3AsyncDelegate_Index__string)((AsyncResult)ar).AsyncDelegate;
			return operation.EndInvoke(ar);
		}
		#endregion
		#endregion
		#endregion

		#region problem handling methods

		/// <summary>
		/// Causes protocol to stop downloading the message.
		/// </summary>
		public void Abort()
		{
			m_aborted = true;
		}

        /// <summary>
        /// Downloads message body into specified text writer.
        /// The terminating '.' line is not written.
        /// </summary>
        /// <param name="writer">Text writer.</param>
        /// <param name="messageSize">Message size in bytes. If unknown pass 0.</param>
        /// <returns>Count of bytes written.</returns>
        private int DownloadMessageContentTo(TextWriter writer, int messageSize)
        {
            string prevCurline = null;
            int curSize = 0;
            if (messageSize == 0)
            {
                try
                {
                    messageSize = int.Parse(m_popClient.LastServerResponse.Split(' ')[1]);
                }
                catch
                {
                    messageSize = 2048;
                }
            }
            while (!m_aborted)
            {
                try
                {
                    string curLine = m_popClient.ReadLine();
                    if (curLine.StartsWith("."))
                    {
                        if (curLine.Length == 1)
                        {
                            if (prevCurline != null && prevCurline.Length > 0)
                            {
                                writer.Write(prevCurline);
                                curSize += prevCurline.Length;
                                DoOnProgress(curSize, (messageSize >= curSize) ? messageSize : curSize);
                            }
                            break;
                        }
                        else
                            curLine = curLine.Substring(1);
                    }

                    if (prevCurline != null)
                    {
                        writer.WriteLine(prevCurline);
                        curSize += prevCurline.Length + 2;
                        DoOnProgress(curSize, (messageSize >= curSize) ? messageSize : curSize);
                    }

                    prevCurline = curLine;
                }
                catch (CommunicationException cex)
                {
                    bool waitForServer = false;
                    DoOnTimeout(ref waitForServer);

                    if (waitForServer)
                        continue;
                    else
                        throw cex;
                }
                catch (Exception ex)
                {
                    TraceError(ex);
                    throw ex;
                }
            }
            writer.Flush();

            return curSize;
        }
		#endregion problem handling methods

		#region download methods
        /// <summary>
        /// Retrieves message size and unique id (LIST and UIDL commands).
        /// </summary>
        /// <param name="message">Message instance to process.</param>
        internal bool InitMessage(MailMessage message)
        {
            CheckPop3MessageIndex(message.m_serverIndex);
            CheckConnection();

            if (m_state != POP3ConnectionState.Authenticated)
            {
                throw new POP3Exception(string.Format("Invalid state for LIST command. Current state is \"{0}\".", m_state));
            }
            

            #region retrieve size
            m_popClient.SendCommand("LIST {0}", message.m_serverIndex);
            WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);

            m_popClient.ReadLineNormal();
            WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

            if (CheckLastResponse())
            {
                try
                {
                    message.m_messageSize = int.Parse(m_popClient.LastServerResponse.Split(' ')[2]);
                }
                catch
                {
                    message.m_messageSize = 0;
                }
            }
            else
            {
                message.m_messageSize = 0;
            }

            message.m_serverID = "";
            m_popClient.SendCommand("UIDL {0}", message.m_serverIndex);
            WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);

            m_popClient.ReadLineNormal();
            WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);
            if (CheckLastResponse())
            {
                try
                {
                    message.m_serverID = m_popClient.LastServerResponse.Split(' ')[2];
                }
                catch
                {
                }
            }
            #endregion retrieve size

            return true;
        }
        
        /// <summary>
        /// Retrieves specified message from POP3 server.
        /// </summary>
        /// <param name="message">Message instance to process.</param>
        internal bool DownloadMessage(MailMessage message)
        {
            try
            {
                if (!message.m_pop3MessageInitiated)
                    message.m_pop3MessageInitiated = InitMessage(message);
                else
                {
                    CheckPop3MessageIndex(message.m_serverIndex);
                    CheckConnection();

                    if (m_state != POP3ConnectionState.Authenticated)
                    {
                        throw new POP3Exception(string.Format("Invalid state for RETR command. Current state is \"{0}\".", m_state));
                    }
                }

                m_aborted = false;
                m_popClient.SendCommand("RETR {0}", message.m_serverIndex);
                WriteLineToLog("{0}\tTx: {1}", DateTime.Now, m_popClient.LastClientRequest);

                m_popClient.ReadLineNormal();
                WriteLineToLog("{0}\tRx: {1}", DateTime.Now, m_popClient.LastServerResponse);

                if (CheckLastResponse())
                {
                    MemoryStream memstream = new MemoryStream();
                    StreamWriter bufferwriter = new StreamWriter(memstream, MailUtils.ANSIEncoding);

                    message.m_messageSize = DownloadMessageContentTo(bufferwriter, message.m_messageSize);

                    message.m_headerDownloaded = true;
                    message.m_messageDownloaded = true;
                    bufferwriter.Flush();
                    memstream.Seek(0, SeekOrigin.Begin);

                    message.ParseMessage(memstream);
                    DoOnDownloadMessage(message.POP3MessageIndex, message);

                    return true;
                }

                throw new POP3Exception(string.Format("Unable to retrieve message {0}. Server returned; {1}", message.m_serverIndex, m_popClient.LastServerResponse));
            }
            catch (Exception ex)
            {
                TraceError(ex);
                throw ex;
            }
        }
        
        /// <summary>
        /// Retrieves specified message headers from POP3 server.
        /// </summary>
        /// <param name="message">Message instance to process.</param>
        internal bool DownloadHeader(MailMessage message)
        {
            if (!message.m_pop3MessageInitiated)
                message.m_pop3MessageInitiated = InitMessage(message);

            try
            {
                m_aborted = false;
                string rawHeaders = DownloadRawHeader(message.m_serverIndex);
                if (rawHeaders == null)
                    throw new POP3Exception("Unable to get header!");
                StringReader reader = new StringReader(rawHeaders);
                message.m_headers.LoadFromTextReader(reader);
                message.m_headerDownloaded = true;
                message.ParseHeaders();
                DoOnDownloadHeader(message.POP3MessageIndex, message.m_headers);
                return true;
            }
            catch (POP3Exception pex)
            {
                TraceError(pex);
                return DownloadMessage(message);
            }
            catch (Exception ex)
            {
                TraceError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Control pagination properties values.
        /// </summary>
        private void Repaginate()
        {
            if (m_pageSize <= 0 || m_pageSize > NumberOfMessages)
                m_pageSize = NumberOfMessages;

            m_pageCount = (m_pageSize > 0) ? Convert.ToInt32(Math.Ceiling((double)NumberOfMessages / (double)m_pageSize)) : 0;

            if (m_page <= 0 || m_page > m_pageCount)
                m_page = 1;

            m_pageStart = (m_page - 1) * m_pageSize;
            m_pageEnd = (m_page * m_pageSize) - 1;

            if (m_pageEnd > NumberOfMessages - 1)
                m_pageEnd = NumberOfMessages - 1;
        }
        
        #endregion downloads methods

        #region error handling

        /// <summary>
        /// Records an error and raises the error event.
        /// </summary>
        /// <param name="errorMessage">Error description.</param>
        private void TraceError(string errorMessage)
        {
            m_lastError = errorMessage;
            m_lastException = new Exception(errorMessage);
            WriteLineToLog("{0}\tERROR: {1}",DateTime.Now, errorMessage);

            DoOnError();
        }

        /// <summary>
        /// Records an error and raises the error event.
        /// </summary>
        /// <param name="e">Exception caught.</param>
        private void TraceError(Exception e)
        {
            m_lastError = e.Message;
            WriteLineToLog("{0}\tERROR: {1}",DateTime.Now, e.Message);
            m_lastException = e;

            DoOnError();
        }
		#endregion error handling

        /// <summary>
        /// Checks if "pop3Index" message is cached in local cache.
        /// </summary>
        /// <param name="pop3Index">Message index in POP3 server.</param>
        /// <returns>True if message exists in local cache.</returns>
        private bool HasCacheMessage(int pop3Index)
        {
            return m_messagesCache.ContainsKey(pop3Index);
        }

        /// <summary>
        /// Retrieves message instance from local cache.
        /// </summary>
        /// <param name="pop3Index">Message index in POP3 server.</param>
        /// <returns>Cached <see cref="MailMessage">MailMessage</see> instance.</returns>
        private MailMessage GetCacheMessage(int pop3Index)
        {
            MailMessage message = (MailMessage)m_messagesCache[pop3Index];
            if (message == null)
            {
                message = new MailMessage(this, pop3Index);

                //only cache if caching enabled
                if (m_enableCaching)
                    m_messagesCache[pop3Index] = message;
            }

            return message;
        }

        /// <summary>
        /// Converts client message index into server POP3 message index.
        /// </summary>
        /// <param name="clientIndex">Client message index.</param>
        /// <returns>Server POP3 message index.</returns>
        internal int GetMessageIndex(int clientIndex)
        {
            clientIndex++;
            ArrayList removed = new ArrayList(m_removedMessages);
            removed.Sort();
            for (int i = 0; i < removed.Count; i++)
            {
                if ((int)removed[i] <= clientIndex)
                    if (!HasCacheMessage((int)removed[i]))
                        clientIndex++;
            }

            return clientIndex;
        }

        /// <summary>
        /// Checks if POP3 server has requested message.
        /// </summary>
        /// <param name="pop3Index">Message index in POP3 server.</param>
        private void CheckPop3MessageIndex(int pop3Index)
        {
            if (pop3Index < 1 || pop3Index > NumberOfMessages + m_removedMessages.Count)
                throw new POP3Exception("No such message exists!");
        }
        
        /// <summary>
        /// Removes specified message from internal messages cache.
        /// </summary>
        /// <param name="pop3Index">Message index in POP3 server.</param>
        private void PurgeCacheMessage(int pop3Index)
        {
            m_messagesCache.Remove(pop3Index);
        }

        /// <summary>
        /// Removes all messages from internal messages cache.
        /// </summary>
        public void ClearMessagesCache()
        {
            m_messagesCache.Clear();

            m_removedAndCachedCount = 0;
        }

        /// <summary>
        /// Removes specified message from internal messages cache.
        /// </summary>
        /// <param name="pop3Index">Message index in POP3 server.</param>
        public void ClearMessagesCache(int pop3Index)
        {
            if (HasCacheMessage(pop3Index))
            {
                if (m_removedMessages.Contains(pop3Index))
                    m_removedAndCachedCount--;

                PurgeCacheMessage(pop3Index);
            }
        }

        /// <summary>
        /// Removes all deleted messages from internal messages cache.
        /// </summary>
        public void ClearRemovedMessagesFromCache()
        {
            for (int i = 0; i < m_removedMessages.Count; i++)
                PurgeCacheMessage((int)m_removedMessages[i]);
            m_removedAndCachedCount = 0;
        }

        /// <summary>
        /// Creates a logger where all protocol information will be logged.
        /// </summary>
        public void CreateLogger()
        {
            if (m_memoryLogging)
                m_logger = new StringWriter();
            else
            {
                m_logger = new StreamWriter(m_logFile, m_appendLog);
                ((StreamWriter)m_logger).AutoFlush = true;
            }
            WriteLineToLog(string.Format("devMail.Net ({0}-{1})", Assembly.GetExecutingAssembly().GetName().Version.ToString(), LicenseMode));
        }

        /// <summary>
        /// Writes specified string value to the log if logging has been enabled.
        /// </summary>
        /// <param name="value">Value.</param>
        public void WriteToLog(string value)
        {
            if (m_enableLogging)
            {
                if (m_logger == null)
                    CreateLogger();

                m_logger.Write(value);
            }
        }

        /// <summary>
        /// Formats and writes specified string value to the log if logging has been enabled.
        /// </summary>
        /// <param name="format">Format string.</param>
        /// <param name="args">Format string arguments.</param>
        public void WriteToLog(string format, params object[] args)
        {
            if (m_enableLogging)
            {
                if (m_logger == null)
                    CreateLogger();

                m_logger.Write(format, args);
            }
        }

        /// <summary>
        /// Writes the value followed by a line terminator to the log if logging has been enabled.
        /// </summary>
        public void WriteLineToLog(string value)
        {
            if (m_enableLogging)
            {
                if (m_logger == null)
                    CreateLogger();

                m_logger.WriteLine(value);
            }
        }

        /// <summary>
        /// Formats and writes the value followed by a line terminator to the log if logging has been enabled.
        /// </summary>
        public void WriteLineToLog(string format, params object[] args)
        {
            if (m_enableLogging)
            {
                if (m_logger == null)
                    CreateLogger();
                m_logger.WriteLine(format, args);
            }
        }

        /// <summary>
        /// Returns the log as a string
        /// </summary>
        /// <returns>The log as a string if succesful, otherwise <see cref="string.Empty">String.Empty</see>.</returns>
        public string GetLog()
        {
            if (m_logger != null)
            {
                if (m_logger is StringWriter)
                    return ((StringWriter)m_logger).GetStringBuilder().ToString();
                else
                {
                    using (StreamReader reader = new StreamReader(new FileStream(m_logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        return reader.ReadToEnd();
                }
            }
            else
                return String.Empty;
        }

        #endregion transport layer

        #region sub classes

        internal class Pop3Enumerator : IEnumerator
        {
            POP3 m_pop3;
            int m_index = 0;

            internal Pop3Enumerator(POP3 pop3)
            {
                m_pop3 = pop3;
            }

            public object Current
            {
                get
                {
                    return m_pop3.GetCacheMessage(m_index);
                }
            }

            public bool MoveNext()
            {
                while (++m_index <= m_pop3.NumberOfMessages + m_pop3.m_removedMessages.Count)
                    if (!m_pop3.m_removedMessages.Contains(m_index) || m_pop3.HasCacheMessage(m_index))
                        break;

                return m_index <= m_pop3.NumberOfMessages + m_pop3.m_removedMessages.Count;
            }

            public void Reset()
            {
                m_index = 0;
            }
        }
        #endregion

        #region delegate definitions
        internal delegate bool Pop3AsyncDelegate();
        internal delegate bool Pop3AsyncDelegate_Index(int index);
        internal delegate bool Pop3AsyncDelegate_Index_Writer(int index, TextWriter writer);
		internal delegate bool Pop3AsyncDelegate_Index_YesNo(int index, bool yesNo);
		internal delegate MailMessage Pop3AsyncDelegate_Index_YesNo__msg(int index, bool yesNo);
        internal delegate string Pop3AsyncDelegate_Index__string(int index);
		internal delegate bool Pop3AsyncDelegate_YesNo(bool yesNo);
        #endregion
    }
}
