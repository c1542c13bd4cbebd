using System;
using System.IO;
using System.Net;
using System.Text;
using System.Net.Sockets;
using System.Collections.Specialized;
using System.Collections;
using jallaTia.Net.Sockets.Utils;

namespace jallaTia.Net.Sockets
{
	/// <summary>
	/// Summary description for HttpNegotiator.
	/// </summary>
	internal class HttpNegotiator : ProxyNegotiator
	{
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="server">Proxy socket.</param>
        /// <param name="username">Proxy user name.</param>
        /// <param name="password">Proxy password.</param>
		public HttpNegotiator(Socket server,string username,string password) : base(server)
		{
			this.m_userId = username;
			this.m_password = password;
		}

		
		public override void Connect(string host,int port)
		{
			// Host and port are joined as host:port. The same string goes into the request line,
			// the Host header and the digest-uri.
			this.ConnectHttp(host + ":" + port);
		}

		public override void Connect(IPEndPoint remoteEndPoint)
		{
			this.ConnectHttp(remoteEndPoint.Address.ToString() + ":" + remoteEndPoint.Port);
		}

		internal void ConnectHttp(string remoteHost)
		{
			// With ownsSocket false, the proxy socket is not closed when the stream is, so it
			// stays usable as the tunnel after CONNECT.
			NetworkStream strm             = new NetworkStream(this.m_server,false);
			// iso-8859-1 maps bytes to characters one to one in both directions.
			StreamReader  r                = new StreamReader(strm, MD5Digesting.m_iso8859_1);
			StreamWriter  w                = new StreamWriter(strm, MD5Digesting.m_iso8859_1);

			// Make connect request.
			//		CONNECT pc.mydomain.net:8080 HTTP/1.1
			//		Proxy-Authorization: Basic <credentials>
			//		Proxy-Connection: Keep-Alive
			//		Connection: Keep-Alive
			//      User-Agent: jallaTia Proxy Client
			//		Host: pc.mydomain.net:8080
			w.WriteLine("CONNECT {0} HTTP/1.1",remoteHost);
			w.WriteLine("User-Agent: {0}","jallaTia Proxy Client.");
			// Basic credentials are sent up front only when both user and password are non-empty.
			// Otherwise the proxy may answer 407, and the branch below retries.
			if(string.Empty + this.m_userId != "" && string.Empty + this.m_password != ""){
				w.WriteLine("Proxy-Authorization: Basic {0}",Convert.ToBase64String(MD5Digesting.m_iso8859_1.GetBytes(this.m_userId + ":" + this.m_password)));
			}
			w.WriteLine("Host: {0}",remoteHost);
			w.WriteLine("Proxy-Connection: Keep-Alive");
			w.WriteLine("Connection: Keep-Alive");
			w.WriteLine();
			w.Flush();

			// Parse Response
			NameValueCollection responseInfo = this.ReadResponse(r);
			// Server authenticated and grant requested connection
			string proxyProtocol = "HTTP/1.1";
			// ReadResponse stores the status line under its protocol token, so the "HTTP/1.1" or
			// "HTTP/1.0" key holds for example " 200 Connection established". proxyProtocol
			// records which one was seen, so a retry uses the same version.
			string val = responseInfo["HTTP/1.1"];
			if(val == null || val.Length == 0){
				val = responseInfo["HTTP/1.0"];
				proxyProtocol = "HTTP/1.0";
			}
			if(val == null || val.Length == 0){
				throw new ProxyException("Unexpected server response.");
			}
			// Any status starting with 2 counts as success, and nothing further is read.
			if(val.Trim().StartsWith("2")){
			}
			// Proxy server requeres authentication, authenticate ourself
			// proper REPLY values: 407 Proxy Authentication Required.
			else if(val.Trim().StartsWith("407")){
				// The retry is sent on the same connection and the same reader. ReadResponse keeps
				// only the last header of each name, so only one Proxy-Authenticate challenge is
				// visible here.
				val = responseInfo["Proxy-Authenticate"];
				if(val == null || val.Length == 0){
					throw new ProxyException("Unexpected server response.");
				}

				// Basic authentication required
				if(val.ToLower(ProxyUtils.sm_englishCulture).IndexOf("basic") >= 0){
					w.WriteLine("CONNECT {0} {1}",remoteHost,proxyProtocol);
					w.WriteLine("User-Agent: {0}","jallaTia Proxy Client.");
					// On retry, Basic credentials are sent even when the user or password is
					// empty.
					w.WriteLine("Proxy-Authorization: Basic {0}",Convert.ToBase64String(MD5Digesting.m_iso8859_1.GetBytes(this.m_userId + ":" + this.m_password)));
					w.WriteLine("Host: {0}",remoteHost);
					w.WriteLine("Proxy-Connection: Keep-Alive");
					w.WriteLine("Connection: Keep-Alive");
					w.WriteLine();
					w.Flush();

					// Parse Response
					responseInfo = this.ReadResponse(r);
					// Server authenticated and grant requested connection
					val = responseInfo["HTTP/1.1"];
					if(val == null || val.Length == 0){
						val = responseInfo["HTTP/1.0"];
					}
					if(val == null || val.Length == 0){
						throw new ProxyException("Unexpected server response.");
					}
					// There is exactly one retry. Any non-2xx reply to it, including a second 407,
					// ends in ProxyException.
					if(val.Trim().StartsWith("2")){
					}
					else{
						throw new ProxyException("Unexpected server response.");
					}
				}
				// Digest authentication required
				else if(val.ToLower(ProxyUtils.sm_englishCulture).IndexOf("digest") >= 0){
					// Parse digest challenge
					Hashtable hash = MD5Digesting.ParseDigestChallenge(val);
					// Compute challenge response

					// 1.) Update "realm" parameter
					string realm = "";
					// Only the first realm offered is used.
					if((int)hash["realm-count"] > 0){
						realm = (string)hash["realm-1"];
					}

					// 2.) Update "nonce" parameter
					string nonce = string.Empty + hash["nonce"];
					if(nonce.Length == 0){
						throw new ProxyException("Unable to authenticate proxy server. Server did not send any \"nonce\". There must be exist exactly one \"nonce\" value. Server's \"digest challenge\": " + 
							val);
					}

					// 3.) Update "qop" parameter.
					//		qop = "auth"
					//		qop = "auth-int"
					//		qop = "auth-conf"
					string qop = string.Empty + hash["qop"];
					// Preference is auth, then auth-int, then auth-conf, whatever order the server
					// lists them in. Unknown values are ignored, and if none is accepted an
					// exception is thrown.
					string[] qopValues = qop.Split(',');
					qop = "";
					for(int i=0;i<qopValues.Length;i++){
						qopValues[i] = qopValues[i].Trim(' ','\r','\n','\t');
						if(qop != "auth" && qopValues[i] == "auth"){
							qop = "auth";
						}
						if(qop != "auth" && qopValues[i] == "auth-int"){
							qop = "auth-int";
						}
						if(qop != "auth" && qop != "auth-int"){
							if(qopValues[i] == "auth-conf"){
								qop = "auth-conf";
							}
						}
					}
					if(qop.Length == 0){
						throw new ProxyException("Unable to authenticate proxy server. Server did not send any accepted \"quality of protection\" indication. Server's \"quality of protection\" values " + 
							hash["qop"] + ".");
					}

					// 4.) Update "charset" parameter
					string charset = "" + hash["charset"];
					// 5.) Update client nonce
					string cnonce = Guid.NewGuid().ToString();
					// 6.) Update uri parameter
					//		Digest authentication protocol currently supports six values for the digest-uri parameter. The
					// 		value must specify a conforming protocol: "imap/x.com" or "pop3/x.com" or "sip/x.com". A
					// 		server implementation may permit only specific digest-uri-value's.
					//		digest-uri-value  = serv-type "/" host [ "/" serv-name ]
					//		serv-type	 = "pop" | "smtp" | "sip" | "imap"
					//		host      = host-name / host-name "." host-domain / host-domain
					//		host-name = <Registered name of a network host>, in the same form as
					//						returned from a query to the domain name system as described in section
					//						3.5 of [RFC 1034]
					//		host-domain = <Domain name of a network host>. This is the name given at the
					//						root of the tree of network resources that the host manages.
					//		serv-name = <Service name of a replicated service> ; Used only rarely.  Never
					//						assume existence.  Usually absent.
					string digesturi = "proxy/" + remoteHost;


					// nc is fixed at 1 because the nonce is used for a single request. It must
					// match the nc header written below, and a null authzid leaves it out of A1.
					string response = MD5Digesting.ComputeMD5DigestResponse(
						this.m_userId,realm,this.m_password,nonce,cnonce,1,null,qop,digesturi,charset);

					// Make autenticated request
					// HTTP/1.1 compatible request: 
					// 		CONNECT pc.mydomain.net:8080 HTTP/1.1
					// 		Proxy-Authorization: Digest username="user",
					//                     realm="Test",
					//                     nonce="bbh4jiou4898nuhbu",
					//                     cnonce="y4w7eqhst4nt",               
					//                     nc=1,
					//                     qop=auth,
					//                     digest-uri="proxy/pc.mydomain.net",
					//                     response="8899bf1eecb13b3633ab332d4g",
					//                     charset=utf-8
					// 		Proxy-Connection: Keep-Alive
					// 
					// 		Host:pc.mydomain.net:8080
					//      User-Agent: jallaTia Proxy Client.

					ArrayList digestValues = new ArrayList();					
					if(realm.Length > 0){
						digestValues.Add(string.Format("realm=\"{0}\"",MD5Digesting.MakeQuotedPair(realm,"\"\\")));
					}
					digestValues.Add(string.Format("username=\"{0}\"",MD5Digesting.MakeQuotedPair(this.m_userId,"\"\\")));
					digestValues.Add(string.Format("nonce=\"{0}\"",MD5Digesting.MakeQuotedPair(nonce,"\"\\")));
					digestValues.Add(string.Format("cnonce=\"{0}\"",MD5Digesting.MakeQuotedPair(cnonce,"\"\\")));
					// Must equal the ncvalue passed to ComputeMD5DigestResponse. It is sent as
					// "00000001".
					digestValues.Add(string.Format("nc=\"{0:x8}\"",1));
					// qop and charset are sent as unquoted tokens, while the other values are
					// quoted and escaped.
					digestValues.Add(string.Format("qop={0}",qop));
					digestValues.Add(string.Format("digest-uri=\"{0}\"",MD5Digesting.MakeQuotedPair(digesturi,"\"\\")));
					digestValues.Add(string.Format("response=\"{0}\"",response));
					if(charset.Length > 0){
						digestValues.Add(string.Format("charset={0}",charset));
					}
					
					string digestRequest = string.Join(",",(string[])digestValues.ToArray(typeof(string)));

					//	CONNECT pc.mydomain.net:8080 HTTP/1.1
					//	Proxy-Authorization: Digest <digest response>
					//	Proxy-Connection: Keep-Alive
					//	Connection: Keep-Alive
					//  User-Agent: jallaTia Proxy Client
					//	Host: pc.mydomain.net:8080
					w.WriteLine("CONNECT {0} {1}",remoteHost,proxyProtocol);
					w.WriteLine("Proxy-Authorization: Digest {0}",digestRequest);
					w.WriteLine("User-Agent: {0}","jallaTia Proxy Client.");
					w.WriteLine("Host: {0}",remoteHost);
					w.WriteLine("Proxy-Connection: Keep-Alive");
					w.WriteLine();
					w.Flush();

					// Parse Response
					responseInfo = this.ReadResponse(r);
					// Server authenticated and grant requested connection
					val = responseInfo["HTTP/1.1"];
					if(val == null || val.Length == 0){
						val = responseInfo["HTTP/1.0"];
					}
					if(val == null || val.Length == 0){
						throw new ProxyException("Unexpected server response.");
					}
					if(val.Trim().StartsWith("2")){
					}
					else{
						throw new ProxyException("Unexpected server response.");
					}
				}
				else {
					throw new ProxyException("Unexpected Proxy-Authenticate header format. " + val);
				}
			}
			else {
				throw new ProxyException("Unexpected server response. " + val);
			}
		}

		internal NameValueCollection ReadResponse(StreamReader reader)
		{
			// Lookups ignore case, so "proxy-authenticate" finds Proxy-Authenticate.
			NameValueCollection retVal = new NameValueCollection(ProxyUtils.sm_englishHashCodeProvider,ProxyUtils.sm_englishComparer);
			// Read response
			// HTTP/1.1 200 OK
			string line = reader.ReadLine();
			int valueStart = line.IndexOf(" ");
			string name  = "";
			string value = "";
			// The status line must have a space after a non-empty protocol and text after that
			// space, or ProxyException is thrown.
			if(valueStart > 0 && valueStart + 1 < line.Length){
				name  = line.Substring(0,valueStart).Trim();
				value = line.Substring(valueStart + 1);
			}
			else{
				throw new ProxyException("Unexpected server response.");
			}

			retVal.Set(name,value);

			// Read until empty line reached and parse value-pairs
			while(reader.Peek() > -1){
				line = reader.ReadLine();
				// Leading spaces and tabs are removed before the blank-line test and the name
				// split.
				line = line.TrimStart(' ','\t');
				// Empty line reached
				if(line.Length == 0){
					break;
				}
				else{
					valueStart = line.IndexOf(":");
					// A line with no colon, a colon at the start, or nothing after the colon
					// throws ProxyException.
					if(valueStart > 0 && valueStart + 1 < line.Length){
						name  = line.Substring(0,valueStart).Trim();
						// The value keeps the space after the colon, so callers Trim it or search
						// it with IndexOf.
						value = line.Substring(valueStart + 1);
					}
					else{
						throw new ProxyException("Unexpected server response.");
					}

					// Set replaces any earlier value, so only the last occurrence of a repeated
					// header is kept.
					retVal.Set(name,value);
				}
			}
			
			return retVal;
		}

		public override void Accept()
		{
			throw new NotImplementedException();
		}

		public override void Bind(System.Net.IPAddress remoteAddress)
		{
			throw new NotImplementedException();
		}

		internal override void Connect(byte[] remoteConnectInfo)
		{
			throw new NotImplementedException();
		}
	}
}
