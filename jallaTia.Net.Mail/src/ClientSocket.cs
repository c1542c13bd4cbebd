using System;
using System.IO;
using System.Net;
using System.Text;
using System.Net.Sockets;

using jallaTia.Net.Sockets;
using jallaTia.Net.Mail.IO;
using jallaTia.Security.Ssl;
using jallaTia.Security.Cryptography.Certificates;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// ClientSocket class extends TcpClient to be able to read and write to TextStreams
	/// </summary>
	[CLSCompliant(false)]
	public class ClientSocket : ProxyTcpClient, IDisposable
	{
		private string				m_lastServerResponse=null;
		private string				m_lastClientRequest=null;
		internal string				m_hostname=null;
		internal NetworkStream		m_stream=null;
		private MessageReader		m_reader=null;
		private StreamWriter		m_writer=null;
		internal SslStream			m_sslStream=null;
		internal ConnectionSecurity m_connectionSecurity = ConnectionSecurity.None;
		internal bool				m_verifyServerCertificate = true;
        internal Certificate[]      m_clientCertificates = null;
		internal CertificateStore	m_trustedRootStore = null;
		internal SslProtocolType	m_sslProtocolType = SslProtocolType.Sslv3 | SslProtocolType.Tls;
		internal SslRemoteCertificateValidationCallback m_remoteCertValidationCB=null;
		internal SslClientCertificateSelectCallback m_clientCertSelectionCB=null;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ClientSocket():base(){}

        
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="localEP">Local endpoint where client connected to.</param>
		public ClientSocket(IPEndPoint localEP):base(localEP){}

		
		/// <summary>
        /// Specifies that Client socket must establish connection with a host and port.
		/// </summary>
		/// <param name="hostname">The DNS name of the remote host to which you intend to connect.</param>
		/// <param name="port">The port number of the remote host to which you intend to connect. </param>
		public ClientSocket(string hostname,int port) : base(hostname,port)
		{			
            m_hostname = hostname;
		}

		public bool Active
		{
			get{ return base.Active; }
			set{ base.Active = value; }
		}

		public new Socket Client
		{
			get{ return base.Client; }
			set{ base.Client = value; }
		}
		
		public TextReader Reader
		{
			get{ return m_reader; }
		}

		public TextWriter Writer
		{
			get{ return m_writer; }
		}

		public string LastServerResponse
		{
			get{ return m_lastServerResponse; }
			set{ m_lastServerResponse = value; }
		}

		public string LastClientRequest
		{
			get{ return m_lastClientRequest; }
		}

		/// <summary>
		/// Gets or sets host name.
		/// </summary>
		public string Hostname
		{
			get{ return m_hostname; }
			set{ m_hostname = value; }
		}

		public ConnectionSecurity ConnectionSecurity
		{
			get{ return m_connectionSecurity; }
			set{ m_connectionSecurity = value; }
		}

		public bool VerifyServerCertificate
		{
			get{ return m_verifyServerCertificate; }
			set{ m_verifyServerCertificate = value; }
		}

		public Certificate[] ClientCertificates
		{
			get{ return m_clientCertificates; }
			set{ m_clientCertificates = value; }
		}

		public CertificateStore TrustedRootStore
		{
			get{ return m_trustedRootStore; }
			set{ m_trustedRootStore = value; }
		}

		public SslRemoteCertificateValidationCallback RemoteCertificateValidationCB
		{
			get{ return m_remoteCertValidationCB; }
			set{ m_remoteCertValidationCB = value; }
		}

		public SslClientCertificateSelectCallback ClientCertificateSelectionCB
		{
			get{ return m_clientCertSelectionCB; }
			set{ m_clientCertSelectionCB = value; }
		}

		public void CreateReaders()
		{
			m_stream = GetStream();
			// The reader and writer wrap the plain network stream; after SslAuthenticate they are
			// replaced by ones over the encrypted stream, so call this only for unencrypted
			// sessions or before upgrading.
			// The wire text is ANSI with CR LF line ends on every platform: Encoding.Default and
			// Environment.NewLine differ under Mono (UTF-8 with a byte order mark, LF).
			m_reader = new MessageReader(m_stream,Utils.MailUtils.ANSIEncoding,false,ReceiveBufferSize);
			m_writer = new StreamWriter(m_stream,Utils.MailUtils.ANSIEncoding,SendBufferSize);
			m_writer.NewLine = "\r\n";
		}

		/// <summary>
		/// Upgrades the open connection to SSL/TLS and rebinds the reader and writer to the
		/// encrypted stream, so every later command and reply travels through it.
		/// </summary>
		public SslStream SslAuthenticate()
		{
			try{
				// SslAuthenticate may run before CreateReaders, so the network stream is fetched
				// here when it does not exist yet.
				if(m_stream == null){
					m_stream = base.GetStream();
				}
										
				m_sslStream = new SslStream(m_stream,true,m_trustedRootStore,m_remoteCertValidationCB,m_clientCertSelectionCB);				
				// The host name passed here is the one kept by the constructor or the Hostname
				// setter; if neither set it, it is null.
				m_sslStream.ClientAuthenticate(m_hostname,m_clientCertificates,m_sslProtocolType,m_verifyServerCertificate,true);

				// The old reader and writer are dropped without closing, because closing them
				// would close the shared network stream under the new encrypted one.
				m_reader = new MessageReader(m_sslStream,Utils.MailUtils.ANSIEncoding,false,ReceiveBufferSize);
				m_writer = new StreamWriter(m_sslStream,Utils.MailUtils.ANSIEncoding,SendBufferSize);
				m_writer.NewLine = "\r\n";

				return m_sslStream;
			}
			catch(Exception x){				
				// Any handshake failure is wrapped so callers catch one exception type, with the
				// original kept as the inner exception.
				throw new CommunicationException(string.Format("Unable to go into SSL/TLS conversation with server {0}. Underlying Exception: {1}",m_hostname,x.Message),x);
			}
		}

		public void SendCommand(string format,params object[] args)
		{
			// The format arguments are applied before sending, so LastClientRequest records the
			// final text.
			this.SendCommand(string.Format(format,args));
		}

		public void SendCommand(string command)
		{
			try{
				// The request is recorded before writing, so it is available even when the write
				// throws.
				m_lastClientRequest = command;
				m_writer.WriteLine(command);
				// Flushing makes the command reach the server before the caller waits for the
				// reply.
				m_writer.Flush();				
			}
			catch(Exception x){
				throw new CommunicationException(string.Format("Unable to send command:[{0}]",command),x);
			}
		}

		public string ReadLine()
		{
			try{								
				// Reads a line ending in CR LF as the mail protocols use; each line read becomes
				// LastServerResponse.
				return m_lastServerResponse = m_reader.ReadLineCRLF();
			}
			catch(Exception x){
				throw new CommunicationException("Could not read line from server!",x);
			}
		}

		public string ReadLineNormal()
		{
			try{								
				return m_lastServerResponse = m_reader.ReadLine();
			}
			catch(Exception x){
				throw new CommunicationException("Could not read line from server!",x);
			}
		}

		public void WriteLine(string format,params object[] args)
		{
			try{
				// Unlike SendCommand this does not flush, so several lines can be buffered and
				// sent together.
				m_writer.WriteLine(format,args);
			}
			catch(Exception x){
				throw new CommunicationException("Unable to write line to connection",x);
			}
		}

		public void WriteLine(string value)
		{
			try{
				m_writer.WriteLine(value);
			}
			catch(Exception x){
				throw new CommunicationException("Unable to write line to connection",x);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			//********************** Dispose (close) every resouce *****************
			// close reader
			if(m_reader != null){
				// Reader, writer and stream are closed before the base dispose, which releases the
				// socket.
				m_reader.Close();
			}

			// close writer
			if(m_writer != null){
				m_writer.Close();
			}
			
			// close stream
			if(m_stream != null){
				m_stream.Close();
			}

			base.Dispose(disposing);
		}
	}
	
	/// <summary>
	/// Exception is raised if transport fails like FTP, POP3, SMTP 
	/// </summary>
	public class CommunicationException : Exception 
    {
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CommunicationException() {
		}
		/// <summary>
		/// Specifies error message what occured during communications.
		/// </summary>
		/// <param name="message">Communication error message.</param> 
		public CommunicationException(string message) : base(message) {
		}
		/// <summary>
		/// Specifies error message what occured during communications.
		/// </summary>
		/// <param name="message">Communication error message.</param> 
		/// <param name="innerException">Inner exception.</param> 
		public CommunicationException(string message,Exception innerException) : base(message,innerException) {
		}
	}
}
