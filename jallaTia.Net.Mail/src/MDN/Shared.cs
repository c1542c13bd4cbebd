using System;

namespace jallaTia.Net.Mail.MDN
{
	/// <summary>
	/// Disposition type
	/// </summary>
	public enum DispositionType
	{
		/// <summary>
		/// MUA displayed message
		/// </summary>
		Displayed = 0, 
		/// <summary>
		/// MUA dispatched message
		/// </summary>
		Dispatched = 1, 
		/// <summary>
		/// MDN gateway processed message
		/// </summary>
		Processed = 2, 
		/// <summary>
		/// MUA deleted unprocessed message
		/// </summary>
		Deleted = 3, 
		/// <summary>
		/// MUA denies MDN
		/// </summary>
		Denied = 4, 
		/// <summary>
		/// MDN or MUA didn't process request
		/// </summary>
		Failed = 5, 
	}

	/// <summary>
	/// Flags describing what happened (what may have gone wrong)
	/// </summary>
	[Flags]
	public enum DispositionModifier
	{
		/// <summary>
		/// no error
		/// </summary>
		None = 0,
		/// <summary>
		/// error occured
		/// </summary>
		Error = 1,
		/// <summary>
		/// a warning was sent
		/// </summary>
		Warning = 2,
		/// <summary>
		/// superseded by a message with the same ID
		/// </summary>
		Superseded = 4,
		/// <summary>
		/// this current answer is not in sequence with old answer
		/// </summary>
		Expired = 8,
		/// <summary>
		/// These modifier flags have no summary; each uses its own bit, so any of them can be
		/// combined with the documented modifiers.
		/// </summary>
		Mailbox_terminated = 16,
		Alternative_Preferred = 32,
		Original_Lost = 64,
	}

	/// <summary>
	/// Disposition mode action type
	/// </summary>
	public enum DispositionModeAction
	{
		/// <summary>
		/// MUA processed message because user requested so
		/// </summary>
		Manual_Action = 0,
		/// <summary>
		/// MUA processed message w/o user's interaction
		/// </summary>
		Automatic_Action = 1,
	}
	/// <summary>
	/// Mode describing how mdn has been sent solicited or unsolicted
	/// </summary>
	public enum DispositionModeSending
	{
		/// <summary>
		/// solicited request i.e. it has been requested and user permitted sending 
		/// </summary>
		MDN_Sent_Manually = 0,
		/// <summary>
		/// unsolicited request i.e. it has been requested and user didn't permit manual sending
		/// </summary>
		MDN_Sent_Automatically = 1,
	}
}
