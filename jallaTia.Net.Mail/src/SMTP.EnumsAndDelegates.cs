using System;
using System.IO;
using System.ComponentModel;

using jallaTia.Net.Sockets;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// The numbers are SMTP reply codes; the first digit gives the class: 2xx success, 3xx more
	/// input needed, 4xx temporary failure, 5xx permanent failure.
	/// </summary>
	internal enum ReplyConstants
	{
		// general reply constants
		SystemStatus = 211,
		HelpMessage = 214,
		HeloReply = 220,
		Quit = 221,
		AuthSuccessfull = 235,
		OK = 250,
		NotLocalWillForward = 251,

		// authentication
		ServerChallenge = 334,

		// mail input
		StartInput = 354,
		
		// general error constraints
		ServiceNotAvailable = 421,
		/// <summary>
		/// 4xx codes are temporary, so the same command may work when retried later.
		/// </summary>
		MailboxBusy =	450,
		ErrorProcessing	= 451,
		InsufficientStorage = 452,

		// general error constraints
		Unknown = 500,
		SyntaxError = 501,
		CommandNotImplemented = 502,
		BadSequence = 503,
		NotImplemented = 504,
		SecurityError = 505,

		/// <summary>
		/// 5xx codes are permanent, so repeating the same command is expected to fail again.
		/// </summary>
		ActionNotTaken = 550,
		NotLocalPleaseForward = 551,
		ExceededStorageAllowed = 552,
		MailboxNameNotAllowed = 553,
		TransactionFailed = 554
	}

	/// <summary>
	/// Smtp server authentication mode
	/// </summary>
	[Flags]
	public enum SMTPAuthenticationMode
	{
		/// <summary>
		/// AUTH will not be used
		/// </summary>
		[Description("none")]
		None = 0,
		/// <summary>
		/// login
		/// </summary>
		[Description("login")]
		Login = 1,
		/// <summary>
		/// digest-md5
		/// </summary>
		[Description("digest-md5")]
		Digest_MD5 = 2,
		/// <summary>
		/// cram-md5
		/// </summary>
		[Description("cram-md5")]
		CRAM_MD5 = 4,
		/// <summary>
		/// ntlm
		/// </summary>
		[Description("ntlm")]
		NTLM = 8,
		/// <summary>
		/// gssapi
		/// </summary>
		[Description("gssapi")]
		GSSAPI = 0x10,
		/// <summary>
		/// Use whatever the server offers instead of only the modes asked for.
		/// </summary>
		[Description("specific")]
		Specific = 0x4000,
		/// <summary>
		/// strongest
		/// </summary>
		[Description("strongest")]
		UseStrongest = 0x8000,
	}

	/// <summary>
	/// Smtp login action modes
	/// </summary>
	public enum SMTPLoginAction
	{
		/// <summary>
		/// Abort and throw authentication missing exception
		/// </summary>
		Cancel = 0,
		/// <summary>
		/// retry authenticating
		/// </summary>
		TryToLogin = 1,
		/// <summary>
		/// try to send again (authentication won't be retried if it fails)
		/// </summary>
		TryToSend = 2
	}

	#region event delegates

	/// <summary>
	/// Before message send event
	/// </summary>
	public delegate void SMTPBeforeSendEventHandler(object sender, SMTPBeforeSendEventArgs e);

	/// <summary>
	/// After message send
	/// </summary>
	public delegate void SMTPAfterSendEventHandler(object sender, SMTPAfterSendEventArgs e);


	/// <summary>
	/// Smtp connection failed
	/// </summary>
	public delegate void SMTPErrorEventHandler(object sender, System.IO.ErrorEventArgs e);

	/// <summary>
	/// Smtp login required
	/// </summary>
	public delegate void SMTPLoginEventHandler(object sender, SMTPLoginEventArgs e);

	/// <summary>
	/// Select auth mechanism to use
	/// </summary>
	public delegate void SMTPSelectAuthMechanismEventHandler(object sender, SMTPSelectAuthMechanismEventArgs e);

	/// <summary>
	/// SMTP connected to SMTP server
	/// </summary>
	public delegate void SMTPConnectEventHandler(object sender, System.EventArgs e);

	/// <summary>
	/// SMTP disconnected from SMTP server
	/// </summary>
	public delegate void SMTPDisconnectEventHandler(object sender, System.EventArgs e);

	/// <summary>
	/// SMTP mail merge complete
	/// </summary>
	public delegate void SMTPMergeCompleteEventHandler(object sender, SMTPMergeCompleteEventArgs e);

	/// <summary>
	/// SMTP recipient mail status
	/// </summary>
	public delegate void SMTPRecipientStatusEventHandler(object sender, SMTPRecipientStatusEventArgs e);
	#endregion
}
