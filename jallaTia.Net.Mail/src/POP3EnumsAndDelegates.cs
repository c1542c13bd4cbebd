using System;
using System.ComponentModel;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// POP3 connection state
	/// </summary>
	internal enum POP3ConnectionState
	{
		/// <summary>
		/// The states build on one another: a session must be connected before it can be
		/// authenticated.
		/// </summary>
		Disconnected = 0,
		Connected = 1,
		Authenticated = 2
	}

	/// <summary>
	/// POP3 server authentication mode
	/// </summary>
	[Flags]
	public enum POP3AuthenticationMode
	{
		/// <summary>
		/// The Description texts give the mechanism names in lower case; the single-bit values
		/// allow several modes to be combined.
		/// </summary>
		[Description("none")]
		None = 0,
		[Description("login")]
		Login = 1,
		[Description("digest-md5")]
		Digest_MD5 = 2,
		[Description("cram-md5")]
		CRAM_MD5 = 4,
		[Description("ntlm")]
		NTLM = 8,
		[Description("gssapi")]
		GSSAPI = 0x10,
		[Description("apop")]
		APOP = 0x20,
		[Description("user-pass")]
		UserPass = 0x40,
		/// <summary>
		/// Use whatever the server offers instead of only the modes asked for.
		/// </summary>
		[Description("if-server-supports")]
		IfServerSupports = 0x4000,
		/// <summary>
		/// UseStrongest lies far above the mechanism bits, so it can be combined with them without
		/// clashing.
		/// </summary>
		[Description("strongest")]
		UseStrongest = 0x8000
	}

	/// <summary>
	/// POP3 connected to POP3 server
	/// </summary>
	public delegate void POP3ConnectEventHandler(object sender, System.EventArgs e);

	/// <summary>
	/// POP3 disconnected from POP3 server
	/// </summary>
	public delegate void POP3DisconnectEventHandler(object sender, System.EventArgs e);

	/// <summary>
	/// POP3 header downloaded
	/// </summary>
	public delegate void POP3DownloadHeaderEventHandler(object sender, POP3DownloadHeaderEventArgs e);

	/// <summary>
	/// POP3 message downloaded
	/// </summary>
	public delegate void POP3DownloadMessageEventHandler(object sender, POP3DownloadMessageEventArgs e);

	/// <summary>
	/// POP3 error
	/// </summary>
	public delegate void POP3ErrorEventHandler(object sender, System.IO.ErrorEventArgs e);

	/// <summary>
	/// POP3 login required
	/// </summary>
	public delegate void POP3LoginEventHandler(object sender, POP3LoginEventArgs e);

	/// <summary>
	/// Select auth mechanism to use
	/// </summary>
	public delegate void POP3SelectAuthMechanismEventHandler(object sender, POP3SelectAuthMechanismEventArgs e);

	/// <summary>
	/// POP3 timeout
	/// </summary>
	public delegate void POP3TimeoutEventHandler(object sender, POP3TimeoutEventArgs e);
}
