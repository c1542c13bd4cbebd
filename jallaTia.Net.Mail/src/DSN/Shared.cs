using System;

namespace jallaTia.Net.Mail.DSN
{
	/// <summary>
	/// DSN condition type
	/// </summary>
	[Flags]
	public enum DSNCondition
	{
		/// <summary>
		/// None means no condition was chosen; Never is meant to stand alone, while the other flags
		/// can be combined, e.g. Success | Failure is 6.
		/// </summary>
		None = 0,

		/// <summary>
		/// RFC 1891 NEVER
		/// </summary>
		Never = 1,

		/// <summary>
		/// RFC 1891 SUCCESS
		/// </summary>
		Success = 2,

		/// <summary>
		/// RFC 1891 FAILURE
		/// </summary>
		Failure = 4,

		/// <summary>
		/// RFC 1891 DELAY
		/// </summary>
		Delay = 8,
	}

	/// <summary>
	/// RFC 1891 action types
	/// </summary>
	public enum DSNAction
	{
		/// <summary>
		/// failed, failure, error, bounced, not specified
		/// </summary>
		NotSpecified = 0,

		/// <summary>
		/// message couldn't be delivered
		/// </summary>
		Failed = 1,

		/// <summary>
		/// message has been delayed
		/// </summary>
		Delayed = 2,

		/// <summary>
		/// message has been delivered
		/// </summary>
		Delivered = 3,

		/// <summary>
		/// message has been forwarded to yet another place
		/// </summary>
		Relayed = 4,

		/// <summary>
		/// message was in a distribution list and has been delivered to multiple recipients
		/// </summary>
		Expanded = 5
	}

	/// <summary>
	/// Part of message to be returned:
	/// None = no returns
	/// Headers = Headers only
	/// Full = Full original message (headers and body)
	/// </summary>
	public enum PartOfMessage
	{
		/// <summary>
		/// Numbered in rising amount of the original message that is returned: nothing, headers
		/// only, then the whole message.
		/// </summary>
		None =  0,
		Headers = 1,
		Full = 2
	}
}
