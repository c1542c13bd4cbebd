using System;
using System.IO;
using System.Text;
using System.Globalization;

using jallaTia.Net.Mail.IO;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail.Codecs
{
	/// <summary>
	/// Quoted-printable encoder and decoder.
	/// </summary>
	public class QPCodec
	{
		// Max QP line length is 76
		private const string HEXCHARS = "0123456789ABCDEFabcdef";
		private const string CRLF = "\r\n";

		private static readonly char[]  HEXCHAR_ARRAY = HEXCHARS.ToCharArray();
		private static readonly byte[]  HEXCHAR_BYTES = Encoding.ASCII.GetBytes(HEXCHARS);
		private static readonly byte[]  CRLF_BYTES    = new byte[]{ 13,10 };
		private static readonly char[]  CRLF_ARRAY    = CRLF.ToCharArray();
		
		/// <summary>
		/// The default of 73 stays under the 76-character quoted-printable limit. The string
		/// encoder breaks before a line goes past this count, so a soft-break "=" brings a line to
		/// 74 at most.
		/// </summary>
		private static int m_QPMaxLineLength     = 73;

		internal QPCodec() {}

		/// <summary>
		/// Gets or sets QP encoder sets maximum allowed limit value for each line.
		/// </summary>
		public static int QPMaxLineLength
		{
			get{ return m_QPMaxLineLength; }
			set{ m_QPMaxLineLength = value; }
		}

		/// <summary>
		/// Contsructs quoted-printable encoded string from input text using the system default encoding.
		/// </summary>
		/// <param name="input">Input string.</param>
		/// <returns>Returns encoded string.</returns>
		public static string Encode(string input)
		{
			return Encode(input,System.Text.Encoding.Default);
		}

		/// <summary>
		/// Contsructs quoted-printable encoded string from input text using the specified charset.
		/// </summary>
		/// <param name="input">Input string.</param>
		/// <param name="charset">Text char.</param>
		/// <returns>Returns encoded string.</returns>
		public static string Encode(string input,string charset)
		{
			return Encode(input,MailUtils.GetEncoding(charset),m_QPMaxLineLength,true);
		}

		/// <summary>
		/// Contsructs quoted-printable encoded string from input text.
		/// </summary>
		/// <param name="input">Input string.</param>
		/// <param name="encoding">Text encoding.</param>
		/// <returns>Returns encoded string.</returns>
		public static string Encode(string input,System.Text.Encoding encoding)
		{
			return Encode(input,encoding,m_QPMaxLineLength,true);
		}

		/// <summary>
		/// Contsructs quoted-printable encoded string from input text.
		/// </summary>
		/// <param name="input">Input string.</param>
		/// <param name="encoding">Text encoding.</param>
		/// <param name="maxLineLength">Maximum line length.</param>
		/// <param name="leaveCRLF">Specifies if CRLF will be encoded to =0D=0A sequence.</param>
		/// <returns>Returns encoded string.</returns>
		public static string Encode(string input, System.Text.Encoding encoding, int maxLineLength, bool leaveCRLF)
		{
			// When leaveCRLF is true, CR and LF go into the restricted set, so each is written as
			// =0D or =0A. When it is false, a CRLF pair passes through as a hard line break.
			return Encode(input,encoding,maxLineLength,(leaveCRLF ? CRLF : ""));
		}

		/// <summary>
		/// Contsructs quoted-printable encoded string from input text.
		/// </summary>
		/// <param name="input">Input string.</param>
		/// <param name="encoding">Text encoding.</param>
		/// <param name="maxLineLength">Maximum line length.</param>
		/// <param name="restrictedCharacters">Characters that must always be encoded.</param>
		/// <returns>Returns encoded string.</returns>
		public static string Encode(string input, System.Text.Encoding encoding, int maxLineLength, string restrictedCharacters)
		{
			if(input == null) {
				return "";
			}

			// Appending "" turns a null restricted set into an empty one, so the IndexOf call
			// below works.
			restrictedCharacters = restrictedCharacters + "";
			int lineLength = 0;
			int inputLength = input.Length;
			StringBuilder retVal = new StringBuilder(inputLength * 2);
			char[] tmpChar = new char[1];

			char c;
			for(int i=0;i<inputLength;i++){
				c = input[i];
				if(restrictedCharacters.IndexOf(c) < 0){
                    
					// CR+LF chars found.
					if(i < inputLength - 1 && input.IndexOf(CRLF,i,2) == i){
						lineLength = 0;
						retVal.Append(CRLF);
						// Skips the LF of the pair just written.
						i++;
						continue;
					}
					else if(MailUtils.IsPrintable(c)){ // Valid char
						// Line limit reached, insert line break.
						if(lineLength >= maxLineLength){
							retVal.Append("=\r\n");
							lineLength = 0;
						}

						lineLength++;
						retVal.Append(c);
						continue;
					}
					else if(MailUtils.IsWhiteSpace(c) && i < inputLength - 1){
						// This are acepted chars, just dont placc whitespaces to end of line
						if(!(i < inputLength-2 && input.Substring(i+1,2) == CRLF)){
							// Line limit reached, insert line break.
							if(lineLength >= maxLineLength){
								retVal.Append("=\r\n");
								lineLength = 0;
							}

							lineLength++;
							retVal.Append(c);
							continue;
						}
					}
				}

				// Restricted characters, control characters and white space that cannot end a line
				// all reach this point.
				tmpChar[0] = c;
				// One char can encode to several bytes, and each becomes its own =XX. For example,
				// a two-byte char gives six output characters.
				byte[] charData = encoding.GetBytes(tmpChar);
				for(int v=0;v<charData.Length;v++){
					// Line limit reached, insert line break.
					if(lineLength >= maxLineLength - 3){
						retVal.Append("=\r\n");
						lineLength = 0;
					}

					retVal.Append(string.Format("={0:X2}",charData[v]));
					lineLength += 3;
				}
			}
						
			return retVal.ToString();
		}
		
		/// <summary>
		/// Contsructs quoted-printable encoded string from input text.
		/// </summary>
		/// <param name="input">Input stream.</param>
		/// <param name="binary">Specifies if stream is binary. If specified, CRLF preserving logic is disabled.</param>
		/// <returns>Returns encoded string.</returns>
		public static string Encode(byte[] input,bool binary)
		{
			return Encode(new ByteReader(input),binary);
		}

		/// <summary>
		/// Contsructs quoted-printable encoded string from input text.
		/// </summary>
		/// <param name="stream">Input stream.</param>
		/// <param name="binary">Specifies if stream is binary. If specified, CRLF preserving logic is disabled.</param>
		/// <returns>Returns encoded string.</returns>
		public static string Encode(System.IO.Stream stream,bool binary)
		{
            return Encode(new ByteReader(stream), binary);
		}
        		
		/// <summary>
		/// Contsructs quoted-printable encoded string from input text.
		/// </summary>
		/// <param name="reader">Input bytes.</param>
		/// <param name="binary">Specifies if stream is binary. If specified, CRLF preserving logic is disabled.</param>
		/// <returns>Returns encoded string.</returns>
		internal static string Encode(ByteReader reader,bool binary)
		{
			// The byte encoder counts against the static QPMaxLineLength and takes no length
			// argument.
			using(MessageStream retVal = new MessageStream()){
				byte currentByte;
				int lineLength = 0;
				while(!reader.Eof()){            
					currentByte = reader.GetNext();
					
					// Printable symbol.
					if(IsPrintable(currentByte)){
						lineLength++;
						// Line or message too long, we need to insert soft line break.
						if(lineLength >= m_QPMaxLineLength){
							
							// If message is not binary and we have CRLF then we don't need soft line break. 
							if(!binary && reader.CRLFExists(true)){
								retVal.WriteByte(currentByte);
								retVal.Write(CRLF_BYTES,0,2);
								lineLength = 0;
							} 
							// Message hard/soft line limit reached, just insert soft line break.
							else {	
								retVal.Write(Encoding.ASCII.GetBytes("=\r\n"),0,3);
								// The count is 1 because the current byte starts the new line.
								lineLength = 1;
								retVal.WriteByte(currentByte);	
							}
						}
						// Line length ok, add only current char.
						else {
							retVal.WriteByte(currentByte);
						}
					}
					// White-space symbol.
					else if(IsWhiteSpace(currentByte)){
						lineLength++;
						// Line length too long, we need to insert soft line break.
						if(lineLength >= m_QPMaxLineLength - 3){
							// If message is not binary and we have CRLF then we don't need soft line break. 
							// We need only to hex encode current char.
							if(!binary && reader.CRLFExists(true)){
								// White space right before a line break is hex-encoded, so the
								// line does not end in bare white space. The 5 bytes are "=XX"
								// plus CR LF.
								retVal.Write(Encoding.ASCII.GetBytes(string.Format("={0:X2}\r\n",currentByte)),0,5);
								lineLength = 0;
							} 
							// Message hard/soft line limit reached, just insert soft line break.
							else {	
								retVal.Write(Encoding.ASCII.GetBytes("=\r\n"),0,3);
								retVal.WriteByte(currentByte);
								lineLength = 1;	
							}
						}
						// Line length ok.
						else {
							// If message is not binary and we have CRLF then we don't need soft line break. 
							// We need only to hex encode current char.
							// Hard line break+leave EOF alone
							if(!binary && reader.CRLFExists(true)){
								retVal.Write(Encoding.ASCII.GetBytes(string.Format("={0:X2}\r\n",currentByte)),0,5);
								lineLength = 0;
							}
							else if(!reader.Eof()){
								retVal.WriteByte(currentByte);
							}
						// We need soft line break.
							else{
								retVal.Write(Encoding.ASCII.GetBytes(string.Format("={0:X2}",currentByte)),0,3);
								// The count goes up by 2 because 1 was already added for this
								// byte, giving 3 for =XX.
								lineLength+=2;
							}
						}
					}	
					// Proper CRLF
					else if(!binary && currentByte == '\r' && !reader.Eof() && reader.Peek() == '\n'){
						reader.GetNext();
						retVal.Write(CRLF_BYTES,0,2);
						lineLength = 0;
					}
					else{
						lineLength+=3;
						// Line length too long, we need to insert soft line break.
						if(lineLength >= m_QPMaxLineLength){
							// If message is not binary and we have CRLF then we don't need soft line break. 
							// We need only to hex encode current char.
							if(!binary && reader.CRLFExists(true)){
								retVal.Write(Encoding.ASCII.GetBytes(string.Format("={0:X2}\r\n",currentByte)),0,5);
								lineLength = 0;
							}
							// Message hard/soft line limit reached, just insert soft line break.
							else {	
								retVal.Write(Encoding.ASCII.GetBytes("=\r\n"),0,3);
								retVal.Write(Encoding.ASCII.GetBytes(string.Format("={0:X2}",currentByte)),0,3);
								// The count restarts at 3 because the =XX just written opens the
								// new line.
								lineLength = 3;	
							}
						}
						// Line length ok.
						else {
							retVal.Write(Encoding.ASCII.GetBytes(string.Format("={0:X2}",currentByte)),0,3);
						}                           
					}
				}

				return Encoding.ASCII.GetString(retVal.ToArray());
			}
		}

		/// <summary>
		/// Covers 33 to 126 except 61 ('='), which must always be escaped.
		/// </summary>
		private static bool IsPrintable(byte value)
		{
			// ! - <
			if(value >= 33 && value <= 60){
				return true;
			}
			// > - ~
			else if(value >= 62 && value <= 126){
				return true;
			}

			return false;
		}

        private static bool IsWhiteSpace(byte value)
		{
			// Tab
			if(value == 0x09){
				return true;
			}
				// Space
			else if(value == 0x20){
				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Decodes a quoted-printable encoded string.
		/// </summary>
		/// <param name="input">Stirng to decode.</param>
		/// <returns>The decoded string.</returns>
		public static string Decode(string input)
		{
			return Decode(input,Encoding.Default);
		}

		/// <summary>
		/// Decodes a quoted-printable encoded string.
		/// </summary>
		/// <param name="input">Stirng to decode.</param>
		/// <param name="charset">Source charset.</param>
		/// <returns>The decoded string.</returns>
		public static string Decode(string input,string charset)
		{
			return Decode(input,MailUtils.GetEncoding(charset));
		}

		/// <summary>
		/// Decodes a quoted-printable encoded string.
		/// </summary>
		/// <param name="input">Stirng to decode.</param>
		/// <param name="encoding">Source encoding.</param>
		/// <returns>The decoded string.</returns>
		public static string Decode(string input,Encoding encoding)
		{
			if(input == null || input.Length == 0){
				return "";
			}

			MessageStream ms = new MessageStream();
			// Plain text goes through the writer in the target encoding, and decoded escapes go
			// into ms as raw bytes. Both share one stream, so multi-byte sequences split across
			// escapes join up again.
			StreamWriter writer = new StreamWriter(ms,encoding);
			writer.NewLine = "\r\n";

			int pos = 0;
			int fromLastMatch = 0;
			int strLength = input.Length;
			bool encodingPairsLeft = true;

			while(encodingPairsLeft)
			{   
				fromLastMatch = pos;
				if(pos < strLength){
					// Each pass copies the text up to the next '=' and then handles the escape at
					// that position.
					pos = input.IndexOf("=",pos);
					encodingPairsLeft = pos >= 0;
				}
				else{
					encodingPairsLeft = false;
				}
				if(encodingPairsLeft){
					writer.Write(input.Substring(fromLastMatch,pos - fromLastMatch));
					
					// Hex digits of either case are accepted. For example, "=3d" and "=3D" both
					// yield byte 0x3D.
					if(pos + 2 < strLength && input.IndexOfAny(HEXCHAR_ARRAY,pos+1,1) >= 0 && input.IndexOfAny(HEXCHAR_ARRAY,pos+2,1) >= 0){
						// The flush must come first. Without it, text still buffered in the writer
						// would land after this byte and change the order.
						writer.Flush();
						ms.WriteByte(byte.Parse(input.Substring(pos+1,2),NumberStyles.HexNumber));
						pos += 3;
					}
					// Soft line break, remove "=" and the line break
					else if(pos + 2 < strLength && input.IndexOfAny(CRLF_ARRAY,pos+1,1) >= 0 && input.IndexOfAny(CRLF_ARRAY,pos+2,1) >= 0){
						pos += 3;
					}
					// Invalid QP encoded line-ending sequence found, remove "=" and the single line-break char
					else if(pos + 1 < strLength && input.IndexOfAny(CRLF_ARRAY,pos+1,1) >= 0){
						pos += 2;
					}
						// Invalid quoted-printable encoded subsequence found, remove just "="
					else{
						pos ++;
					}
				}
				else{
					writer.Write(input.Substring(fromLastMatch));
				}
			}
			
			writer.Flush();
			ms.Seek(0,SeekOrigin.Begin);
			// Passing false turns off byte-order-mark detection, so the bytes are always read in
			// the given encoding.
			StreamReader r = new StreamReader(ms,encoding,false,128);

			return r.ReadToEnd();
		}

		internal static void Decode(byte[] source,Stream dest)
		{
            Decode(new ByteReader(source),dest);
		}

		internal static void Decode(Stream source,Stream dest)
		{
            Decode(new ByteReader(source),dest);
		}

		internal static void Decode(ByteReader reader,Stream dest)
		{
			while(!reader.Eof()){
				byte currentByte = reader.GetNext();
				// Hex encoded subsequence.
				if(currentByte == '='){
					// An '=' followed by a line break counts as a soft break and produces no
					// output.
					if(!reader.CRLFExists(true) && !reader.Eof()){
						byte h1 = reader.GetNext();
						if(!reader.Eof()){
							byte h2 = reader.GetNext();
							// If either of the two bytes is not a hex digit, the '=' and both
							// bytes are dropped and nothing is written.
							if(IsOneOf(h1,HEXCHAR_BYTES) && IsOneOf(h2,HEXCHAR_BYTES)){
								dest.WriteByte(Convert.ToByte(Encoding.ASCII.GetString(new byte[]{h1,h2}),16));
							}
						}
					}
				}
				else{
					dest.WriteByte(currentByte);
				}
			}
		}

		private static bool IsOneOf(byte value,byte[] values)
		{
			for(int i=0;i<values.Length;i++){
				if(values[i] == value){
					return true;
				}
			}

			return false;
		}
	}
}
