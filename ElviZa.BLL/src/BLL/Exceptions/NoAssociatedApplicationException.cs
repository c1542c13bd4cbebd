using System;
using System.Runtime.Serialization;

namespace ElviZa.BLL.Exceptions
{
	/// <summary>
	/// Exception used to indicate that no application has been associated with a given file.
	/// </summary>
	[Serializable()]
	public class NoAssociatedApplicationException : ApplicationException, ISerializable
	{
		/// <summary>
		/// Initializes an instance of NoAssociatedApplicationException.
		/// </summary>
		public NoAssociatedApplicationException() : base() {}
        
		/// <summary>
		/// Initializes an instance of NoAssociatedApplicationException.
		/// </summary>
		public NoAssociatedApplicationException(string message) : base(message) {}

        /// <summary>
        /// Initializes an instance of NoAssociatedApplicationException.
        /// </summary>
        public NoAssociatedApplicationException(string message, Exception e) : base(message, e) { }
	}
}
