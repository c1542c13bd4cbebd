using System;

namespace jallaTia.Net.Mail
{
	#region class POP3DownloadHeaderEventArgs

	/// <summary>
	/// Provides data for the <see cref="DownloadHeaderDecodingCompleted"/> event.
	/// </summary>
	public class POP3DownloadHeaderEventArgs : EventArgs
	{
		#region Members

		/// <summary>
		/// Both stay at 0 and null when the default constructor is used.
		/// </summary>
		private int            m_pOP3MessageIndex;
		private MessageHeaders m_headers;

		#endregion

		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public POP3DownloadHeaderEventArgs()
		{
		}

        
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="pop3MessageIndex">Message index.</param>
		/// <param name="headers">Mail message headers.</param>
		public POP3DownloadHeaderEventArgs(int pop3MessageIndex,MessageHeaders headers)
		{
			m_pOP3MessageIndex = pop3MessageIndex;
			m_headers = headers;
		}
        
		#endregion

		
		#region Properties Implementation

		/// <summary>
		/// Gets retrieved message POP3 index.
		/// </summary>
		public int POP3MessageIndex
		{
			get{ return m_pOP3MessageIndex; }
		}

		/// <summary>
		/// Gets downloaded message headers.
		/// </summary>
		public MessageHeaders Headers
		{
			get{ return m_headers; }
		}

		#endregion
	}

	#endregion

	#region class POP3DownloadMessageEventArgs

	/// <summary>
	/// Provides data for the <see cref="DownloadMessageDecodingCompleted"/> event.
	/// </summary>
	public class POP3DownloadMessageEventArgs : EventArgs
	{
		#region Members

		private int            m_pOP3MessageIndex;
		private MailMessage    m_message;

		#endregion

		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public POP3DownloadMessageEventArgs()
		{			
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="pop3MessageIndex">Message index.</param>
		/// <param name="message">Mail message.</param>
		public POP3DownloadMessageEventArgs(int pop3MessageIndex,MailMessage message)
		{
			m_pOP3MessageIndex = pop3MessageIndex;
			m_message = message;
		}

		#endregion


		#region Properties Implementation

		/// <summary>
		/// Gets retrieved message POP3 index.
		/// </summary>
		public int POP3MessageIndex
		{
			get{ return m_pOP3MessageIndex; }
		}

		/// <summary>
		/// Gets downloaded message.
		/// </summary>
		public MailMessage Message
		{
			get{ return m_message; }
		}

		#endregion
	}

	#endregion

	#region class POP3LoginEventArgs

	/// <summary>
	/// Provides data for the <see cref="Login"/> event.
	/// </summary>
	public class POP3LoginEventArgs : EventArgs
	{
		#region Members

		private bool m_loginWasSuccessful;

		#endregion


		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public POP3LoginEventArgs()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="loginSuccessful">A value indicating if log-in is successful.</param>
		public POP3LoginEventArgs(bool loginSuccessful)
		{
			m_loginWasSuccessful = loginSuccessful;
		}

		#endregion

		
		#region Properties Implementation

		/// <summary>
		/// Gets a value indicating if log-in was successful.
		/// </summary>
		public bool LoginWasSuccessful
		{
			get{ return m_loginWasSuccessful; }
		}

		#endregion
	}

	#endregion

	#region class POP3SelectAuthMechanismEventArgs

	/// <summary>
	/// Provides data for the <see cref="SelectAuthMechanism"/> event.
	/// </summary>
	public class POP3SelectAuthMechanismEventArgs : EventArgs
	{
		#region Members

		/// <summary>
		/// Internal fields are set directly by the library. SelectedMechanism is the only value a
		/// handler can change.
		/// </summary>
		internal POP3AuthenticationMode m_supportedMechanisms;
		internal POP3AuthenticationMode m_selectedMechanism;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="supportedMechanisms">POP3 supported authentication mechanisms.</param>
		/// <param name="selectedMechanism">POP3 authentication mechanism that will be used.</param>
		public POP3SelectAuthMechanismEventArgs(POP3AuthenticationMode supportedMechanisms,POP3AuthenticationMode selectedMechanism)
		{
			m_supportedMechanisms = supportedMechanisms;
			m_selectedMechanism = selectedMechanism;
		}

		#endregion

		#region Propeties Implementation

		/// <summary>
		/// Gets POP3 supported authentication mechanisms.
		/// </summary>
		public POP3AuthenticationMode SupportedMechanisms
		{
			get{ return m_supportedMechanisms; }
		}

		/// <summary>
		/// Gets POP3 selected mechanism.
		/// </summary>
		public POP3AuthenticationMode SelectedMechanism
		{
			get{ return m_selectedMechanism; }

			set{ m_selectedMechanism = value; }
		}

		#endregion

	}

	#endregion

	#region class POP3TimeoutEventArgs

	/// <summary>
	/// Provides data for the <see cref="POP3Client.ServerReplyTimeout">POP3Client.ServerReplyTimeout</see> event.
	/// </summary>
	public class POP3TimeoutEventArgs : EventArgs
	{
		#region Members

		/// <summary>
		/// False unless set in the constructor or by a handler. The handler's choice is read after
		/// the event is raised.
		/// </summary>
		private bool m_waitForServer;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public POP3TimeoutEventArgs()
		{
		}

		/// <summary>
		/// Creates new POP3TimeroutEventArgs object.
		/// </summary>
		/// <param name="waitForServer">Specifies default value for property <see cref="WaitForServer"/> value.</param>
		public POP3TimeoutEventArgs(bool waitForServer)
		{
			m_waitForServer = waitForServer;
		}

		#endregion


		#region Properties Implementation

		/// <summary>
		/// Gets or sets if POP3 client will continue waiting server response. Default=false.
		/// </summary>
		public bool WaitForServer
		{
			get{ return m_waitForServer; }

			set{ m_waitForServer = value; }
		}

		#endregion
	}

	#endregion

	#region class POP3Exception

	/// <summary>
	/// The exception thats is thrown when POP3 errro occurs.
	/// </summary>
	public class POP3Exception : Exception
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public POP3Exception() : base()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Exception message.</param>
		public POP3Exception(string message) : base(message)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Exception message.</param>
		/// <param name="innerException">Inner exception.</param>
		public POP3Exception(string message, Exception innerException) : base(message,innerException)
		{
		}
	}

	#endregion

	#region class POP3ConnectionException

	/// <summary>
	/// An exception that is thrown when POP3 connecti error occurs.
	/// </summary>
	public class POP3ConnectionException : POP3Exception
	{	
		/// <summary>
		/// Default constructor.
		/// </summary>
		public POP3ConnectionException() : base()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Exception message.</param>
		public POP3ConnectionException(string message) : base(message)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Exception message.</param>
		/// <param name="innerException">Inner exception.</param>
		public POP3ConnectionException(string message, Exception innerException) : base(message,innerException)
		{
		}
	}

	#endregion

	#region class POP3DisconnectionException

	/// <summary>
	/// An exception that is thrown when POP3 disconnection error occurs.
	/// </summary>
	public class POP3DisconnectionException : POP3Exception
	{	
		/// <summary>
		/// Default constructor.
		/// </summary>
		public POP3DisconnectionException() : base()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Exception message.</param>
		public POP3DisconnectionException(string message) : base(message)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Exception message.</param>
		/// <param name="innerException">Inner exception.</param>
		public POP3DisconnectionException(string message, Exception innerException) : base(message,innerException)
		{
		}
	}

	#endregion

	#region class POP3LoginException

	/// <summary>
	/// An exception that is thrown when POP3 logn error occurs.
	/// </summary>
	public class POP3LoginException : POP3Exception
	{

		/// <summary>
		/// Default constructor.
		/// </summary>
		public POP3LoginException() : base()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Exception message.</param>
		public POP3LoginException(string message) : base(message)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Exception message.</param>
		/// <param name="innerException">Inner exception.</param>
		public POP3LoginException(string message, Exception innerException) : base(message,innerException)
		{
		}
	}

	#endregion
}
