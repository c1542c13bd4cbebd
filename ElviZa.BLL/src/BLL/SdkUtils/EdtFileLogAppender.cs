/*
 * Implements the Appender interface by writing log text to the shared writer in
 * StreamWriterHelper.StreamWriterInstance and flushing after each write. Every Log call does
 * nothing while that writer is null, and Close leaves the writer open.
 */
namespace ElviZa.BLL.SdkUtils
{
    using System;
    using EnterpriseDT.Util.Debug;

    public class EdtFileLogAppender : Appender
    {
		private string _sFile;
		public EdtFileLogAppender(string file)
		{			
			_sFile = file;
		}
		
		public virtual void Log(String msg)
		{
			if (StreamWriterHelper.StreamWriterInstance==null)
				return;
			StreamWriterHelper.StreamWriterInstance.Write(msg);
			StreamWriterHelper.StreamWriterInstance.Flush();
		}

		/// <summary>
		/// Writes the message and then the full ToString text, each followed by "\n".
		/// </summary>
		public virtual void Log(Exception t)
		{
			if (StreamWriterHelper.StreamWriterInstance != null)
			{
				StreamWriterHelper.StreamWriterInstance.Write(
					t.Message + "\n" + t.ToString() + "\n");
				StreamWriterHelper.StreamWriterInstance.Flush();
			}
		}

		public virtual void Close()
		{
		}
	}
}
