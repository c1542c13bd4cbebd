/*
 * Splits richtext read from an ICharReader into tokens: content text, opening tags, closing tags
 * and a final Eof. Each NextToken call consumes characters from the shared reader and returns one
 * token, so callers keep calling until Type is Eof. Tag names come back lowercased and without
 * brackets or slash. Inside content "<<" yields a literal "<" and line breaks are folded.
 * RichtextToken carries the type, the reader positions around the token and the value.
 */
using System;

using jallaTia.Net.Mail.Utils;
using jallaTia.Net.Mail.IO;

namespace jallaTia.Net.Mail.Parsing
{
	/// <summary>
	/// Implements Richtext lexer. 
	/// </summary>
	internal class RichtextLexer
	{
		/// <summary>
		/// Shared cursor: NextToken and its helpers all advance it, and ReadContent relies on UnGet
		/// to step back one character.
		/// </summary>
		private ICharReader m_reader;

		public RichtextLexer(ICharReader reader)
		{
			m_reader = reader;
		}

		#region Method NextToken

        /// <summary>
        /// Returns one token per call and consumes its characters. Once input is used up, every
        /// call returns an Eof token with a null value. A '&lt;' that is the last character is
        /// consumed without producing any token.
        /// </summary>
        public RichtextToken NextToken()
        {
            while(!m_reader.Eof()){
                char c = m_reader.GetNext();

                if(c == '<') {
    
                    // << is just ordinary char, no tag, treat like text.
                    if(!m_reader.Eof()){
                        char peek = m_reader.Peek();
                        if(peek == '<'){
                            int start = m_reader.Pos;
                            // ReadContent steps back one character first, so it restarts at the
                            // first "<" and reads the "<<" pair as one ordinary character.
                            string nextText = this.ReadContent(peek);
                            return new RichtextToken(RichtextTokenType.Content,start,m_reader.Pos,nextText);
                        }
                        else if(peek == '/'){
                            int start = m_reader.Pos;
                            // The '/' is passed to ReadTag, which drops it, so "</B>" yields
                            // ClosingTag "b".
                            string nextText = this.ReadTag(m_reader.GetNext());
                            return new RichtextToken(RichtextTokenType.ClosingTag,start,m_reader.Pos,nextText);
                        }
                        else{
							int start = m_reader.Pos;
                            // The first tag character goes to ReadTag and is kept, so "<Bold>"
                            // yields OpeningTag "bold".
                            string nextText = this.ReadTag(m_reader.GetNext());
                            return new RichtextToken(RichtextTokenType.OpeningTag,start,m_reader.Pos,nextText);
                        }
                    }
                }
                // Plain Text
                else{
                    int start = m_reader.Pos;
                    // ReadContent steps back one character first, so c becomes the first character
                    // of the text.
                    string text = this.ReadContent(c);
                    return new RichtextToken(RichtextTokenType.Content,start,m_reader.Pos,text);
                }
            }

            return new RichtextToken(RichtextTokenType.Eof,m_reader.Pos,m_reader.Pos,null);
        }


		/// <summary>
		/// Reads text token
		/// </summary>
		/// <param name="ch"></param>
		/// <returns></returns>
        private string ReadContent(char ch)
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            m_reader.UnGet();
            bool first = true;
            while(!m_reader.Eof()){
                char c = m_reader.GetNext();
                // A single '<' is put back and ends the text, so the next NextToken call reads it
                // as a tag.
                if(c == '<') {
                    // <<
                    if(!m_reader.Eof() && m_reader.Peek() == '<'){
                        retVal.Append(m_reader.GetNext());
                    }
                    else{
                        m_reader.UnGet();
                        break;
                    }
                }
                else if(c == (char)13){
                    if(!m_reader.Eof() && m_reader.Peek() == (char)10){
                        // Discard next char
						m_reader.GetNext();

                        // First 
                        if(first){
                            retVal.Append(' ');
                        }
                        else{
                            retVal.Append("\r\n");
                        }
                        first = false;
                    }
                }
                else{
                    retVal.Append(c);
                    // Any ordinary character turns the first-CRLF-to-space rule back on.
                    first = true;
                }
            }

            return retVal.ToString();
        }

        
        /// <summary>
        /// Reads HTML tag.
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        private string ReadTag(char ch)
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            if(ch != '/'){
                retVal.Append(char.ToLower(ch,MailUtils.EnglishCulture));
            }

            // Reads up to and including the closing '>', which is consumed but not kept. If input
            // ends first, the partial name is returned.
            while(!m_reader.Eof()){
                char c = m_reader.GetNext();
                if(c != '>'){
                    retVal.Append(char.ToLower(c,MailUtils.EnglishCulture));
                }
                else{
                    break;
                }
            }

            return retVal.ToString();
        }

		#endregion

	}


	#region class RichtextToken

	/// <summary>
	/// Immutable result of RichtextLexer.NextToken. Value is null for the Eof token.
	/// </summary>
	internal class RichtextToken
	{
		#region Members

		private RichtextTokenType m_type;
		private int               m_start;
		private int               m_end;
		private string            m_value;

		#endregion

        public RichtextToken(RichtextTokenType type,int start,int end,string value)
        {
            m_type  = type;
			m_start = start;
			m_end   = end;
            m_value = value;
        }

		#region Properties Implementation

		public RichtextTokenType Type
		{
			get{ return m_type; }
		}

		public int Start
		{
			get{ return m_start; }
		}

		public int End
		{
			get{ return m_end; }
		}

		public string Value
		{
			get{ return m_value; }
		}

		#endregion

		#region Method ToString

		/// <summary>
		/// Returns string why which this token was created.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format("{0} [{1}]",m_type,this.m_value);
		}

		#endregion
	}

	#endregion
}
