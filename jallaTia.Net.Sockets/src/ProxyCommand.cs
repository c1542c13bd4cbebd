namespace jallaTia.Net.Sockets
{
	/// <summary>
	///		Proxy commands.
	/// </summary>
	internal enum ProxyCommand
	{
		/// <summary>
		///		A Connect command instructs a proxy to connect to a service host.
		/// </summary>
		Connect = 0x01,
		/// <summary>
		///		A BIND command instructs a proxy server to open a port and listen to that port for an incoming connection from a remote service host.
		///		Once a connection has been made by the remote service host, a BIND server reply is sent to the client and the proxy drops out of the communications path.
		///		The proxy server will open another port at the client's request if a second connection is required.
		/// </summary>
		Bind = 0x02
	}
}
