using System.IO;

namespace ElviZa.BLL.SdkUtils
{
    /// <summary>
    /// Holds the one log writer that EdtFileLogAppender writes the FTP library's log to; null while no log is open.
    /// </summary>
    public static class StreamWriterHelper
    {
        public static StreamWriter StreamWriterInstance { get; set; }
    }
}
