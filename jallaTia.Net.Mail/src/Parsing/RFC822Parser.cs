using System;
using System.Collections;

using jallaTia.Net.Mail.IO;
using jallaTia.Net.Mail.Utils;
using jallaTia.Net.Mail.MDN;

namespace jallaTia.Net.Mail.Parsing
{
	/// <summary>
	/// Summary description for RFC822Parser.
	/// </summary>
	internal class RFC822Parser
	{
		#region static Method Parse MessageIDs

		public static string ParseMessageID(Stack tokens)
		{
			/*
				message-ID      =       "Message-ID" ":" msg-id CRLF

				reference       =       "References" ":" 1#msg-id CRLF

				msg-id          =       [CFWS] "<" id-left "@" id-right ">" [CFWS]
				id-left         =       dot-atom-text / no-fold-quote / obs-id-left
				id-right        =       dot-atom-text / no-fold-literal / obs-id-right
				no-fold-quote   =       DQUOTE *(qtext / quoted-pair) DQUOTE
				no-fold-literal =       "[" *(dtext / quoted-pair) "]"
			*/
			/*
				RFC2045.3
				The general BNF syntax used here is similar to that of [RFC-822],
				with the difference that only CRLF is recognized as a line break, not
				a CR or LF by itself.
			*/

			// Parse phrase
			RFC822Token[]	phrase = ReadPhrase(tokens);

			// Should start with <
			RFC822Token		peekToken = Peek(tokens);			
			// Any phrase read before the "<" is discarded on this path; only the bracketed content
			// is returned.
			if(peekToken.m_type == RFC822TokenType.LeftAngleChar)
			{
				// Discard
				Next(tokens);

				// Read until >
				RFC822Token[] msgID = ReadUntil(tokens,RFC822TokenType.RightAngleChar,false,false);

				// The closing ">" may be missing; an ID cut off at end of input is still returned.
				peekToken = Peek(tokens);

				if(peekToken.m_type == RFC822TokenType.RightAngleChar)
				{
					// Discard
					Next(tokens);
				}

				// Skip comments,etc.
				RFC822Parser.SkipTrailings(tokens,false);

				// Filter out comments
				msgID = RFC822Lexer.RemoveTokens(msgID,RFC822TokenType.Comment | RFC822TokenType.Comma | RFC822TokenType.Colon |
					RFC822TokenType.SemiColon | RFC822TokenType.WhiteSpace);

				// An empty "<>" falls through and the words read before it are returned instead,
				// or null if there were none.
				if(msgID.Length > 0)
				{
					// Return joined
					return RFC822Lexer.Join("",msgID);
				}
			}
			else if(peekToken.m_type == RFC822TokenType.AtChar)
			{
				// We have domain here
				
				// Discard
				Next(tokens);

				// Add to phrase
				ArrayList ar = new ArrayList(phrase);
				// The "@" token itself is kept so the joined result reads "left@right".
				ar.Add(peekToken);
				ar.AddRange(ReadPhrase(tokens));

				phrase = (RFC822Token[])ar.ToArray(typeof(RFC822Token));

				// Skip comments,etc.
				RFC822Parser.SkipTrailings(tokens,false);
			}

			// Filter out comments
			phrase = RFC822Lexer.RemoveTokens(phrase,RFC822TokenType.Comment | RFC822TokenType.Comma | RFC822TokenType.Colon |
				RFC822TokenType.SemiColon | RFC822TokenType.WhiteSpace);

			if(phrase.Length > 0)
			{
				// Return joined
				return RFC822Lexer.Join("",phrase);
			}

			// Only trailing comments, commas and whitespace may be left on the stack here, so
			// callers that loop stop at this point.
			return null;
        }

        
        /// <summary>
        /// Parses one message-ID from specified string.
        /// </summary>
        /// <param name="messageID">Message-ID.</param>
        /// <returns>Returns one message ID or null if no id specified.</returns>
        public static string ParseOneMessageID(string messageID)
        {
            /*
			    message-ID      =       "Message-ID" ":" msg-id CRLF

			    reference       =       "References" ":" 1#msg-id CRLF

			    msg-id          =       [CFWS] "<" id-left "@" id-right ">" [CFWS]
			    id-left         =       dot-atom-text / no-fold-quote / obs-id-left
			    id-right        =       dot-atom-text / no-fold-literal / obs-id-right
			    no-fold-quote   =       DQUOTE *(qtext / quoted-pair) DQUOTE
			    no-fold-literal =       "[" *(dtext / quoted-pair) "]"
            */

            RFC822Lexer lexer = new RFC822Lexer(messageID);
            Stack tokens      = StackTokens(lexer);

            // Concatenating with "" turns a null result into an empty string, so this never
            // returns null.
            return "" + ParseMessageID(tokens);
        }

        /// <summary>
        /// Parses MessageIDs from specified string.
        /// </summary>
        /// <param name="messageID">Message-ID.</param>
        /// <returns></returns>
        public static string[] ParseMessageIds(string messageID)
        {
		    /*
			    message-ID      =       "Message-ID" ":" msg-id CRLF

			    reference       =       "References" ":" 1#msg-id CRLF

			    msg-id          =       [CFWS] "<" id-left "@" id-right ">" [CFWS]
			    id-left         =       dot-atom-text / no-fold-quote / obs-id-left
			    id-right        =       dot-atom-text / no-fold-literal / obs-id-right
			    no-fold-quote   =       DQUOTE *(qtext / quoted-pair) DQUOTE
			    no-fold-literal =       "[" *(dtext / quoted-pair) "]"
            */

            RFC822Lexer lexer = new RFC822Lexer(messageID);
            Stack tokens      = StackTokens(lexer);
		
            ArrayList array = new ArrayList();
		
            // Each ParseMessageID call consumes one ID plus its trailing commas, so "<a@b>, <c@d>"
            // gives two entries. The loop ends on the first null, which includes the case of an
            // empty input.
            while(true){
                // Parse message-ID
                string id = ParseMessageID(tokens);
                if(id == null){
                    break;
                }
                array.Add(id);   
            }
		
            return (string[])array.ToArray(typeof(string));
        }

        #endregion

        #region static Method ParseReceivedField

        /// <summary>
        /// Splits a Received header into a table keyed by lower-cased keywords (by, from, via,
        /// with, id, for, date). Each keyword maps to an ArrayList of the tokens that followed it;
        /// "date" maps to the parsed date value.
        /// </summary>
        public static Hashtable ParseReceivedField(string receivedField)
		{
            RFC822Lexer lexer = new RFC822Lexer(receivedField);
            Stack tokens      = StackTokens(lexer);

            return ParseReceivedField(tokens);
        }

		public static Hashtable ParseReceivedField(Stack tokens)
		{
			/*
				RFC-2821 4.4.

				The first Received: field contains the name of the host that is final
				destination. Usually contains contents that would occur in the From: and Date: header
				fields of the message. This Hashtable probably contains:
						- by,date,via,from,with,id and for -items.
			*/

			Hashtable retVal = new Hashtable();

			// An empty header gives an empty table rather than a table with a bogus first entry.
			if(tokens.Count == 0){
				return retVal;
			}

			RFC822Parser.SkipCommentWhiteSpace(tokens);

			ArrayList recvList = null;
			string recvField = "";
			bool parse = true;
			while(parse == true){
				RFC822Parser.SkipWhiteSpace(tokens);

				// Peek gives an Eof token once the stack is empty, and that token hits the default
				// case and ends the loop.
				RFC822Token token = RFC822Parser.Peek(tokens);
				// first item has no any keyword
				recvField = (token.m_value + "").ToLower(MailUtils.EnglishCulture);
				switch(token.m_type)
				{
					case RFC822TokenType.QuotedString:
					case RFC822TokenType.DotAtom:
					case RFC822TokenType.DomainLiteral:
						RFC822Parser.Next(tokens);
						switch(recvField)
						{
                            case "by":
                            case "from":
                            case "via":
                            case "with":
                            case "id":
                            case "for":
								// A keyword opens a fresh list, and the tokens after it go there
								// until the next keyword. A repeated keyword replaces its earlier
								// list.
								retVal[recvField] = recvList = new ArrayList();
								break;
							default:
								// The first word of the header, when it is not a keyword, becomes
								// a key with an empty list. Any later non-keyword words are added
								// to the current keyword's list.
								if(recvList == null){
									retVal[recvField] = recvList = new ArrayList();
								}
								else{
									recvList.Add(token);
								}
								break;
						}
						break;
					case RFC822TokenType.Comment:
						RFC822Parser.Next(tokens);
						if(recvList != null){
                            recvList.Add(token);
						}
						break;
					case RFC822TokenType.LeftAngleChar:
						// ParseMessageID consumes the angle-bracketed value itself, so no Next
						// call is needed here. The ID is wrapped as a DotAtom so it joins like
						// other values.
						string val = RFC822Parser.ParseMessageID(tokens);
						if(recvList != null){
							recvList.Add(new RFC822Token(RFC822TokenType.DotAtom,0,0,val));
						}
						break;
					// Text after ";" is taken as the date, unless it begins with a keyword, in
					// which case parsing carries on. Once the date is read, the rest of the input
					// is consumed and the loop stops.
					case RFC822TokenType.SemiColon:
						RFC822Parser.Next(tokens);
						// Skip and continue to Date
						RFC822Parser.SkipWhiteSpace(tokens);
						token = RFC822Parser.Peek(tokens);
						recvField = (token.m_value + "").ToLower(MailUtils.EnglishCulture);
						switch(recvField)
						{
							case "by":
                            case "from":
                            case "with":
                            case "via":
                            case "id":
                            case "for":
								break;
							default:
								RFC822Token[] dateTokens = RFC822Parser.ReadUntil(tokens, RFC822TokenType.Eof, false, false);
								string val2 = RFC822Lexer.Join("",dateTokens);
								retVal["date"] = DateTimeParser.Parse(val2);
								parse = false;
								break;
						}
						break;
					// Any other token type (for example "@" or ",") ends parsing, and what was
					// gathered so far is returned.
					default:
						parse = false;
                        break;
				}
			}

			return retVal;
		}

		#endregion


		#region static Method ParseMTAName

		/// <summary>
		/// Parses SMTP reply-line mta-name.  
		/// Access:internal ReplyLine instance internal helper method.
		/// </summary>
		/// <param name="header">Header value.</param>
		/// <param name="mtaNameType">Returns MTA-Name-Type.</param>
		/// <param name="mtaName">Returns MTA Name.</param>
		public static void ParseMTAName(string header,ref string mtaNameType,ref string mtaName)
		{
            RFC822Lexer lexer = new RFC822Lexer(header);
            Stack tokens      = StackTokens(lexer);

            ParseMTAName(tokens,ref mtaNameType,ref mtaName);
        }

		/// <summary>
		/// Splits "type; name" into its two parts. The type is lower-cased. Without a ";" the type
		/// defaults to "dns" and the whole input is taken as the name.
		/// </summary>
		public static void ParseMTAName(Stack tokens,ref string mtaNameType,ref string mtaName)
		{
			// mta-name = 
			// mta-name-type ";" mta-name
			// mta-name = Content of the [RFC-2822] message-id without the delimiters 
			// ([/RFC-2822/] "<" and ">" characters). 

			// mta-name-type =
			// dns ; Domain Name Service, [RFC-1035]
			// x-local-hostname


			RFC822Token[] mtaNameTypeTokens = RFC822Parser.ReadUntil(tokens,RFC822TokenType.SemiColon,false,false);
			if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.SemiColon) {
				// Discard
				tokens.Pop();

				// Filter needed tokens
				mtaNameTypeTokens = RFC822Lexer.FilterTokens(mtaNameTypeTokens,RFC822TokenType.QuotedString | RFC822TokenType.DotAtom | RFC822TokenType.DomainLiteral);
				mtaNameType = RFC822Lexer.Join("",mtaNameTypeTokens).ToLower(MailUtils.EnglishCulture);

				// For dns and x-local-hostname, only a domain is read, so text after the domain
				// and its comments is left unread. Any other type takes everything up to the end
				// of the input.
				if(mtaNameType.IndexOf("dns") >= 0 || mtaNameType.IndexOf("x-local-hostname") >= 0) {
                    mtaNameTypeTokens = RFC822Parser.ReadDomain(tokens);
				}
				else {
                    mtaNameTypeTokens = RFC822Parser.ReadUntil(tokens,RFC822TokenType.Eof,false,false);
				}
			}
			else {
				mtaNameType = "dns";
			}

			// Comments are filtered out here, so a comment kept by ReadDomain does not show up in
			// mtaName.
			mtaNameTypeTokens = RFC822Lexer.FilterTokens(mtaNameTypeTokens,RFC822TokenType.QuotedString | RFC822TokenType.DotAtom | RFC822TokenType.DomainLiteral);
			mtaName = RFC822Lexer.Join("",mtaNameTypeTokens);
		}

		#endregion

		#region static Method ParseStatusCode

		/// <summary>
		/// Parses SMTP reply-line status code and status text.
		/// Access:internal ReplyLine instance method.
		/// </summary>
		/// <param name="header">Header value.</param>
		/// <param name="statusCode">Returns status code.</param>
		/// <param name="statusText">Returns status text.</param>
		public static void ParseStatusCode(string header,ref string statusCode,ref string statusText)
		{
            RFC822Lexer lexer = new RFC822Lexer(header);
            Stack tokens      = StackTokens(lexer);

            ParseStatusCode(tokens,ref statusCode,ref statusText);
        }

        /// <summary>
        /// Parses SMTP reply-line status code and status text.
        /// Access:internal ReplyLine instance method.
        /// </summary>
        /// <param name="tokens">RFC822 token stack.</param>
        /// <param name="statusCode">Returns status code.</param>
        /// <param name="statusText">Returns status text.</param>
        public static void ParseStatusCode(Stack tokens,ref string statusCode,ref string statusText)
        {
            ArrayList textValues = new ArrayList();
            statusCode = "";
            while(true){
                RFC822Token token = RFC822Parser.Next(tokens);
                if(token.m_type == RFC822TokenType.DotAtom){
                    statusCode = token.Value;
                    RFC822Parser.SkipWhiteSpace(tokens);
                    break;
                }
                else if(token.m_type == RFC822TokenType.Eof){
                    break;
                }
                else {
                    textValues.Add(token);
                }
            }

            textValues.AddRange(RFC822Parser.ReadUntil(tokens,RFC822TokenType.Eof,false,false));
            statusText = RFC822Lexer.Join("",(RFC822Token[])textValues.ToArray(typeof(RFC822Token))).Trim();
        }

		#endregion


        #region static Method ParseDSNFieldTypeAndText

        /// <summary>
		/// Parses DSN field (status,diagnostic-code).
		/// </summary>
		/// <param name="header">Header value.</param>
		/// <param name="type">Returns field type.</param>
		/// <param name="text">Returns text.</param>
        public static void ParseDSNFieldTypeAndText(string header,ref string type,ref string text)
        {
            RFC822Lexer lexer = new RFC822Lexer(header);
            Stack tokens      = StackTokens(lexer);

            ParseDSNFieldTypeAndText(tokens,ref type,ref text);
        }

        /// <summary>
		/// Parses DSN field (status,diagnostic-code).
		/// </summary>
        /// <param name="tokens">RFC822 tokens.</param>
		/// <param name="type">Returns field type.</param>
		/// <param name="text">Returns text.</param>
        public static void ParseDSNFieldTypeAndText(Stack tokens,ref string type,ref string text)
        {
			/*
				three-valued-status =  "2" / "4" / "5"
								   ; (2 == Success,
								   ;  4 == Persistent Transient Failure,
								   ;  5 == Permanent Failure)

				diagnostic-type =       "diagnostic-code"   ; Defined in RFC3463
							   /    "X-" ietf-token          ; Reserved for IETF Use
							   /    x-token
			*/

            text = "";
			type = "";
			RFC822Token[] statusTokens = RFC822Parser.ReadUntil(tokens,RFC822TokenType.SemiColon,false,false);
			// With no ";" the type stays "" and the whole input becomes the text, comments and
			// whitespace included.
			if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.SemiColon){
				// Discard
				tokens.Pop();
				
				statusTokens = RFC822Lexer.FilterTokens(statusTokens,RFC822TokenType.QuotedString | RFC822TokenType.DotAtom | RFC822TokenType.DomainLiteral);
				type = RFC822Lexer.Join("",statusTokens).ToLower(MailUtils.EnglishCulture);

                statusTokens = RFC822Parser.ReadUntil(tokens,RFC822TokenType.Eof,false,false);
			}

			text = RFC822Lexer.Join("",statusTokens);
        }

        #endregion


		#region static Method ParseDisposition

		/// <summary>
		/// Parses mail Disposition value.
		/// </summary>
		/// <param name="header">MDN field value.</param>
		/// <returns></returns>
		public static Disposition ParseDisposition(string header)
		{
			RFC822Lexer lexer = new RFC822Lexer(header);
			Stack tokens      = StackTokens(lexer);

			return RFC822Parser.ParseDisposition(tokens);
		}

		/// <summary>
		/// Parses mail Disposition value.
		/// </summary>
		/// <param name="tokens">RFC822 tokens.</param>
		/// <returns></returns>
		public static Disposition ParseDisposition(Stack tokens)
		{
			Disposition retVal;
			retVal = new Disposition();
			retVal.Reset();

			RFC822Parser.SkipCommentWhiteSpace(tokens);

			// not optional
			//Disposition-Modifier ";"
			RFC822Token[] val = RFC822Parser.ReadUntil(tokens,RFC822TokenType.Slash,false,false);
			val = RFC822Lexer.FilterTokens(val,RFC822TokenType.QuotedString | RFC822TokenType.DotAtom | RFC822TokenType.DomainLiteral);

			// Enum names use underscores where the header uses hyphens, so hyphens are mapped to
			// underscores before matching.
			retVal.m_dispositionModeAction = (DispositionModeAction)RFC822Parser.TryToParse(typeof(DispositionModeAction),RFC822Lexer.Join("",val).Replace('-','_'),DispositionModeAction.Automatic_Action);

			// optional
			if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.Slash){
				tokens.Pop();

				val = RFC822Parser.ReadUntil(tokens,RFC822TokenType.SemiColon,false,false);
				val = RFC822Lexer.FilterTokens(val,RFC822TokenType.QuotedString | RFC822TokenType.DotAtom | RFC822TokenType.DomainLiteral);
				retVal.m_dispositionModeSending = (DispositionModeSending)RFC822Parser.TryToParse(typeof(DispositionModeSending),RFC822Lexer.Join("",val).Replace('-','_'),DispositionModeSending.MDN_Sent_Automatically);
				
				// optional
				if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.SemiColon){
					tokens.Pop();

					val = RFC822Parser.ReadUntil(tokens,RFC822TokenType.Slash,false,false);
					val = RFC822Lexer.FilterTokens(val,RFC822TokenType.QuotedString | RFC822TokenType.DotAtom | RFC822TokenType.DomainLiteral);
					retVal.m_dispositionType = (DispositionType)RFC822Parser.TryToParse(typeof(DispositionType),RFC822Lexer.Join("",val),DispositionType.Denied);
					
					// optional
					if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.Slash){
						tokens.Pop();

						ArrayList extensions = new ArrayList();

						// *(("," / Disposition-Modifier) [CFWS] Disposition-Modifier-Extension)
						bool done = true;
						while(done){
							val = RFC822Parser.ReadUntil(tokens,RFC822TokenType.Comma,false,false);

							val = RFC822Lexer.FilterTokens(val,RFC822TokenType.QuotedString | RFC822TokenType.DotAtom | RFC822TokenType.DomainLiteral);
							if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.Comma){
								tokens.Pop();
							}
							else{
								done = false;
							}

							if(val.Length > 0){
								string strval;
								DispositionModifier modifier = (DispositionModifier)RFC822Parser.TryToParse(typeof(DispositionModifier),strval = RFC822Lexer.Join("",val),DispositionModifier.None);
								// A value that is not a known modifier parses to None (0) and is
								// kept as a string extension. Known values are OR-ed together, so
								// a duplicate has no further effect.
								if(((int)modifier) == 0){
									extensions.Add(strval);
								}
								else{
									retVal.m_dispositionModifier |= modifier;
								}
							}
						}

						retVal.m_dispositionModifierExtensions = (string[])extensions.ToArray(typeof(string));
					}
				}
			}

			return retVal;
		}

		#endregion


		#region static Methods Misc Helper Methods

		/// <summary>
		/// The tokens are pushed in reverse so that the first token ends up on top of the stack and
		/// Pop returns them in reading order.
		/// </summary>
		public static Stack StackTokens(RFC822Token[] tokens)
		{
			// Reverse the order, so we are able to keep tokens in Stack
			Stack retVal = new Stack();
			for(int i=tokens.Length-1;i>=0;i--){
				retVal.Push(tokens[i]);
			}

			return retVal;
		}

		public static Stack StackTokens(RFC822Lexer lexer)
		{
			Stack retVal = new Stack();

			ArrayList list = new ArrayList();
			RFC822Token token;
			// The Eof token is not pushed. An empty stack stands for end of input, and Peek and
			// Next produce a fresh Eof token for it.
			while((token = lexer.NextRFC822Token()).Type != RFC822TokenType.Eof){
				list.Add(token);
			}
			for(int i = list.Count-1;i >= 0;i--){
				retVal.Push(list[i]);
			}

			return retVal;
		}

		/// <summary>
		/// Never throws on an empty stack. It returns an Eof token with positions -1, so callers
		/// can keep peeking past the end.
		/// </summary>
		internal static RFC822Token Peek(Stack tokens)
		{
			if(tokens.Count > 0){
				return (RFC822Token)tokens.Peek();
			}
			else{
				return new RFC822Token(RFC822TokenType.Eof,-1,-1,"");
			}
		}

		internal static RFC822Token Next(Stack tokens)
		{
			if(tokens.Count > 0){
				return (RFC822Token)tokens.Pop();
			}
			else{
				return new RFC822Token(RFC822TokenType.Eof,-1,-1,"");
			}
		}

		internal static bool SkipWhiteSpace(Stack tokens)
		{
			bool retVal = false;
			bool done = false;
			while(!done){
				RFC822Token token = RFC822Parser.Peek(tokens);
				switch(token.m_type)
				{
					case RFC822TokenType.WhiteSpace:
						tokens.Pop();
						retVal = true;
						break;
					default:
						done = true;
						break;
				}
			}

            // Returns true if skipped any values
			return retVal;
		}

        /// <summary>
        /// Skips white Space + comments.
        /// </summary>
        /// <param name="tokens">Tokens.</param>
        /// <returns>Returns true if any items removed.</returns>
		internal static bool SkipCommentWhiteSpace(Stack tokens)
		{
			bool retVal = false;
			bool done = false;
			while(!done){
				RFC822Token token = RFC822Parser.Peek(tokens);
				switch(token.m_type)
				{
					case RFC822TokenType.WhiteSpace:
					case RFC822TokenType.Comment:// skip Comment aswell
						tokens.Pop();
						retVal = true;
						break;
					default:
						done = true;
						break;
				}
			}

            // Returns true if skipped any values
			return retVal;
		}

		/* Rfc 822 says:
			phrase = 1*word					; Sequence of words
			word   = atom / quoted-string
		 
			atom = 1*<any CHAR except specials, SPACE and CTLs>

			quoted-string = <"> *(qtext/quoted-pair) <">; Regular qtext or
															quoted chars.

			qtext = <any CHAR excepting <">,     ; => may be folded
				  "\" & CR, and including
				  linear-white-space>

			specials = "(" / ")" / "<" / ">" / "@"  ; Must be in quoted-
			/ "," / ";" / ":" / "\" / <">  ; string, to use
			/ "." / "[" / "]"               ; within a word.
		 */

		/// <summary>
		/// Reads all words from token list while token is not:
		/// Comma,Colon,SemiColon,LeftAngleChar,RightAngleChar,AtChar,Eof.
		/// </summary>
		/// <param name="tokens">Tokens.</param>
		/// <returns></returns>
		internal static RFC822Token[] ReadPhrase(Stack tokens)
		{
			ArrayList v = new ArrayList();
			bool done = true;
			while(done){
				RFC822Token token = RFC822Parser.Peek(tokens);

				switch(token.Type)
				{
					case RFC822TokenType.Comma:
					case RFC822TokenType.Colon:
					case RFC822TokenType.SemiColon:
					case RFC822TokenType.LeftAngleChar:
					case RFC822TokenType.RightAngleChar:
					case RFC822TokenType.AtChar:
					case RFC822TokenType.Eof:
						done = false;
						break;
					default:
						v.Add(tokens.Pop());
						break;
				}
			}

			return (RFC822Token[])v.ToArray(typeof(RFC822Token));
		}

		/// <summary>
		/// Pops tokens until one whose type matches any flag in tokenTypes, or until Eof. The
		/// matching token is left on the stack unless eatWhenEncountered is set, and is added to
		/// the result only when includeResult is set. Every caller here passes false, false and
		/// then checks the stopping token with Peek itself.
		/// </summary>
		internal static RFC822Token[] ReadUntil(Stack tokens,RFC822TokenType tokenTypes,bool eatWhenEncountered,bool includeResult)
		{
			ArrayList token = new ArrayList();
			
			bool done = true;
			while(done){
				RFC822Token t = RFC822Parser.Peek(tokens);
				switch(t.Type)
				{
					case RFC822TokenType.Eof:
						done = false;
						break;
					default:
						// Check if found token is right token type
						if((t.m_type & tokenTypes) > 0){
							if(includeResult){
								token.Add(t);
							}
							if(eatWhenEncountered){
								tokens.Pop();
							}
						    
							done = false;
						    
							break;
						}
						token.Add(tokens.Pop());
						break;
				}
			}

			return (RFC822Token[])token.ToArray(typeof(RFC822Token));
		}

		/// <summary>
		/// Reads all trailing ',' and ';' characters.
		/// </summary>
		/// <param name="tokens">Tokens.</param>
		/// <returns></returns>
		internal static bool SkipTrailings(Stack tokens)
		{
			return RFC822Parser.SkipTrailings(tokens,true);
		}

		/// <summary>
		/// Reads all trailing ','and optional ';' characters.
		/// </summary>
		/// <param name="tokens">Tokens.</param>
		/// <param name="skipSemiColon">Default value is true.</param>
		/// <returns></returns>
		internal static bool SkipTrailings(Stack tokens,bool skipSemiColon)
		{
			bool retVal = false;
			bool done = false;
			while(!done){
				// We need to skip comments and WS
				RFC822Parser.SkipCommentWhiteSpace(tokens);

				RFC822Token token = RFC822Parser.Peek(tokens);
				switch(token.m_type)
				{
					case RFC822TokenType.Comma:
						RFC822Parser.Next(tokens);
						retVal = true;
						break;
					case RFC822TokenType.SemiColon:
						if(skipSemiColon){
							RFC822Parser.Next(tokens);
							retVal = true;
						}
						else{
                            done = true;
						}
						break;
					default:
						done = true;
						break;
				}
			}

			return retVal;
		}

		/* 
	 Excerpt from RFC 822.
	 
			domain = sub-domain *("." sub-domain)

			sub-domain = domain-ref / domain-literal

			domain-ref = atom ; as between "." in "xx.xx.com"

			domain-literal = "[" *(dtext / quoted-pair) "]" 
	 
		 */

		internal static RFC822Token[] ReadDomain(Stack tokens)
		{
			ArrayList v = new ArrayList();
			bool done = true;
			while(done){
				RFC822Parser.SkipWhiteSpace(tokens);

				RFC822Token token = RFC822Parser.Peek(tokens);
				switch(token.m_type)
				{
					case RFC822TokenType.Comment:
						// A comment followed by a domain literal is kept as part of the mta-name
						tokens.Pop();
						if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.DomainLiteral){
							v.Add(token);
							v.Add(tokens.Pop());

							RFC822Parser.SkipWhiteSpace(tokens);
							if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.Comment){
								v.Add(tokens.Pop());
							}
						}
						else{
							// A comment that is not followed by a domain literal is pushed back,
							// so the stack is left as it was found.
							tokens.Push(token);
						}
						done = false;
						break;
					case RFC822TokenType.QuotedString:
					case RFC822TokenType.DotAtom:
					case RFC822TokenType.DomainLiteral:
					case RFC822TokenType.Slash:
						v.Add(tokens.Pop());

						RFC822Parser.SkipWhiteSpace(tokens);
						
						// Domain value ended with comment, read all that
						if(RFC822Parser.Peek(tokens).m_type == RFC822TokenType.Comment){
							v.Add(tokens.Pop());
							// A comment closes the domain, so reading stops after taking it.
							done = false;
						}
						break;
					default:
						done = false;
						break;
				}
			}

			return (RFC822Token[])v.ToArray(typeof(RFC822Token));
		}

		/// <summary>
		/// Matching ignores case. Any failure, whether an empty string or an unknown name, is
		/// logged and returns defaultValue instead of throwing.
		/// </summary>
		internal static object TryToParse(Type enumType,string value,object defaultValue)
		{
			try{
				return Enum.Parse(enumType,value,true);
			}
			catch(Exception x){
				devMailLogger.WriteToLog("ERROR: {0}",x);

				return defaultValue;
			}
		}

		#endregion
	}
}
