/*
 * Reads its whole input into one string up front, then walks it with one cursor that GetNext,
 * UnGet and RemoveFoldingWhiteSpace move. Null input leaves the string empty, so Eof is true at
 * once. Folding white space here is CR LF followed by one space or tab.
 */
using System;
using System.IO;

namespace jallaTia.Net.Mail.IO
{
	/// <summary>
	/// Summary description for CharReader.
	/// </summary>
	internal class CharReader : ICharReader
	{
		/// <summary>
		/// Starts as an empty string so that every constructor given null still yields a usable
		/// reader.
		/// </summary>
		private string  m_file   = "";
		private int     m_pos    = 0;

        /// <summary>
        /// Initializes stream.
        /// </summary>
        /// <param name="input"></param>
        public CharReader(string input)
        {
            if (input != null)
            {
                m_file = input;
            }
        }

        /// <summary>
        /// Initializes stream.
        /// </summary>
        /// <param name="stream"></param>
		public CharReader(Stream stream)
		{
            if (stream != null)
            {
                StreamReader reader = new StreamReader(stream);
                m_file = reader.ReadToEnd();
            }
		}

        /// <summary>
        /// Initializes stream.
        /// </summary>
        /// <param name="reader"></param>
        public CharReader(TextReader reader)
        {
            if (reader != null)
            {
                m_file = reader.ReadToEnd();
            }
        }

		/// <summary>
		/// Get character position
		/// </summary>
		public int Pos
		{
			get{ return m_pos;}
		}

		public char GetNext()
		{
			if(Eof())
				throw new IOException("End of stream is past.");
			return m_file[m_pos++];
		}

		public char Peek()
		{
			if(Eof())
				throw new IOException("End of stream is past.");
			return m_file[m_pos];
		}

		public void UnGet()
		{
			if(--m_pos < 0)
				throw new IOException("Can't move before the first character.");
		}

		public bool Eof()
		{
			return m_pos >= m_file.Length;
		}

		internal bool HasFoldingWhiteSpace()
		{
			// Needs three characters left. IndexOf with count 3 on a three-character pattern can
			// only match at m_pos itself. For example, "\r\n\tX" at position 0 matches, but "a\r\n
			// " does not.
			if(m_pos + 3 <= m_file.Length)
				if(m_file.IndexOf("\r\n ",m_pos,3) >= 0)
					return true;
				else if (m_file.IndexOf("\r\n\t",m_pos,3) >= 0)
					return true;
            
			return false;
			
		}
		public bool RemoveFoldingWhiteSpace()
		{
		    if(this.HasFoldingWhiteSpace())
			{
				// Skips exactly CR, LF and one blank; any further spaces remain to be read.
				m_pos += 3;
				return true;			
			}
			return false;
		}
	}
}
