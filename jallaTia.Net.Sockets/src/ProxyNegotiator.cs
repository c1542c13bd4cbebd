using System.Net;
using System.Net.Sockets;
using jallaTia.Net.Sockets.Utils;

namespace jallaTia.Net.Sockets
{
	/// <summary>
	/// This class is base for socks and http proxy negotiators.
	/// </summary>
	internal abstract class ProxyNegotiator
	{
		internal Socket           m_server;
		internal string           m_userId;
		internal string           m_password;
		internal System.Net.IPEndPoint m_localEndPoint;
		internal System.Net.IPEndPoint m_remoteEndPoint;

		/// <summary>
		/// Connects to the specified destination.
		/// </summary>
		/// <param name="remoteEndPoint">Ip endpoint.</param>
		public abstract void Connect(IPEndPoint remoteEndPoint);

		/// <summary>
		/// Connects to the specified destination.
		/// </summary>
		/// <param name="host">Target host name.</param>
		/// <param name="port">Target host port.</param>
		public abstract void Connect(string host,int port);

		/// <summary>
		/// Makes connect request.
		/// </summary>
		/// <param name="remoteConnectInfo">Remote connect information.</param>
		internal abstract void Connect(byte[] remoteConnectInfo);

		/// <summary>
		/// Starts to listen the specified endpoint.
		/// </summary>
		/// <param name="remoteAddress">The Ip endpoint address where to listen</param>
		public abstract void Bind(System.Net.IPAddress remoteAddress);

		/// <summary>
		/// The BIND request is used to wait for an incoming TCP/IP connection from a well known port
		/// and forwards the connection to the client.
		/// </summary>
		public abstract void Accept();

		protected ProxyNegotiator(Socket server)
		{
			this.m_server = server;
		}

		/// <summary>
		/// Receives exactly specified count of bytes.
		/// </summary>
		/// <param name="count">Number of bytes to receive.</param>
		/// <returns>Returns received bytes or null if no bytes received.</returns>
		protected byte[] ReceiveBytes(int count)
		{
			byte[] buffer = new byte[count];
			int recCount = 0;
			// Receive may return fewer bytes than requested, so the loop continues until count
			// bytes have arrived.
			while(recCount != count){
				int received = this.m_server.Receive(buffer,recCount,count - recCount,SocketFlags.None);
				// Zero means the peer closed the connection. Partial data is discarded and null is
				// returned, so callers must check for null. count must not be negative, and a
				// count of 0 returns an empty array without reading.
				if(received == 0){
					return null;
				}
				recCount += received;
			}

			return buffer;
		}
	}
}
