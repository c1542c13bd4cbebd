using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using ElviZa.Remoting.Shared;
using Utils;

namespace ElviZa.Remoting.Client
{
	/// <summary>
	/// Main Client-Side class. There are two ways to obtain an 
	/// AppServer: First Possibility is to connect to a local AuctionStudio app instance.
	/// This is preferable as it saves the constant overhead of tcp communication
	/// if both the local database and the server are on the same machine. 
	/// So the code calls for sample ConnectToLocalApp and thereafter reads AppServer.
	/// The second possiblity is connecting to a remote client via Connect()
	/// with the appropriate parameters set.
	/// 
	/// This class is the only class to set up the expensive 
	/// remoting client. 
	/// 
	/// @see RemotingServer class on server side.
	/// </summary>
	public class RemotingClientBase
	{
		/// <summary>
		/// Proxy for the server. It is exposed through AppServer.
		/// </summary>
		protected IApplicationServer _AppServer;
        protected static RemotingClientBase _Instance = null;
        /// <summary>
        /// Static event shared by all client instances. It starts unsignalled.
        /// </summary>
        private static ManualResetEvent stopEvent = new ManualResetEvent(false);

		protected TcpChannel _TcpChannel;
		/// <summary>
		/// Flag that marks when a connection attempt is in progress.
		/// </summary>
		protected bool _IsConnecting = false;
		protected bool _UseLocalServer = false;
        /// <summary>
        /// Log ID passed to CheckConnection to tie checks to one connection log entry.
        /// </summary>
        protected int _LogIdConnection;

		/// <summary>
		/// Unique ID for this client, usable to match lock holders across machines.
		/// </summary>
		protected Guid _ClientUID;
		/// <summary>
		/// Port on which the client listens for server callbacks. It must differ from any other
		/// listener on the same machine.
		/// </summary>
		protected int _ClientCallbackPort;
		protected int _ServerPort;
		protected string _ServerAddress; 
		protected ClientData _ClientData;

        private ConnectionStatusChangedEventHandler ConnectionStatusChangedEventHandlerDelegate;

        protected RemotingClientBase()
        {
        }

        /// <summary>
        /// Try connecting to the remote app instance...
        /// Should do this Asynchronously so that the event handler can go ahead and listen
        /// </summary>
        public void Connect()
		{
        }
		/// <summary>
		/// Takes an object argument so it fits thread-start and timer callback signatures.
		/// </summary>
		protected void Connect(object o)
		{
        }

        #region Logon/Logoff
		public virtual void Logon() {
		}
		public virtual void Logoff() {
		}

        #endregion
        #region General Public Functions
        /// <summary>
        /// When the flag is true, errors while fetching settings should not be raised to the
        /// caller.
        /// </summary>
        public virtual DbSettings GetDatabaseInfo(bool x_IgnoreErrors)
        {
            return null;
        }

        public virtual string GetServerName()
        {
            return null;
        }
        #endregion 

		#region Property Accessors For Members

		protected virtual bool CheckConnection(int x_LogId)
		{
            return true;
        }

        /// <summary>
        /// Takes an object argument to fit a thread-start or timer callback signature.
        /// </summary>
        private void AddListener(object o)
		{
		}

		/// <summary>
		/// Closes the tcp connection.
		/// </summary>
		public void Disconnect()
		{
		}
		#endregion

		#region Properties
        public IApplicationServer AppServer
        {
            get
            {
                return null;
            }
        }

        public bool UsesLocalServer
		{
			get
			{
                return true;
			}
		}

        #endregion


        /// <summary>
        /// An existing delegate type for the ConnectionStatusChanged event handling. 
        /// </summary>
        public delegate void ConnectionStatusChangedEventHandler(object sender, ConnectionStatusChangedEventArgs e);

        /// <summary>
        /// The accessors are empty, so handlers added here are never stored or invoked.
        /// </summary>
        public event ConnectionStatusChangedEventHandler ConnectionStatusChanged
        {
            add { }
            remove { }
        }

        protected virtual void OnConnectionStatusChanged(ConnectionStatusChangedEventArgs e)
        {
        }

        /// <summary>
        /// Carries the new status and, for error states, the exception that caused it. Ex may be
        /// null.
        /// </summary>
        public class ConnectionStatusChangedEventArgs : EventArgs
        {
            public readonly ConnectionStatus Status;
            public readonly Exception Ex;

            public ConnectionStatusChangedEventArgs(ConnectionStatus conStatus, Exception excEx)
            {
                Status = conStatus;
                Ex = excEx;
            }
        }

        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming", ApplyToMembers = true, StripAfterObfuscation = true)]
        public enum ConnectionStatus
        {
            Disconnected,
            RegisteringCallbackChannel,
            IsConnecting,
            Connected,
            IsAddingListener,
            ListenerAdded,
            /// <summary>
            /// The three members ending in Error mark failed stages: connecting, adding the
            /// listener and registering the callback channel.
            /// </summary>
            ConnectionError,
            AddListenerError,
            RegisteringCallbackChannelError
        }
    }
}
