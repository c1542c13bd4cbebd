using System;
using System.Text;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// Progress event
	/// </summary>
	public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

	/// <summary>
	/// Asynchronous method result event
	/// </summary>
	public delegate void AsyncMethodResultEventHandler(object sender, AsyncMethodResultEventArgs e);

	/// <summary>
	/// Direct SMTP after send event
	/// </summary>
	public delegate void DirectSmtpAfterSendEventHandler(object sender, DirectSmtpAfterSendEventArgs e);

	/// <summary>
	/// Direct SMTP before send event
	/// </summary>
	public delegate void DirectSmtpBeforeSendEventHandler(object sender, DirectSmtpBeforeSendEventArgs e);

	/// <summary>
	/// Direct SMTP before connecting to an SMTP server event
	/// </summary>
	public delegate void DirectSmtpBeforeSmtpConnectEventHandler(object sender, DirectSmtpBeforeSmtpConnectEventArgs e);

	/// <summary>
	/// Direct SMTP error event
	/// </summary>
	public delegate void DirectSmtpErrorEventHandler(object sender, DirectSmtpErrorEventArgs e);

	/// <summary>
	/// Direct SMTP finish event
	/// </summary>
	public delegate void DirectSmtpFinishEventHandler(object sender, DirectSmtpFinishStatusEventArgs e);

	/// <summary>
	/// Direct SMTP mail exchanger resolution event
	/// </summary>
	public delegate void DirectSmtpMxResolutionEventHandler(object sender, DirectSmtpMxResolutionEventArgs e);

	/// <summary>
	/// Direct SMTP start event
	/// </summary>
	public delegate void DirectSmtpStartEventHandler(object sender, DirectSmtpStartEventArgs e);

	/// <summary>
	/// File merge before save event
	/// </summary>
	public delegate void FileMergeBeforeSaveEventHandler(object sender, FileMergeBeforeSaveEventArgs e);

	/// <summary>
	/// File merge complete event
	/// </summary>
	public delegate void FileMergeCompleteEventHandler(object sender, FileMergeCompleteEventArgs e);

	/// <summary>
	/// SSL client certificate selection event
	/// </summary>
	public delegate void SslClientCertificateSelectEventHandler(object sender, SslClientCertificateSelectEventArgs e);

	/// <summary>
	/// SSL remote certificate verification event
	/// </summary>
	public delegate void SslRemoteCertificateVerifyEventHandler(object sender, SslRemoteCertificateVerifyEventArgs e);

	/// <summary>
	/// Connection security
	/// </summary>
	public enum ConnectionSecurity
	{
		/// <summary>
		/// unencrypted connection
		/// </summary>
		None = 0,
		/// <summary>
		/// SSL socket
		/// </summary>
		SslSocket = 1,
		/// <summary>
		/// transport layer security
		/// </summary>
		TransportLayer = 2
	}

	/// <summary>
	/// Remote download state
	/// </summary>
	public enum RemoteDownloadState
	{
		/// <summary>
		/// The numeric values order the download stages; later stages have higher numbers, and
		/// ErrorOccured comes last.
		/// </summary>
		NotStarted = 0,
		Initializing = 1,
		Initialized = 2,
		ModifyingHeaders = 3,
		DownloadingContentStarted = 4,
		DownloadingContentEnded = 5,
		ClearingScripts = 6,
		ClearingRemarks = 7,
		AssigningBody = 8,
		StartingContentScan = 9,
		AssigningSubject = 10,
		ImageFoundAtImgTag = 11,
		ImageFoundAtBackgroundProperty = 12,
		ExternalScriptFound = 13,
		ExternalResourceFound = 14,
		DownloadingExternals = 15,
		DownloadingExternal = 16,
		ExternalDownloaded = 17,
		ExternalsFinished = 18,
		PostAssigningBody = 19,
		ContentScanEnded = 20,
		Ended = 21,
		ErrorOccured = 22,
		// The names the download code of MailPart and MailMessage raises, on the stages above.
		RequestCreating = Initializing,
		ResponseReceiving = Initialized,
		Started = DownloadingContentStarted,
		ResponseReceived = DownloadingContentStarted,
		Completed = DownloadingContentEnded,
		ResponseParsing = AssigningBody,
		PostProcessingCompleting = PostAssigningBody,
		Failed = ErrorOccured,
		StartDownload = Initializing,
		EndDownload = DownloadingContentEnded,
		TitleDetected = AssigningSubject,
		ImageDetected = ImageFoundAtImgTag,
		BackgroundImageDetected = ImageFoundAtBackgroundProperty,
		ScriptDetected = ExternalScriptFound,
		LinkDetected = ExternalResourceFound,
		StartAttachmentDownload = DownloadingExternals,
		StartSubResourceDownload = DownloadingExternal,
		EndAttachmentDownload = ExternalsFinished,
		ReWriteHTMLMessage = PostAssigningBody,
		DownloadComplete = ContentScanEnded,
		ReadyForNext = Ended,
		ErrorOccurred = ErrorOccured
	}

	/// <summary>
	/// Mime encoding
	/// </summary>
	public enum MimeEncoding
	{
		/// <summary>
		/// Each value's number is set explicitly, so code that stores or compares these numbers
		/// stays valid when the enum is reordered.
		/// </summary>
		Base64 = 0,
		QuotedPrintable = 1,
		Bit7 = 2,
		/// <summary>
		/// Can violate SMTP limits, use Bit7 or Base64 instead
		/// </summary>
		Bit8 = 3,
		/// <summary>
		/// Object will be encoded as-is and charset won't be added to content-type,
		/// is useful if application needs to encode part itself or parts consist
		/// of pure base64 encoded html data. e.g.:
		/// 
		/// //set Content-Type to image/gif (or any other)<br/>
		/// Mime.Headers["Content-Type"] = "image/gif";<br/>
		/// 
		/// //don't associate the encoding<br/>
		/// Mime.CharsetEncoding = Encoding.Undefined;<br/>
		/// MimeEncoding = MimeEncoding.AsIs ;<br/>
		/// 
		/// //set the pure encoded data<br/>
		/// Mime.DataEncoded = Base64Encoding.Encode(MY_GIF_IMAGE);
		/// </summary>
		AsIs = 4,
		/// <summary>
		/// not supported
		/// </summary>
		XUUEncode = 5
	}

	/// <summary>
	/// Message priority
	/// </summary>
	public enum MessagePriority
	{
		/// <summary>
		/// header values will be reset so that the priority is normal, also better use Normal rather than None
		/// </summary>
		None = 0,
		/// <summary>
		/// attaches a priority header that indicates a low priority message
		/// </summary>
		Low = 1,
		/// <summary>
		/// attaches a priority header that indicates a normal priority message but also removes old
		/// headers that might have indcated a Low or High priority
		/// </summary>
		Normal = 2,
		/// <summary>
		/// attaches a priority header that indicates a high priority message
		/// </summary>
		High = 3
	}

	/// <summary>
	/// Priority type
	/// </summary>
	[Flags]
	public enum MessagePriorityUsage
	{
		/// <summary>
		/// message priority will be specified by common priority header described in RFC2156
		/// </summary>
		Priority = 1,
		/// <summary>
		/// message priority will be specified by non-standard 'X-Priority' header (outlook & outlook express)
		/// </summary>
		XPriority = 2,
		/// <summary>
		/// message priority will be specified by non-standard 'X-MSMail-Priority' header (Microsoft Exchange)
		/// </summary>
		XMSMailPriority = 4
	}

	/// <summary>
	/// Message sensitivity
	/// </summary>
	public enum MessageSensitivity
	{
		/// <summary>
		/// no sensitivity
		/// </summary>
		None = 0,
		/// <summary>
		/// e-mail is personal
		/// </summary>
		Personal = 1,
		/// <summary>
		/// e-mail is labeled as private (not to be shared)
		/// </summary>
		Private = 2,
		/// <summary>
		/// e-mail is company confidential
		/// </summary>
		Company_Confidential = 3
	}

	/// <summary>
	/// Proxy type
	/// </summary>
	public enum ProxyType
	{
		/// <summary>
		/// Proxies will be ignored
		/// </summary>
		None = 0,
		/// <summary>
		/// SOCKS 4
		/// </summary>
		Socks4 = 1,
		/// <summary>
		/// SOCKS 4a
		/// </summary>
		Socks4a = 2,
		/// <summary>
		/// SOCKS 5
		/// </summary>
		Socks5 = 3,
		/// <summary>
		/// HTTP CONNECT tunneling
		/// </summary>
		Http = 4
	}

	/// <summary>
	/// External resource embedding mode
	/// </summary>
	public enum ExtResourceEmbeddingMode
	{
		/// <summary>
		/// no change
		/// </summary>
		LeaveAsIs = 0,
		/// <summary>
		/// add Content-Location (and remove Content-ID)
		/// </summary>
		UseContentLocation = 1,
		/// <summary>
		/// add Content-ID (and remove Content-Location)
		/// </summary>
		UseContentID = 2,
		/// <summary>
		/// add Content-ID and Content-Location
		/// </summary>
		UseContentIDAndLocation = 3
	}
}
