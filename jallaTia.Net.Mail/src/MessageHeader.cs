/*
 * Holds one mail header line as a name, a value, the text after the name, the raw line and a
 * collection of attributes. Parse splits a raw line with the RFC822 lexer and maps the name to a
 * HeaderType through a static name table. For four header types, Content-Type among them, it also
 * splits parameters into Attributes and joins RFC 2231 continuations. BuildContent and ToString
 * rebuild the text from value and attributes, folding long lines except for header types that are
 * never folded. Modified combines an explicit flag with a byte-sum snapshot of the attributes, so
 * edits made directly through the Attributes collection are seen too.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Text.RegularExpressions;

using jallaTia.Net.Mail.Parsing;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// Represents mail message header.
	/// </summary>
	[Serializable]
	public class MessageHeader : ICloneable
	{
		/// <summary>
		/// Maps each HeaderType name, with underscores turned into hyphens, to its value;
		/// Content_Type is found under "Content-Type". Lookups use the comparer and hash provider
		/// from MailUtils.
		/// </summary>
		internal static Hashtable sm_headerTypes;

		internal string m_name;
		internal string m_value;
		internal string m_content;
		internal string m_raw;
		internal NameValueCollection m_attributes = new NameValueCollection(8);
		/// <summary>
		/// Byte-sum snapshot of the attributes taken when Modified was last set. It is compared
		/// with a fresh sum to detect edits made through Attributes.
		/// </summary>
		internal int m_attributesHash = 0;
		internal bool m_allowFold = true;
		internal HeaderType m_headerType = HeaderType.X_Unknown;
		internal bool m_modified;

		/// <summary>
		/// Parse clears this when the name is not followed by a colon or is not a known header
		/// type.
		/// </summary>
		internal bool m_isRFC822 = true;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public MessageHeader()
		{
			Modified = false;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public MessageHeader(string rawHeader)
		{
			Parse(rawHeader);

			Modified = false;
		}

		/// <summary>
		/// Constructor. Defined header type as X-Unknown.
		/// </summary>
		/// <param name="name">Header name.</param>
		/// <param name="value">Header value.</param>
		public MessageHeader(string name,string value)
		{
			// The fields are written directly, so the Name setter's type lookup is skipped.
			// HeaderType stays X_Unknown even for a known name such as Subject, and ToString then
			// never folds this header.
			m_name = name;
			m_value = value;

			Modified = false;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="headerType">Header type.</param>
		/// <param name="value">Value.</param>
		public MessageHeader(HeaderType headerType,string value)
		{
			// The setter derives the name from the type and marks the header modified; the later
			// Modified = false undoes the mark.
			this.HeaderType = headerType;
			m_value = value;

			Modified = false;
		}

		static MessageHeader()
		{
			// Hashtable.Add throws on a duplicate key, so every enum name must stay distinct under
			// this comparer after the replacement. A throw here makes the type fail to initialize.
			sm_headerTypes = new Hashtable(500,MailUtils.sm_englishHashCodeProvider,MailUtils.sm_englishComparer);

			foreach(HeaderType val in Enum.GetValues(typeof(HeaderType)))
			{
				sm_headerTypes.Add(val.ToString().Replace("_","-"),val);
			}
		}

		/// <summary>
		/// Gets header name.
		/// </summary>
		public string Name
		{
			get
			{
				return m_name;
			}

			set
			{
				m_modified = true;
				m_name = value;				

				// A null name throws from the Hashtable lookup; an unknown name gives X_Unknown.
				m_headerType = GetHeaderType(value);
			}
		}

		/// <summary>
		/// Gets header value.
		/// </summary>
		public string Value
		{
			get
			{
				return m_value;
			}

			set
			{
				m_modified = true;
				m_value = value;
			}
		}

		/// <summary>
		/// Gets header attributes collection.
		/// </summary>
		public NameValueCollection Attributes
		{
			get
			{
				return m_attributes;
			}
		}

		/// <summary>
		/// Gets or sets header content.
		/// </summary>
		public string Content
		{
			get
			{
				return m_content;
			}

			set
			{
				m_modified = true;

				// Rebuilds the raw line from the current name and the new text, then reparses it,
				// so value, attributes and header type are all derived again.
				m_raw = string.Format("{0}: {1}",m_name,value);
				Parse(m_raw);
			}
		}

		/// <summary>
		/// Gets or sets raw header content.
		/// </summary>
		public string Raw
		{
			get
			{
				return m_raw;
			}

			set
			{
				m_modified = true;

				m_raw = value;
				Parse(m_raw);
			}
		}

		internal bool IsEmpty
		{
			get
			{
				// A header with no name or no value builds to the stored content in BuildContent
				// and to an empty string in ToString.
				if(string.IsNullOrEmpty(m_name) || string.IsNullOrEmpty(m_value))
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Gets if header is modified.
		/// </summary>
		public bool Modified
		{
			get
			{
				// some attribute has modified
				if(m_modified || m_attributesHash != GetAttributesHash())
				{
					return true;
				}

				return false;
			}

			set
			{
				m_modified = value;
				// if we force modify, then change _AttributesHash value
				if(value)
				{
					// Storing one less than the current sum forces a mismatch, so the header reads
					// as modified even if m_modified is later cleared. Setting false takes a fresh
					// snapshot, so only later attribute edits count.
					m_attributesHash = GetAttributesHash() - 1;
				}
				else
				{
					m_attributesHash = GetAttributesHash();
				}
			}
		}

		/// <summary>
		/// Gets or sets header type.
		/// </summary>
		public HeaderType HeaderType
		{
			get
			{
				return m_headerType;
			}

			set
			{
				m_headerType = value;
				m_name = GetHeaderName(value);
				m_modified = true;
			}
		}

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Clones this object.
		/// </summary>
		/// <returns>Returns clone of this object.</returns>
		public MessageHeader Clone()
		{
			MessageHeader clone = new MessageHeader();
			clone.m_name = m_name;
			clone.m_value = m_value;
			clone.m_content = m_content;
			clone.m_raw = m_raw;
			clone.m_headerType = m_headerType;			
			// NameValueCollection returns all values of a key joined by commas, so a multi-valued
			// attribute becomes a single value in the clone. m_allowFold and m_isRFC822 are not
			// copied and keep their initial true.
			foreach(string key in m_attributes.Keys)
			{
				clone.m_attributes[key] = m_attributes[key];
			}
			clone.Modified = false;

			return clone;
		}

		#endregion

		private int GetAttributesHash()
		{
			int hash = 0;
			for(int i=0,count=m_attributes.Count;i<count;i++)
			{
				// Order-independent sum of the bytes of each value followed by its key. Modified
				// sees a change only when this total differs from the snapshot.
				hash += ComputeHash(m_attributes[i] + m_attributes.Keys[i]);
			}

			return hash;
		}

		private static int ComputeHash(string value)
		{
			if(value == null)
			{
				return 0;
			}

			int hash = 0;
			byte[] array = Encoding.Default.GetBytes(value);
			for(int i=0,count=array.Length;i<count;i++)
			{				
				hash += System.Convert.ToInt32(array[i]);
			}

			return hash;
		}

		/// <summary>
		/// Builds header content.
		/// </summary>
		public string BuildContent()
		{
			if(this.IsEmpty)
			{
				return m_content;
			}

			StringBuilder retVal = new StringBuilder();
			retVal.Append(m_value);
			// The semicolon is written whenever attributes exist, even if every one is skipped
			// below for an empty key or value. Value text/plain with charset utf-8 builds
			// text/plain; charset="utf-8".
			if(m_attributes.Count > 0)
			{
				retVal.Append(";");

				foreach(string key in m_attributes.Keys)
				{
					if(!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(m_attributes[key]))
					{
						retVal.Append(string.Format(" {0}=\"{1}\"",key,CharacterSets.MakeQuotedPair(m_attributes[key],"\"\\()")));
					}
				}
			}

			return retVal.ToString();
		}

		/// <summary>
		/// Converts header to header string.
		/// </summary>
		/// <returns>Returns header string.</returns>
		public string ToString(bool fold)
		{
			if(this.IsEmpty)
			{
				return "";
			}

			// eg: HeaderType.X_Unknown rule
			// don't fold content.
			switch(m_headerType)
			{
				case HeaderType.X_Unknown:
				case HeaderType.Content_ID:
				case HeaderType.List_ID:
				case HeaderType.Message_ID:
				case HeaderType.Received:
				case HeaderType.Original_Message_ID:
				case HeaderType.DomainKey_Signature:
					fold = false;
					break;

				default:
					fold = fold && this.m_allowFold;					
					break;
			}

			if(!fold)
			{
				return string.Format("{0}: {1}",m_name,BuildContent());
			}

			StringBuilder retVal = new StringBuilder();
			if(m_attributes.Count == 0)
			{
				// With no attributes, MessageHeaders.FoldLine folds the value alone, using a tab
				// continuation and a width of 76.
				retVal.Append(string.Format("{0}: {1}",m_name,MessageHeaders.FoldLine(m_value,"\t",76)));
			}
			else
			{
				string line = string.Format("{0}: {1}",m_name,m_value);
				retVal.Append(line);
				// Running width of the current line; each piece counts one extra character for its
				// separator. "Content-Type: text/plain" gives 25, and a 16-character parameter
				// raises it to 42. Once the total passes MessageHeaders.MaxHeaderLength, the
				// parameter starts a new line and the count restarts at its length plus one.
				int lineCount = line.Length + 1;

				ArrayList keys = new ArrayList(m_attributes.AllKeys);
				// Keys are sorted here, so folded output lists parameters alphabetically, while
				// BuildContent and unfolded output keep collection order.
				keys.Sort();
				foreach(string key in keys)
				{
					if(!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(m_attributes[key]))
					{
						string parameterValue = string.Format("{0}=\"{1}\"",key,CharacterSets.MakeQuotedPair(m_attributes[key],"\"\\()"));
						lineCount += parameterValue.Length + 1;

						if(lineCount > MessageHeaders.MaxHeaderLength)
						{
							retVal.Append(";\r\n\t ");
							retVal.Append(parameterValue);
							lineCount = parameterValue.Length + 1;
						}
						else
						{
							retVal.Append("; ");
							retVal.Append(parameterValue);
						}
					}
				}
			}

			return retVal.ToString();
		}

		/// <summary>
		/// Converts header to header string.
		/// </summary>
		/// <returns>Returns header string.</returns>
		public override string ToString()
		{
			return ToString(true);
		}

		/// <summary>
		/// Parses raw header. 
		/// </summary>
		/// <param name="rawHeader">Mail Header.</param>
		public void Parse(string rawHeader)
		{
			int nameEndPos = -1;

			m_attributes.Clear();
			// A null raw header is parsed as an empty string.
			m_raw = rawHeader = (rawHeader ?? "");

			/* RFC 2822 2.2. Header Fields
			Header fields are lines composed of a field name, followed by a colon (":"), 
			followed by a field body, and terminated by CRLF.
			... eg: Subject:...CRLF
			*/
			m_name = "";
			m_value = "";
			m_content = "";

			RFC822Lexer lex = RFC822Lexer.CreateLexer(rawHeader);
			RFC822Token token = lex.NextToken();
			// Only a quoted string or dot-atom can be a name. Anything else makes the header
			// X-Unknown and leaves nameEndPos at -1, so the whole raw string, minus leading spaces
			// and tabs, becomes the value.
			switch(token.m_type)
			{
				case RFC822TokenType.QuotedString:
				case RFC822TokenType.DotAtom:
					m_name = token.m_value;

					RFC822Token nextToken = lex.NextToken();
					if(nextToken.m_type == RFC822TokenType.Colon)
					{
						// Content starts just after the colon token's end as reported by the
						// lexer. Without a colon it starts right after the name token, and the
						// header is marked as not RFC 822.
						nameEndPos = nextToken.m_end - 1;
						m_isRFC822 = true;
					}										
					else
					{
						m_isRFC822 = false;											
						nameEndPos = token.m_end - 1;
					}

					m_headerType = GetHeaderType(m_name);
					if(m_headerType == HeaderType.X_Unknown)
					{
						m_isRFC822 = false;
					}
									
					break;
				
				default:
					m_isRFC822 = false;
					m_headerType = HeaderType.X_Unknown;
					m_name = GetHeaderName(m_headerType);					
					break;
			}


			//******** Get header content. we don't specify parse for attributes,
			//because not all headers has comment "attribute=value"
			switch(m_headerType)
			{
				// These four types split their content at the first ';' into value and attributes.
				// "Content-Type: text/plain; charset=utf-8" gives value text/plain and attribute
				// charset=utf-8. Text before the ';' is not trimmed at its end.
				case HeaderType.Content_Disposition:
				case HeaderType.Content_Transfer_Encoding:
				case HeaderType.Content_Type:
				case HeaderType.Disposition_Notification_Options:
					if((nameEndPos + 1) < rawHeader.Length)
					{
						int attrStartPos;
						m_content = rawHeader.Substring(nameEndPos + 1).TrimStart(new char[]{' ','\t'});
						if((attrStartPos = m_content.IndexOf(";")) >= 0)
						{
							m_value = m_content.Substring(0,attrStartPos);
							if((attrStartPos + 1) < m_content.Length)
							{
								ParseAttributes(m_content.Substring(attrStartPos + 1));
							}
						}
						else
						{
							m_value = m_content;
						}
					}
					break;

				default:
					if((nameEndPos + 1) < rawHeader.Length)
					{
						// Only leading spaces and tabs are removed, so trailing text such as a
						// line ending stays in the value. With nothing after the name, value and
						// content remain empty.
						m_value = m_content = rawHeader.Substring(nameEndPos + 1).TrimStart(new char[]{' ','\t'});
					}
					break;
			}
		}

		internal void ParseAttributes(string attributes)
		{
			// RFC 2231			
			Match attrMatch = Regex.Match(attributes,@"(?<attribute>[!#$%&'\*\+\-\.0-9A-Z\^_'a-z{|}~]+)\s*=\s*((?<value>[!#$%&'\*\+\-\.0-9A-Z\^_a-z{|}~]+)|""(?<value>((\\"")|[^""])*)(?!\\)"")",RegexOptions.Compiled);			
			m_attributes.Clear();
			while(attrMatch.Success)
			{
				try
				{
					// Add keeps a repeated name as one key with several values, read back joined
					// by commas. Any exception is logged and that pair is dropped.
					m_attributes.Add(attrMatch.Groups["attribute"].Value,CharacterSets.RemoveQuotedPair(attrMatch.Groups["value"].Value));
				}
				catch(Exception x)
				{
					devMailLogger.WriteToLog("Error: {0}",x);
				}

				attrMatch = attrMatch.NextMatch();
			}

			// Combine parameter values - RFC2231
			ArrayList parameterNames = new ArrayList();
			int pos = -1;
			foreach(string name in m_attributes.Keys)
			{
				// Only names with "*0*" at a position above zero, or ending in "*0", start a
				// continued RFC 2231 parameter.
				if((pos = name.IndexOf("*0*")) > 0 || (name.EndsWith("*0",StringComparison.Ordinal) && (pos = name.Length - 2) > 0))
				{
					parameterNames.Add(name.Substring(0,pos));
				}
			}

			// Parts are read in the order name*0*, name*0, name*1*, name*1 until an index is
			// missing, then removed and replaced by one joined attribute: title*0=ab and
			// title*1=cd become title=abcd. Parts ending in '*' are appended as raw text.
			foreach(string name in parameterNames)
			{
				StringBuilder value = new StringBuilder();
				int index = 0;
				while(true)
				{
					string valuePart = null;
					if((valuePart = m_attributes[name + "*" + index.ToString() + "*"]) != null)
					{
						value.Append(valuePart);
						m_attributes.Remove(name + "*" + index.ToString() + "*");
					}
					else if((valuePart = m_attributes[name + "*" + index.ToString()]) != null)
					{
						value.Append(valuePart);
						m_attributes.Remove(name + "*" + index.ToString());
					}
					else
					{
						break;
					}

					index++;
				}

				m_attributes[name] = value.ToString();
			}
		}

		internal static HeaderType GetHeaderType(string headerName)
		{
			object retVal = sm_headerTypes[headerName];
			if(retVal != null)
			{
				return (HeaderType)retVal;
			}

			return HeaderType.X_Unknown;
		}

		internal static string GetHeaderName(HeaderType headerType)
		{
			// Enum.GetName returns null for a value that is not a defined member, and Replace then
			// throws.
			return Enum.GetName(typeof(HeaderType),headerType).Replace("_","-");
		}
	}
}
