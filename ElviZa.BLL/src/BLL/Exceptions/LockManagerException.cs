using System;

namespace ElviZa.BLL.Exceptions
{
    /// <summary>
    ///  Provides the custom exception for locking errors.
    /// </summary>
    public class LockManagerException : ApplicationException
    {
        /// <summary>
        ///  Initialize a new instance of the class with a specified error message and a 
        ///  reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">
        ///  The error message that explains the reason for the exception. 
        /// </param>
        /// <param name="innerException">
        ///  The exception that is the cause of the current exception,
        /// </param>
        public LockManagerException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        ///  Initializes a new instance of the class with a specified error message.
        /// </summary>
        /// <param name="message">
        ///  The message that describes the error.
        /// </param>
        public LockManagerException(string message)
            : base(message)
        { }
    }
}
