using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text;
using jallaTia.Net.Sockets.Utils;

namespace jallaTia.Net.Sockets
{
	/// <summary>
	///		Class implementing Socks5 proxy negotiation protocol.
	/// </summary>
	internal class Socks5Negotiator: ProxyNegotiator
	{
		/// <summary>
		///		Constructor of the Socks5 proxy negotiator.
		/// </summary>
		/// <param name="server">Server</param>
		/// <param name="username">Username</param>
		/// <param name="password">Password</param>
		public Socks5Negotiator(Socket server, string username, string password) : base(server)
		{
			m_userId = username;
			m_password = password;
		}
		/// <summary>
		///		Connect.
		/// </summary>
		/// <param name="remoteEndPoint">Remote endpoint</param>
		public override void Connect(IPEndPoint remoteEndPoint)
		{
			Connect(CreateNegotiationMessage(remoteEndPoint, ProxyCommand.Connect));
		}

		/// <summary>
		///		Connect.
		/// </summary>
		/// <param name="host">Host</param>
		/// <param name="port">Port</param>
		public override void Connect(string host, int port)
		{
			Connect(CreateNegotiationMessage(host, port, ProxyCommand.Connect));
		}

		/// <summary>
		///		Bind.
		/// </summary>
		/// <param name="remoteAddress">Remote address</param>
		public override void Bind(IPAddress remoteAddress)
		{
			// BIND names the expected remote host's address, with the port sent as zero.
			Connect(CreateNegotiationMessage(new IPEndPoint(remoteAddress, 0), ProxyCommand.Bind));
		}

		/// <summary>
		///		Connect.
		/// </summary>
		/// <param name="remoteConnectInfo">Remote connect information</param>
		internal override void Connect(byte[] remoteConnectInfo)
		{
			//
			// first stage - authentication methods negotiation
			//
			Authenticate();

			//
			// second stage - connection request
			//
			m_server.Send(remoteConnectInfo);

			// For CONNECT this is the address the proxy bound. For BIND it is where the proxy
			// listens.
			m_localEndPoint = ProcessReply();
		}

		/// <summary>
		///		Processes reply.
		/// </summary>
		/// <returns>An IPEndPoint that represents proxy reply.</returns>
		internal IPEndPoint ProcessReply()
		{
			// Reply header: version, status, reserved, address type. Status 0 means success, and
			// the length of the rest depends on the address type.
			byte[] reply = ReceiveBytes(4);
			
			if (reply[1] != 0)
			{
				m_server.Close();
				// The exception is built from the SOCKS5 status byte, and the socket is closed
				// first.
				throw new ProxyException(reply[1]);
			}


			//
			// third and last stage - proxy server reply with connection status and IP/port it uses
			//
			switch(reply[3])
			{	
				// ipv4
				case 0x01: 
					// IPv4: four address bytes, then a 2-byte big-endian port.
					reply = ReceiveBytes(4);
					IPAddress addrIP4 = ProxyUtils.MakeIPAddress(reply);

					reply = ReceiveBytes(2);
					return new IPEndPoint(addrIP4, (reply[0] << 8) | reply[1]);

				// hostname
				case 0x03: 
					// Domain name: one length byte, then that many bytes of name.
					reply = ReceiveBytes(1);
					reply = ReceiveBytes(reply[0]);
					string host = Encoding.Default.GetString(reply);
					
					reply = ReceiveBytes(2);			
					//
					// Forward hostName to IPAddress :)
					//
					IPAddress addrImpl;
					try
					{
						// The name is resolved locally so callers always receive an IPEndPoint.
						addrImpl = Dns.Resolve(host).AddressList[0];
					}
					catch
					{
						// A name that cannot be resolved yields IPAddress.Any instead of failing
						// the negotiation.
						addrImpl = IPAddress.Any;
					}

					return new IPEndPoint(addrImpl, (reply[0] << 8) | reply[1]);


				// ipv6
				case 0x04: 
					// IPv6: sixteen address bytes, then the port.
					reply = ReceiveBytes(16);
					IPAddress addrIP6 = ProxyUtils.MakeIPAddress(reply);

					reply = ReceiveBytes(2);
					return new IPEndPoint(addrIP6, (reply[0] << 8) | reply[1]);

				default:
					// With an unknown address type the remaining reply length cannot be known, so
					// the connection is dropped.
					m_server.Close();
					throw new ProtocolViolationException();
			}
		}
		/// <summary>
		///		Accept.
		/// </summary>
		public override void Accept()
		{
			m_remoteEndPoint = ProcessReply();
		}
		/// <summary>
		///		Authenticates.
		/// </summary>
		internal void Authenticate()
		{
			//
			// greeting and authentication
			//
			byte[] archived = new byte[]{0x05, 0x02, 0x00, 0x02};
			
			// Greeting: version 5 and two offered methods, 0x00 (no authentication) and 0x02
			// (username/password).
			m_server.Send(archived);

			byte[] reply = ReceiveBytes(2);
			
			// Byte 1 is the method the proxy chose. 0x00 needs no further step and falls through
			// to default, and 0xFF means none was acceptable.
			switch(reply[1])
			{
				case 0x02:
				//
				// start username/password negotiation
				//
					AuthUserPass();
					break;
				case 0xFF:
					throw new ProxyException("None of authentication methods accepted."); 
				default:
					break;
			}
		}

		/// <summary>
		///		AuthUserPass.
		/// </summary>
		private void AuthUserPass()
		{
			byte[] authReq = CreateAuthUserPassRequest(m_userId, m_password);
			
			m_server.Send(authReq);

			byte[] reply = ReceiveBytes(2);
			// Byte 1 is the sub-negotiation status, and anything other than 0 means rejected.
			if (reply[1] != 0x00)
			{
				throw new ProxyException("Username and/or password rejected.");
			}
		}

		/// <summary>
		///		Creates the authentication user/password request.
		/// </summary>
		/// <param name="username">Username</param>
		/// <param name="password">Password</param>
		/// <returns>Authentication user/password request</returns>
		private static byte[] CreateAuthUserPassRequest(string username, string password)
		{
			MemoryStream ms = new MemoryStream();

			username += "";
			password += "";
		
			ms.WriteByte(0x01);
			// Layout: version 1, username length, username, password length, password. E.g.
			// "bob"/"pw" gives 01 03 b o b 02 p w, 8 bytes.
			byte[] userBytes = Encoding.Default.GetBytes(username);
			ms.WriteByte((byte)userBytes.Length);

			if (username.Length > 0)
			{
				ms.Write(userBytes, 0, userBytes.Length % 0x100);
			}

			byte[] passBytes = Encoding.Default.GetBytes(password);
			ms.WriteByte((byte)passBytes.Length);
			if (password.Length > 0)
			{
				ms.Write(passBytes, 0, passBytes.Length % 0x100);
			}

			// MemoryStream.ToArray still returns the contents after Close.
			ms.Close();

			return ms.ToArray();
		}

		/// <summary>
		///		Creates negotiation message.
		/// </summary>
		/// <param name="remoteEndPoint">Remote endpoint</param>
		/// <param name="command">Command</param>
		/// <returns>Negotiation message</returns>
		private static byte[] CreateNegotiationMessage(IPEndPoint remoteEndPoint, ProxyCommand command)
		{
		
			MemoryStream ms = new MemoryStream();
			BinaryWriter bw = new BinaryWriter(ms);

			// Version 5, command, then the reserved zero byte.
			bw.Write(new byte[]{0x05, (byte)command, 0x00});

			// Address type 0x01 (IPv4) is the only form built here. Other families are rejected.
			if (remoteEndPoint.AddressFamily == AddressFamily.InterNetwork)
			{
				bw.Write((byte)0x01);

				string[] ipOctets = remoteEndPoint.Address.ToString().Split('.');
				foreach (string s in ipOctets)
				{
					bw.Write(byte.Parse(s));
				}
			}
			else
			{
				throw new ProxyException("Unsupported IP Address family, only IPv4 support is available.");
			}

			// Port in network byte order, high byte first.
			bw.Write((byte)(remoteEndPoint.Port >> 8));
			bw.Write((byte)remoteEndPoint.Port);

			// Closing the writer flushes it, and ms.ToArray stays valid after the close.
			bw.Close();

			return ms.ToArray();
		}

		/// <summary>
		///		Creates negotiation message.
		/// </summary>
		/// <param name="host">Host</param>
		/// <param name="port">Port</param>
		/// <param name="command">Command</param>
		/// <returns>Negotiation message</returns>
		private static byte[] CreateNegotiationMessage(string host, int port, ProxyCommand command)
		{
			host += "";

			
			// Layout: version, command, reserved, type 0x03, length byte, name, 2-byte port, i.e.
			// 7 plus the name length. E.g. "example.org" gives 18 bytes.
			byte[] inHost = Encoding.Default.GetBytes(host);
			byte[] req = new byte[7 + inHost.Length];
			req[0] = 0x05;
			req[1] = (byte)command;
			req[2] = 0x00;
			req[3] = 0x03;	// domain name
			// The name length fits in a single byte.
			req[4] = (byte)inHost.Length;
			
			if (inHost != null && inHost.Length > 0)
			{
				Buffer.BlockCopy(inHost, 0, req, 5, inHost.Length);
			}

			// The port follows the name bytes directly, high byte first.
			req[5 + inHost.Length] = (byte)(port >> 8);
			req[6 + inHost.Length] = (byte)port;
			
			return req;
		}
	}
}
