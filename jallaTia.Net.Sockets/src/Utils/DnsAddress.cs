namespace jallaTia.Net.Sockets.Utils
{
	/// <summary>
	/// Host name and port pair.
	/// </summary>
	internal struct DnsAddress
	{
		internal string Host;
		internal int    Port;

		/// <summary>
		/// Port is stored as given, with no range check.
		/// </summary>
		internal DnsAddress(string host,int port)
		{
			this.Host = host;
			this.Port = port;
		}
	}
}
