using System;

namespace Utils.Web
{
    /// <summary>
    /// Handed to a download's CompleteCallback when the download was cancelled.
    /// </summary>
    public class CancelException : Exception
    {
        public CancelException()
            : base("Download cancelled")
        {
        }
    }
}
