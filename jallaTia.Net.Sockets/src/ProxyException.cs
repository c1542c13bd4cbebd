using System;

namespace jallaTia.Net.Sockets
{
	/// <summary>
	/// Thrown when the proxy server refuses or breaks the negotiation.
	/// </summary>
	[Serializable]
	public class ProxyException : Exception
	{
		internal int m_status = -1;

		public ProxyException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Built from the status byte of a SOCKS5 reply (RFC 1928).
		/// </summary>
		public ProxyException(byte status)
			: base(GetStatusMessage(status))
		{
			m_status = status;
		}

		/// <summary>
		/// The SOCKS5 reply status, or -1 when the error came from elsewhere.
		/// </summary>
		public int Status
		{
			get { return m_status; }
		}

		internal static string GetStatusMessage(byte status)
		{
			switch (status)
			{
				case 1: return "General SOCKS server failure.";
				case 2: return "Connection not allowed by ruleset.";
				case 3: return "Network unreachable.";
				case 4: return "Host unreachable.";
				case 5: return "Connection refused.";
				case 6: return "TTL expired.";
				case 7: return "Command not supported.";
				case 8: return "Address type not supported.";
				default: return "Unknown proxy server reply (" + status + ").";
			}
		}
	}
}
