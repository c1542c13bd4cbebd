namespace jallaTia.Net.Sockets
{
	/// <summary>
	///		The type of a proxy server.
	/// </summary>
	public enum ProxyType
	{
		/// <summary>
		///		No proxy.
		/// </summary>
		None = 0,
		/// <summary>
		///		Socks 4
		/// </summary>
		Socks4 = 1,
		/// <summary>
		///		Socks4a
		/// </summary>
		Socks4a = 2,
		/// <summary>
		///		Socks 5
		/// </summary>
		Socks5 = 3,
		/// <summary>
		///		HTTP proxy
		/// </summary>
		Http = 4
	}
}
