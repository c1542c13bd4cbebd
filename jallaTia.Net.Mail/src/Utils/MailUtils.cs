using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Globalization;
using System.Collections;
using System.Text.RegularExpressions;

using jallaTia.Licensing;
using jallaTia.Net.Mail.Codecs;
using jallaTia.Net.Mail.Parsing;

namespace jallaTia.Net.Mail.Utils
{
	/// <summary>
	/// Various utilities used by library.
	/// </summary>
	public class MailUtils
	{
		// Constructor
		static MailUtils()
		{
			// We must warm-up common encodings. Seems first encoding object require some time to initialize...
			// Also, make sure they are cached first.

			GetEncoding("ascii"); // NOTE: ASCII must allways be first, because it will init internal stuff for other encodings
			// Each call below stores an encoding in the cache at type load. Later lookups of these
			// names skip Encoding.GetEncoding.
			GetEncoding("us-ascii");
			GetEncoding("windows-1252");
			GetEncoding("iso-8859-1");
			GetEncoding("utf-8");
			GetEncoding("utf-7");
            GetEncoding("windows-1254");
            GetEncoding("iso-8859-9");
		}


		#region Properties Implementation

		/// <summary>
		/// Returns invariant English culture used by library.
		/// </summary>
		public static CultureInfo EnglishCulture{
			// Culture "en" from CreateSpecificCulture, used for lowercase conversion and for
			// case-insensitive cache keys.
			get{ return sm_englishCulture; }
		}

		/// <summary>
		/// Returns ANSI (Windows 1252) text encoding.
		/// </summary>
		public static Encoding ANSIEncoding{
			get{ return GetEncoding("windows-1252"); }
		}

		#endregion

		#region Static Methods Implementation

		/// <summary>
		/// Gets Enum value text description.
		/// </summary>
		/// <param name="value">Enum value.</param>
		/// <returns>Returns Enum value description.</returns>
		internal static string GetEnumDescription(Enum value)
		{
			// Get the Description attribute value for the enum value
			FieldInfo fi = value.GetType().GetField(value.ToString());
			System.ComponentModel.DescriptionAttribute[] attributes = 
				(System.ComponentModel.DescriptionAttribute[])
				fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

			// If there's a custome description, use it
			if(attributes.Length > 0){
				return attributes[0].Description;
			}

			// No custom description, use normal
			return value.ToString();
		}

        /// <summary>
        /// Copies source stream contents to destination stream.
        /// </summary>
        /// <param name="source">Source stream.</param>
        /// <param name="dest">Destination stream.</param>
        public static void CopyStream(Stream source, Stream dest)
        {
            // This overload always truncates dest before copying.
            CopyStream(source,dest,true);
        }

		/// <summary>
		/// Copies source stream contents to destination stream.
		/// </summary>
		/// <param name="source">Source stream.</param>
		/// <param name="dest">Destination stream.</param>
        /// <param name="eraseDest">Specifies if destination stream must be emptied before copying.</param>
        internal static void CopyStream(Stream source,Stream dest,bool eraseDest)
		{
            // SetLength(0) requires a writable, seekable dest. Copying starts at source's current
            // position and runs to the end of the stream.
            if (eraseDest) 
            {
                dest.SetLength(0);
            }
            
            byte[] buffer = new byte[8192];
            int readed = 1;
			while(true){
				readed = source.Read(buffer,0,8192);
				if(readed <= 0){
					break;
				}

				dest.Write(buffer,0,readed);
			}
		}

        /// <summary>
        /// Copies source stream contents to destination stream.
        /// </summary>
        /// <param name="source">Source stream. Stream start position must be set (or moved) to stream start!</param>
        /// <param name="dest">Destination stream.</param>
        /// <param name="bytesCount">Number of bytes to copy. Use -1 to copy all bytes.</param>
        public static void CopyStream(Stream source, Stream dest, int bytesCount)
        {
            bool copyAll = bytesCount < 0;
            if (copyAll)
            {
                // With a negative count, 65536 serves only as the buffer size. Copying then runs
                // until Read returns 0.
                bytesCount = 65536;
            }
            // dest is always truncated here, unlike the bool overload.
            dest.SetLength(0);

            // The buffer is exactly bytesCount long, so a large count allocates that much at once.
            // A count of 0 gives an empty buffer: Read returns 0 and the loop ends.
            byte[] buffer = new byte[bytesCount];
            int totalReaded = 0;
            int readed;
            do
            {
                // In count mode, each read asks only for what is still missing. For example, with
                // 10000 wanted and 8000 already read, it asks for 2000, so it never reads past the
                // limit.
                readed = source.Read (buffer,0,copyAll ? bytesCount : bytesCount - totalReaded);
                totalReaded += readed;

                if (readed > 0)
                {
                    dest.Write(buffer,0,readed);
                }

                // Stops exactly at the limit without a further Read. If the source ends early, the
                // loop exits when Read returns 0.
                if (!copyAll && totalReaded == bytesCount)
                {
                    break;
                }
            }
            while (readed > 0);
        }

		/// <summary>
		/// Converts date-time to GMT UTC date-time string.
		/// </summary>
		/// <param name="datetime">DateTime value.</param>
		/// <returns>RFC 1123 formatted date-time string.</returns>
		public static string ToUTCDateTime(DateTime datetime)
		{
			// The "r" format (RFC 1123) labels the value GMT but does not convert it, so a local
			// time is converted first; a UTC value stays as it is.
			return datetime.ToUniversalTime().ToString("r");
		}

		/// <summary>
		/// Parses date and time string.
		/// </summary>
		/// <param name="value">Date time string.</param>
		/// <returns></returns>
        public static DateTime ParseMimeDateTime(string value)
		{
			return DateTimeParser.Parse(value);
		}

		/// <summary>
		/// Gets encoding by name.
		/// </summary>
		/// <param name="charset">Encoding name. NOTE: System.Text.Encoding.GetEncoding is very slow and this method is not.</param>
		/// <returns>Returns specified encoding.</returns>
		public static Encoding GetEncoding(string charset)
		{
			// Null or empty names fall back to the system ANSI default, not to the library's
			// windows-1252.
			if(charset == null || charset.Length == 0){
				return Encoding.Default;
			}

			try{
				// If encoding is in cache, return it
				Encoding retVal = (Encoding)m_encodingsCache[charset];
				if(retVal != null){
					return retVal;
				}

				// Get encoding and store it in cache
				retVal = Encoding.GetEncoding(charset);
				// Mail text carries no byte order mark; without this a StreamWriter would write one
				// into the body.
				if(retVal.CodePage == 65001){
					retVal = new UTF8Encoding(false);
				}
				// Writes are serialized; a name added by another thread in between is overwritten
				// with an equal encoding.
				lock(m_encodingsCache.SyncRoot){
					m_encodingsCache[charset] = retVal;
				}

				// Return encoding
				return retVal;
			}
			catch{
				// Some invalid encoding specified, return default encoding
				return Encoding.Default;
			}
		}

		/// <summary>
		/// Gets mime encoding method.
		/// </summary>
		/// <param name="transferEncoding">Transfer encoding.</param>
		/// <returns></returns>
		public static MimeEncoding GetMimeEncoding(string transferEncoding)
		{
			transferEncoding = (transferEncoding + "").ToLower(EnglishCulture);
			// Matching is by substring in this fixed order, so a value containing several tokens
			// takes the first listed. "binary" maps to Bit8.
			if(transferEncoding.IndexOf("quoted-printable") >= 0){
				return MimeEncoding.QuotedPrintable;
			}
			if(transferEncoding.IndexOf("base64") >= 0){
				return MimeEncoding.Base64;
			}
			if(transferEncoding.IndexOf("7bit") >= 0){
				return MimeEncoding.Bit7;
			}
			if(transferEncoding.IndexOf("8bit") >= 0){
				return MimeEncoding.Bit8;
			}
			if(transferEncoding.IndexOf("x-uuencode") >= 0){
				return MimeEncoding.XUUEncode;
			}
			if(transferEncoding.IndexOf("binary") >= 0){
				return MimeEncoding.Bit8;
			}

			// AsIs is assumed if encoding not specified
			return MimeEncoding.AsIs;
		}

		/// <summary>
		/// Gets if specified char is printable. NOTE: Space, '=' and control chars are not taken as printable.
		/// </summary>
		/// <param name="ch">Char to check.</param>
		/// <returns>Returns true if ch char is printable.</returns>
		public static bool IsPrintable(char ch)
		{
			// Accepts 33–126 except 61. For example, 'A' (65) is printable, while space (32), '='
			// (61), DEL (127) and all non-ASCII chars are not.
			return (ch > 32 && ch < 61) || (ch > 61 && ch < 127);
		}

		/// <summary>
		/// Gets if specified char is white space.
		/// </summary>
		/// <param name="ch">Char to check.</param>
		/// <returns>Returns true if ch char is white space.</returns>
		public static bool IsWhiteSpace(char ch)
		{
			return ch == ' ' || ch == '\t';
		}

		/// <summary>
		/// Gets the number of printable chars in text.
		/// </summary>
		/// <param name="value">String value.</param>
		/// <returns></returns>
		internal static int CountPrintable(string value)
		{
			if(value != null){
				int printable = 0;

				int count = value.Length;
				for(int i=0;i<count;i++){
					if(IsPrintable(value[i])){
						printable++;
					}
				}

				return printable;
			}

			return 0;
		}

		/// <summary>
		/// Converts string to regex pattern which will match input string case insensitive.
		/// </summary>
		/// <param name="input">Input string.</param>
		/// <returns>Returns regex pattern.</returns>
		internal static string RegexCIPattern(string input)
		{
			if(input == null || input == ""){
				return string.Empty;
			}

			// The input string can be asserted as invariant culture since the pattern
			// we are building has to work accross cultures (it's being fed into a call
			// to the Regex class).
			string upper = input.ToUpper(CultureInfo.InvariantCulture);
			string lower = input.ToLower(CultureInfo.InvariantCulture);

			int len = upper.Length;
			StringBuilder sb = new StringBuilder(len * 4);

			for(int i=0;i<len;i++)
			{
				if (upper[i] == lower[i])
				{
					// no case equivalent; no need to use a character
					// class to specify a match
					sb.Append(upper[i]);
				}
				else 
				{
					// We can do case insensitive matching on this character;
					// it means we need to make sure our regex uses the specified
					// characters.
					sb.Append("[" + upper[i] + lower[i] + "]");
				}
			}

			return sb.ToString();
		}

        /// <summary>
        /// Finds especified character form start position, but as on backslashed chars.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <param name="ch">Char value to search.</param>
        /// <param name="startIndex">Start position.</param>
        /// <returns>Return found character position or -1 if char was not found.</returns>
        internal static int FindChar(string input,char ch,int startIndex)
        {
            // Returns -1 on null input or when startIndex is at or past the end.
            if (input == null || input.Length <= startIndex) 
            {
                return -1;
            }

            // Check if text first char is backslashed, if true, search from next char.
            int backslashPos = input.IndexOf("\\" + ch,startIndex);
            if (backslashPos >= 0)
            {
                // An unescaped ch before the first escaped one wins. Otherwise the search resumes
                // just after the backslash pair, recursing once per escape. For example, in
                // "a\"b\"c\"" searching for '"' from 0 gives 7.
                int charPos = input.IndexOf(ch, startIndex);
                if (charPos < backslashPos)
                {
                    return charPos;
                }

                return FindChar(input,ch,backslashPos + 2);
            }

            return input.IndexOf(ch,startIndex);
        }

        /// <summary>
        /// Encodes specified text suitable to be displayed in html.
        /// </summary>
        /// <param name="value">Text value to be encoded.</param>
        /// <returns>Encoded text.</returns>
        public static string HtmlEncode(string value)
        {
            if (value == null)
            {
                return "";
            }

            StringWriter sw = new StringWriter();
            HtmlEncode(value, sw);
            return sw.GetStringBuilder().ToString();
        }

        /// <summary>
        /// Encodes specified text suitable to be displayed in html.
        /// </summary>
        /// <param name="value">Text value to be encoded.</param>
        /// <param name="writer"></param>
        /// <returns>Encoded text.</returns>
        public static void HtmlEncode(string value, TextWriter writer)
        {
            // Writes nothing for null. Only < > " & are replaced; single quotes and non-ASCII
            // chars pass through unchanged.
            if (value == null)
            {
                return;
            }

            int count = value.Length;
            char s;
            for (int i = 0; i < count; i++)
            {
                s = value[i];
                switch (s)
                {
                    case '<':
                        writer.Write("&lt;");
                        break;
                    case '>':
                        writer.Write("&gt;");
                        break;
                    case '\"':
                        writer.Write("&quot;");
                        break;
                    case '&':
                        writer.Write("&amp;");
                        break;
                    default:
                        writer.Write(s);
                        break;
                }
            }
        }

		/// <summary>
		/// Adds file license.
		/// </summary>
		/// <param name="filename">License file path.</param>
		public static void AddFileLicense(string filename)
		{
			// Each Add method registers content with the executing assembly; the disposition tells
			// how the string argument is read.
			LicenseInfo.AddLicenseContent(
				Assembly.GetExecutingAssembly(),
				filename,
				ContentDisposition.File);
		}

		/// <summary>
		/// Adds file license which file name is stored in application config file..
		/// </summary>
		/// <param name="configKey">Config file key which holds license file name.</param>
		public static void AddFileLicenseInConfig(string configKey)
		{
			LicenseInfo.AddLicenseContent(
				Assembly.GetExecutingAssembly(),
				configKey,
				ContentDisposition.ConfigFile);
		}

        /// <summary>
        /// Adds inline license which is stored in application config file.
        /// </summary>
        /// <param name="configKey">Config file key.</param>
        public static void AddInlineLicenseInConfig(string configKey)
        {
            LicenseInfo.AddLicenseContent(
                Assembly.GetExecutingAssembly(),
                configKey,
                ContentDisposition.ConfigInline);
        }

        /// <summary>
        /// Adds inline license which is stored in registry.
        /// </summary>
        /// <param name="registryKey">Registry key.</param>
        public static void AddInlineLicenseInRegistry(string registryKey)
        {
            LicenseInfo.AddLicenseContent(
                Assembly.GetExecutingAssembly(),
                registryKey,
                ContentDisposition.RegistryInline);
        }

		/// <summary>
		/// Adds file license which file name is stored in registry.
		/// </summary>
		/// <param name="registryKey">Registry key which holds license file name.</param>
		public static void AddFileLicenseInRegistry(string registryKey)
		{
			LicenseInfo.AddLicenseContent(
				Assembly.GetExecutingAssembly(),
				registryKey,
				ContentDisposition.RegistryFile);
		}

        /// <summary>
        /// Corrects file name for invalid characters.
        /// </summary>
        /// <param name="fileName">File name to correct.</param>
        /// <returns>Returns file name with correct characters only.</returns>
        internal static string CorrectFileName(string fileName)
        {
            if (fileName == null || fileName.Length == 0)
            {
                return "";
            }

            StringBuilder retVal = new StringBuilder();
            foreach (char c in fileName)
            {
                // Each invalid path char, plus ? * ", becomes '_'. For example, "a?b.txt" gives
                // "a_b.txt". Path separators are kept.
                if (sm_invalidPathChars.IndexOf(c) >= 0)
                {
                    retVal.Append('_');
                }
                else
                {
                    retVal.Append(c);
                }
            }

            return retVal.ToString();
        }

        // This method decodes base64 safely. This method should be used if
        // we are not sure that base64EncodedString is correctly encoded.
        internal static byte[] SafeBase64Decode(string base64String)
        {
            if (base64String == null || base64String.Length == 0)
            {
                return new byte[0];
            }

            MemoryStream retVal = new MemoryStream();
            // The input is turned into ASCII bytes, so any non-ASCII char becomes '?' before
            // decoding. Empty input returns an empty array rather than throwing.
            byte[] bytes = Encoding.ASCII.GetBytes(base64String);                
            MimeBodyEncoder.Decode(new MemoryStream(bytes), retVal, MimeEncoding.Base64, true);
            
            return retVal.ToArray();
        }

		#endregion


        #region Cached Variables Implementation

        internal static CultureInfo      sm_englishCulture         = CultureInfo.CreateSpecificCulture("en");
		internal static IHashCodeProvider     sm_englishHashCodeProvider    = new CaseInsensitiveHashCodeProvider(sm_englishCulture);
		internal static IComparer             sm_englishComparer            = new CaseInsensitiveComparer(sm_englishCulture);

		private static Hashtable               m_encodingsCache              = new Hashtable(sm_englishHashCodeProvider,sm_englishComparer);


        /// <summary>
        /// Fixed code page 1252, separate from the cache used by ANSIEncoding.
        /// </summary>
        internal static Encoding sm_ansiEncoding = Encoding.GetEncoding(1252);
        /// <summary>
        /// Path chars that are not allowed in file name.
        /// </summary>
        internal static string sm_invalidPathChars = new string(Path.InvalidPathChars) + "?*\"";
        #endregion
	}
}
