using System;

namespace Utils
{
    /// <summary>
    /// Error raised by Utils' helpers, carrying the error that caused it.
    /// </summary>
    public class MException : BaseApplicationException
    {
        public MException(string x_Message)
            : base(x_Message, null)
        {
        }

        public MException(Exception x_InnerException)
            : base(x_InnerException.Message, x_InnerException)
        {
        }

        public MException(Exception x_InnerException, string x_Message)
            : base(x_Message, x_InnerException)
        {
        }
    }
}
