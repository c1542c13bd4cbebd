using System;
using System.Net;
using System.Net.Sockets;
using jallaTia.Net.Sockets.Utils;
using System.Text;

namespace jallaTia.Net.Sockets
{
	/// <summary>
	///		Class implementing Socks4 proxy negotiation protocol.
	/// </summary>
	internal class Socks4Negotiator: ProxyNegotiator
	{
		/// <summary>
		///		Initializes a new instance of the <see cref="Socks4Negotiator">Socks4Negotiator</see> class.
		/// </summary>
		/// <param name="server">Server</param>
		/// <param name="userId">User id</param>
		public Socks4Negotiator(Socket server, string userId) : base(server)
		{
			m_userId = userId;
		}

		/// <summary>
		///		Connect.
		/// </summary>
		/// <param name="remoteEndPoint">Remote end point</param>
		public override void Connect(IPEndPoint remoteEndPoint)
		{
			Connect(CreateNegotiationMessage(remoteEndPoint, m_userId, ProxyCommand.Connect));
		}

		/// <summary>
		///		Connect.
		/// </summary>
		/// <param name="host">Host</param>
		/// <param name="port">Port</param>
		public override void Connect(string host, int port)
		{
			Connect(CreateNegotiationMessage(host, port, m_userId, ProxyCommand.Connect));
		}

		/// <summary>
		///		Bind.
		/// </summary>
		/// <param name="remoteAddress">Remote address</param>
		public override void Bind(IPAddress remoteAddress)
		{
			// A SOCKS4 BIND request names the expected remote host's address. The port is sent as
			// zero.
			Connect(CreateNegotiationMessage(new IPEndPoint(remoteAddress, 0), m_userId, ProxyCommand.Bind));
		}

		/// <summary>
		///		Connect.
		/// </summary>
		/// <param name="remoteConnectInfo">Remote connect information</param>
		internal override void Connect(byte[] remoteConnectInfo)
		{
			//
			// fist stage - connection request
			//
			m_server.Send(remoteConnectInfo);

			// For CONNECT this is the address the proxy bound. For BIND it is where the proxy
			// listens, to be passed to the remote host.
			m_localEndPoint = ProcessReply();
		}

		/// <summary>
		///		Accept.
		/// </summary>
		public override void Accept()
		{
			// The second BIND reply arrives only after the remote host has connected to the proxy,
			// and it names that host.
			m_remoteEndPoint = ProcessReply();
		}

		/// <summary>
		///		Process reply.
		/// </summary>
		/// <returns>An IPEndPoint that represents local endpoint on proxy server.</returns>
		internal IPEndPoint ProcessReply()
		{
			//
			// second and last stage - proxy server reply with connection status and IP/port it uses
			//
			byte[] reply = ReceiveBytes(2);
			// Byte 1 is the status, and 90 means the request was granted. Byte 0 is not checked.
			// On refusal the socket is closed before throwing.
			if (reply[1] != 90)
			{
				m_server.Close();
				throw new ProxyException("An error occured while negotiating with proxy server.");
			}

			reply = ReceiveBytes(2);
			// The port is big-endian, e.g. bytes 0x1F 0x90 give 8080.
			int port = (reply[0] << 8) | reply[1];

			reply = ReceiveBytes(4);
			// The last four bytes are the IPv4 address.
			IPAddress address = ProxyUtils.MakeIPAddress(reply);

			return new IPEndPoint(address, port);
		}

		/// <summary>
		///		Creates negotiation message.
		/// </summary>
		/// <param name="remoteEndPoint">Remote endpoint</param>
		/// <param name="userId">User id</param>
		/// <param name="command">Command</param>
		/// <returns>Negotiation message</returns>
		private static byte[] CreateNegotiationMessage(IPEndPoint remoteEndPoint, string userId, ProxyCommand command)
		{
			userId += "";

			// Layout: version, command, 2-byte port, 4-byte IPv4, user id, NUL. That is 9 bytes
			// plus the user id, e.g. user "bob" gives 12 bytes.
			byte[] req = new byte[9 + Encoding.Default.GetByteCount(userId)];
			req[0] = 4;
			req[1] = (byte)command;
			// Network byte order, e.g. port 8080 (0x1F90) is written as 0x1F then 0x90.
			req[2] = (byte)(remoteEndPoint.Port >> 8);
			req[3] = (byte)(remoteEndPoint.Port);

			if (remoteEndPoint.Address.AddressFamily == AddressFamily.InterNetwork)
			{
				// The four octets are taken from the dotted text form of the IPv4 address.
				string[] ipOctets = remoteEndPoint.Address.ToString().Split('.');
				req[4] = byte.Parse(ipOctets[0]);
				req[5] = byte.Parse(ipOctets[1]);
				req[6] = byte.Parse(ipOctets[2]);
				req[7] = byte.Parse(ipOctets[3]);
			}
			else
			{
				throw new ProxyException("Socks 4 does not support IPv6 addresses!");
			}
			// Encoding.Default is the system ANSI code page.
			byte[] inUserId = Encoding.Default.GetBytes(userId);

			if (inUserId != null && inUserId.Length > 0)
			{
				Buffer.BlockCopy(inUserId, 0, req, 8, inUserId.Length);
				req[8 + inUserId.Length] = 0;
			}
			else
			{
				// An empty user id still sends the terminating NUL.
				req[8] = 0;
			}

			return req;
		}
		/// <summary>
		///		Creates negotiation message.
		/// </summary>
		/// <param name="host">Host</param>
		/// <param name="port">Port</param>
		/// <param name="userId">User id</param>
		/// <param name="command">Command</param>
		/// <returns>Negotiation message</returns>
		private static byte[] CreateNegotiationMessage(string host, int port, string userId, ProxyCommand command)
		{
			host += "";

			// For SOCKS4a the destination is the host name appended after the user id, not the
			// address field.
			IPEndPoint ep = new IPEndPoint(new IPAddress(new byte[] { 0, 0, 0, 1 }), port);

			byte[] req = CreateNegotiationMessage(ep, userId, command);

			// Holds the base request, the host bytes and one NUL. E.g. empty user id and
			// "example.org" (11 chars) give 9 + 11 + 1 = 21 bytes.
			byte[] inHost = Encoding.Default.GetBytes(host);
			byte[] r = new byte[req.Length + inHost.Length + 1];

			Buffer.BlockCopy(req, 0, r, 0, req.Length);

			if (inHost != null && inHost.Length > 0)
			{
				Buffer.BlockCopy(inHost, 0, r, req.Length, inHost.Length);
			}

			// NUL terminator after the host name.
			r[req.Length + inHost.Length] = 0;

			return r;
		}
	}
}
