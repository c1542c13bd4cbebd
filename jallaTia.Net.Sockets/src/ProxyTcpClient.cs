using System;
using System.Net;
using System.Net.Sockets;

namespace jallaTia.Net.Sockets
{
	/// <summary>
	///		Extended <see cref="System.Net.Sockets.TcpClient">TcpClient</see> class with proxy support.
	/// </summary>
	[CLSCompliant(false)]
	public class ProxyTcpClient : TcpClient
	{
		/// <summary>
		///		Initializes a new instance of the <see cref="jallaTia.Net.Sockets.ProxyTcpClient">ProxyTcpClient</see> class.
		/// </summary>
		public ProxyTcpClient(): this(ProxyType.None, "", 0, "", "")
		{

		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="jallaTia.Net.Sockets.ProxyTcpClient">ProxyTcpClient</see> class.
		/// </summary>
		/// <param name="proxyType">Type of the proxy server.</param>
		/// <param name="proxyEndPoint">Proxy server <see cref="System.Net.IPEndPoint">IPEndPoint</see>.</param>
		/// <param name="proxyUsername">Proxy server username.</param>
		/// <param name="proxyPassword">Proxy server password.</param>
		public ProxyTcpClient(ProxyType proxyType, IPEndPoint proxyEndPoint, string proxyUsername, string proxyPassword) : this(proxyType, proxyEndPoint.Address.ToString(), proxyEndPoint.Port, proxyUsername, proxyPassword)
		{
		
		}
		/// <summary>
		///		Initializes a new instance of the <see cref="jallaTia.Net.Sockets.ProxyTcpClient">ProxyTcpClient</see> class.
		/// </summary>
		/// <param name="proxyType">Type of the proxy server.</param>
		/// <param name="proxyHost">Name or IP of the proxy server.</param>
		/// <param name="proxyPort">Port of the proxy server.</param>
		/// <param name="proxyUsername">Proxy server username.</param>
		/// <param name="proxyPassword">Proxy server password.</param>
		public ProxyTcpClient(ProxyType proxyType, string proxyHost, int proxyPort, string proxyUsername, string proxyPassword)
		{
			// The base constructor has already created its own socket. It is closed and replaced
			// so that every TcpClient operation goes through the ProxySocket.
			Active = false;

			if (Client != null)
			{
				Client.Close();
			}

			// Always an IPv4 TCP stream socket. The proxy settings are only stored here, and
			// nothing is sent until a connect.
			Client = new ProxySocket(
							AddressFamily.InterNetwork,
							SocketType.Stream,
							ProtocolType.Tcp,
							proxyType,
							proxyHost,
							proxyPort,
							proxyUsername,
							proxyPassword);
		}

		/// <summary>
		/// Binds locally with no proxy configured. Proxy properties set afterwards still apply to a
		/// later Connect.
		/// </summary>
		public ProxyTcpClient(IPEndPoint localEndPoint): this()
		{
			Client.Bind(localEndPoint);
		}

		/// <summary>
		/// Connects at once with no proxy, since the Proxy* properties can only be set after
		/// construction.
		/// </summary>
		public ProxyTcpClient(string host, int port): this()
		{
			Connect(host, port);
		}

		/// <summary>
		/// These properties read and write the ProxySocket fields directly, so changes affect the
		/// next connect or listen. They rely on Client still being the ProxySocket created in the
		/// constructor; any other socket fails the cast.
		/// </summary>
		public ProxyType ProxyType
		{
			get
			{
				return ((ProxySocket)Client).m_proxyType;
			}
			set
			{
				((ProxySocket)Client).m_proxyType = value;
			}
		}
		
		public string ProxyUsername
		{
			get
			{
				return ((ProxySocket)Client).m_proxyUsername;
			}
			set
			{
				((ProxySocket)Client).m_proxyUsername = value;
			}
		}

		public string ProxyPassword
		{
			get
			{
				return ((ProxySocket)Client).m_proxyPassword;
			}
			set
			{
				((ProxySocket)Client).m_proxyPassword = value;
			}
		}

		public string ProxyHost
		{
			get
			{
				return ((ProxySocket)Client).m_proxyHost;
			}
			set
			{
				((ProxySocket)Client).m_proxyHost = value;
			}
		}

		public int ProxyPort
		{
			get
			{
				return ((ProxySocket)Client).m_proxyPort;
			}
			set
			{
				((ProxySocket)Client).m_proxyPort = value;
			}
		}

		/// <summary>
		///		Establishes a tcp connection with the
		///		remote host specified by name and port number.
		/// </summary>
		/// <param name="hostname">The name of the remote host</param>
		/// <param name="port">The port number of the remote host</param>
		public void Connect(string hostname, int port)
		{
			((ProxySocket)Client).Connect(hostname, port);
		}
	}
}
