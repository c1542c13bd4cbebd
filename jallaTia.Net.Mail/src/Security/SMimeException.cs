using System;

namespace jallaTia.Net.Mail.Security
{
	/// <summary>
	/// Defines the exception thrown by SMime class.
	/// </summary>
	public class SMimeException : Exception
	{
		public SMimeException()
		{
		}
		public SMimeException(string message) : base(message)
		{
		}
		/// <summary>
		/// Keeps the underlying failure available to callers as InnerException.
		/// </summary>
		public SMimeException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
