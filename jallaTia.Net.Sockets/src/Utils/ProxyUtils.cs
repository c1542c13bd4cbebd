using System;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Collections;

namespace jallaTia.Net.Sockets.Utils
{
	/// <summary>
	/// Proxy utility class.
	/// </summary>
	internal class ProxyUtils
	{
		/// <summary>
		/// Makes proxy server target specifier string. 
		/// </summary>
		/// <param name="proxyServer">Proxy server name.</param>
		/// <param name="defaultPort">Returns prorxy server host and port.</param>
		/// <returns></returns>
		internal static IPEndPoint MakeEndPointUriStyle(string proxyServer,int defaultPort)
		{
			// proxyServer may be "host" or "host:port". defaultPort is used when no digits follow
			// the colon.
			DnsAddress dns = ProxyUtils.SplitAddress(proxyServer,defaultPort);

			return ProxyUtils.MakeEndPoint(dns.Host,dns.Port);
		}

		internal static IPEndPoint MakeEndPoint(string host,int port)
		{
			// NOTE: Dns.Resolve(host) returns ipv6 address for host name what is on ipv6 and ipv4 network, but host has only ipv4 address :-(
			//       Therefore first parse string as ip address, if fails try Dns.Resolve

			if(string.Empty + host == ""){
				// Reached for both null and empty host, because concatenating with string.Empty
				// turns null into "".
				throw new ArgumentException("<host> argument can not be null or empty string.");
			}
			// First try to parse as IP address.
			try{
				// A literal address is used as is, without a DNS lookup, as the note above
				// requires.
				return new IPEndPoint(System.Net.IPAddress.Parse(host),port);
			}
			catch{
				// Must be name
                
				try{
					// Only the first resolved address is used. Any failure, including an empty
					// list, becomes a plain Exception that names the host.
					return new IPEndPoint(Dns.Resolve(host).AddressList[0],port);
				}
				catch{
					throw new Exception(string.Format("An error occured while resolving host name: {0}.",host));
				}
			}
		}

		/// <summary>
		/// Splits host and port from the specified host:port string.
		/// </summary>
		/// <param name="host">Host name in format host:port.</param>
		/// <param name="defaultPort">Default port if port is not specified.</param>
		/// <returns></returns>
		internal static DnsAddress SplitAddress(string host,int defaultPort)
		{
			string address = host;
			int port    = defaultPort;
			if((string.Empty + host).StartsWith("[") && host.IndexOf("]") > 0){
				// "[address]" or "[address]:port" carries an IPv6 literal, whose colons are not port separators.
				address = host.Substring(1,host.IndexOf("]") - 1);
				Match pm = Regex.Match(host.Substring(host.IndexOf("]") + 1),@"^:(?<port>[0-9]+)");
				if(pm.Success){
					port = Int32.Parse(pm.Groups["port"].Value);
				}
			}
			else if(Uri.CheckHostName(string.Empty + host) == UriHostNameType.IPv6){
				// A bare IPv6 literal carries no port and is used whole.
			}
			else if((string.Empty + host).IndexOf(":") >= 0){
				// "host:80" gives host and 80, and "host:" keeps defaultPort. When several :digits
				// groups repeat, the last one supplies the port. Int32.Parse throws
				// OverflowException for digit strings too large for an int.
				Match m = Regex.Match(host,@"(?<address>[^:]*)(:(?<port>[0-9]*))*",RegexOptions.Compiled);
				if(m.Success){
					if((string.Empty + m.Groups["address"]).Length > 0){
						address = m.Groups["address"].Value;
					}
					if((string.Empty + m.Groups["port"]).Length > 0){
						port = Int32.Parse(m.Groups["port"].Value);
					}
				}
			}

			return new DnsAddress(address,port);
		}

		/// <summary>
		/// Get IPv6 address as string.
		/// </summary>
		/// <param name="address">Ipv6 address.</param>
		/// <returns></returns>
		public static string GetIPv6Address(byte[] address)
		{
			if(address == null || address.Length == 0){
				return "";
			}

			// Bytes are grouped into 16-bit words. With an odd length, the first word gets a zero
			// high byte. Example: {0x01,0x02,0x03} gives "1:203". Convert.ToString drops leading
			// zeros and writes lowercase.
			string[] w = new string[(int)Math.Ceiling(address.Length/2.0)];
			bool firstIter = (address.Length%2 > 0);
			int count = 0;
			byte b1;
			byte b2 = 0;
			for(int i=0;i<address.Length;i++){
                
				if(firstIter){
					firstIter = false;
					b1 = 0;
				}
				else{
					b1 = address[i++];
				}

				if(i < address.Length){
					b2 = address[i];
					w[count++] = Convert.ToString((b1 << 8) | b2,16);
					
				}
				else{
					w[count++] = Convert.ToString(b1,16);
					
				}
			}

			return string.Join(":",w);
		}

		internal static IPAddress MakeIPAddress(byte[] address)
		{
			if(address.Length == 4){
				// address[0] is the first octet and goes into the lowest byte, which is the layout
				// IPAddress(long) expects. Example: {192,168,0,1} becomes 0x0100A8C0. The mask
				// clears the sign extension when address[3] is 128 or more.
				long tmp = ((address[3] << 24) | (address[2] << 16) | (address[1] << 8) | address[0]) & 0x00000000ffffffff;
				
				return new IPAddress(tmp);
			}
			// else ipv6 address
			else{
				// address must not be null. Any length other than 4 is treated as IPv6.
				return System.Net.IPAddress.Parse(ProxyUtils.GetIPv6Address(address));
			}
		}

		/// <summary>
		/// The culture is fixed so that case-insensitive header-name matching does not depend on
		/// the thread's current culture.
		/// </summary>
		internal static CultureInfo	sm_englishCulture = CultureInfo.CreateSpecificCulture("en");
		internal static IHashCodeProvider sm_englishHashCodeProvider = new System.Collections.CaseInsensitiveHashCodeProvider(ProxyUtils.sm_englishCulture);
		internal static IComparer sm_englishComparer = new CaseInsensitiveComparer(ProxyUtils.sm_englishCulture);
	}
}
