using System;
using System.Text.RegularExpressions;
using System.Text;


namespace jallaTia.Net.Mail.Codecs
{
	/// <summary>
	/// This class implements the encoded-word as defined in RFC 2045
	/// </summary>
	public class WordCodec{
		/// <summary>
		/// Any character outside this set means the text cannot go out as-is and must become an
		/// encoded word.
		/// </summary>
		internal const string NormalPattern = @"[^a-zA-Z_0-9\x20\x09.,/;:&<>@?()$!#{}*'""\-\+\\]";
		/// <summary>
		/// Characters that must never appear literally inside a Q-encoded word, because they would
		/// end or break the word.
		/// </summary>
		internal const string RestrictedQPChars = "\t_\r\n?,;\"()<>\\[]";
		
		private WordCodec(){
		}
        /// <summary>
        /// Decodes a specified string. Note that overloaded methods should be used whenever possible to speed up
        /// execution and provide uniformity.
        /// </summary>
        /// <param name="input">The string to be decoded.</param>
        /// <returns>The decoded string</returns>
		public static string DecodeLine(string input){
			string charset = "";
			return DecodeLine(input, ref charset);
		}

        /// <summary>
        /// Decodes the specified string.
        /// </summary>
        /// <param name="input">The string to be decoded.</param>
        /// <param name="charset">The charset that should be used to decode the string.</param>
        /// <returns>The decoded string using the specified charset or (if not specified) the encoding in the string.</returns>
		public static string DecodeLine(string input, ref string charset){
			MimeEncoding encoding = MimeEncoding.QuotedPrintable;
			return DecodeLine(input, ref charset, ref encoding);
		}

        /// <summary>
        /// Decodes the specified string.
        /// </summary>
        /// <param name="input">The string to be decodec.</param>
        /// <param name="charset">The charset to use to decode the string with or (if not specified) the encoding in the copy of the string.</param>
        /// <param name="subjectEncoding">Returns with the encoding used to decode the string. Can be MimeEncoding.Base64 or MimeEncoding.QP.</param>
        /// <returns>The decoded string.</returns>
		public static string DecodeLine(string input, ref string charset, ref MimeEncoding subjectEncoding){
			// Folded lines are joined first so an encoded word split across lines can still match.
			input=MessageHeaders.UnFold(input);
			string res=input;
			
			// The lookahead captures a directly following encoded word, so whitespace between two
			// adjacent encoded words is removed along with the first word.
			Match search=Regex.Match(input, @"(?<joined>(?<normal>\=\?(?<charset>[^?]+)\?(?<encoding>[QqBb])\?(?<content>[^?]+)\?\=)(\r\n)*\s*)(?=(?<next>\=\?[^?]+\?[QqBb]\?[^?]+\?\=)*)", RegexOptions.Compiled);
			if (search.Success){
				while (search.Success){
					charset = search.Groups["charset"].Value;
					if (search.Groups["encoding"].Value.ToLower() == "q"){
						subjectEncoding = MimeEncoding.QuotedPrintable;
						// In Q encoding an underscore stands for a space, so it is replaced before
						// the quoted-printable decode.
						input = QPCodec.Decode(search.Groups["content"].Value.Replace("_", " "), search.Groups["charset"].Value);
					}
					else{
						subjectEncoding = MimeEncoding.Base64;
						input = Utils.MailUtils.GetEncoding(charset).GetString(Utils.MailUtils.SafeBase64Decode(search.Groups["content"].Value));
					}
					// Only when another encoded word follows is the trailing whitespace replaced
					// too; a final word keeps the text that comes after it.
					res = res.Replace(search.Groups["next"].Value.Length==0?search.Groups["normal"].Value:search.Groups["joined"].Value, input);
					search=search.NextMatch();
				}
			}
			else{
				// Text with no encoded word is reinterpreted: its characters are taken as ANSI
				// bytes and decoded in the given charset.
				res=Utils.MailUtils.GetEncoding(charset).GetString(Utils.MailUtils.ANSIEncoding.GetBytes(res));
			}

			return res;
		}
		public static string EncodeLine(string input){
			return EncodeLine(input, MimeEncoding.QuotedPrintable, "", false);
		}
		public static string EncodeLine(string input, MimeEncoding encoding){
			return EncodeLine(input, encoding, "", false);
		}
		public static string EncodeLine(string input, MimeEncoding encoding, string charset, bool folding){
			return EncodeLine(input, encoding, charset, folding?MessageHeaders.MaxHeaderLength:0, false, "\t");
		}
		public static string EncodeLine(string input, MimeEncoding encoding, string charset, int maxLength, bool enforceEncoding, string foldChar){
			if ((""+input).Length == 0){
				return string.Empty;
			}

			if (enforceEncoding || Regex.IsMatch(input, NormalPattern, RegexOptions.Compiled)){
				Encoding encode=Utils.MailUtils.GetEncoding(charset);

				// The charset name written into the header comes from the resolved encoding, not
				// the caller's text.
				charset = encode.BodyName;

				StringBuilder output;
				// A maxLength of 0 or less means no folding: the whole input becomes one encoded
				// word.
				if (maxLength <= 0){
					switch (encoding){
						case MimeEncoding.QuotedPrintable:
							return "=?" + charset + "?Q?" + QPCodec.Encode(input, encode, 150000, RestrictedQPChars).Replace(" ", "_") + "?=";
						case MimeEncoding.AsIs:
							return input;
						default:
							return "=?" + charset + "?B?" + Convert.ToBase64String(encode.GetBytes(input)) + "?=";
					}
				}
				// word wrap, encode each wrap seperatly
				output=new StringBuilder();
				// Each encoded word spends 7 characters plus the charset name on its delimiters,
				// so that much is taken from the room per line.
				maxLength -= (7 + charset.Length);	// subtract size of encoded word header "=?x?y?( ... )?="
				int inputLength = input.Length;
				int lineLength = 0;
				int beginEncoded=0;
				switch (encoding){
					// Quoted-Printable - "word per word"
					case MimeEncoding.QuotedPrintable:
						for(int i = 0; i < inputLength; i++){
							char ch = input[i];
							if (Utils.MailUtils.IsPrintable(ch) && RestrictedQPChars.IndexOf(ch) < 0 || ch == ' '){
								lineLength++;
							}
							else{
								// A character that must be escaped costs three output characters
								// per encoded byte.
								lineLength += encode.GetBytes(new char[] {ch}).Length * 3;
							}
							// encode another byte
							if (lineLength >= maxLength || i == inputLength - 1){
								lineLength = 0;
								// Every word after the first starts on a new folded line.
								if (beginEncoded > 0){
									output.Append("\r\n" + foldChar);
								}
								output.Append("=?" + charset + "?Q?" + QPCodec.Encode(input.Substring(beginEncoded, (i + 1) - beginEncoded), encode, 150000, RestrictedQPChars).Replace(" ", "_") + "?=");
								beginEncoded = i + 1;
							}
						}
					break;
					case MimeEncoding.AsIs:
						return (maxLength>0)?MessageHeaders.FoldLine(input, foldChar, maxLength):input;
    
					// Base64 - "byte per byte"
					default:
						for(int i = 0; i < inputLength; i++){
							char ch = input[i];
							lineLength += encode.GetByteCount(new char[] {ch});
							// encode another byte?
							if (Math.Ceiling((double)(lineLength * 4 / 3)) >= maxLength || i == inputLength-1){
								lineLength = 0;
								if (beginEncoded > 0){
									output.Append("\r\n" + foldChar);
								}
								output.Append("=?" + charset + "?B?" + Convert.ToBase64String(encode.GetBytes(input.Substring(beginEncoded, (i + 1) - beginEncoded))) + "?=");
								beginEncoded = i + 1;
							}
						}
					break;
				}
				return output.ToString();
			}
            else{
                return (maxLength>0)?MessageHeaders.FoldLine(input, foldChar, maxLength):input;
            }
        }
	}
}
