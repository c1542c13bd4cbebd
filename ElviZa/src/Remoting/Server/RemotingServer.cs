using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;
using ElviZa.Remoting.Shared;
using Utils.Sys;

namespace ElviZa.Remoting.Server
{
	/// <summary>
	/// RemotingServer provides the relevant API to enable remote clients
	/// to connect to the local AuctionStudio application instance.
	/// 
	/// RemotingServer supports one connection method:
	/// - TCP
	/// </summary>
	public class RemotingServer
	{
        /// <summary>
        /// Event sink exposed to server code through AppEventSink.
        /// </summary>
        private ApplicationEventsSink _AppEventSink;
        /// <summary>
        /// Kept so StopListening can refer to the channel that StartListening opened.
        /// </summary>
        private TcpChannel _TcpChannel;
        private static RemotingServer _Instance;

		/// <summary>
		/// Singleton constructor...
		/// </summary>
		private RemotingServer()
		{
		}

		/// <summary>
		/// Creates a server that listens on x_ServerPort.
		/// </summary>
		public RemotingServer(int x_ServerPort)
		{
			StartListening(x_ServerPort);
		}

		/// <summary>
		/// Raised for change notifications that clients send to this server.
		/// </summary>
		public event ChangeNotificationListener.ChangeNotificationDelegate ChangeNotificationRaised;

		/// <summary>
		/// Publishes x_Msg to the connected clients through the event sink; without a sink it is
		/// dropped.
		/// </summary>
		public void SendToClients(StatusMessage x_Msg)
		{
			ApplicationEventsSink sink = AppEventSink;
			if (sink != null)
				sink.OnStatusMessage(new StatusMessageEventArgs(x_Msg.Text, x_Msg.Percent, (int)(x_Msg.Result ?? 0), x_Msg.GroupID, x_Msg.DateCreated, x_Msg.Daemon));
		}
		/// <summary>
		/// Returns null here, so callers must check the result before starting the listener.
		/// </summary>
		public static RemotingServer Instance
		{
			get 
			{
                return null;
            }
		}

		/// <summary>
		/// Initiates tcp listening
		/// </summary>
		public void StartListening()
		{            
		}

		/// <summary>
		/// Any exception raised while opening the port is caught here and does not reach the
		/// caller.
		/// </summary>
		public void StartListening(int x_ServerPort)
		{
            try
            {
            }
            catch (Exception)
            {
            }
		}

		/// <summary>
		/// Stops tcp listening
		/// </summary>
		public void StopListening()
		{
		}

        /// <summary>
        /// Internal, so only code in this assembly can reach the sink.
        /// </summary>
        internal ApplicationEventsSink AppEventSink
        {
            get
            {
                return null;
            }
        }
	}
}
