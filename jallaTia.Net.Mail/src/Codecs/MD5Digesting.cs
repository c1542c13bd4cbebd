using System;
using System.Collections;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

using jallaTia.Net.Mail.Parsing;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail.Codecs
{
	/// <summary>
	/// This class is for calculating MD5 hash, MD5 digest and parsing digest challenges.
	/// </summary>
	public class MD5Digesting
	{
		/// <summary>
		/// One shared MD5 instance serves every hash in this class.
		/// </summary>
		private static MD5 m_md5CSP;
		private static Encoding m_iso8859_1;

		static MD5Digesting()
		{
			m_md5CSP = new MD5CryptoServiceProvider();
			m_iso8859_1 = Encoding.GetEncoding("iso-8859-1");
		}

		// Internal constructor
		internal MD5Digesting()
		{
		}

		private static byte[] ComputeHash(byte[] data)
		{
			lock (m_md5CSP)
			{
				return m_md5CSP.ComputeHash(data);
			}
		}

		/// <summary>
		/// Calculates MD5 hash
		/// </summary>
		/// <param name="message">Source message</param>
		/// <returns>Hex-encoded MD5 hash</returns>
		public static string HexMD5Hash(string message)
		{
			// This uses the system default code page, unlike the digest methods, which use Latin-1
			// or UTF-8.
			return HexEncode(ComputeHash(System.Text.Encoding.Default.GetBytes(message)));
		}

        /// <summary>
        /// Calculates MD5 digest-response
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="realm">Realm, taken from challenge</param>
        /// <param name="password">Password</param>
        /// <param name="nonce">Nonce, taken from challenge</param>
        /// <param name="cnonce">Client nonce</param>
        /// <param name="ncvalue">Number of times this nonce has been used by the client</param>
        /// <param name="authzid">An identity (on whose behalf authentication is being performed)</param>
        /// <param name="qop">Quality of protection, copied from challenge</param>
        /// <param name="digesturi">The URI of the service for which you want to authenticate</param>
        /// <param name="charset">Character set of given parameters.</param>
        /// <returns>Hex-encoded MD5 digest-response value</returns>
        public static string ComputeMD5DigestResponse(string username, string realm, string password, string nonce, string cnonce, int ncvalue, string authzid, string qop, string digesturi,string charset)
        {
            /* HEX(H(A1)) */

            byte[] a1_b = ComputeMD5DigestA1(username, realm, password, nonce, cnonce, authzid, charset);
            // Per the digest's HEX(H(A1)) term, A1 is hashed and then written as 32 lowercase hex
            // characters.
            string ha1 = HexEncode(ComputeHash(a1_b));

            /* A2       = "AUTHENTICATE:" digest-uri-value [ ":" "00000000000000000000000000000000" ] */

            byte[] a2_b = ComputeMD5DigestA2(qop, digesturi, charset);
            string ha2 = HexEncode(ComputeHash(a2_b));

            /* HEX(H(HEX(H(A1)) ":" nonce-value ":" nc-value ":" cnonce-value ":" response-qop-value ":" HEX(H(A2)))) */

            string response = string.Format("{0}:{1}:{2:x8}:{3}:{4}:{5}", ha1, nonce, ncvalue, cnonce, qop, ha2);

            // The charset match is exact and case-sensitive. Any value other than "utf-8",
            // including null, selects ISO-8859-1.
            Encoding enc = (charset == "utf-8" ? Encoding.UTF8 : m_iso8859_1);

            return HexEncode(ComputeHash(enc.GetBytes(response)));
        }

		/// <summary>
		/// Calculates MD5 digest A1 (see Digest MD5 AUTH desription 3.15)
		/// </summary>
		/// <param name="username">Username</param>
		/// <param name="realm">Realm, taken from challenge</param>
		/// <param name="password">Password</param>
		/// <param name="nonce">Nonce, taken from challenge</param>
		/// <param name="cnonce">Client nonce</param>
		/// <param name="authzid">An identity (on whose behalf authentication is being performed)</param>
		internal static byte[] ComputeMD5DigestA1(string username, string realm, string password, string nonce, string cnonce, string authzid, string charset)
		{
			Encoding encoding = (charset == "utf-8" ? Encoding.UTF8 : m_iso8859_1);

			/* H    ( { username-value ":" realm-value ":" passwd } ) */
			byte[] ac = GetBytes(username,charset);
			byte[] acpasswd = GetBytes(password,charset);
			byte[] realm_b = GetBytes(realm,charset);
			byte[] token_b1 = new byte[]{ (byte)':' };
			byte[] token_b2 = new byte[]{ (byte)':' };

			byte[] a_d = ConcatBytes(ac, token_b1, realm_b, token_b2, acpasswd);
			// The raw 16-byte hash goes into A1, not its hex form. Using the hex form would
			// produce a different response.
			byte[] la_d = ComputeHash(a_d);

			// The ":authzid" part is appended only when authzid is not null. An empty string still
			// adds a trailing ":".
			byte[] tokenacnonceacauthzid_b = encoding.GetBytes(":" + nonce + ":" + cnonce + ((authzid == null) ? "" : ":" + authzid));

			return ConcatBytes(la_d, tokenacnonceacauthzid_b);
		}

		/// <summary>
		/// Calculates MD5 digest A2 (see Digest MD5 AUTH desription 3.21)
		/// </summary>
		/// <param name="qop">Quality of protection, copied from challenge</param>
		/// <param name="digesturi">The URI of the service for which you want to authenticate</param>
		internal static byte[] ComputeMD5DigestA2(string qop, string digesturi,string charset)
		{
			Encoding encoding = (charset == "utf-8" ? Encoding.UTF8 : m_iso8859_1);

			if (qop == "auth")
			{
				// Only "auth" leaves out the 32-zero suffix. Every other qop value, including
				// null, gets it.
				return encoding.GetBytes("AUTHENTICATE:" + digesturi);
			}

			/* qop = "auth-int" / "auth-conf":
			 *   A2 = "AUTHENTICATE:" digest-uri-value ":00000000000000000000000000000000"
			 */
			return encoding.GetBytes("AUTHENTICATE:" + digesturi + ":00000000000000000000000000000000");
		}

		/// <summary>
		/// The CRAM-MD5 answer (RFC 2195): the lower-case hex HMAC-MD5 of the challenge keyed
		/// with the password.
		/// </summary>
		public static string ComputeCRAM_MD5_Digest(string password, string challenge)
		{
			using (System.Security.Cryptography.HMACMD5 hmac = new System.Security.Cryptography.HMACMD5(System.Text.Encoding.Default.GetBytes(password)))
			{
				return HexEncode(hmac.ComputeHash(System.Text.Encoding.Default.GetBytes(challenge)));
			}
		}

		/// <summary>
		/// Concats bytes groups
		/// </summary>
		internal static byte[] ConcatBytes(params object[] bytes)
		{
			// Null entries are skipped, so ConcatBytes(a, null, b) equals ConcatBytes(a, b). Each
			// non-null entry must be a byte[], or the cast throws.
			MemoryStream ms = new MemoryStream(1024);

			if (bytes == null)
			{
				return new byte[0];
			}

			for (int i = 0; i < bytes.Length; i++)
			{
				if (bytes[i] != null) 
				{
					ms.Write((byte[])bytes[i], 0, ((byte[])bytes[i]).Length);
				}
			}

			ms.Close();
			return ms.ToArray();
		}

		internal static string HexEncode(byte[] bytes)
		{
			// BitConverter gives "0A-FF". This turns it into "0aff".
			return BitConverter.ToString(bytes).ToLower().Replace("-", "");
		}

        internal static byte[] GetBytes(string value, string charset) 
        {
            if (charset == "utf-8")
            {
                bool isUtf8 = false;
                int i = 0;

                // Even under utf-8, a string with every char at 255 or below is encoded as
                // Latin-1. UTF-8 is used only when some char is above 255.
                while (i < value.Length && !(isUtf8 = value[i] > 255)) 
                {
                    i++;
                }

                if (isUtf8)
                {
                    return Encoding.UTF8.GetBytes(value);
                }
                else 
                {
                    return m_iso8859_1.GetBytes(value);
                }
            }
            else
            {
                return m_iso8859_1.GetBytes(value);
            }
		}

		/// <summary>
		/// Parses server digest challenge to Name/Value collecion.
		/// </summary>
		/// <param name="digestChallenge">Server digest challenge.</param>
		/// <returns>Returns Name/Value collection of digest challenge.</returns>
		public static Hashtable ParseDigestChallenge(string digestChallenge)
		{		 
			Hashtable retVal = new Hashtable();
			// realm-count stays 0 when no realm is present. Found realms are stored as realm-1,
			// realm-2 and so on, in order.
			retVal["realm-count"] = 0;

			// Parse realms. NOTE: Multiple Realms can be specified.
			Match m = Regex.Match(digestChallenge,"realm\\s*=\\s*\"(?<realm>((\\\\\")|[^\"])+)\"",RegexOptions.Compiled);
			int realmID = 1;
			while(m.Success){
				retVal["realm-count"] = realmID;
				retVal["realm-" + realmID.ToString()] = CharacterSets.RemoveQuotedPair(m.Groups["realm"].Value);
				m = m.NextMatch();
				realmID++;
			}

			// Parse nonce value.
			m = Regex.Match(digestChallenge,"nonce\\s*=\\s*\"(?<nonce>((\\\\\")|[^\"])+)\"",RegexOptions.Compiled);
			if(m.Success){
				retVal["nonce"] = CharacterSets.RemoveQuotedPair(m.Groups["nonce"].Value);
			}

			// Parse qop-options value.
			m = Regex.Match(digestChallenge,"qop\\s*=\\s*\"(?<qop>((\\\\\")|[^\"])+)\"",RegexOptions.Compiled);
			if(m.Success){
				retVal["qop"] = CharacterSets.RemoveQuotedPair(m.Groups["qop"].Value);
			}
			
            // Parse stale value.
            m = Regex.Match(digestChallenge, "stale\\s*=\\s*(?<stale>(true|false))", RegexOptions.Compiled);
			if(m.Success){
                retVal["stale"] = m.Groups["stale"].Value;
			}

            // Parse maxbuf value.
            m = Regex.Match(digestChallenge, "maxbuf\\s*=\\s*(?<maxbuf>\\d+)", RegexOptions.Compiled);
			if(m.Success){
                retVal["maxbuf"] = m.Groups["maxbuf"].Value;
			}

			// Parse charset value.
			m = Regex.Match(digestChallenge,"charset\\s*=\\s*(?<charset>utf-8)",RegexOptions.Compiled);
			if(m.Success){
				retVal["charset"] = m.Groups["charset"].Value;
			}

			// Parse algorithm value.
			m = Regex.Match(digestChallenge,"algorithm\\s*=\\s*(?<algorithm>md5-sess|md5_sess)",RegexOptions.Compiled);
			if(m.Success){
				retVal["algorithm"] = m.Groups["algorithm"].Value;
			}

			// Parse cipher value.
			m = Regex.Match(digestChallenge,"cipher\\s*=\\s*\"(?<cipher>((\\\\\")|[^\"])+)\"",RegexOptions.Compiled);
			if(m.Success){
				retVal["cipher"] = CharacterSets.RemoveQuotedPair(m.Groups["cipher"].Value);
			}
					
			return retVal;		
		}
	}
}
