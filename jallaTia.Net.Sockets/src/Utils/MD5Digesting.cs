using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Collections;

namespace jallaTia.Net.Sockets.Utils
{
	/// <summary>
	/// Summary description for MD5Digesting.
	/// </summary>
	internal class MD5Digesting
	{
		internal MD5Digesting()
		{
		}

		/// <summary>
		/// Removes quotes characters from the specified string.
		/// </summary>
		/// <param name="value">Quoted string.</param>
		/// <returns>String without quotes.</returns>
		internal static string RemoveQuotedPair(string value)
		{
			int length = 0;
			// Null and empty input both give an empty string, so callers never get null back.
			if(value == null || (length = value.Length) == 0){
				return "";
			}
			StringBuilder retVal = new StringBuilder(value.Length);
			for(int i=0;i<length;i++){
				char c = value[i];
				// A backslash is dropped and the character after it is kept as a literal. A lone
				// trailing backslash is dropped and nothing is appended. Example: a\"b becomes
				// a"b.
				if(c == '\\'){
					// quoted char
					if(++i < length){
						retVal.Append(value[i]);
					}
				}
				else{
					retVal.Append(c);
				}
			}
			return retVal.ToString();
		}

		/// <summary>
		/// Converts normal string to quoted-pair string. Quoted-pair is defined in RFC 2617.
		/// </summary>
		/// <param name="value">String to convert.</param>
		/// <param name="invalidChars">Chars what are needed to quote.</param>
		/// <returns></returns>
		internal static string MakeQuotedPair(string value,string invalidChars)
		{
			if(value == null){
				return "";
			}

			StringBuilder retVal = new StringBuilder();
			for(int i=0;i<value.Length;i++){
				// invalidChars must not be null. Each character found in it is prefixed with a
				// backslash, so with "\"\\" the value a"b becomes a\"b, and RemoveQuotedPair turns
				// it back.
				if(invalidChars.IndexOf(value[i]) >= 0){
					retVal.Append("\\" + value[i]);
				}
				else{
					retVal.Append(value[i]);
				}
			}

			return retVal.ToString();
		}


		/// <summary>
		/// Calculates md5 hash for the specified string. Returns hex encoded value.
		/// </summary>
		/// <param name="message">Message to calculate hash for.</param>
		/// <returns>Returns string always converted to hex string.</returns>
		public static string HexMD5Hash(string message)
		{
			// Encoding.Default is the machine's ANSI code page, so the hash of non-ASCII text
			// depends on the system. The digest helpers below use iso-8859-1 or UTF-8 instead.
			return MD5Digesting.HexEncode(ComputeHash(Encoding.Default.GetBytes(message)));
		}

		/// <summary>
		/// Makes MD5 digest response string for the digest-md5 password.
		/// </summary>
		/// <param name="username">Username.</param>
		/// <param name="realm">Realm.</param>
		/// <param name="password">Password.</param>
		/// <param name="nonce">Integrity nonce.</param>
		/// <param name="cnonce">Client nonce.</param>
		/// <param name="ncvalue">The "nc" (nonce-count) parameter is the hexadecimal count of the number of
		/// 				requests (including the current request) that the client has sent with the nonce value in this</param>
		/// <param name="authzid">Authentication id.</param>
		/// <param name="qop">The information about how message integrity and data privacy should be handled.</param>
		/// <param name="digesturi">The Digest authentication protocol currently supports six values for the
		/// 			  digest-uri parameter. The value must specify a conforming protocol: "imap/x.com" or
		/// 			  "pop3/x.com" or "sip/x.com".</param>
		/// <param name="charset">Character set to use. Known value "utf-8"</param>
		/// <returns>Digest response string.</returns>
		public static string ComputeMD5DigestResponse(string username,string realm,string password,string nonce,string cnonce,int ncvalue,string authzid,string qop,string digesturi,string charset)
		{
			byte[] a1 = MD5Digesting.ComputeMD5DigestA1(username,realm,password,nonce,cnonce,authzid,charset);
			string ha1 = MD5Digesting.HexEncode(ComputeHash(a1));
			byte[] a2 = MD5Digesting.ComputeMD5DigestA2(qop,digesturi,charset);
			string ha2 = MD5Digesting.HexEncode(ComputeHash(a2));

			// Response is hex(MD5(HA1:nonce:nc:cnonce:qop:HA2)). HA1 and HA2 are each 32 lowercase
			// hex characters, and nc is written as eight lowercase hex digits, so 1 becomes
			// 00000001.
			string val           = String.Format("{0}:{1}:{2:x8}:{3}:{4}:{5}",
				ha1,nonce,ncvalue,cnonce,qop,ha2);
			Encoding enc = (charset == "utf-8" ? Encoding.UTF8 : m_iso8859_1);
			return MD5Digesting.HexEncode(ComputeHash(enc.GetBytes(val)));
		}

		/// <summary>
		/// Computes A1 for Digest MD5 response calculation.
		/// </summary>
		/// <param name="username">Username.</param>
		/// <param name="realm">DIGEST-MD5 realm.</param>
		/// <param name="password">User password.</param>
		/// <param name="nonce">DIGEST-MD5 nonce.</param>
		/// <param name="cnonce">Client nonce.</param>
		/// <param name="authzid">Authorization id.</param>
		/// <param name="charset">Character set to use. Default is iso-8859-1.</param>
		/// <returns></returns>
		internal static byte[] ComputeMD5DigestA1(string username,string realm,string password,string nonce,string cnonce,string authzid,string charset)
		{
			Encoding enc = (charset == "utf-8" ? Encoding.UTF8 : m_iso8859_1);
			byte[] user = MD5Digesting.GetBytes(username,charset);
			byte[] pass = MD5Digesting.GetBytes(password,charset);
			byte[] rlm  = MD5Digesting.GetBytes(realm,charset);

			// 0x3a is the colon, so the inner hash covers username:realm:password. Its 16 raw
			// bytes, not their hex form, begin A1.
			byte[] user_realm_pw = MD5Digesting.ConcatBytes(user,new byte[]{0x3a},rlm,new byte[]{0x3a},pass);
			byte[] hash = ComputeHash(user_realm_pw);
			// authzid is appended only when it is not null. An empty string still adds a trailing
			// colon.
			if(authzid == null){
				return MD5Digesting.ConcatBytes(hash,enc.GetBytes(":" + nonce + ":" + cnonce));
			}
			else{
				return MD5Digesting.ConcatBytes(hash,enc.GetBytes(":" + nonce + ":" + cnonce + ":" + authzid));
			}
		}

		/// <summary>
		/// Computes A2 for Digest MD5 response calculation.
		/// </summary>
		/// <param name="qop">Digest-MD5 qop.</param>
		/// <param name="digesturi">Digest uri.</param>
		/// <param name="charset">Character set to use. Default is iso-8859-1.</param>
		/// <returns></returns>
		internal static byte[] ComputeMD5DigestA2(string qop,string digesturi,string charset)
		{
			Encoding enc = (charset == "utf-8" ? Encoding.UTF8 : m_iso8859_1);

			// 2.1.2.2. Subsequent authentication
			// 	  For subsequent authentications the client pre-computes the quantity A2 as
			// 
			// 	      A2 = { "AUTHENTICATE:", digest-uri-value }
			// 
			// 	  This allows the server to pre-compute the hash {H(A2)} when it sends the
			// 	  challenge, however a hash containing zero octets must be specified.
			// 
			// 	  For integrity-protected subsequent authentications the client pre-computes the quantity A2 as
			// 
			// 	      A2 = { "AUTHENTICATE:", digest-uri-value, ":00000000000000000000000000000000" }

			if(qop == "auth"){
				// Only "auth" takes the short form. Any other qop, including auth-conf, gets the
				// 32-zero suffix.
				return enc.GetBytes("AUTHENTICATE:" + digesturi);
			}
			else{
				return enc.GetBytes("AUTHENTICATE:" + digesturi + ":00000000000000000000000000000000");
			}
		}

		/// <summary>
		/// Contatenates specified bytes arrays. Invalid objects are not copied.
		/// </summary>
		/// <param name="bytes">Bytes array to concat.</param>
		/// <returns></returns>
		internal static byte[] ConcatBytes(params object[] bytes)
		{
			MemoryStream strmBytes = new MemoryStream(1024);
			// Null entries are skipped. Every other entry must be a byte[], or the cast throws
			// InvalidCastException.
			if(bytes == null){
				return new byte[0];
			}
			for(int i=0;i<bytes.Length;i++){
				if(bytes[i] == null){
					continue;
				}
				else{
					strmBytes.Write((byte[])bytes[i],0,((byte[])bytes[i]).Length);
				}
			}
			strmBytes.Close();

			// MemoryStream.ToArray still returns the contents after Close.
			return strmBytes.ToArray();
		}
	
		/// <summary>
		/// Hex encode the specified bytes.
		/// </summary>
		/// <param name="bytes">Bytes to encode.</param>
		/// <returns>Hex encoded string.</returns>
		/// <exception cref="ArgumentNullException">Is raised when <b>bytes</b> is null reference.</exception>
		internal static string HexEncode(byte[] bytes)
		{
			// BitConverter gives text like "AB-0F". Lowering it and removing the dashes gives
			// "ab0f", two characters per byte.
			return (BitConverter.ToString(bytes)).ToLower().Replace("-","");
		}

		/// <summary>
		/// Gets string octets array using specified charset.
		/// </summary>
		/// <param name="value">String to get octets from.</param>
		/// <param name="charset">Character encoding to use.</param>
		/// <returns></returns>
		internal static byte[] GetBytes(string value,string charset)
		{
			// value must not be null. Under utf-8, a value whose characters are all 255 or below
			// is still encoded as iso-8859-1, one byte per character. The whole string is UTF-8
			// encoded only when some character is above 255.
			if(charset == "utf-8"){
				bool hasUnicodeChars = false;
				for(int i=0;i<value.Length;i++){
					if(value[i] > 255){
						hasUnicodeChars = true;
						break;
					}
				}

				if(hasUnicodeChars){
					return Encoding.UTF8.GetBytes(value);
				}
				else{
					return m_iso8859_1.GetBytes(value);
				}
			}
			else{
				return m_iso8859_1.GetBytes(value);
			}
		}

		/// <summary>
		/// Parses Digest-MD5 challenge string returns all parsed values.
		/// </summary>
		/// <param name="digestChallenge">Digest-MD5 challenge.</param>
		/// <returns>Returns parsed Digest-MD5 challenge. Returns null if challenge is invalid.</returns>
		public static Hashtable ParseDigestChallenge(string digestChallenge)
		{
			// In following table:
			//		
			//	 Token  | MUST/SHOULD be understood/ MAY be understood /
			// 			| MUST be implemented                   /
			// 	--------+-------------------------------------------------
			// 	realm   |                  MAY
			//	--------+--------------
			// 	qop     |     MUST
			// 	--------+-------------
			// 	stale   |    SHOULD
			// 	--------+-------------
			// 	maxbuf  |    SHOULD
			// 	--------+--------------------------------------------
			// 	charset |    MUST
			// 	--------+-----------------------------------------------
			// 	cipher  |    MUST be understood,  MUST be implemented
			// 	------------------------------------------------------	
			//	algorithm | MUST 

			Hashtable hash = new Hashtable();
			// realm-count is always present and is 0 when no realm matched, so callers can cast it
			// to int without a null check. Realms are stored as realm-1, realm-2, ... in order of
			// appearance.
			hash["realm-count"] = 0;

			// A quoted value may contain \" without ending, and RemoveQuotedPair unescapes it. For
			// every key below, only the first match is kept.
			Match m = Regex.Match(digestChallenge,"realm\\s*=\\s*\"(?<realm>((\\\\\")|[^\"])+)\"",RegexOptions.Compiled);
			int realmCount = 1;
			while(m.Success){
				hash["realm-count"] = realmCount;
				hash["realm-" + realmCount.ToString()] = MD5Digesting.RemoveQuotedPair(m.Groups["realm"].Value);
				m = m.NextMatch();
				realmCount++;
			}

			// nonce (string, MUST)
			m = Regex.Match(digestChallenge,"nonce\\s*=\\s*\"(?<nonce>((\\\\\")|[^\"])+)\"",RegexOptions.Compiled);
			if(m.Success){
				hash["nonce"] = MD5Digesting.RemoveQuotedPair(m.Groups["nonce"].Value);
			}

			// qop (string list, MUST)
			m = Regex.Match(digestChallenge,"qop\\s*=\\s*\"(?<qop>((\\\\\")|[^\"])+)\"",RegexOptions.Compiled);
			if(m.Success){
				hash["qop"] = MD5Digesting.RemoveQuotedPair(m.Groups["qop"].Value);
			}

			// stale (boolean, SHOULD)
			m = Regex.Match(digestChallenge,"stale\\s*=\\s*(?<stale>(true|false))",RegexOptions.Compiled);
			if(m.Success){
				hash["stale"] = m.Groups["stale"].Value;
			}

			// maxbuf (number, SHOULD)
			m = Regex.Match(digestChallenge,"maxbuf\\s*=\\s*(?<maxbuf>\\d+)",RegexOptions.Compiled);
			if(m.Success){
				hash["maxbuf"] = m.Groups["maxbuf"].Value;
			}

			// charset (string, MUST)
			m = Regex.Match(digestChallenge,"charset\\s*=\\s*(?<charset>utf-8)",RegexOptions.Compiled);
			if(m.Success){
				hash["charset"] = m.Groups["charset"].Value;
			}

			// algorithm (string, MUST)
			m = Regex.Match(digestChallenge,"algorithm\\s*=\\s*(?<algorithm>md5-sess|md5_sess)",RegexOptions.Compiled);
			if(m.Success){
				hash["algorithm"] = m.Groups["algorithm"].Value;
			}

			// cipher
			m = Regex.Match(digestChallenge,"cipher\\s*=\\s*\"(?<cipher>((\\\\\")|[^\"])+)\"",RegexOptions.Compiled);
			if(m.Success){
				hash["cipher"] = MD5Digesting.RemoveQuotedPair(m.Groups["cipher"].Value);
			}

	
			return hash;
		}

		static MD5 m_md5CSP = new MD5CryptoServiceProvider();
		// The shared instance is not thread-safe, so hashes are computed one at a time.
		private static byte[] ComputeHash(byte[] data)
		{
			lock(m_md5CSP){
				return m_md5CSP.ComputeHash(data);
			}
		}
		/// <summary>
		/// iso-8859-1 maps each character from 0 to 255 to exactly one byte, so the encoded length
		/// equals the string length.
		/// </summary>
		internal static Encoding m_iso8859_1 = Encoding.GetEncoding("iso-8859-1");
	}
}
