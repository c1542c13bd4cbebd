using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;

using jallaTia.Net.Sockets.Utils;

namespace jallaTia.Net.Sockets
{
	/// <summary>
	///		Extended <see cref="System.Net.Sockets.Socket">Socket</see> class with proxy support.
	/// </summary>
	public class ProxySocket: Socket
	{
		/// <summary>
		///		Indicates whether proxy server is used.
		/// </summary>
		internal ProxyType m_proxyType;
		/// <summary>
		///		Name or IP of proxy server.
		/// </summary>
		internal string m_proxyHost;
		/// <summary>
		///		Port of proxy server.
		/// </summary>
		internal int m_proxyPort;
		/// <summary>
		///		Proxy server authentication username.
		/// </summary>
		internal string m_proxyUsername;
		/// <summary>
		///		Proxy server authentication password;
		/// </summary>
		internal string m_proxyPassword;
		/// <summary>
		///		Proxy protocol agent class.
		/// </summary>
		internal ProxyNegotiator m_negotiator;

		/// <summary>
		///		Implements public constructor for the <see cref="jallaTia.Net.Sockets.ProxySocket">ProxySocket</see> class.
		///		Proxy is not used.
		/// </summary>
		/// <param name="addressFamily">Specifies the addressing scheme. (See" Remarks")</param>
		/// <param name="socketType">Specifies the type of the socket. (See "Remarks")</param>
		/// <param name="protocolType">Specifies the protocol type. (See "Remarks")</param>
		public ProxySocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType): this(addressFamily, socketType, protocolType, ProxyType.None)
		{
		}

		public ProxySocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType, ProxyType proxyType): this(addressFamily, socketType, protocolType, proxyType, "", 0, "", "")
		{
		}

		public ProxySocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType, ProxyType proxyType, string proxyHost, int proxyPort) : this(addressFamily, socketType, protocolType, proxyType, proxyHost, proxyPort, "", "")
		{
		}

		public ProxySocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType, ProxyType proxyType, IPEndPoint proxyEndPoint) : this(addressFamily, socketType, protocolType, proxyType, proxyEndPoint.Address.ToString(), proxyEndPoint.Port, "", "")
		{
		}
		/// <summary>
		///		Implements public constructor for the <see cref="jallaTia.Net.Sockets.ProxySocket">ProxySocket</see> class.
		/// </summary>
		/// <param name="addressFamily">Specifies the addressing scheme. (See" Remarks")</param>
		/// <param name="socketType">Specifies the type of the socket. (See "Remarks")</param>
		/// <param name="protocolType">Specifies the protocol type. (See "Remarks")</param>
		/// <param name="proxyType">Type of the proxy server.</param>
		/// <param name="proxyHost">Proxy server host can be IP or IP of hostname.</param>
		/// <param name="proxyPort">Proxy server port. (See "Remarks")</param>
		/// <param name="proxyUsername">Proxy server username.</param>
		/// <param name="proxyPassword">Proxy server password.</param>
		public ProxySocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType, ProxyType proxyType, string proxyHost, int proxyPort, string proxyUsername, string proxyPassword) : base(addressFamily, socketType, protocolType)
		{
			m_proxyType = proxyType;
			m_proxyHost = proxyHost;
			m_proxyPort = proxyPort;
			m_proxyUsername = proxyUsername;
			m_proxyPassword = proxyPassword;
		}

		/// <summary>
		/// This hides Socket.Connect(EndPoint) rather than overriding it, so a call made through a
		/// Socket-typed reference goes straight to the base method and never reaches the proxy.
		/// </summary>
		public void Connect(EndPoint remoteEP)
		{
			if (remoteEP == null)
			{
				throw new ArgumentNullException("<remoteEP> cannot be null.");
			}
			
			#region proxy null checks

			// A non-TCP socket, ProxyType.None, or a null or empty proxy host gives a plain direct
			// connect. Appending "" makes null compare equal to the empty string.
			if (this.ProtocolType != ProtocolType.Tcp || m_proxyType == ProxyType.None || m_proxyHost + "" == "")
			{
				base.Connect(remoteEP);
				
				return;
			}
			#endregion
			// The socket first connects to the proxy itself. The negotiator then runs the proxy
			// protocol over this same connection, so afterwards the socket carries the tunnelled
			// stream.
			IPEndPoint proxyEP = ProxyUtils.MakeEndPoint(m_proxyHost, m_proxyPort);

			base.Connect(proxyEP);
			
			switch(m_proxyType)
			{
				// Socks4 and Socks4a share one negotiator. They differ only in which negotiator
				// Connect overload gets called, which matters in Connect(string, int).
				case ProxyType.Socks4:
				case ProxyType.Socks4a:
					m_negotiator = new Socks4Negotiator(this, m_proxyUsername);
					break;
				case ProxyType.Socks5:
					m_negotiator = new Socks5Negotiator(this, m_proxyUsername, m_proxyPassword);
					break;
				case ProxyType.Http:
					m_negotiator = new HttpNegotiator(this, m_proxyUsername, m_proxyPassword);
					break;	
				default:
					// Ignore
					break;
			}
			// remoteEP must be an IPEndPoint. Any other EndPoint type fails this cast after the
			// proxy connection is already open.
			m_negotiator.Connect((IPEndPoint)remoteEP);
		}

		public void Connect(string host, int port)
		{			
			#region null checks
			
			// Null and empty host are rejected alike.
			if (host + "" == "")
			{
				throw new ArgumentException("Argument <host> cannot be null or empty string.");
			}

			// Accepts ports 1 to IPEndPoint.MaxPort (65535). Zero is refused.
			if (port <= 0 || port > IPEndPoint.MaxPort)
			{
				throw new ArgumentException("Invalid port.");
			}
			#endregion

			#region proxy null checks

			if (this.ProtocolType != ProtocolType.Tcp || m_proxyType == ProxyType.None || m_proxyHost + "" == "")
			{
				// Without a proxy the host name is resolved locally.
				base.Connect(ProxyUtils.MakeEndPoint(host, port));
				
				return;
			}
			#endregion
			IPEndPoint proxyEP = ProxyUtils.MakeEndPoint(m_proxyHost, m_proxyPort);

			base.Connect(proxyEP);
			
			switch(m_proxyType)
			{
				case ProxyType.Socks4:
				case ProxyType.Socks4a:
					m_negotiator = new Socks4Negotiator(this, m_proxyUsername);
					break;
				case ProxyType.Socks5:
					m_negotiator = new Socks5Negotiator(this, m_proxyUsername, m_proxyPassword);
					break;
				case ProxyType.Http:
					m_negotiator = new HttpNegotiator(this, m_proxyUsername, m_proxyPassword);
					break;	
				default:
					// Ignore
					break;
			}

			// Plain SOCKS4 can carry only an IPv4 address, so the name is resolved here. Socks4a,
			// Socks5 and Http pass the name on and let the proxy resolve it.
			if (m_proxyType == ProxyType.Socks4)
			{
				IPEndPoint ep = ProxyUtils.MakeEndPoint(host, port);
				m_negotiator.Connect(ep);
			}
			else
			{
				m_negotiator.Connect(host, port);
			}
		}
		/// <summary>
		///		Puts <see cref="jallaTia.Net.Sockets.ProxySocket">ProxySocket</see> into the listen state for the specified remote address.
		/// </summary>
		/// <param name="remoteAddress">Remote with which to negotiate.</param>
		public void ProxyListen(IPAddress remoteAddress)
		{
			#region null checks
			
			if (remoteAddress == null)
			{
				throw new ArgumentNullException("Argument <remoteAddress> can not be null.");
			}
			#endregion

			#region proxy null checks

			if (this.ProtocolType != ProtocolType.Tcp || m_proxyType == ProxyType.None || m_proxyHost + "" == "")				
			{
				// Without a proxy this is an ordinary listen with a backlog of 50. remoteAddress
				// is not used, and the socket must already be bound.
				base.Listen(50);
				
				return;
			}
			#endregion

			IPEndPoint proxyEP = ProxyUtils.MakeEndPoint(m_proxyHost, m_proxyPort);

			// For BIND the socket connects out to the proxy, and the proxy does the listening on
			// its behalf.
			base.Connect(proxyEP);
			
			// BIND is negotiated only through the SOCKS negotiators.
			switch(m_proxyType)
			{
				case ProxyType.Socks4:
				case ProxyType.Socks4a:
					m_negotiator = new Socks4Negotiator(this, m_proxyUsername);
					break;
				case ProxyType.Socks5:
					m_negotiator = new Socks5Negotiator(this, m_proxyUsername, m_proxyPassword);
					break;
				default:
					// ignore
					break;
			}
			// The negotiator keeps the proxy's first reply: the address and port where the proxy
			// now listens for the remote host.
			m_negotiator.Bind(remoteAddress);
		}
		/// <summary>
		///		Accepts connection in case of BIND proxy negotiation.
		/// </summary>
		public void ProxyAccept()
		{
			// Needs the negotiator created by an earlier ProxyListen through a proxy. It blocks
			// until the proxy sends its second BIND reply, which comes once the remote host
			// connects.
			m_negotiator.Accept();
		}
		#region delegates
		/// <summary>
		///		Delegate signature for the call <see cref="jallaTia.Net.Sockets.ProxySocket.Connect(EndPoint)">Connect(EndPoint remoteEP)</see>.
		/// </summary>
		internal delegate void ConnectCallback(EndPoint remoteEP);
		/// <summary>
		///		Delegate signature for the call <see cref="jallaTia.Net.Sockets.ProxySocket.Connect(string, int)">Connect(string host, int port)</see>.
		/// </summary>
		internal delegate void ConnectThroughHostCallback(string host, int port);
		/// <summary>
		///		Delegate signature for the call <see cref="jallaTia.Net.Sockets.ProxySocket.ProxyListen">ProxyListen(IPAddress remoteAddress)</see>.
		/// </summary>
		internal delegate void ProxyListenCallback(IPAddress remoteAddress);
		/// <summary>
		///		Delegate signature for the call <see cref="jallaTia.Net.Sockets.ProxySocket.ProxyAccept">ProxyAccept()</see>.
		/// </summary>
		internal delegate void ProxyAcceptCallback();
		#endregion
		#region extended socket asyn methods
		/// <summary>
		///		Begin to asynchronously connect through proxy.
		///		Idealy this method will behave the same way as original BeginConnect(EndPoint remoteEP, AsyncCallback callback, object state).
		/// </summary>
		/// <param name="remoteEP">An EndPoint that represents the remote host.</param>
		/// <param name="callback">AsyncCallback delegate.</param>
		/// <param name="state">An object containing state information for this request </param>
		/// <returns>An IAsyncResult that references the asynchronous creation.</returns>
		public IAsyncResult BeginConnect(EndPoint remoteEP, AsyncCallback callback, object state)
		{		
			#region null checks
		
			// Unlike the base method, a null callback is refused.
			if (remoteEP == null || callback == null) 
			{
				throw new ArgumentNullException();
			}
			#endregion

			#region proxy null checks

			// The direct path returns the base socket's own IAsyncResult. EndConnect recognises it
			// and hands it back to base.EndConnect.
			if (this.ProtocolType != ProtocolType.Tcp || m_proxyType == ProxyType.None || m_proxyHost + "" == "")
			{
				return base.BeginConnect(remoteEP, callback, state);
			}
			#endregion
			IPEndPoint proxyEP = ProxyUtils.MakeEndPoint(m_proxyHost, m_proxyPort);

			// Create an instance of the delegate and call BeginInvoke.
			ConnectCallback connectDelegate = new ConnectCallback(Connect);
			// The whole synchronous Connect, proxy connect plus negotiation, runs on a thread-pool
			// thread. Any exception it throws surfaces from EndConnect, not here.
			return connectDelegate.BeginInvoke(remoteEP, callback, state);
		}
		/// <summary>
		///		Begin to asynchronously connect through proxy.
		///		Idealy this method will behave the same way as 
		///		BeginConnent(IPAddress[] addresses, int port, AsyncCallback requestCallback, object state)
		///		or BeginConnect(string host, int port, AsyncCallback requestCallback, object state).
		/// </summary>
		/// <param name="host">The name of the remote host.</param>
		/// <param name="port">The port number of the remote host. </param>
		/// <param name="callback">AsyncCallback delegate.</param>
		/// <param name="state">An object containing state information for this request.</param>
		/// <returns>An IAsyncResult that references the asynchronous creation.</returns>
		public IAsyncResult BeginConnect(string host, int port, AsyncCallback callback, object state)
		{
			#region null check
		
			if (callback == null) 
			{
				throw new ArgumentNullException();
			}
			#endregion

			#region proxy null checks
			
			if (this.ProtocolType != ProtocolType.Tcp || m_proxyType == ProxyType.None || m_proxyHost + "" == "")
			{
				// On the direct path the host is resolved synchronously, before the base operation
				// starts.
				return base.BeginConnect(ProxyUtils.MakeEndPoint(host, port), callback, state);				
			}
			#endregion
			IPEndPoint proxyEP = ProxyUtils.MakeEndPoint(m_proxyHost, m_proxyPort);

			// Create an instance of the delegate and call BeginInvoke.
			ConnectThroughHostCallback connectDelegate = new ConnectThroughHostCallback(Connect);
			// host and port are validated inside Connect, so bad values are reported by EndConnect
			// rather than here.
			return connectDelegate.BeginInvoke(host, port, callback, state);
		}
		/// <summary>
		///		Ends asynchronous connection attempt.
		///		Accepts both IAsyncResult objects returned by BeginConnect(EndPoint remoteEP, AsyncCallback callback, object state)
		///		and BeginConnect(IPAddress address, int port, AsyncCallback requestCallback, object state) or by
		///		BeginConnect(string host, int port, AsyncCallback requestCallback, object state).
		/// </summary>
		/// <param name="ar">IAsyncResult value returned from BeginConnect(EndPoint remoteEP, AsyncCallback callback, object state),
		/// BeginConnect(IPAddress[] addresses, int port, AsyncCallback requestCallback, object state) or
		/// BeginConnect(string host, int port, AsyncCallback requestCallback, object state)</param>
		public void EndConnect(IAsyncResult ar)
		{
            // Delegate BeginInvoke returns a System.Runtime.Remoting.Messaging.AsyncResult. Any
            // other IAsyncResult came from base.BeginConnect and must be ended there.
            if (ar is AsyncResult)
			{
				#region null checks
				if (ar == null) 
				{
					throw new ArgumentNullException("ar");
				}
				
				if (!ar.IsCompleted) 
				{
					// Waits for the worker thread to finish before EndInvoke collects its outcome.
					ar.AsyncWaitHandle.WaitOne();
				}
				#endregion
                // The delegate type shows which BeginConnect overload started the call, and its
                // EndInvoke rethrows any exception from Connect.
                if (((AsyncResult)ar).AsyncDelegate is ConnectCallback)
                {
                    ConnectCallback cb = (ConnectCallback)((AsyncResult)ar).AsyncDelegate;
                    cb.EndInvoke(ar);
                }
                else if (((AsyncResult)ar).AsyncDelegate is ConnectThroughHostCallback)
                {
                    ConnectThroughHostCallback cb = (ConnectThroughHostCallback)((AsyncResult)ar).AsyncDelegate;
                    cb.EndInvoke(ar);
                }
			}
			else
			{
				base.EndConnect(ar);
			}
		}
		/// <summary>
		///		Begins an asynchronous operation to invoke particular proxy protocol BIND negotiation.
		/// </summary>
		/// <param name="remoteAddress">The address unwhich will the proxy server be binded to.</param>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="state">A user-defined object that contains information about the receive operation. This object is passed to the callback delegate when the operation is complete.</param>
		/// <returns>An IAsyncResult that references the asynchronous operation.</returns>
		public IAsyncResult BeginProxyListen(IPAddress remoteAddress, AsyncCallback callback, object state)
		{
			#region null checks
			
			if(remoteAddress == null || callback == null) 
			{
				throw new ArgumentNullException();
			}
			#endregion

			// Create an instance of the delegate and call BeginInvoke.
			ProxyListenCallback connectDelegate = new ProxyListenCallback(ProxyListen);
			// There is no direct-socket branch here. ProxyListen itself decides between a plain
			// listen and a proxy BIND.
			return connectDelegate.BeginInvoke(remoteAddress, callback, state);
		}
		/// <summary>
		/// Ends asynchronous proxy BIND negotiation.
		/// </summary>
		/// <param name="ar">IAsyncResult value returned from BeginProxyListen(IPAddress remoteAddress, AsyncCallback callback, object state)</param>
		public void EndProxyListen(IAsyncResult ar)
		{			
			#region null checks
			if (ar == null) 
			{
				throw new ArgumentNullException("ar");
			}
			
			if (!ar.IsCompleted) 
			{
				ar.AsyncWaitHandle.WaitOne();
			}
			#endregion
			
			// ar must come from BeginProxyListen. Any other IAsyncResult fails this cast, and
			// EndInvoke rethrows errors raised by ProxyListen.
			ProxyListenCallback cb = (ProxyListenCallback)((AsyncResult)ar).AsyncDelegate;
			cb.EndInvoke(ar);
		}
		/// <summary>
		///	Begins an asynchronous operation to accept an incoming proxy connection attempt. 
		/// </summary>
		/// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation is complete.</param>
		/// <param name="state">A user-defined object that contains information about the receive operation. This object is passed to the callback delegate when the operation is complete.</param>
		/// <returns>An IAsyncResult that references the asynchronous operation.</returns>
		public IAsyncResult BeginProxyAccept(AsyncCallback callback, object state)
		{
			#region null checks
			
			if(callback == null) 
			{
				throw new ArgumentNullException();
			}
			#endregion

			// Create an instance of the delegate and call BeginInvoke.
			ProxyAcceptCallback connectDelegate = new ProxyAcceptCallback(ProxyAccept);
			// Runs the blocking ProxyAccept on a thread-pool thread. BeginProxyListen must have
			// completed first.
			return connectDelegate.BeginInvoke(callback, state);
		}
		/// <summary>
		///		Ends asynchronous proxy negotiation in BIND case.
		/// </summary>
		/// <param name="ar">IAsyncResult value returned from BeginProxyAccept(AsyncCallback callback, object state)</param>
		public void EndProxyAccept(IAsyncResult ar)
		{
			#region null checks
			if (ar == null) 
			{
				throw new ArgumentNullException("ar");
			}

			if (!ar.IsCompleted) 
			{
				ar.AsyncWaitHandle.WaitOne();
			}
			#endregion
			
			// ar must come from BeginProxyAccept. EndInvoke rethrows errors raised by ProxyAccept.
			ProxyAcceptCallback cb = (ProxyAcceptCallback)((AsyncResult)ar).AsyncDelegate;
			cb.EndInvoke(ar);
		}
		#endregion
	}
}
