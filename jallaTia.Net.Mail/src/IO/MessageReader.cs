using System;
using System.IO;
using System.Text;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail.IO
{
	/// <summary>
	/// A StreamReader for mail text that keeps the line terminator of the last line read
	/// (LineEnd: "\r\n", "\n", "\r" or "" at the end of the data), so a message can be written
	/// back byte for byte. Peek waits for the next character, also on a network stream.
	/// </summary>
	public class MessageReader : StreamReader
	{
		internal string m_lineEnd = "";
		internal int m_pending = -2;

		public MessageReader(Stream stream) : base(stream, MailUtils.ANSIEncoding, false)
		{
		}

		public MessageReader(string path) : base(path, MailUtils.ANSIEncoding, false)
		{
		}

		public MessageReader(Stream stream, Encoding encoding) : base(stream, encoding, false)
		{
		}

		public MessageReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
			: base(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize)
		{
		}

		/// <summary>
		/// The terminator of the line last returned by ReadLine or ReadLineCRLF.
		/// </summary>
		public string LineEnd
		{
			get { return m_lineEnd; }
		}

		public override int Peek()
		{
			if (m_pending == -2)
			{
				m_pending = base.Read();
			}
			return m_pending;
		}

		public override int Read()
		{
			if (m_pending != -2)
			{
				int c = m_pending;
				m_pending = -2;
				return c;
			}
			return base.Read();
		}

		public override int Read(char[] buffer, int index, int count)
		{
			if (m_pending != -2 && count > 0)
			{
				if (m_pending == -1)
				{
					m_pending = -2;
					return 0;
				}
				buffer[index] = (char)m_pending;
				m_pending = -2;
				return 1;
			}
			return base.Read(buffer, index, count);
		}

		public override string ReadToEnd()
		{
			string head = "";
			if (m_pending >= 0)
			{
				head = ((char)m_pending).ToString();
			}
			bool atEnd = m_pending == -1;
			m_pending = -2;
			return atEnd ? head : head + base.ReadToEnd();
		}

		/// <summary>
		/// A line ended by CR LF, a lone LF or a lone CR; null at the end of the data.
		/// </summary>
		public override string ReadLine()
		{
			StringBuilder sb = new StringBuilder();
			int c = Read();
			if (c == -1)
			{
				m_lineEnd = "";
				return null;
			}
			while (c != -1)
			{
				if (c == '\n')
				{
					m_lineEnd = "\n";
					return sb.ToString();
				}
				if (c == '\r')
				{
					if (Peek() == '\n')
					{
						Read();
						m_lineEnd = "\r\n";
					}
					else
					{
						m_lineEnd = "\r";
					}
					return sb.ToString();
				}
				sb.Append((char)c);
				c = Read();
			}
			m_lineEnd = "";
			return sb.ToString();
		}

		/// <summary>
		/// A line ended by CR LF only; a lone CR or LF stays in the line. Used for server replies.
		/// </summary>
		public string ReadLineCRLF()
		{
			StringBuilder sb = new StringBuilder();
			int c = Read();
			if (c == -1)
			{
				m_lineEnd = "";
				return null;
			}
			while (c != -1)
			{
				if (c == '\r' && Peek() == '\n')
				{
					Read();
					m_lineEnd = "\r\n";
					return sb.ToString();
				}
				sb.Append((char)c);
				c = Read();
			}
			m_lineEnd = "";
			return sb.ToString();
		}
	}
}
