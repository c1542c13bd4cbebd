using System;
using System.IO;

namespace jallaTia.Net.Mail.IO
{
	/// <summary>
	/// The in-memory stream that holds a part's MIME text or body. Modified is set by every
	/// change and cleared by the owner once the part has been rebuilt.
	/// </summary>
	public class MessageStream : MemoryStream
	{
		internal bool m_modified = false;

		public MessageStream()
		{
		}

		public bool Modified
		{
			get { return m_modified; }
			set { m_modified = value; }
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			m_modified = true;
			base.Write(buffer, offset, count);
		}

		public override void WriteByte(byte value)
		{
			m_modified = true;
			base.WriteByte(value);
		}

		public override void SetLength(long value)
		{
			m_modified = true;
			base.SetLength(value);
		}
	}

	/// <summary>
	/// Event data naming a temporary file that was created.
	/// </summary>
	public class TempFileCreateEventArgs : EventArgs
	{
		internal string m_fileName;

		public TempFileCreateEventArgs(string fileName)
		{
			m_fileName = fileName;
		}

		public string FileName
		{
			get { return m_fileName; }
		}
	}

	/// <summary>
	/// Event data naming a temporary file about to be deleted; Cancel keeps it.
	/// </summary>
	public class TempFileDeleteEventArgs : EventArgs
	{
		internal string m_fileName;
		internal bool m_cancel;

		public TempFileDeleteEventArgs(string fileName)
		{
			m_fileName = fileName;
		}

		public string FileName
		{
			get { return m_fileName; }
		}

		public bool Cancel
		{
			get { return m_cancel; }
			set { m_cancel = value; }
		}
	}
}
