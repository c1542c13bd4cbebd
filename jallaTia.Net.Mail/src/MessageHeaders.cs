using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Specialized;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail
{
    /// <summary>
    /// Summary header messages.
    /// </summary>
    [Serializable]
	public class MessageHeaders : CollectionBase , ICloneable 
	{
		/// <summary>
		/// Cleared by any structural change through this class's own methods; Modified also reports
		/// true while any contained header reports its own change.
		/// </summary>
		private bool m_modified = false;
		
		/// <summary>
		/// Shared by every collection in the process, so changing MaxHeaderLength affects folding
		/// everywhere the one-argument FoldLine is used.
		/// </summary>
		private static int  m_MaxHeaderLength = 70;
	
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MessageHeaders()
		{
		}

		/// <summary>
		/// Keeps the raw header block exactly as read by LoadFromTextReader, before folded lines
		/// are joined.
		/// </summary>
		private string m_headerString;

        #region public Properties
        /// <summary>
        /// Gets or sets the header value.
        /// </summary>
        public MessageHeader this[string name]
        {
            get
            {
                // Name lookup is case-insensitive, so "subject" finds "Subject"; with duplicates
                // the first match wins.
                int index = IndexOfName(name);
                if (index >= 0)
                {
                    return this[index];
                }
                else
                {
                    return null;
                }
            }

            set
            {
                int index = IndexOfName(name);
                if (index >= 0)
                {
                    // Replaces only the first match; later headers with the same name are left in
                    // place.
                    this[index] = value;
                }
                else
                {
                    // With no match the value is appended rather than placed, so the name passed
                    // in is ignored and the header keeps its own name.
                    this.Add(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the header value.
        /// </summary>
        /// <remarks>If multiple headers found, the first header returned.</remarks>
        public MessageHeader this[HeaderType headerType]
        {
            get
            {
                int index = IndexOfType(headerType);
                if (index >= 0)
                {
                    return this[index];
                }
                else
                {
                    return null;
                }
            }

            set
            {
                int index = IndexOfType(headerType);
                if (index >= 0)
                {
                    this[index] = value;
                }
                else
                {
                    // As with the name indexer, a missing type appends the given header whatever
                    // type it has.
                    this.Add(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets specified header.
        /// </summary>
        public new MessageHeader this[int index]
        {
            get
            {
                return (MessageHeader)InnerList[index];               
            }

            set
            {
                // Writes straight to the inner list and sets m_modified.
                m_modified = true;
                InnerList[index] = value;
            }
        }

		/// <summary>
		/// Gets or sets the maximum allowed header value line length.
		/// </summary>
		public static int MaxHeaderLength
		{
			get
			{
				return m_MaxHeaderLength;
			}
			set
			{
				m_MaxHeaderLength = value;
			}
		}

        /// <summary>
        /// Gets if collection has a fixed size.
        /// </summary>
        public new bool IsFixedSize
        {
            get { return InnerList.IsFixedSize; }
        }

        /// <summary>
        /// Gets if collection is read-only.
        /// </summary>
        public new bool IsReadOnly
        {
            get { return InnerList.IsReadOnly; }
        }

        /// <summary>
        /// Gets if collection is synchronized.
        /// </summary>
        public new bool IsSynchronized
        {
            get { return InnerList.IsSynchronized; }
        }

        /// <summary>
        /// Gets the thread synchronized root object for this collection.
        /// </summary>
        public new object SyncRoot
        {
            get { return InnerList.SyncRoot; }
        }

		/// <summary>
		/// Gets or sets header section modified value. 
		/// </summary>
		public bool Modified
		{
			get
			{
				// The collection flag is checked first because removals and reordering leave no
				// trace in the remaining headers.
				if(m_modified)
				{
					return true;
				}
				else
				{
					for(int i=0;i<InnerList.Count;i++)
					{
						// Null slots are skipped so that a null added through Add(MessageHeader)
						// does not throw here.
						if(InnerList[i] != null && this[i].Modified)
						{
							return true;
						}
					}

					return false;
				}
			}

			set
			{
				// Setting false is how a caller marks the block saved: it clears the collection
				// and every header, so both must be reset together.
				m_modified = value;

				for(int i=0;i<InnerList.Count;i++)
				{
					if(InnerList[i] != null)
					{
						this[i].Modified = value;
					}
				}
			}
		}

        #endregion

        #region Methods

        /// <summary>
        /// Folds a header line.
        /// </summary>
        /// <param name="line">Header line to fold.</param>
        /// <returns></returns>
        public static string FoldLine(string line)
        {
            return MessageHeaders.FoldLine(line, "\t", MessageHeaders.m_MaxHeaderLength);
        }

        /// <summary>
        /// Folds a header line.
        /// </summary>
        /// <param name="line">Header line to fold.</param>
        /// <param name="maxLineLength">Maximum line length.</param>
        /// <returns></returns>
        public static string FoldLine(string line, int maxLineLength)
        {
            return MessageHeaders.FoldLine(line, "\t", maxLineLength);
        }

        /// <summary>
        /// Folds a header line.
        /// </summary>
        /// <param name="line">Header line to fold.</param>
        /// <param name="maxLinelength"></param>
        /// <param name="foldChar"></param>
        /// <returns></returns>
        public static string FoldLine(string line, string foldChar, int maxLinelength)
        {
            // Concatenating with an empty string turns a null foldChar into an empty string, so no
            // null is written and Length works below.
            foldChar = foldChar + "";
            int foldCharLength = ("" + foldChar).Length;

            // Despite the name, this is true after the first source line has been written; it puts
            // foldChar before every later source line.
            bool first = false;
            // The capacity allows half as much again for the added line breaks and fold
            // characters.
            StringWriter wu = new StringWriter(new StringBuilder(line.Length * 3 / 2));
            StringReader re = new StringReader(line);
            while (re.Peek() > -1)
            {
                string curLine = re.ReadLine();

                if (first)
                {
                    wu.Write(foldChar);
                }
                else
                {
                    first = true;
                }

                // Lines shorter than the limit are copied unchanged; a line of exactly
                // maxLinelength characters goes through the splitting branch.
                if (curLine.Length < maxLinelength)
                {
                    // Add all lines except last line. No need to folding if line shorter
                    // than maximum allowed line size.

                    if (re.Peek() > -1)
                    {
                        wu.WriteLine(curLine);
                    }
                    else
                    {
                        wu.Write(curLine);
                    }
                }
                else
                {
                    // Break the line at word separators, keeping each separator in place.
                    string[] words = curLine.Split(new char[]{' ', '\t', ',', ';'});
                    int sourcePos = 0;
                    int lineLength = 0;
                    for (int w = 0; w < words.Length; w++)
                    {
                        // Breaks before a word only when it is not the first word and would reach
                        // the limit; empty words between adjacent separators never force a break.
                        // A single word longer than the limit is written whole on one line.
                        if (w > 0 && lineLength + words[w].Length >= maxLinelength && words[w].Length > 0)
                        {
                            wu.WriteLine();
                            wu.Write(foldChar);
                            // The new line starts with the fold character already counted, so a
                            // tab fold begins with length 1.
                            lineLength = foldCharLength;
                        }

                        wu.Write(words[w]);
                        lineLength += words[w].Length;
                        // sourcePos follows the position in curLine so that the exact separator
                        // that split the words is written back.
                        sourcePos += words[w].Length;

                        if (w + 1 < words.Length)
                        {
                            // Every word but the last was followed by a separator in curLine, so
                            // this index is always in range. Example: "a, b" splits into "a", "",
                            // "b" and the separators ',' and ' ' are restored in order.
                            wu.Write(curLine[sourcePos++]);
                            lineLength++;
                        }
                    }

                    // The last line gets no trailing line break, the same as the short-line
                    // branch.
                    if (re.Peek() > -1)
                    {
                        wu.WriteLine();
                    }
                }                
            }

            return wu.GetStringBuilder().ToString();
        }

        #region method Clone

        /// <summary>
		/// Cloning header collection. 
		/// </summary>
		/// <returns></returns>
		object ICloneable.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Cloning header collection. 
		/// </summary>
		/// <returns></returns>
		public MessageHeaders Clone()
		{
			// This is a deep copy: each header is cloned, and the copy starts with Modified false
			// at collection level until Add sets it.
			MessageHeaders retVal = new MessageHeaders();
			
			foreach(MessageHeader h in this)
			{
                // Add sets the new collection's m_modified, so a fresh clone reports Modified
                // true.
                retVal.Add(h.Clone());
			}

			return retVal;
		}

        #endregion

        #region method Add

        /// <summary>
        /// Adds header.
        /// </summary>
        /// <param name="name">Header name.</param>
        /// <param name="content">Header name value(This not contains header name, &lt;KEY&gt;: ColonTaspYoksa&lt;VALUE&gt;) e.g. "Injection-Date", "Wed, 25 Aug 2004 13:49:25 +0000".</param>
        /// <returns></returns>
        public int Add(string name, string content)
        {           
            m_modified = true;

            // The name and content are joined with ": " and parsed again by MessageHeader, so a
            // name containing a colon changes how the line is read.
            MessageHeader h = new MessageHeader(name + ": " + content);

            return InnerList.Add(h);
        }

        /// <summary>
        /// Add a new header to collection
        /// </summary>
        /// <param name="headerType"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public int Add(HeaderType headerType , string content)
        {
            m_modified = true;

            MessageHeader h = new MessageHeader(MessageHeader.GetHeaderName(headerType) + ": " + content);

            return InnerList.Add(h);
        }

        /// <summary>
        /// Adds new header.
        /// </summary>
        /// <param name="header">Header to add.</param>
        /// <returns></returns>
        public int Add(MessageHeader header)
        {
            m_modified = true;

            return InnerList.Add(header);
        }

        /// <summary>
        /// Adds raw header line(This line must be full header line e.g. "Subject: Hello")..
        /// </summary>
        /// <param name="rawHeader">Header raw line to add (e.g. "Subject: Hello").</param>
        /// <returns></returns>
        public int Add(string rawHeader)
        {
            m_modified = true;

            MessageHeader header = new MessageHeader(rawHeader);

            return InnerList.Add(header);
        }

        #endregion

        #region method Insert

        /// <summary>
        /// Inserts new header to specified position.
        /// </summary>
        /// <param name="index">Position where header to insert.</param>
        /// <param name="header">Header to insert.</param>
        public void Insert(int index, MessageHeader header)
		{
			m_modified = true;

			InnerList.Insert(index,header);
		}

        /// <summary>
        /// Add a new header to collection
        /// </summary>
        /// <param name="index"></param>
        /// <param name="name"></param>
        /// <param name="content"></param>
        public void Insert(int index , string name , string content)
        {
            m_modified = true;

            MessageHeader h = new MessageHeader(name + ": " + content);

            InnerList.Insert(index,h);
        }

        /// <summary>
        /// Add a new header to collection
        /// </summary>
        /// <param name="index"></param>
        /// <param name="headerType"></param>
        /// <param name="content"></param>
        public void Insert(int index , HeaderType headerType , string content)
        {
            m_modified = true;

            MessageHeader h = new MessageHeader(MessageHeader.GetHeaderName(headerType) + ": " + content);

            InnerList.Insert(index,h);
        }

        /// <summary>
        /// Inserts new header to specified position.
        /// </summary>
        /// <param name="index">Position where header to insert.</param>
        /// <param name="rawHeader">Header to insert.</param>
        public void Insert(int index , string rawHeader)
        {
            m_modified = true;

            MessageHeader hdr = new MessageHeader(rawHeader);

            InnerList.Insert(index,hdr);
        }

        #endregion

        #region method Remove

        /// <summary>
        /// Removes specified header field.
        /// </summary>
        /// <param name="name">Header field name.</param>
        public void Remove(string name)
        {
            m_modified = true;

            int index = -1;
            // The search starts from zero again after each removal because the indices shift down;
            // every header with this name is removed. m_modified is set even when none match.
            while ((index = IndexOfName(name)) >= 0)
            {
                InnerList.RemoveAt(index);
            }
        }

        /// <summary>
        /// Removes specified header field.
        /// </summary>
        /// <param name="headerType">Header field to remove.</param>
        public void Remove(HeaderType headerType)
        {
            m_modified = true;

            int index = -1;
            while ((index = IndexOfType(headerType)) >= 0)
            {
                InnerList.RemoveAt(index);
            }
        }

        #endregion

        #region method Contains

        /// <summary>
        /// Checks if the header collection contains the specified header.
        /// </summary>
        /// <param name="name">Header name.</param>
        /// <returns></returns>
        public bool Contains(string name)
        {
            return (IndexOfName(name) >= 0);
        }

        /// <summary>
        /// Checks if the header collection contains the specified header.
        /// </summary>
        /// <param name="headerType">Header type.</param>
        /// <returns></returns>
        public bool Contains(HeaderType headerType)
        {
            return (IndexOfType(headerType) >= 0);
        }

        #endregion

        #region method AttributeOf

        /// <summary>
        /// Gets header attribute value.
        /// </summary>
        /// <param name="name">Header name.</param>
        /// <param name="attributeName">Attribute name.</param>
        /// <returns></returns>
        public string AttributeOf(string name , string attributeName)
        {
            MessageHeader h = this[name];
            if (h == null)
            {
                return "";
            }

            // Concatenating with an empty string turns a missing attribute into an empty string
            // instead of null.
            return "" + h.Attributes[attributeName];
        }

        /// <summary>
        /// Gets header attribute value.
        /// </summary>
        /// <param name="headerType">Header type.</param>
        /// <param name="attributeName">Attribute name.</param>
        /// <returns></returns>
        public string AttributeOf(HeaderType headerType , string attributeName)
        {
            MessageHeader h = this[headerType];
            if (h == null)
            {
                return "";
            }

            return "" + h.Attributes[attributeName];
        }

        #endregion

        #region method ValueOf

        /// <summary>
        /// Gets header value.
        /// </summary>
        /// <param name="name">Header name.</param>
        /// <returns></returns>
        public string ValueOf(string name)
        {
            MessageHeader h = this[name];
            if (h == null)
            {
                return "";
            }

            return "" + h.Value;
        }

        /// <summary>
        /// Gets header value.
        /// </summary>
        /// <param name="headerType">Header type.</param>
        /// <returns></returns>
        public string ValueOf(HeaderType headerType)
        {
            MessageHeader h = this[headerType];
            if (h == null)
            {
                return "";
            }

            return "" + h.Value;
        }

        internal string ValueOfRFC822Header(HeaderType headerType)
        {
            // These RFC822 variants skip headers whose m_isRFC822 is false and use the first one
            // where it is true.
            int i = IndexOfTypeRFC822Header(headerType);
            if (i < 0)
                return "";

            return "" + this[i].Value;
        }

        internal string ValueOfRFC822Header(string name)
        {
            int i = IndexOfNameRFC822Header(name);
            if (i < 0)
                return "";

            return "" + this[i].Value;
        }


        #endregion

        #region method ContentOf
		/// <summary>
		/// Gets header content without header name. 
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
        public string ContentOf (string name)
        {
            MessageHeader h = this[name];
            if (h == null)
            {
                return "";
            }

            return "" + h.Content;
        }

		/// <summary>
		/// Gets header content without header name. 
		/// </summary>
		/// <param name="headerType"></param>
		/// <returns></returns>
		public string ContentOf (HeaderType headerType)
		{
			MessageHeader h = this[headerType];
			if (h == null)
			{
				return "";
			}

			return "" + h.Content;
        }

        internal string ContentOfRFC822Header(HeaderType headerType)
        {
            int i = IndexOfTypeRFC822Header(headerType);
            if (i < 0)
                return "";

            return "" + this[i].Content;
        }
        #endregion

        #region method SetValueOf

        internal void SetValueOfRFC822Header(string name, string value)
        {
            int i = this.IndexOfNameRFC822Header(name);
            // When no RFC822 header matches, a new header is appended even if one with the same
            // name but m_isRFC822 false already exists.
            if (0 <= i)
                this[i].Value = value;
            else
                Add(name, value);
        }


        /// <summary>
        /// Sets header value.
        /// </summary>
        /// <param name="name">Header name.</param>
        /// <param name="value">Header value.</param>
        public void SetValueOf(string name , string value)
        {
            MessageHeader h = this[name];
            if (h != null)
            {
                h.Value = value;
            }
            else
            {
                Add(name , value);
            }
        }

        /// <summary>
        /// Sets header value.
        /// </summary>
        /// <param name="headerType">Header type.</param>
        /// <param name="value">Header value.</param>
        public void SetValueOf(HeaderType headerType , string value)
        {
            MessageHeader h = this[headerType];
            if (h != null)
            {
                h.Value = value;
            }
            else
            {
                Add(headerType , value);
            }
        }

        internal void SetValueOfRFC822Header(HeaderType headerType, string value)
        {
            int i = IndexOfTypeRFC822Header(headerType);
            if (0 <= i)
                this[i].Value = value;
            else
                Add(headerType, value);
        }

        #endregion

        #region method SetContentOf

        public void SetContentOf(string name, string content)
        {
            MessageHeader h = this[name];
            if (h != null)
            {
                h.Content = content;
            }
            else
            {
                Add(name, content);
            }
        }

        internal void SetContentOfRFC822Header(string name, string content)
        {
            int i = IndexOfNameRFC822Header(name);
            if (0 <= i)
                this[i].Content = content;
            else
                Add(name, content);
        }

        /// <summary>
        /// Sets header content.
        /// </summary>
        /// <param name="headerType">Header type.</param>
        /// <param name="content">Header name value.</param>
        public void SetContentOf(HeaderType headerType , string content)
        {
            MessageHeader h = this[headerType];
            if (h != null)
            {
                h.Content = content;
            }
            else
            {
                Add(headerType , content);
            }
        }

        internal void SetContentOfRFC822Header(HeaderType headerType, string content)
        {
            int i = IndexOfTypeRFC822Header(headerType);
            if (0 <= i)
                this[i].Content = content;
            else
                Add(headerType, content);
        }


        #endregion
        
        #region method SetAttributeOf

        /// <summary>
        /// Sets method attribute.
        /// </summary>
        /// <param name="name">Header name.</param>
        /// <param name="attributeName">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        public void SetAttributeOf(string name , string attributeName , string value)
        {
            MessageHeader h = this[name];
            if (h != null)
            {
                h.Attributes[attributeName] = value;
            }
            else
            {
                // A missing header is created with only this attribute, as "Name: ;
                // attr=\"value\"". The value is quoted but not escaped.
                this.Add(name , "; " + attributeName + "=\"" + value + "\"");
            }
        }

        /// <summary>
        /// Sets method attribute.
        /// </summary>
        /// <param name="headerType">Header type.</param>
        /// <param name="attributeName">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        public void SetAttributeOf(HeaderType headerType , string attributeName , string value)
        {
            MessageHeader h = this[headerType];
            if (h != null)
            {
                h.Attributes[attributeName] = value;
            }
            else
            {
                this.Add(headerType , "; " + attributeName + "=\"" + value + "\"");
            }
        }

        #endregion

        #region method ClearAttributes

        /// <summary>
        /// Clears all header attributes.
        /// </summary>
        /// <param name="name">Header name.</param>
        public void ClearAttributes(string name)
        {
            int i = 0;
            // The bounds check must come first because IndexOfName(name, i) throws when i equals
            // Count after the last header matched.
            while (i < InnerList.Count && (i = IndexOfName(name,i)) >= 0)
            {
                ((MessageHeader)InnerList[i++]).Attributes.Clear();
            }
        }

        /// <summary>
        /// Clears all header attributes.
        /// </summary>
        /// <param name="headerType">Header type.</param>
        public void ClearAttributes(HeaderType headerType)
        {
            int i = 0;
            while (i < InnerList.Count && (i = IndexOfType(headerType,i)) >= 0)
            {
                ((MessageHeader)InnerList[i++]).Attributes.Clear();
            }
        }

        #endregion

        #region method IndexOfName

            #region method IndexOfName

        /// <summary>
        /// Gets specified header index in header table .
        /// </summary>
        /// <param name="name">header name.</param>
        /// <returns>Returns specified header index or -1 if specified header doesn't exist.</returns>
        public int IndexOfName(string name)
        {
            for (int i = 0; i < InnerList.Count; i++)
            {
                if (string.Compare(name, this[i].Name, true, MailUtils.EnglishCulture) == 0)
                {
                    return i;
                }
            }

            return -1;
        } 

            #endregion

            #region method IndexOfName

        /// <summary>
        /// Gets specified header index in header table.
        /// </summary>
        /// <param name="name">Header name.</param>
        /// <param name="startIndex">Position where search is started.</param>
        /// <returns>Returns specified header index or -1 if specified header doesn't exist.</returns>
        public int IndexOfName(string name, int startIndex)
        {
            // An empty list returns -1 before the range check, so any startIndex is allowed when
            // there are no headers.
            if (InnerList.Count == 0)
            {
                return -1;
            }

            if (startIndex < 0 || startIndex >= InnerList.Count)
            {
                throw new ArgumentOutOfRangeException("startIndex");
            }

            for (int i = startIndex; i < InnerList.Count; i++)
            {
                if (string.Compare(name, this[i].Name, true, MailUtils.EnglishCulture) == 0)
                {
                    return i;
                }
            }

            return -1;
        } 

            #endregion

            #region method IndexOfNameRFC822Header

        internal int IndexOfNameRFC822Header(string name)
        {
            int i = IndexOfName(name);
            // Steps forward to the next match with the same name until one is marked RFC822; the
            // Count check avoids the range exception from the start-index overload.
            while (i >= 0 && !this[i].m_isRFC822)
                if (i + 1 < base.Count)
                    i = IndexOfName(name, i + 1);
                else
                    i = -1;

            return i;
        } 

            #endregion

        #endregion

        #region method IndexOfType

            #region method IndexOfType

        /// <summary>
        /// Gets header index in collection.
        /// </summary>
        /// <param name="headerType"></param>
        /// <returns></returns>
        public int IndexOfType(HeaderType headerType)
        {
            for (int i = 0; i < Count; i++)
            {
                // Compares the stored type without the case-folding rules used for names, so
                // headers of an unknown type may match each other by type alone.
                if (((MessageHeader)InnerList[i]).m_headerType == headerType)
                {
                    return i;
                }
            }

            return -1;
        } 

            #endregion

            #region method IndexOfType

        /// <summary>
        /// Gets header index in collection.
        /// </summary>
        /// <param name="headerType">Header field to locate.</param>
        /// <param name="startIndex">Search start index.</param>
        /// <returns></returns>
        public int IndexOfType(HeaderType headerType, int startIndex)
        {
            // Unlike IndexOfName(name, startIndex), this has no empty-list guard and throws on an
            // empty collection for any startIndex.
            if (startIndex < 0 || startIndex >= InnerList.Count)
            {
                throw new ArgumentOutOfRangeException("startIndex");
            }

            for (int i = startIndex; i < InnerList.Count; i++)
            {
                if (((MessageHeader)InnerList[i]).m_headerType == headerType)
                {
                    return i;
                }
            }

            return -1;
        }

            #endregion

            #region method IndexOfTypeRFC822Header

        public int IndexOfTypeRFC822Header(HeaderType headerType)
        {
            int i = IndexOfType(headerType);
            while (i >= 0 && !this[i].m_isRFC822)
                if (i + 1 < base.Count)
                    i = IndexOfType(headerType, i + 1);
                else
                    i = -1;

            return i;
        } 

            #endregion

        #endregion

        #region method GetHeadersOf

        /// <summary>
        /// Gets specified header fields.
        /// </summary>
        /// <param name="name">Header name.</param>
        /// <returns>Returns collection of specified headers.</returns>
        public MessageHeader[] GetHeadersOf(string name)
        {
            ArrayList retVal = new ArrayList();

            int i = 0;
            // The bounds check comes first for the same reason as in ClearAttributes.
            while (i < InnerList.Count && (i = IndexOfName(name,i)) >= 0)
            {
                retVal.Add(InnerList[i++]);
            }

            return (MessageHeader[])retVal.ToArray(typeof(MessageHeader));
        }

        /// <summary>
        /// Gets specified header fields.
        /// </summary>
        /// <param name="headerType">Header type.</param>
        /// <returns>Returns collection of specified headers.</returns>
        public MessageHeader[] GetHeadersOf(HeaderType headerType)
        {
            ArrayList retVal = new ArrayList();

            int i = 0;
            while (i < InnerList.Count && (i = IndexOfType(headerType,i)) >= 0)
            {
                retVal.Add(InnerList[i++]);
            }

            return (MessageHeader[])retVal.ToArray(typeof(MessageHeader));
        }

        #endregion

        #region Added from MessageCollection

        /// <summary> 
        /// Removes all headers from this collection. 
        /// </summary> 
        public new void Clear()
		{  
			// Clearing an empty collection leaves m_modified as it was.
			if(this.Count != 0)
			{
				m_modified = true;
			}

			InnerList.Clear();
		}

        #region method IndexOf

        /// <summary>
        /// Gets specified header index.
        /// </summary>
        /// <param name="header">Object to locate.</param>
        /// <returns></returns>
        public int IndexOf(MessageHeader header)
        {
            return InnerList.IndexOf(header);
        }

        /// <summary>
        /// Gets specified header index.
        /// </summary>
        /// <param name="header">Object to locate.</param>
        /// <param name="startIndex">Search start index.</param>
        /// <returns></returns>
        public int IndexOf(MessageHeader header, int startIndex)
        {
            return InnerList.IndexOf(header , startIndex);
        }

        /// <summary>
        /// Gets specified header index.
        /// </summary>
        /// <param name="header">Object to locate.</param>
        /// <param name="startIndex">Search start index.</param>
        /// <param name="count">Maximum number of elements to search.</param>
        /// <returns></returns>
        public int IndexOf(MessageHeader header, int startIndex, int count)
        {
            return InnerList.IndexOf(header, startIndex, count);
        }

        #endregion

        #region method LastIndexOf

        /// <summary>
        /// Gets specified header last index.
        /// </summary>
        /// <param name="header">Object to locate.</param>
        /// <returns></returns>
        public int LastIndexOf(MessageHeader header)
        {
            return InnerList.LastIndexOf(header);
        }

        /// <summary>
        /// Gets specified header last index.
        /// </summary>
        /// <param name="header">Object to locate.</param>
        /// <param name="startIndex">Search start index.</param>
        /// <returns></returns>
        public int LastIndexOf(MessageHeader header, int startIndex)
        {
            return InnerList.LastIndexOf(header , startIndex);
        }

        /// <summary>
        /// Gets specified header last index.
        /// </summary>
        /// <param name="header">Object to locate.</param>
        /// <param name="startIndex">Search start index.</param>
        /// <param name="count">Maximum number of elements to search.</param>
        /// <returns></returns>
        public int LastIndexOf(MessageHeader header, int startIndex, int count)
        {
            return InnerList.LastIndexOf(header, startIndex, count);
        }
        #endregion

        #region method AddRange

        /// <summary>
        /// Adds headers to collection.
        /// </summary>
        /// <param name="headers">Headers to add to collection.</param>
        public void AddRange(MessageHeader[] headers)
        {
            m_modified = true;

            InnerList.AddRange(headers);
        }

        /// <summary>
        /// Adds headers to collection.
        /// </summary>
        /// <param name="headers">Headers to add to collection.</param>
        public void AddRange(MessageHeaders headers)
        {
            m_modified = true;

            // MessageHeaders is itself an ICollection, so its headers are added by reference, not
            // cloned; both collections then share the same objects.
            InnerList.AddRange(headers);
        }

        #endregion

        #region method InsertRange

        /// <summary>
        /// Inserts collection of headers.
        /// </summary>
        /// <param name="index">Position where headers to insert.</param>
        /// <param name="headers">Collection of headers to add.</param>
        public void InsertRange(int index,MessageHeader[] headers)
        {
            m_modified = true;

            InnerList.InsertRange(index,headers);
        }

        /// <summary>
        /// Inserts collection of headers.
        /// </summary>
        /// <param name="index">Position where headers to insert.</param>
        /// <param name="headers">Collection of headers to add.</param>
        public void InsertRange(int index,MessageHeaders headers)
        {
            m_modified = true;

            // The headers are shared by reference, as in AddRange.
            InnerList.InsertRange(index,headers);
        }

        #endregion

        #region method GetRange

        /// <summary>
        /// Gets specified range of headers.
        /// </summary>
        /// <param name="index">Index positon where to get.</param>
        /// <param name="count">How many headers to return.</param>
        /// <returns></returns>
        public ArrayList GetRange(int index,int count)
        {
            // Returns a view over the inner list; changes made through it change this collection
            // and do not set m_modified.
            return InnerList.GetRange(index,count);
        }

        #endregion

        #region method SetRange

        /// <summary>
        /// Sets specified range value.
        /// </summary>
        /// <param name="index">Position from where add values.</param>
        /// <param name="headers">Values to set.</param>
        public void SetRange(int index,MessageHeader[] headers)
        {
            // The null check comes before m_modified so a rejected call leaves the flag unchanged.
            if(headers == null)
            {
                throw new ArgumentNullException("headers");
            }

            m_modified = true;

            InnerList.SetRange(index,headers);
        }

        /// <summary>
        /// Sets specified range value.
        /// </summary>
        /// <param name="index">Position from where add headers.</param>
        /// <param name="headers">Headers to set.</param>
        public void SetRange(int index,MessageHeaders headers)
        {
            if(headers == null)
            {
                throw new ArgumentNullException("headers");
            }

            m_modified = true;

            InnerList.SetRange(index,headers);
        }

        #endregion

        #region method Remove

        /// <summary>
        /// Removes specified header.
        /// </summary>
        /// <param name="header"></param>
        public void Remove(MessageHeader header)
        {
            m_modified = true;

            InnerList.Remove(header);
        }

        /// <summary>
        /// Removes specified header from collection.
        /// </summary>
        /// <param name="index">Header index.</param>
        public void RemoveAt(int index)
        {
            m_modified = true;

            InnerList.RemoveAt(index);
        }

        /// <summary>
        /// Removes specified range of headers.
        /// </summary>
        /// <param name="index">Position from where to remove.</param>
        /// <param name="count">Number of items to remove.</param>
        public void RemoveRange(int index , int count)
        {
            m_modified = true;

            InnerList.RemoveRange(index,count);
        }

        #endregion

        #region method Contains

        /// <summary>
        /// Gets if collection contains specified header.
        /// </summary>
        /// <param name="header">Header which to check.</param>
        public bool Contains(MessageHeader header)
        {
            return InnerList.Contains(header);
        }

        #endregion

        #region method Reverse

        /// <summary>
        /// Reverses the order of headers.
        /// </summary>
        public void Reverse()
        {
            m_modified = true;

            InnerList.Reverse();
        }

        /// <summary>
        /// Reverses the order of specified range.
        /// </summary>
        /// <param name="index">Starting index of range.</param>
        /// <param name="count">Number of headers to include in range.</param>
        public void Reverse(int index , int count)
        {
            m_modified = true;

            InnerList.Reverse(index,count);
        }

		#endregion
		/// <summary>
		/// returns all header as MessageHeader array
		/// </summary>
		/// <returns></returns>
		public MessageHeader[] ToArray()
		{
			return (MessageHeader[])InnerList.ToArray(typeof(MessageHeader));
		}

        #region method TrimToSize

        /// <summary>
        /// Sets the capacity to the number of elements in collection.
        /// </summary>
        public void TrimToSize()
        {
            // Only capacity changes, so m_modified is not set.
            InnerList.TrimToSize();
        }

        #endregion
		
        #endregion

        #region method LoadFromFile

        /// <summary>
        /// Loads header collection from file.
        /// </summary>
        /// <param name="fileName">File name with path what to load.</param>
        public void LoadFromFile(string fileName)
        {
            // The stream is closed even if LoadFromStream throws.
            FileStream fs = new FileStream(fileName,FileMode.Open,FileAccess.Read);
            try
            {
                LoadFromStream(fs);
            }
            finally
            {
                fs.Close();
            }
        }

        #endregion

        #region method LoadFromStream

        /// <summary>
        /// Loads header collection from stream.
        /// </summary>
        /// <param name="input">Stream what to load.</param>
        public void LoadFromStream(Stream input)
        {
            LoadFromTextReader(new jallaTia.Net.Mail.IO.MessageReader(input));
        }

        /// <summary>
        /// Loads header collection from TextReader.
        /// </summary>
        /// <param name="reader">TextReader.</param>
        internal void LoadFromTextReader(TextReader reader)
        {
            // Clear sets m_modified when headers existed, and every Add below sets it again, so a
            // freshly loaded block always reports Modified true.
            Clear();

            string line = null;
            StringWriter headersStr = new StringWriter();
            headersStr.NewLine = "\r\n";
            StringCollection headersColl = new StringCollection();
            while (reader.Peek() > -1)
            {
                line = reader.ReadLine();

                // Skips a POP3 status line such as "+OK 614 octets" that can come before the
                // headers.
                if(line.StartsWith("+OK"))
                {
                    // This is for POP3
                    // +OK 614 octets
                    continue;
                }

				// check for end of mail header
				if(line.Length == 0 || line == ".")
				{
					// An empty line ends the header block; a lone "." ends it too, covering a
					// message that has no body.
					break;
				}

                // Get headers in source form
                headersStr.WriteLine(line);

                // Line folding
                if(line[0] == '\t' || line[0] == ' ')
                {
                    // A continuation line with no header before it is added as a header of its
                    // own.
                    if(headersColl.Count > 0)
                    {
                        if(reader is jallaTia.Net.Mail.IO.MessageReader)
                        {
                            // MessageReader supplies the line ending it actually read, so the
                            // joined header keeps the source's break; other readers get CRLF.
                            headersColl[headersColl.Count -1] += ((jallaTia.Net.Mail.IO.MessageReader)reader).LineEnd + line;
                        }
                        else
                        {
                            headersColl[headersColl.Count -1] += "\r\n" + line;
                        }
                        continue;
                    }
                }

                // Headers are added only after reading finishes so that continuation lines can
                // still be appended to the last entry.
                headersColl.Add(line);
            }

            m_headerString = headersStr.GetStringBuilder().ToString();

            for(int i = 0; i < headersColl.Count; i++)
            {
                this.Add(headersColl[i]);
            }
        }

        internal static string UnFold(string input)
        {
            StringReader r = new StringReader(input);
            StringBuilder str = new StringBuilder();

            bool firstTime = false;
            while(r.Peek() > -1)
            {
                string line = r.ReadLine();

				// Only the first line keeps a leading tab; on later lines just one tab is removed
				// and a leading space is kept. Lines are joined with no separator, so "a\r\n\tb"
				// becomes "ab".
				if(firstTime && line.StartsWith("\t"))
				{
					str.Append(line.Substring(1));
				}
				else
				{
					str.Append(line);
				}

				firstTime = true;
			}

			return str.ToString();
		}

        #endregion

        #region method SaveToFile

        public void SaveToFile(string fileName)
        {
            this.SaveToFile(fileName, true, false);
        }

        /// <summary>
        /// Saves headers to file.
        /// </summary>
        /// <param name="fileName">File name with path.</param>
        /// <param name="fold">Specifies if lines in this header field are subject to "folding"- see section 2.2.3.</param>
        /// <param name="appendCRLF">Specifies if CRLF to be appended to the end of headers field.</param>
        public void SaveToFile(string fileName, bool fold, bool appendCRLF)
        {
            // FileMode.Create truncates an existing file. The stream is not closed if saving
            // throws.
            FileStream fs = new FileStream(fileName, System.IO.FileMode.Create, FileAccess.Write);

            this.SaveToStream(fs, fold, appendCRLF);

            fs.Close();
        }

        #endregion

        #region method SaveToStream

        /// <summary>
        /// Saves headers to specified stream.
        /// </summary>
        /// <param name="output">Stream what to save.</param>
        public void SaveToStream(Stream output)
        {
            this.SaveToStream(output, true, false);
        }

        /// <summary>
        /// Saves headers to specified stream.
        /// </summary>
        /// <param name="stream">Stream where to save.</param>
        /// <param name="fold">Specifies if lines in this header field are subject to "folding"- see section 2.2.3.</param>
        /// <param name="appendCRLF">Specifies if CRLF to be appended to the end of headers field.</param>
        public void SaveToStream(System.IO.Stream stream, bool fold, bool appendCRLF)
        {
            this.SaveToStream(stream, fold, appendCRLF, false);
        }

        /// <summary>
        /// Saves headers to specified stream.
        /// </summary>
        /// <param name="stream">Stream where to save.</param>
        /// <param name="fold">Specifies if lines in this header field are subject to "folding"- see section 2.2.3.</param>
        /// <param name="appendCRLF">Specifies if CRLF to be appended to the end of headers field.</param>
        internal void SaveToStream(System.IO.Stream stream, bool fold, bool appendCRLF, bool forSmtp)
        {
            // The StreamWriter is flushed by SaveToWriter but not disposed, so the caller's stream
            // stays open.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);
            writer.NewLine = "\r\n";
            this.SaveToWriter(writer, fold, appendCRLF, forSmtp);
        }

        #endregion

        #region method SaveToWriter

        /// <summary>
        /// Saves headers to specified TextWriter.
        /// </summary>
        /// <param name="writer">TextWriter where to save.</param>
        /// <param name="fold">Specifies if lines in this header field are subject to "folding" - see section 2.2.3.</param>
        /// <param name="appendCRLF">Specifies if CRLF to be appended to the end of headers field.</param>
        public void SaveToWriter(TextWriter writer, bool fold, bool appendCRLF)
        {
            SaveToWriter(writer, fold, appendCRLF, false);
        }

        /// <summary>
        /// Saves headers to specified TextWriter.
        /// </summary>
        /// <param name="writer">TextWriter where to save.</param>
        /// <param name="fold">Specifies if lines in this header field are subject to "folding" - see section 2.2.3.</param>
        /// <param name="appendCRLF">Specifies if CRLF to be appended to the end of headers field.</param>
        internal void SaveToWriter(TextWriter writer, bool fold, bool appendCRLF, bool forSmtp)
        {            
            foreach (MessageHeader h in InnerList)
            {
                // Null and empty headers are skipped so that no blank line is written inside the
                // header block, where it would end the headers early.
                if (h != null && !h.IsEmpty)
                {
                    // SMTP don't allow Bcc & Return-Path if they exists, just remove them
                    if (forSmtp && h.m_headerType == HeaderType.Bcc)
                    {
                        continue;
                    }
                    if (forSmtp && h.m_headerType == HeaderType.Return_Path)
                    {
                        continue;
                    }

                    writer.WriteLine(h.ToString(fold));
                }
            }

            if (appendCRLF)
            {
                writer.WriteLine();
            }
            // Flushing is needed because the StreamWriter wrapped in SaveToStream is never closed.
            writer.Flush();
        }

        #endregion

        #region method SetHeaders

        /// <summary>
        /// Sets header.
        /// </summary>
        /// <param name="headers"></param>
        public void SetHeaders(string headers)
        {
            LoadFromTextReader(new System.IO.StringReader(headers));
        }

        #endregion

        #region method GetHeaders

        /// <summary>
        ///Returns mail headers.
        /// </summary>
        /// <returns></returns>
        public string GetHeaders()
        {
            return GetHeaders(true, false);
        }

        /// <summary>
        /// Returns mail headers.
        /// </summary>
        /// <param name="fold">Specifies if lines in this header field are subject to "folding" - see section 2.2.3.</param>
        /// <param name="appendCRLF">Specifies if CRLF to be appended to the end of headers field.</param>
        /// <returns></returns>
        public string GetHeaders(bool fold,bool appendCRLF)
        {
            StringWriter writer = new StringWriter();
            writer.NewLine = "\r\n";

            SaveToWriter(writer, fold, appendCRLF);

            return writer.GetStringBuilder().ToString();
        }
        #endregion

        #region method Serialization
        
        /// <summary>
        /// Serializes header structure to XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter where to serialize.</param>
        protected internal void SerializeAsXml(System.Xml.XmlWriter xmlWriter)
        {
            for(int i=0;i<Count;i++)
            {
                // Headers without a name are skipped because WriteStartElement needs a name; any
                // other name that is not valid XML makes the writer throw.
                if(this[i] != null && (this[i].Name + "").Length > 0)
                {
                    MessageHeader header = this[i];
                    
                    xmlWriter.WriteStartElement(header.Name);

                    for(int a=0;a<header.Attributes.Count;a++)
                    {
                        xmlWriter.WriteAttributeString(header.Attributes.GetKey(a),header.Attributes[a]);
                    }

                    // A null or empty value writes an element with no text.
                    if((header.Value + "").Length > 0)
                    {
                        xmlWriter.WriteString(header.Value);
                    }

                    xmlWriter.WriteEndElement();
                }
            }
        }
        
        /// <summary>
        /// Desrializes header structure..
        /// </summary>
        /// <param name="xMime"></param>
        protected internal void DeSerializeXml(XmlElement xMime)
        {
            Clear();

            if(xMime.HasChildNodes)
            {
                XmlNode child = xMime.FirstChild;
                // Reading stops at the body element, so only the header elements before it are
                // loaded.
                while(child != null && child.Name != "mime:BODY")
                {
                    // The address element is not a header and is passed over.
                    if(child.Name == "E-Mail-Addresses")
                    {
                        child = child.NextSibling;
                        continue;
                    }

                    MessageHeader h = new MessageHeader();
                    h.Name          = child.Name;
                    h.Value         = child.InnerText;
                    for(int i=0;i<child.Attributes.Count;i++)
                    {
                        h.Attributes.Add(child.Attributes[i].Name , child.Attributes[i].InnerText);
                    }

                    // Content is rebuilt from the value and attributes just set, so the header
                    // written out matches what was read from the XML.
                    h.m_content = h.BuildContent();

                    // Add sets m_modified, so a collection loaded from XML reports Modified true.
                    Add(h);

                    child = child.NextSibling;
                }
            }
        }

        #region XML Serialization

        /// <summary>
        /// Gets XML representation of message.
        /// </summary>
        /// <returns></returns>
        public string GetXML()
        {
            StringWriter writer = new StringWriter();
            writer.NewLine = "\r\n";
            XmlTextWriter xmlWriter = new XmlTextWriter(writer);
            xmlWriter.Formatting = Formatting.Indented;

            SerializeAsXml(xmlWriter);
          
            xmlWriter.Close();

            return writer.GetStringBuilder().ToString();
        }
        
        /// <summary>
        /// Saves mime message as XML file.
        /// </summary>
        /// <param name="stream">Stream where to save stream.</param>
        public void SaveXml(Stream stream)
        {
            XmlTextWriter xmlWriter = new XmlTextWriter(stream,System.Text.Encoding.UTF8);
            xmlWriter.Formatting = Formatting.Indented;

            SerializeAsXml(xmlWriter);
          
            xmlWriter.Close();
        }

        /// <summary>
        /// Saves mime message as XML file.
        /// </summary>
        /// <param name="fileName">File name with path.</param>
        public void SaveXml(string fileName)
        {
            FileStream fs = new FileStream(fileName,System.IO.FileMode.Create,FileAccess.Write);
            try
            {
                this.SaveXml(fs);
            }
            finally
            {
                fs.Close();
            }
        }
        
        /// <summary>
        /// Loads XML message from the specified stream.
        /// </summary>
        /// <param name="stream">Stream which contains XML message.</param>
        public void LoadXml(Stream stream)
        {
            // Load XML mime message.
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs are never fetched while loading.
            doc.XmlResolver = null;
            doc.Load(stream);
                            
            // The root element must be named exactly "MIME"; any other root is rejected.
            XmlElement mime = doc["MIME"];
            if(mime != null)
            {
                DeSerializeXml(mime);
            }
            else
            {
                throw new Exception("Unrecognized XML Message format!");
            }
        }
        
        /// <summary>
        /// Load XML header from the specified XML file.
        /// </summary>
        /// <param name="fileName">File name with path.</param>
        public void LoadXml(string fileName)
        {
            FileStream fs = new FileStream(fileName,System.IO.FileMode.Open,FileAccess.Read);
            try
            {
                LoadXml(fs);
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Loads XML header from the specified XML element.
        /// </summary>
        /// <param name="xMime">XML element which contains the headers.</param>
        public void LoadXml(XmlElement xMime)
        {
            DeSerializeXml(xMime);
        }
        
        /// <summary>
        /// Sets XML structure.
        /// </summary>
        /// <param name="xml">XML header structure.</param>
        public void SetXML(string xml)
        {
            // Load XML mime message.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
                            
            XmlElement mime = doc["MIME"];
            if(mime != null)
            {
                DeSerializeXml(mime);
            }
            else
            {
                throw new Exception("Unrecognized XML Message format!");
            }
        }

        #endregion
        
        #endregion

        #endregion

    }
}
