using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace jallaTia.Net.Mail.MXValidate
{
	/// <summary>
	/// One mail exchanger of a domain: its host name and preference (lower is tried first).
	/// </summary>
	public class MXServer
	{
		internal string m_domainName;
		internal int m_preference;

		public MXServer(string domainName, int preference)
		{
			m_domainName = domainName;
			m_preference = preference;
		}

		public string DomainName
		{
			get { return m_domainName; }
		}

		public int Preference
		{
			get { return m_preference; }
		}

		public override string ToString()
		{
			return m_domainName + " (" + m_preference + ")";
		}
	}

	/// <summary>
	/// The mail exchangers of a domain in the order they are to be tried.
	/// </summary>
	public class MXServerCollection : CollectionBase
	{
		public MXServer this[int index]
		{
			get { return (MXServer)InnerList[index]; }
		}

		/// <summary>
		/// Adds the server keeping the collection sorted by preference.
		/// </summary>
		public int Add(MXServer server)
		{
			int i = 0;
			while (i < InnerList.Count && ((MXServer)InnerList[i]).m_preference <= server.m_preference)
			{
				i++;
			}
			InnerList.Insert(i, server);
			return i;
		}

		/// <summary>
		/// Looks up the MX records of a domain through the given DNS servers (the system's when
		/// none are given). A domain without MX records is its own mail server (RFC 5321 5.1);
		/// an empty collection means the lookup failed.
		/// </summary>
		public static MXServerCollection Resolve(string domain, IPAddress[] dnsServers, int timeout)
		{
			MXServerCollection result = new MXServerCollection();
			if (dnsServers == null || dnsServers.Length == 0)
			{
				dnsServers = GetSystemDnsServers();
			}
			foreach (IPAddress dns in dnsServers)
			{
				try
				{
					if (Query(dns, domain, timeout, result))
					{
						if (result.Count == 0)
						{
							result.Add(new MXServer(domain, 0));
						}
						return result;
					}
				}
				catch (SocketException)
				{
				}
				catch (IOException)
				{
				}
			}
			return result;
		}

		internal static IPAddress[] GetSystemDnsServers()
		{
			ArrayList servers = new ArrayList();
			try
			{
				foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
				{
					if (ni.OperationalStatus != OperationalStatus.Up)
					{
						continue;
					}
					foreach (IPAddress dns in ni.GetIPProperties().DnsAddresses)
					{
						if (dns.AddressFamily == AddressFamily.InterNetwork && !servers.Contains(dns))
						{
							servers.Add(dns);
						}
					}
				}
			}
			catch (NetworkInformationException)
			{
			}
			if (servers.Count == 0 && File.Exists("/etc/resolv.conf"))
			{
				foreach (string line in File.ReadAllLines("/etc/resolv.conf"))
				{
					string[] parts = line.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
					IPAddress address;
					if (parts.Length > 1 && parts[0] == "nameserver" && IPAddress.TryParse(parts[1], out address))
					{
						servers.Add(address);
					}
				}
			}
			return (IPAddress[])servers.ToArray(typeof(IPAddress));
		}

		/// <summary>
		/// One UDP query of type MX; false when the server gave no usable answer.
		/// </summary>
		internal static bool Query(IPAddress dns, string domain, int timeout, MXServerCollection result)
		{
			MemoryStream ms = new MemoryStream();
			ushort id = (ushort)new Random().Next(0x10000);
			ms.WriteByte((byte)(id >> 8));
			ms.WriteByte((byte)id);
			// recursion desired, one question
			ms.Write(new byte[] { 0x01, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }, 0, 10);
			foreach (string label in domain.TrimEnd('.').Split('.'))
			{
				byte[] bytes = Encoding.ASCII.GetBytes(label);
				ms.WriteByte((byte)bytes.Length);
				ms.Write(bytes, 0, bytes.Length);
			}
			// end of name, QTYPE MX (15), QCLASS IN (1)
			ms.Write(new byte[] { 0x00, 0x00, 0x0F, 0x00, 0x01 }, 0, 5);
			byte[] query = ms.ToArray();

			byte[] answer;
			using (UdpClient udp = new UdpClient(dns.AddressFamily))
			{
				udp.Client.ReceiveTimeout = timeout;
				udp.Send(query, query.Length, new IPEndPoint(dns, 53));
				IPEndPoint from = null;
				answer = udp.Receive(ref from);
			}
			if (answer.Length < 12 || answer[0] != query[0] || answer[1] != query[1])
			{
				return false;
			}
			int rcode = answer[3] & 0x0F;
			// NXDOMAIN: the lookup worked and there is no such domain
			if (rcode == 3)
			{
				return true;
			}
			if (rcode != 0)
			{
				return false;
			}
			int questions = (answer[4] << 8) | answer[5];
			int answers = (answer[6] << 8) | answer[7];
			int pos = 12;
			for (int i = 0; i < questions; i++)
			{
				ReadName(answer, ref pos);
				pos += 4;
			}
			for (int i = 0; i < answers; i++)
			{
				ReadName(answer, ref pos);
				int type = (answer[pos] << 8) | answer[pos + 1];
				int length = (answer[pos + 8] << 8) | answer[pos + 9];
				pos += 10;
				if (type == 15)
				{
					int preference = (answer[pos] << 8) | answer[pos + 1];
					int namePos = pos + 2;
					result.Add(new MXServer(ReadName(answer, ref namePos), preference));
				}
				pos += length;
			}
			return true;
		}

		/// <summary>
		/// Reads a domain name, following compression pointers.
		/// </summary>
		internal static string ReadName(byte[] data, ref int pos)
		{
			StringBuilder sb = new StringBuilder();
			int p = pos;
			bool jumped = false;
			for (int guard = 0; guard < 128 && p < data.Length; guard++)
			{
				int length = data[p];
				if (length == 0)
				{
					p++;
					break;
				}
				if ((length & 0xC0) == 0xC0)
				{
					if (!jumped)
					{
						pos = p + 2;
					}
					jumped = true;
					p = ((length & 0x3F) << 8) | data[p + 1];
					continue;
				}
				if (sb.Length > 0)
				{
					sb.Append('.');
				}
				sb.Append(Encoding.ASCII.GetString(data, p + 1, length));
				p += length + 1;
			}
			if (!jumped)
			{
				pos = p;
			}
			return sb.ToString();
		}
	}
}
