/*
 * Holds a byte array in memory and walks it with one cursor, m_pos, that only moves through
 * GetNext, UnGet and CRLFExists. Peek and GetNext throw once the cursor reaches Length. CRLFExists
 * uses that cursor movement to look ahead for a CR LF pair.
 */
using System;
using System.IO;

namespace jallaTia.Net.Mail.IO
{
	/// <summary>
	/// Summary description for ByteReader.
	/// </summary>
	internal class ByteReader
	{
		private byte[] m_file;
		private int m_pos = 0;

		public ByteReader(byte[] bytes)
		{
			m_file = bytes;
		}

		public ByteReader(Stream stream)
		{
			// The buffer is sized to the bytes left from the stream's current position, so the
			// stream must report Length and Position.
			m_file = new byte[stream.Length - stream.Position];
			stream.Read(m_file,0,m_file.Length);
		}

        /// <summary>
        /// Initializes stream.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="count"></param>
        public ByteReader(Stream stream, int count)
        {
            m_file = new byte[count];
            stream.Read(m_file, 0, m_file.Length);
        }

		/// <summary>
		/// Get character position
		/// </summary>
		public int Pos
		{
			get{ return m_pos;}
		}

		public int Length
		{
			get{ return m_file.Length;}
		}

		public byte GetNext()
		{
			if(Eof())
				throw new Exception("End of stream is past.");
			return m_file[m_pos++];
		}

		public byte Peek()
		{
			if(Eof())
				throw new Exception("End of stream is past.");
			return m_file[m_pos];
		}

		public void UnGet()
		{
			if(--m_pos < 0)
				throw new Exception("Can't move before the first character.");
		}
        
        /// <summary>
        /// Gets if input end reached.
        /// </summary>
        /// <returns></returns>
		public bool Eof()
		{
			return m_pos >= m_file.Length;
		}

		/// <summary>
		/// Reports whether CR (13) then LF (10) starts at the cursor. For "\r\nX" at position 0,
		/// passing true leaves Pos at 2, and passing false leaves it at 0.
		/// </summary>
		public bool CRLFExists(bool eatEncountered)
		{
            if (!Eof() && this.Peek() == 13)
            {
                GetNext();
                if (!Eof() && this.Peek() == 10)
                {
                    if (eatEncountered)
                    {
                        GetNext();
                    }
                    else
                    {
                        GetNext();
                        UnGet();
                        UnGet();
                    }

                    return true;
                }
                // A CR without a following LF is stepped back over, so a false result leaves the
                // cursor where it was.
                UnGet();
            }

            return false;
		}
	}
}
