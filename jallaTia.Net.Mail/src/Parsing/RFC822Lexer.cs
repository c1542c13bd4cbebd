/*
 * A hand-written tokenizer for RFC 822 header text: it pulls characters from an ICharReader and
 * groups them into RFC822Token values. Each call to NextToken or NextRFC822Token consumes input up
 * to the end of one token, so repeated calls walk the header left to right until an Eof token
 * comes back. The shared reader position is the only state, and the private Read helpers assume
 * the caller has already taken the opening character. NextToken drops white space and reads a
 * whole angle- or square-bracketed address as one token. NextRFC822Token reports white space,
 * single brackets, domain literals and slashes as separate tokens. RemoveTokens, FilterTokens and
 * Join then work on arrays of collected tokens.
 */
namespace jallaTia.Net.Mail.Parsing
{
	using System;
	using System.Text;
	using System.Collections;
	using jallaTia.Net.Mail.IO;

	/// <summary>
	/// This class implements lexical analyzer.
	/// </summary>
	/// <remarks>See grammar defined in 
	/// Internet Message Format
	/// http://tools.ietf.org/html/rfc5322
	/// </remarks>
	internal class RFC822Lexer
	{
    /// <summary>
    /// Every method reads through and advances this one reader, so a lexer instance must not be
    /// shared between parses that run at the same time.
    /// </summary>
    private ICharReader m_pReader = null;

    internal RFC822Lexer(ICharReader reader)
    {
      m_pReader = reader;
    }

		public RFC822Lexer(string header)
		{
      m_pReader = new CharReader(header);
		}

		/// <summary>
		/// Returns the next token, skipping folds and white space. Multi-character tokens span from
		/// the position before their first character to the position after their last.
		/// Single-character tokens get the position after the character as both start and end.
		/// </summary>
		public RFC822Token NextToken()
		{
			while(!m_pReader.Eof()){
        // Skip breaking space, htab, space
        if(!m_pReader.RemoveFoldingWhiteSpace()){

          // Taken before GetNext, so a token's start includes its opening quote, parenthesis or
          // bracket.
          int offset = m_pReader.Pos;

          char ch = m_pReader.GetNext(); 
          // Remove w/s
          if(char.IsWhiteSpace(ch)){
            continue;
          }
          // Quoted text
          else if(ch == '\"'){
            // Quoted text
            string atom = ReadQuotedText();

            // The value is the unquoted content, so for "a\"b" it is a"b while the offsets still
            // cover both quotes.
            return new RFC822Token(RFC822TokenType.QuotedString,offset,m_pReader.Pos,atom);
          }
          // Comment
          else if(ch == '('){
            // Comment
            string comment = ReadComment(ch);

            return new RFC822Token(RFC822TokenType.Comment,offset,m_pReader.Pos,comment);
          }
          // Address spec
          else if(ch == '<' || ch == '['){
            // Address spec
            string adddressSpec = ReadAddressSpec();

            // '[' also takes this path, and ReadAddressSpec ends at either '>' or ']', so "<x]" is
            // accepted as one spec.
            return new RFC822Token(RFC822TokenType.AddressSpec,offset,m_pReader.Pos,adddressSpec);
          }          
          // Colon
          else if(ch == ':'){
            return new RFC822Token(RFC822TokenType.Colon,m_pReader.Pos,m_pReader.Pos,":");
          }
          // Semi-colon
          else if(ch == ';'){
            return new RFC822Token(RFC822TokenType.SemiColon,m_pReader.Pos,m_pReader.Pos,";");
          }
          // Comma
          else if(ch == ','){
            return new RFC822Token(RFC822TokenType.Comma,m_pReader.Pos,m_pReader.Pos,",");
          }
          // @ char
          else if(ch == '@'){
            return new RFC822Token(RFC822TokenType.AtChar,m_pReader.Pos,m_pReader.Pos,"@");
          }
          // Dot atom
          else{
            // Any character not matched above starts a dot-atom, including control and non-ASCII
            // characters and a stray ')' or '>'.
            string atom = ReadDotAtom(ch);

            return new RFC822Token(RFC822TokenType.DotAtom,offset,m_pReader.Pos,atom);
          }
        }
      }

			// Reached when input runs out, possibly right after trailing white space. The null
			// value marks the end for callers looping on the type.
			return new RFC822Token(RFC822TokenType.Eof,m_pReader.Pos,m_pReader.Pos,null);
		}

    /// <summary>
    /// Gets next RFC 822 parser token. 
    /// </summary>
    /// <returns></returns>
    public RFC822Token NextRFC822Token()
    {
			// Unlike NextToken, white space is kept as a token, so callers can rebuild spacing
			// between words.
			while(!m_pReader.Eof()){
        // After a fold is removed, UnGet steps back so the white space that followed it is read
        // below as a WhiteSpace token.
        if(m_pReader.RemoveFoldingWhiteSpace()){
          m_pReader.UnGet();
        }

          int offset = m_pReader.Pos;

          char ch = m_pReader.GetNext(); 
          // Read w/s
          if(char.IsWhiteSpace(ch)){
            string space = this.ReadWhiteSpace(ch);

            return new RFC822Token(RFC822TokenType.WhiteSpace,offset,m_pReader.Pos,space);
          }
          // Quoted text
          else if(ch == '"'){
            // Quoted text
            string atom = ReadQuotedText();

            return new RFC822Token(RFC822TokenType.QuotedString,offset,m_pReader.Pos,atom);
          }
          // Comment
          else if(ch == '('){
            // Comment
            string comment = ReadComment(ch);

            return new RFC822Token(RFC822TokenType.Comment,offset,m_pReader.Pos,comment);
          }
          // Left- angle-bracket
          else if(ch == '<'){
            return new RFC822Token(RFC822TokenType.LeftAngleChar,m_pReader.Pos,m_pReader.Pos,"<");
          }
          // Rifht angle-bracket
          else if(ch == '>'){
            return new RFC822Token(RFC822TokenType.RightAngleChar,m_pReader.Pos,m_pReader.Pos,">");
          }
          // Domain literal
          else if(ch == '['){
            // The bracket content is returned without the brackets, and quoted-pairs are
            // unescaped.
            string domainLiteral = this.ReadDomainLiteral();

            return new RFC822Token(RFC822TokenType.DomainLiteral,offset,m_pReader.Pos,domainLiteral);
          }
          // Colon
          else if(ch == ':'){
            return new RFC822Token(RFC822TokenType.Colon,m_pReader.Pos,m_pReader.Pos,":");
          }
          // Semi-colon
          else if(ch == ';'){
            return new RFC822Token(RFC822TokenType.SemiColon,m_pReader.Pos,m_pReader.Pos,";");
          }
          // Comma
          else if(ch == ','){
            return new RFC822Token(RFC822TokenType.Comma,m_pReader.Pos,m_pReader.Pos,",");
          }
          // @ char
          else if(ch == '@'){
            return new RFC822Token(RFC822TokenType.AtChar,m_pReader.Pos,m_pReader.Pos,"@");
          }
          // Slash char
          else if(ch == '/'){
            return new RFC822Token(RFC822TokenType.Slash,m_pReader.Pos,m_pReader.Pos,"/");
          }
          // Dot atom
          else{
            string atom = ReadDotAtom(ch);

            return new RFC822Token(RFC822TokenType.DotAtom,offset,m_pReader.Pos,atom);
          }
      }

			return new RFC822Token(RFC822TokenType.Eof,m_pReader.Pos,m_pReader.Pos,null);
    }

    /// <summary>
    /// Collects the first space and every white space character after it, passing through folds,
    /// and stops before the first other character, which stays unread.
    /// </summary>
    private string ReadWhiteSpace(char ch)
    {
      StringBuilder retVal = new StringBuilder();
      retVal.Append(ch);
			while(!m_pReader.Eof()){
        if(m_pReader.RemoveFoldingWhiteSpace()){
          m_pReader.UnGet();
        }
        if(!char.IsWhiteSpace(m_pReader.Peek())){
          break;
        }
                    
        retVal.Append(m_pReader.GetNext());
      }

      return retVal.ToString();
    }

    /// <summary>
    /// Reads until a delimiter, then UnGets it so the next token call sees it. '.' is not a
    /// delimiter, so "a.b.c" comes back as one atom, while "a.b@c" stops before '@'.
    /// </summary>
    private string ReadDotAtom(char ch)
    {
      StringBuilder retVal = new StringBuilder();
      retVal.Append(ch);
      bool done = true;
			while(done && !m_pReader.Eof()){
        if(m_pReader.RemoveFoldingWhiteSpace()){
          m_pReader.UnGet();
          break;
        }
        char nChar = m_pReader.GetNext();
        switch(nChar)
        {
          case ' ':
          case '\t':
          case ':':
          case ',':
          case ';':
          case '<':
          case '>':
          case '"':
          case '/':
          case '[':
          case ']':
          case '(':
          case ')':
          case '\\':
          case '@':
            m_pReader.UnGet();
            // Setting done false and continuing ends the while loop without appending the
            // delimiter.
            done = false;
            continue;
        }
                    
        retVal.Append(nChar);
      }

      return retVal.ToString();
    }

    /// <summary>
    /// Called after the opening quote is consumed. Returns the content without either quote, and an
    /// unterminated string simply reads to the end of input.
    /// </summary>
    private string ReadQuotedText()
    {
      StringBuilder retVal = new StringBuilder();
      bool done = true;
			while(done && !m_pReader.Eof()){
        // Folding
        if(m_pReader.RemoveFoldingWhiteSpace()){
          // After a fold, the character that followed it is stepped back over and kept, so the
          // string keeps one white space character where the fold was.
          if(!m_pReader.Eof()){
            m_pReader.UnGet();
            retVal.Append(m_pReader.GetNext());
          }
        }
        else{
          char ch = m_pReader.GetNext();
          switch(ch)
          {
            case '"':
              done = false;
              break;
            // quoted-pair
            case '\\':
              // A trailing backslash at end of input is dropped and the loop then ends on Eof.
              if(m_pReader.Eof()){
                continue;
              }

              retVal.Append(m_pReader.GetNext());
              break;

            default:
                retVal.Append(ch);
                break;
          }
        }
			}

			return retVal.ToString();
		}

    /// <summary>
    /// Unlike quoted text, the result keeps its parentheses. Nested comments are read by recursion,
    /// so "(a (b) c)" returns all of it and stops only at the matching ')'. Folds are removed
    /// without a trace.
    /// </summary>
    private string ReadComment(char ch)
    {
      StringBuilder retVal = new StringBuilder();
      retVal.Append(ch);
      bool done = true;
			while(done && !m_pReader.Eof()){
        // Folding
        if(m_pReader.RemoveFoldingWhiteSpace()){
        }
        else{
          char nChar = m_pReader.GetNext();
          switch(nChar)
          {
            case '(':
              retVal.Append(this.ReadComment(nChar));
              continue;

            // End of comment
            case ')':
              retVal.Append(nChar);
              done = false;
              break;

            // quoted-pair
            case '\\':
              if(m_pReader.Eof()){
                continue;
              }

              // The backslash of a quoted-pair is dropped, so "(a\)b)" returns "(a)b)".
              retVal.Append(m_pReader.GetNext());
              break;

            default:
              retVal.Append(nChar);
              break;
          }
        }
      }

      return retVal.ToString();
    }

    /// <summary>
    /// Keeps only atom characters, '@' and '.', so white space and other stray characters inside
    /// the brackets vanish: "&lt; john.doe @ host &gt;" gives "john.doe@host". Comments are read
    /// and discarded.
    /// </summary>
    private string ReadAddressSpec()
    {
	  StringBuilder retVal = new StringBuilder();

			while(!m_pReader.Eof()){
        // Folding
        if(m_pReader.RemoveFoldingWhiteSpace()){
        }				    
        // Atom, dot-atom
				else{
							char nChar = m_pReader.GetNext();
							if(CharacterSets.AtomText.IndexOf(nChar) >= 0 || nChar == '@' || nChar == '.'){
                retVal.Append(nChar);
							}
                // quoted-pair
            else if(nChar=='\\'){
                if( !m_pReader.Eof()){
                  // An escaped character is kept only if it is in CharacterSets.Text; otherwise
                  // both it and its backslash are lost.
                  if(CharacterSets.Text.IndexOf(nChar = m_pReader.GetNext()) >= 0){                                  
                      retVal.Append(nChar);
                  }
                }
            }
			// quoted-Text
            else if(nChar=='\"'){
                  // Quoted local parts are re-wrapped in quotes so the address keeps its quoted
                  // form.
                  retVal.Append("\"" + this.ReadQuotedText() + "\"");
            }
			// End of spec
                else if(nChar == '>' || nChar == ']'){
									break;
                }
            // Comment
            else if(nChar=='('){
                  this.ReadComment(nChar);
            }
		}
      }

      return retVal.ToString();
    }

    /// <summary>
    /// Skips white space and appends comments to result, with a space before each one once
    /// appendSpace is set. Returns true with a non-CFWS character next, false at end of input. With
    /// a null result the comments are read into a local builder and lost.
    /// </summary>
    private bool ReadCFWS(StringBuilder result,ref bool appendSpace)
    {
        if(result == null){
            result = new StringBuilder();
        }

        while(!m_pReader.Eof()){
            char followingChar = m_pReader.Peek();
                    // Comment
            if(followingChar == '('){
                    if(appendSpace){
                        result.Append(' ');
                    }
  			        result.Append(this.ReadComment(m_pReader.GetNext()));
                    appendSpace = true;

                    continue;
            }
            // FWS
            else if(char.IsWhiteSpace(followingChar)){
                    m_pReader.GetNext();
 
                    continue;
            }
            else{
                    return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Builds a display phrase from words, quoted strings and comments, joined by single spaces.
    /// For John "Q" (x) Doe &lt; it returns John Q (x) Doe and leaves '&lt;' unread.
    /// </summary>
    private string ReadPhrase()
    {
        StringBuilder result = new StringBuilder();
        
            // Whether a space must be put before the next item of the phrase
        bool appendSpace = false;

        while(this.ReadCFWS(result,ref appendSpace)){
            if(!m_pReader.Eof()){
                // Characters above 255 count as phrase text and are checked first, so IsAtomText,
                // sized for 0 to 255, is never indexed past its end. Characters 128 to 255 are not
                // in it and end the phrase.
                char nextChar = m_pReader.Peek();
                
                if(nextChar == '"'){
                    m_pReader.GetNext();
                    if(appendSpace){
                        result.Append(' ');
                    }
                    result.Append(this.ReadQuotedText());   
                    appendSpace = true;
                }
                else if(nextChar > 255 || CharacterSets.IsAtomText[nextChar] || nextChar == '.'){
                    if(appendSpace){
                        result.Append(' ');
                    }
                    result.Append(this.ReadDotAtom(m_pReader.GetNext()));   
                    appendSpace = true;
                }
                // There are no more phrase tokens
                else{
                    break;
                }

            }
        }
        
        return result.ToString();
    }

    /// <summary>
    /// Called after '[' is consumed. Reads to ']', which is not included, and unescapes
    /// quoted-pairs as ReadQuotedText does.
    /// </summary>
    private string ReadDomainLiteral()
    {
      StringBuilder retVal = new StringBuilder();
      bool done = true;
			while(done && !m_pReader.Eof()){
        // Folding
        if(m_pReader.RemoveFoldingWhiteSpace()){
          if(!m_pReader.Eof()){
            m_pReader.UnGet();
            retVal.Append(m_pReader.GetNext());
          }
        }
        else{
          char ch = m_pReader.GetNext();
          switch(ch)
          {
            case ']':
              done = false;
              break;

            // quoted-pair
            case '\\':
              if(m_pReader.Eof()){
                continue;
              }

              retVal.Append(m_pReader.GetNext());

              break;

            default:
              retVal.Append(ch);
              break;
          }
        }
			}

			return retVal.ToString();
		}

    /// <summary>
    /// Token types act as bit flags here: a token is removed when its type shares any bit with the
    /// mask. The input array is copied into the ArrayList, so it is left unchanged and the order of
    /// the rest is kept.
    /// </summary>
    public static RFC822Token[] RemoveTokens(RFC822Token[] tokens,RFC822TokenType tokenTypes)
    {
            ArrayList retVal = new ArrayList(tokens);
            int i = 0;
            while(i < retVal.Count){
                if((((RFC822Token)retVal[i]).m_type & tokenTypes) != 0){

                    retVal.RemoveAt(i);
                }
                else{
                    i++;
                }
            }

            return (RFC822Token[])retVal.ToArray(typeof(RFC822Token));
    }

    /// <summary>
    /// The mirror of RemoveTokens: keeps, in order, each token whose type shares a bit with the
    /// mask.
    /// </summary>
    public static RFC822Token[] FilterTokens(RFC822Token[] tokens,RFC822TokenType tokenTypes)
    {
            ArrayList retVal = new ArrayList();
            foreach(RFC822Token sourceToken in tokens){
                if((sourceToken.m_type & tokenTypes) != 0){
                    retVal.Add(sourceToken);
                }
            }

            return (RFC822Token[])retVal.ToArray(typeof(RFC822Token));
    }

    /// <summary>
    /// Joins the token values with the separator. A null or empty array gives "", and string.Join
    /// treats a null value, such as the one on an Eof token, as empty.
    /// </summary>
    public static string Join(string separator,RFC822Token[] tokens){
        if(tokens == null || tokens.Length == 0){
            return "";
        }

        string[] values = new string[tokens.Length];
        for(int i=0;i<tokens.Length;i++){
            values[i] = tokens[i].Value;
        }

        return string.Join(separator,values);
    }

    /// <summary>
    /// Builds a lexer over a whole header string. This is how DateTimeParser.Parse gets its lexer
    /// before calling NextToken in a loop.
    /// </summary>
    public static RFC822Lexer CreateLexer(string header)
    {  
      return new RFC822Lexer(header);
    }

	}
}
