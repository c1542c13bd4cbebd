/*
 * Represents one e-mail message as the root MIME part and converts between its typed header
 * fields, its body parts and a MIME stream. Parsing runs ParseMessage, then the base-class stream
 * parse, then OrganizeMessageParts, which splits the part tree into plain body, HTML body, inline
 * parts and file attachments and detects TNEF, DSN and MDN content. Writing runs the other way,
 * through ReStructureMessage, ReConstructHeaders and BuildMimeStream. A message created with a
 * POP3 link fetches its headers and body lazily, the first time a property calls one of the Ensure
 * methods. Sending is handed to an SMTP or DirectSmtp object, either directly or through
 * asynchronous delegates, and mail merge sets CurrentRow for each data row before a send or file
 * save.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.Reflection;
using System.IO;

using jallaTia.Net.Mail.IO;
using jallaTia.Net.Sockets;
using jallaTia.Net.Mail.Parsing;
using jallaTia.Net.Mail.Utils;
using jallaTia.Net.Mail.Codecs;
using jallaTia.Net.Mail.TNEF;
using jallaTia.Net.Mail.DSN;
using jallaTia.Net.Mail.MDN;

using System.Text.RegularExpressions;
using System.Threading;
using jallaTia.Licensing;

namespace jallaTia.Net.Mail
{
    /// <summary>
    /// LicenseProviderAttribute names the provider type that the component-model LicenseManager
    /// uses for this class. Serializable allows binary serialization, and the connection fields
    /// below are marked NonSerialized.
    /// </summary>
    [LicenseProviderAttribute(typeof(SignedLicenseProvider))]
	[Serializable]
    public class MailMessage : MailPart, System.ICloneable
	{
		/// <summary>
		/// OrganizeMessageParts fills these two lists: m_attachments gets the file parts and
		/// m_inlineAttachments every other non-body part. ReStructureMessage puts both back into
		/// the MIME tree before writing.
		/// </summary>
		internal AttachmentCollection m_attachments;
		internal AttachmentCollection m_inlineAttachments;
		/// <summary>
		/// OrganizeMessageParts fills this from its first AnalyseStructure pass, which uses
		/// m_contentTypePreference.
		/// </summary>
		internal MailPartCollection m_displayableParts;
		/// <summary>
		/// Body parts. Each stays null until a parse finds one, or until the HTMLMessage or
		/// PlainMessage getter creates an empty one on demand.
		/// </summary>
		internal MailPart m_htmlMessage;
		internal MailPart m_plainMessage;
		/// <summary>
		/// POP3MessageID and UID both read and write this one server-side identifier.
		/// </summary>
		internal string m_serverID;
		internal string m_subject;
		/// <summary>
		/// Date header text, kept verbatim. MessageDateTime parses it each time it is read.
		/// </summary>
		internal string m_date;
		internal string m_organization;
		internal string m_messageID;
		internal string m_xMailer;
		/// <summary>
		/// Reduced to one ID from the X-MS-TNEF-Correlator header. A non-empty value lets
		/// IsMAPIMessage answer before the body is downloaded.
		/// </summary>
		internal string m_xmsTNEFCorrelator;
		internal Address m_from;
		internal Address m_sender;
		internal Address m_replyTo;
		internal Address m_returnPath;
		internal Address m_dispositionNotificationTo;
		internal AddressCollection m_to;
		internal AddressCollection m_cc;
		internal AddressCollection m_bcc;
		/// <summary>
		/// Parsed Received headers in header order. It is never null, because Initialize and the
		/// Received setter substitute an empty array.
		/// </summary>
		internal ReceivedField[] m_received;
		/// <summary>
		/// Data row in effect for tag replacement. FileMerge sets it for each row through
		/// CurrentRow.
		/// </summary>
		internal DataRow m_currentRow;

		/// <summary>
		/// These events are raised by DoFileMergeComplete, DoFileMergeBeforeSave and
		/// DoSendAsyncResult, each while holding a lock on this message.
		/// </summary>
		public event FileMergeCompleteEventHandler OnFileMergeComplete;
		public event FileMergeBeforeSaveEventHandler OnFileMergeBeforeSave;
		public event AsyncMethodResultEventHandler SendAsyncResult;

		/// <summary>
		/// Passed to WordCodec.EncodeLine as its fold argument when the Subject header is written.
		/// </summary>
		bool m_foldSubjectLine = true;
		/// <summary>
		/// Static fields are initialized before any instance exists, so each new message starts
		/// with the current static SubjectEncoding. ParseHeaders resets this value again before it
		/// decodes the subject.
		/// </summary>
		MimeEncoding m_subjectLineEncoding = m_subjectEncoding;
		/// <summary>
		/// Connection links are not serialized. After deserialization m_pop3 is null, so the Ensure
		/// methods treat the message as fully local.
		/// </summary>
		[NonSerialized]
		POP3 m_pop3 = null;
		/// <summary>
		/// With Automatic, ReStructureMessage rebuilds the MIME tree from the body and attachment
		/// fields; any other value leaves the tree untouched.
		/// </summary>
		MessageFormat m_messageFormat = MessageFormat.Automatic;
		/// <summary>
		/// Position of the message on the POP3 server, 1 by default. Delete passes it to the server
		/// call.
		/// </summary>
		internal int m_serverIndex = 1;
		/// <summary>
		/// Size in bytes. It comes from the POP3 listing, from the parsed stream length, or from
		/// the last rebuilt MimeStream, depending on how the message was obtained.
		/// </summary>
		internal int m_messageSize = 0;
		/// <summary>
		/// m_pop3MessageInitiated records a successful InitMessage call, so
		/// EnsurePOP3MessageInitiated does not repeat it.
		/// </summary>
		internal bool m_pop3MessageDeleted = false;
		internal bool m_pop3MessageInitiated = false;
		/// <summary>
		/// The default Priority and XPriority bits make a new message write both of those headers
		/// when a priority is set. ExtractPriority replaces the bits with the header styles
		/// actually found in a parsed message.
		/// </summary>
		internal MessagePriority m_priority = MessagePriority.None;
		internal MessagePriorityUsage m_priorityUsage = 
			MessagePriorityUsage.Priority | MessagePriorityUsage.XPriority;
		internal MessageSensitivity m_sensitivity = MessageSensitivity.None;
		/// <summary>
		/// Default tag delimiters, each '%%'. TagPrefix and TagSuffix expose them and CloneTo
		/// copies them.
		/// </summary>
		internal string m_tagPrefix = "%%";
		internal string m_tagSuffix = "%%";
        /// <summary>
        /// The sending objects are created lazily by SMTPServer and DirectSender and are left out
        /// of serialization.
        /// </summary>
        [NonSerialized]
        SMTP   m_SMTPServer  = null;
        [NonSerialized]
        internal DirectSmtp m_directSmtp = null;
        /// <summary>
        /// Process-wide default encoding. It is copied into each new message's SubjectLineEncoding
        /// and is used directly when encoding the Organization and X-Mailer headers.
        /// </summary>
        private static MimeEncoding m_subjectEncoding = MimeEncoding.QuotedPrintable;
		/// <summary>
		/// Resolved once, when the type is initialized. It becomes the domain part of generated
		/// Message-IDs.
		/// </summary>
		static internal string      m_hostname		= System.Net.Dns.GetHostName();
		
        /// <summary>
        /// Delivery-status request settings, held for the sending code. This class only stores them
        /// and exposes them as properties.
        /// </summary>
        internal bool               m_requestDeliveryStatusNotification = false;
		internal PartOfMessage      m_partOfMessageInDSN = PartOfMessage.Full;
		internal string             m_dsnEnvelopeID = "";
		/// <summary>
		/// ProcessDSNMessage and ProcessMDNMessage refresh these detection results. The parsed
		/// objects stay null in demo mode even when detection succeeds.
		/// </summary>
		internal bool               m_isDSNMessage = false;
		internal bool               m_isMDNMessage = false;
		internal DSNMessage         m_dsnMessage = null;
		internal MDNMessage         m_mdnMessage = null;
        /// <summary>
        /// FileMerge resets this to false when it finishes.
        /// </summary>
        internal bool               m_supressRestructure = false;

		/// <summary>
		/// ProcessTNEFMessage sets the flag when it finds a TNEF attachment. m_mapiMessage holds
		/// the parsed form only when parsing succeeded.
		/// </summary>
		internal bool               m_isMAPIMessage = false;
		internal TNEFMessage        m_mapiMessage = null;
        /// <summary>
        /// SaveMessageToStream passes this as the forSmtp flag when it writes an ordinary,
        /// non-pickup file.
        /// </summary>
        internal bool               m_saveBccAndReturnPath = false;

		/// <summary>
		/// These signatures match FileMerge and the SMTP.SendMessage overload. BeginSend can
		/// therefore run either one through BeginInvoke, and EndSend tells them apart by delegate
		/// type.
		/// </summary>
		internal delegate bool FileMergeCallback(string mergePath, DataTable mergeTable, IDataReader dataReader);
		internal delegate bool SendMessageCallback(MailMessage message, DataTable mergeTable, IDataReader mergeReader, int batchCount, int pause, AddressCollection recipients);

		#region Constructors and destructor

		/// <summary>
		/// Creates an empty local message with no POP3 link. Every address field and collection is
		/// non-null from the start.
		/// </summary>
		public MailMessage()
		{
			Initialize();
		}

		/// <summary>
		/// Links the message to a POP3 session and its server index. Headers and body are then
		/// fetched lazily on first access, through the Ensure methods.
		/// </summary>
		internal MailMessage(POP3 pop3, int pop3MessageIndex) : this()
		{
			m_pop3 = pop3; 
			m_serverIndex = pop3MessageIndex;
		}

		/// <summary>
		/// The finalizer passes false, so only the base cleanup runs and the child parts are not
		/// touched from the finalizer thread.
		/// </summary>
		~MailMessage()
		{
			Dispose(false);
		}

		/// <summary>
		/// m_disposed guards against a second call. Only an explicit dispose (disposing true)
		/// disposes the body parts, both attachment lists and the displayable parts, and then nulls
		/// their fields.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(m_disposed)
				return;
			
			base.Dispose(disposing);

			if(disposing)
			{
				if(m_plainMessage != null) m_plainMessage.Dispose();
				m_plainMessage = null;
				if(m_htmlMessage != null) m_htmlMessage.Dispose();
				m_htmlMessage = null;
				if(m_attachments != null)
				{
					foreach(Attachment a in m_attachments)
						a.Dispose();
				}
				m_attachments = null;
				if(m_inlineAttachments != null)
				{
					foreach(Attachment ia in m_inlineAttachments)
						ia.Dispose();
				}
				m_inlineAttachments = null;
				if(m_displayableParts != null)
				{
					foreach(MailPart p in m_displayableParts)
						p.Dispose();
				}
				m_displayableParts = null;
			}
		}

		#endregion

		#region Properties

		public int POP3MessageIndex
		{
			get
			{ 
				return m_serverIndex; 
			}
			set
			{ 
				m_serverIndex = value; 
			}
		}

		public bool POP3MessageDeleted
		{
			get { return m_pop3MessageDeleted; }
		}

		/// <summary>
		/// The getter first makes sure the POP3 session has initiated this message, so that the
		/// server ID is filled in. UID below shares the same field.
		/// </summary>
		public string POP3MessageID
		{
			get 
			{
				EnsurePOP3MessageInitiated();
				return m_serverID; 
			}
			set
			{
				m_serverID = value;
			}
		}
		public string UID
		{
			get 
			{
				EnsurePOP3MessageInitiated();
				return m_serverID; 
			}
			set
			{
				m_serverID = value;
			}
		}
		/// <summary>
		/// Each header-backed getter calls EnsureHeaderDownloaded, so on a POP3-linked message the
		/// first read triggers the header download. The setters only store the value and mark the
		/// message modified for the next rebuild.
		/// </summary>
		[CategoryAttribute("Mime Related")]
		public string Organization
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_organization; 
			}
			set
			{ 
				m_organization = value; 
				m_modified = true;
			}
		}
		[CategoryAttribute("Mime Related")]
		public string XMailer
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_xMailer; 
			}
			set
			{ 
				m_xMailer = value; 
				m_modified = true;
			}
		}
		[CategoryAttribute("Mime Related")]
		public string MessageID
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_messageID; 
			}
			set
			{ 
				m_messageID = value; 
				m_modified = true;
			}
		}
		[CategoryAttribute("Mime Related")]
		public string Subject
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_subject; 
			}
			set
			{ 
				m_subject = value; 
				m_modified = true;
			}
		}
		[CategoryAttribute("Mime Related")]
		public Address From
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_from; 
			}
			set
			{ 
				m_modified = true;
				m_from = value; 
			}
		}
		[CategoryAttribute("Mime Related")]
		public Address Sender
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_sender; 
			}
			set
			{ 
				m_modified = true;
				m_sender = value; 
			}
		}
		[CategoryAttribute("Mime Related")]
		public Address ReplyTo
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_replyTo; 
			}
			set
			{ 
				m_modified = true;
				m_replyTo = value; 
			}
		}
		[CategoryAttribute("Mime Related")]
		public Address ReturnPath
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_returnPath; 
			}
			set
			{ 
				m_returnPath = value; 
			}
		}
		[CategoryAttribute("Mime Related")]
		public Address ReadReceiptTo
		{
			get
			{
				EnsureHeaderDownloaded();
				return m_dispositionNotificationTo;
			}
			set
			{
				m_dispositionNotificationTo = value;
				m_modified = true;
			}
		}
		[CategoryAttribute("Mime Related")]
		public AddressCollection To
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_to; 
			}
			set
			{ 
				m_modified = true;
				m_to = value; 
			}
		}
		[CategoryAttribute("Mime Related")]
		public AddressCollection Cc
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_cc; 
			}
			set
			{ 
				m_modified = true;
				m_cc = value; 
			}
		}
		/// <summary>
		/// Unlike the other address getters, Bcc returns the field without triggering a header
		/// download.
		/// </summary>
		[CategoryAttribute("Mime Related")]
		public AddressCollection Bcc
		{
			get 
			{ 
				return m_bcc; 
			}
			set
			{ 
				m_modified = true;
				m_bcc = value; 
			}
		}
		[CategoryAttribute("Mime Related")]
		public string Date
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_date; 
			}
			set
			{ 
				// ParseMimeDateTime returns DateTime.MaxValue for text it cannot parse, and that
				// result is rejected. Accepted text is stored exactly as given.
				if(MailUtils.ParseMimeDateTime(value) == DateTime.MaxValue)
					throw new ArgumentException("Invalid DateTime value"); 

				m_date = value;
				m_modified = true;
			}
		}
		[CategoryAttribute("Mime Related")]
		public DateTime MessageDateTime
		{
			get
			{
                // Returns DateTime.MinValue only when parsing throws. Otherwise the result is
                // whatever ParseMimeDateTime makes of the stored Date text.
                try
                {
                    return MailUtils.ParseMimeDateTime(Date);
                }
                catch
                {
                    return DateTime.MinValue;
                }
			}
			set
			{
				// Converts to UTC and formats with the RFC 1123 'r' pattern. The result passes
				// through the Date setter, including its validation.
				Date = value.ToUniversalTime().ToString("r");
			}
		}
		public ReceivedField[] Received
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_received; 
			}
			set
			{ 
				// A null assignment is replaced by an empty array, so callers can always enumerate
				// Received.
				if(value != null) m_received = value;
				else m_received = new ReceivedField[0];
				m_modified = true;
			}
		}
		[CategoryAttribute("Mime Related")]
		public MessagePriority Priority
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_priority; 
			}
			set
			{ 
				m_priority = value; 
				m_modified = true;
			}
		}
		/// <summary>
		/// These flags choose which priority header styles ReConstructHeaders writes. Changing them
		/// does not mark the message modified.
		/// </summary>
		public MessagePriorityUsage PriorityUsage
		{
			get { return m_priorityUsage; }
			set	{ m_priorityUsage = value; }
		}
		public MessageSensitivity Sensitivity
		{
			get 
			{ 
				EnsureHeaderDownloaded();
				return m_sensitivity; 
			}
			set
			{ 
				m_sensitivity = value; 
				m_modified = true;
			}
		}
		// Body property returns the plain message body to be cimpatible,
		// UnSubstituted with the Tags.
		public override string Body
		{
			get 
			{ 
				return PlainMessage.Body;
			}
			set
			{ 
				PlainMessage.Body = value;
			}
		}
		// RFC822Body property denotes the actual Body.
		public virtual string Rfc822Body
		{
			get 
			{
				return base.Body; 
			}
			set
			{ 
				base.Body = value;
			}
		}
		/// <summary>
		/// Both attachment getters force a full download on a POP3 message, because the lists are
		/// filled by OrganizeMessageParts when the body is parsed.
		/// </summary>
		public AttachmentCollection Attachments
		{
			get
			{
				EnsureMessageDownloaded();
				return m_attachments;
			}
		}
		public AttachmentCollection InlineAttachments
		{
			get
			{
				EnsureMessageDownloaded();
				return m_inlineAttachments;
			}
		}
		/// <summary>
		/// When a POP3 message has no header yet, the header is fetched and the answer is whether
		/// Content-Type contains multipart/mixed, without downloading the body. Otherwise the two
		/// attachment list counts decide.
		/// </summary>
		public bool HasAttachments
		{
			get 
			{ 
				if(m_pop3 != null && !m_headerDownloaded)
				{
					EnsureHeaderDownloaded();
					return (((string)m_contentType)+"").ToLower(MailUtils.EnglishCulture).IndexOf("multipart/mixed") >= 0;
				}
				else
					return m_attachments.Count > 0 || m_inlineAttachments.Count > 0;
			}
		}
		/// <summary>
		/// On first access an empty text/html part is created, so reading HTMLMessage on a message
		/// without one adds a part. ReStructureMessage ignores that part while its BodySize is
		/// zero.
		/// </summary>
		public MailPart HTMLMessage
		{
			get
			{
				EnsureMessageDownloaded();
				if(m_htmlMessage == null)
					return m_htmlMessage = CreateHTMLPart();
				else
					return m_htmlMessage;
			}
		}
		public MailPart PlainMessage
		{
			get
			{
				EnsureMessageDownloaded();
				if(m_plainMessage == null)
					return m_plainMessage = CreatePlainPart();
				else
					return m_plainMessage;
			}
		}
		/// <summary>
		/// Prefers a non-empty HTML body. Otherwise it returns the plain body, with line breaks
		/// converted by GetBodyWithBR, inside a pre element, or an empty string when neither has
		/// content. It reads the fields directly, so unlike HTMLMessage it never creates empty
		/// parts.
		/// </summary>
		[Browsable(false)]
		public string AsHTML
		{
			get
			{
				EnsureMessageDownloaded();
				if(m_htmlMessage != null && m_htmlMessage.BodySize > 0)
					return m_htmlMessage.Body;
				else if(m_plainMessage != null && m_plainMessage.BodySize > 0)
					return "<pre>" + m_plainMessage.GetBodyWithBR() + "</pre>";
				else
					return "";
			}
		}
		/// <summary>
		/// Builds a new collection on every call by flattening the part tree with FlatOutSubParts.
		/// </summary>
		public MailPartCollection AllParts
		{
			get 
			{ 
				EnsureMessageDownloaded();
				MailPartCollection allParts = new MailPartCollection();
				FlatOutSubParts(allParts); 
				return allParts;
			}
		}
		public MailPartCollection DisplayableParts
		{
			get
			{
				EnsureMessageDownloaded();
				return m_displayableParts;
			}
		}
        public bool SaveBccAndReturnPath
        {
            get
            {
                return m_saveBccAndReturnPath;
            }
            set
            {
                m_saveBccAndReturnPath = value;
            }
        }
		/// <summary>
		/// For a POP3 message this returns the size recorded when the message was initiated. For a
		/// modified local message it reads MimeStream.Length and caches it. Otherwise it returns
		/// the cached value, which ParseMessage sets from the input stream length.
		/// </summary>
		public int MessageSize
		{
			get 
			{
				if(m_pop3 != null)
				{
					EnsurePOP3MessageInitiated();
					return m_messageSize;
				}
				else
				{
					if(Modified)
						return m_messageSize = (int)MimeStream.Length;
					else
						return m_messageSize; 
				}
			}
		}

		/// <summary>
		/// Shared by every MailMessage in the process. A change reaches SubjectLineEncoding only
		/// for messages created or parsed afterwards, but it reaches the Organization and X-Mailer
		/// encoding of every message at its next rebuild.
		/// </summary>
		public static MimeEncoding SubjectEncoding
		{
			get{ return m_subjectEncoding;}
			set{ m_subjectEncoding = value;} 
		}

		public MimeEncoding SubjectLineEncoding
		{
			get{ return m_subjectLineEncoding;}
			set{ m_subjectLineEncoding = value;} 
		}

		public bool FoldSubjectLine
		{
			get { return m_foldSubjectLine; }
			set { m_foldSubjectLine = value; }
		}

		/// <summary>
		/// Reading combines this message's own flag with those of its address fields and body
		/// parts. Writing pushes the value down to all of them.
		/// </summary>
		public override bool Modified
		{
			get {return IsModified();}
			set {SetModified(value);}
		}

		public MessageFormat MessageType
		{
			get { return m_messageFormat; }
			set {  m_messageFormat = value; }
		}
		[Browsable(false)]
		public string MessageSource
		{
			get { return MimeSource; }
			set { MimeSource = value; }
		}
		public string TagPrefix
		{
			get { return m_tagPrefix;}
			set { m_tagPrefix = value;}
		}
		public string TagSuffix
		{
			get { return m_tagSuffix;}
			set { m_tagSuffix = value;}
		}
		/// <summary>
		/// m_modified becomes true only when a different row object is assigned. Assigning the same
		/// row again sets it to false.
		/// </summary>
		public DataRow CurrentRow
		{
			get { return m_currentRow; }
			set 
			{ 
				m_modified = !(m_currentRow == value);
				m_currentRow = value; 
			}
		}
        /// <summary>
        /// Created on first use. A deserialized message, whose SMTP field was not serialized,
        /// therefore gets a fresh SMTP object.
        /// </summary>
        public SMTP SMTPServer
        {
            get
            {
                if (m_SMTPServer == null)
                    return m_SMTPServer = new SMTP();
                else
                    return m_SMTPServer;
            }
            set { m_SMTPServer = value; }
        }
        public DirectSmtp DirectSender
        {
            get
            {
                if (m_directSmtp == null)
                    return m_directSmtp = new DirectSmtp();
                else
                    return m_directSmtp;
            }
            set { m_directSmtp = value; }
        }
		public bool RequestDeliveryStatusNotification
		{
			get { return m_requestDeliveryStatusNotification; }
			set { m_requestDeliveryStatusNotification = value; }
		}
		// DSN Related
		public PartOfMessage PartOfMessageInDSN
		{
			get{ return m_partOfMessageInDSN; }
			set{ m_partOfMessageInDSN = value; }
		}
		public string DSNEnvelopeID
		{
			get{ return m_dsnEnvelopeID; }
			set{ m_dsnEnvelopeID = value; }
		}
		/// <summary>
		/// Runs DSNMessage.CheckMessage again on every read, with 0 meaning a match, and caches the
		/// result. The parsed DSNMessage object comes only from ProcessDSNMessage during
		/// OrganizeMessageParts.
		/// </summary>
		public bool IsDSNMessage
		{
			get
			{
                EnsureHeaderDownloaded();
				return m_isDSNMessage = DSNMessage.CheckMessage(this) == 0;
			}
		}
		public DSNMessage DSNMessage
		{
			get{ EnsureMessageDownloaded(); return m_dsnMessage; }
		}
		// MDN Related
		public bool IsMDNMessage
		{
			get
			{
                EnsureHeaderDownloaded();
				return m_isMDNMessage = MDNMessage.CheckMessage(this) == 0;
			}
		}
		public MDNMessage MDNMessage
		{
			get{ EnsureMessageDownloaded(); return m_mdnMessage; }
		}
		/// <summary>
		/// License state comes from the base class. In demo mode, ReStructureMessage writes at most
		/// two inline parts and two file attachments. TNEF, DSN and MDN content is detected but not
		/// parsed, and FileMerge throws.
		/// </summary>
		public string MachineCode
		{
			get { return m_license.MachineCode; }
		}
		public bool DemoMode
		{
			get{ return m_demoMode; }
		}
		public int LicenseMode
		{
			get
			{ 
				return m_licenseMode; 
			}
		}
		/// <summary>
		/// Before the body is downloaded, a POP3 message is judged by whether it has an
		/// X-MS-TNEF-Correlator header. After the download, the flag set by ProcessTNEFMessage is
		/// returned.
		/// </summary>
		public bool IsMAPIMessage
		{
			get  
			{ 
				if(m_pop3 != null && !m_messageDownloaded)
				{
					EnsureHeaderDownloaded();
					return (""+m_xmsTNEFCorrelator).Length > 0;
				}
				else
					return m_isMAPIMessage; 
			}
		}
		public TNEFMessage MAPIMessage
		{
			get{ EnsureMessageDownloaded(); return m_mapiMessage; }
		}
		#endregion

		#region Protected Methods

		// Common Initialization routine used in constructors.
		private void Initialize()
		{
			// Every address and collection starts non-null and empty. This lets the getters,
			// IsModified, CloneTo and ReConstructHeaders use them without null checks on a new
			// message.
			m_attachments		=	new AttachmentCollection();
			m_inlineAttachments =	new AttachmentCollection();

			m_displayableParts	=	new MailPartCollection();

			m_from				=	new Address("","");
			m_sender			=	new Address("","");
			m_replyTo			=	new Address("","");
			m_returnPath		=	new Address("","");
			m_dispositionNotificationTo = new Address("", "");
			m_to				=	new AddressCollection();
			m_cc				=	new AddressCollection();
			m_bcc				=	new AddressCollection();

			// The default X-Mailer text combines the executing assembly's version with the license
			// mode number.
			m_xMailer			=	string.Format("devMail.Net ({0}-{1})",
				Assembly.GetExecutingAssembly().GetName().Version.ToString(), m_licenseMode);

			m_received			=	new ReceivedField[0];
			
			// The message is its own owner, so parts that follow m_ownerMessage upward reach it.
			// m_modified is cleared last so that the setup above does not count as an edit.
			m_ownerMessage		=	this;
			m_modified			=	false;
		}
		/// <summary>
		/// Builds an empty text/plain child owned and parented by this message, with the message's
		/// charset and quoted-printable encoding. Modified is cleared so that creating the part
		/// lazily does not mark the message as edited.
		/// </summary>
		private MailPart CreatePlainPart()
		{
			MailPart plainMessage = new MailPart(this, (MailPart)this);

			plainMessage.m_contentType	=	"text/plain";
			plainMessage.m_charset		=	m_charset;
			plainMessage.Encoding		=	MimeEncoding.QuotedPrintable;
			plainMessage.Modified		=	false;

			return plainMessage;
		}
		/// <summary>
		/// Same steps as CreatePlainPart, but the new part is text/html.
		/// </summary>
		private MailPart CreateHTMLPart()
		{
			MailPart htmlMessage = new MailPart(this, (MailPart)this);

			htmlMessage.m_contentType	=	"text/html";
			htmlMessage.m_charset		=	m_charset;
			htmlMessage.Encoding		=	MimeEncoding.QuotedPrintable;
			htmlMessage.Modified		=	false;

			return htmlMessage;
		}

		/// <summary>
		/// Holds a lock on this message while raising the event, so handlers for the same message
		/// run one at a time. FileMerge then reads CancelMerging, Skip and MergeFileName back from
		/// the args.
		/// </summary>
		protected virtual void DoFileMergeBeforeSave(FileMergeBeforeSaveEventArgs e)
		{
			lock(this)
			{
				//	FileMergeBeforeSave Event
				if(OnFileMergeBeforeSave != null) 
					OnFileMergeBeforeSave(this, e);
			}
		}
		/// <summary>
		/// Packs the merge outcome, the table or reader, and the status text into the event args.
		/// </summary>
		protected virtual void DoFileMergeComplete(bool mergeHasErrors, DataTable mergeTable, IDataReader dataReader, string status)
		{
			lock(this)
			{
				//	FileMergeComplete Event
				if(OnFileMergeComplete != null) 
					OnFileMergeComplete(this, new FileMergeCompleteEventArgs(mergeHasErrors, this, mergeTable, dataReader, status));
			}
		}

		/// <summary>
		/// The exception argument is null on success. When EndSend itself threw, success keeps its
		/// initial value of true.
		/// </summary>
		protected virtual void DoSendAsyncResult(bool success, object state, Exception e)
		{
			lock(this)
			{
				//	SendAsyncResult Event
				if(SendAsyncResult != null) 
					SendAsyncResult(this, new AsyncMethodResultEventArgs(success, state, e));
			}
		}


		/// <summary>
		/// Returns true at the first modified piece it finds. The base-class check for the part
		/// itself runs last.
		/// </summary>
		protected override bool IsModified()
		{
			if(m_modified) return true;
			
			if(m_from != null && m_from.Modified) return true;
			if(m_replyTo != null && m_replyTo.Modified) return true;
			if(m_returnPath != null && m_returnPath.Modified) return true;
			if(m_to != null && m_to.Modified) return true;
			if(m_cc != null && m_cc.Modified) return true;
			if(m_bcc != null && m_bcc.Modified) return true;

			if(m_plainMessage != null && m_plainMessage.Modified) return true;
			if(m_htmlMessage != null && m_htmlMessage.Modified) return true;
			
			return base.IsModified();
		}

		/// <summary>
		/// ParseMessage and BuildMimeStream call this with false, which marks every address and
		/// body part clean in one step.
		/// </summary>
		protected override void SetModified(bool value)
		{
			m_modified = value;

			if(m_from != null) m_from.Modified = value;
			if(m_sender != null) m_sender.Modified = value;
			if(m_replyTo != null) m_replyTo.Modified = value;
			if(m_returnPath != null) m_returnPath.Modified = value;
			if(m_to != null) m_to.Modified = value;
			if(m_cc != null) m_cc.Modified = value;
			if(m_bcc != null) m_bcc.Modified = value;

			if(m_plainMessage != null) m_plainMessage.Modified = value;
			if(m_htmlMessage != null) m_htmlMessage.Modified = value;
			
			base.SetModified (value);
		}

		#endregion

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return Clone();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Clone copies into a freshly constructed message. Fields that CloneTo does not assign,
		/// such as the POP3 link, the event handlers and the Received list, keep their constructor
		/// defaults.
		/// </summary>
		public MailMessage Clone()
		{
			MailMessage cloneCopy = new MailMessage();
			this.CloneTo(cloneCopy);

			return cloneCopy;
		}
		/// <summary>
		/// Addresses, body parts and attachment lists are replaced by their own Clone results
		/// instead of being shared by reference. Strings and enum settings are assigned directly.
		/// </summary>
		public void CloneTo(MailMessage cloneCopy)
		{
			base.CloneTo(cloneCopy);

			cloneCopy.m_from				=	m_from == null ? null : m_from.Clone();
			cloneCopy.m_sender				=	m_sender == null ? null : m_sender.Clone();
			cloneCopy.m_replyTo				=	m_replyTo == null ? null : m_replyTo.Clone();
			cloneCopy.m_returnPath			=	m_returnPath == null ? null : m_returnPath.Clone();
			cloneCopy.m_to					=	m_to == null ? null : m_to.Clone();
			cloneCopy.m_cc					=	m_cc == null ? null : m_cc.Clone();
			cloneCopy.m_bcc					=	m_bcc == null ? null : m_bcc.Clone();

			cloneCopy.m_plainMessage		=	m_plainMessage != null ? m_plainMessage.Clone() : null;
			cloneCopy.m_htmlMessage			=	m_htmlMessage != null ? m_htmlMessage.Clone() : null;

			cloneCopy.m_attachments			=	m_attachments.Clone();
			cloneCopy.m_inlineAttachments	=	m_inlineAttachments.Clone();
			
			cloneCopy.m_subject				=	m_subject;
			cloneCopy.m_date				=	m_date;
			cloneCopy.m_organization		=	m_organization;
			cloneCopy.m_messageID			=	m_messageID;
			cloneCopy.m_priority			=	m_priority;
			cloneCopy.m_priorityUsage		=	m_priorityUsage;
			cloneCopy.m_messageFormat		=	m_messageFormat;
			cloneCopy.m_serverID			=	m_serverID;
			cloneCopy.m_serverIndex			=	m_serverIndex;
			cloneCopy.m_sensitivity			=	m_sensitivity;
			cloneCopy.m_tagPrefix			=	m_tagPrefix;
			cloneCopy.m_tagSuffix			=	m_tagSuffix;

			cloneCopy.m_foldSubjectLine		=	m_foldSubjectLine;
			cloneCopy.m_subjectLineEncoding	=	m_subjectLineEncoding;
		}		

		/// <summary>
		/// Kept as an empty method.
		/// </summary>
		[Obsolete]
		public void ParseMessage()
		{
            // do nothing, kept for compatibility
		}
        /// <summary>
        /// The stream must be seekable, because its Length is read first as the message size, and
        /// it is read with the ANSI encoding. If the top-level charset is empty, CheckCharset
        /// borrows one from a subpart and the headers are decoded again without re-parsing the raw
        /// header block. Modified is cleared at the end so a freshly loaded message counts as
        /// unchanged.
        /// </summary>
        public void ParseMessage(Stream mimeStream)
        {
            m_messageSize = (int)mimeStream.Length;
			MessageReader reader = new MessageReader(mimeStream, MailUtils.ANSIEncoding);
            
			ParseMimeStream(reader, true, null);

			// Organize messages
			OrganizeMessageParts();

			if(CheckCharset())
				ParseHeaders(false);

			Modified = false;
        }

        /// <summary>
        /// Rebuilds the body and attachment view from the parsed tree using three AnalyseStructure
        /// passes. The first pass uses the configured preference and yields the displayable, file
        /// and leftover parts. The second and third passes, preferring text/plain and then
        /// text/html, find the body candidates.
        /// </summary>
        public void OrganizeMessageParts()
		{
            m_plainMessage = null;
            m_htmlMessage = null;
            m_attachments.Clear();
            m_inlineAttachments.Clear();
            ArrayList ial = new ArrayList();
            ArrayList parts = new ArrayList();
            ArrayList fileParts = new ArrayList();

            // ial receives the displayable parts, fileParts the parts exposed as file attachments,
            // and parts every other non-body part.
            AnalyseStructure(ial, fileParts, parts, m_contentTypePreference);

            for (int i = 0; i < ial.Count; i++)
                m_displayableParts.Add((MailPart)ial[i]);

            ial.Clear();
			// The first part that is exactly text/plain wins. If there is none, the first part
			// with no content type at all is used, since MIME treats a missing type as plain text.
			AnalyseStructure(ial, new ArrayList(), new ArrayList(), 
				new string[] {"multipart/related", "text/plain","multipart"});
            
			foreach (MailPart part in ial)
                if (part.lowContentType == "text/plain")
                {
                    m_plainMessage = part;
                    break;
                }
            if (m_plainMessage == null)
                foreach (MailPart part in ial)
                    if (part.lowContentType.Length == 0)
                    {
                        m_plainMessage = part;
                        break;
                    }

            ial.Clear();
			AnalyseStructure(ial, new ArrayList(), new ArrayList(), 
				new string[] {"multipart/related", "text/html","multipart"});
            
			foreach (MailPart part in ial)
                if (part.lowContentType == "text/html")
                {
                    m_htmlMessage = part;
                    break;
                }
			// we can't drop these parts completely, but we should at least move these parts to
			// an 'empty' part, else the sub-parts will prevent from saving the full message

            Queue plainQ = new Queue(parts);
            // Removes the chosen plain body from the leftover parts. For example, parts [A, P, B]
            // with P as the plain body become [A, B]. When no plain body was found, the loop
            // drains the whole queue into parts and nothing is dropped.
            parts.Clear();
            MailPart tp;
            
			// If the chosen body is a MailMessage object, a new plain part takes its place. The
			// new part gets the same MIME fields and uses the same body stream, rewound to its
			// start, so the message object itself is not kept as the body part.
			if (m_plainMessage is MailMessage)
            {
				tp = m_plainMessage;
                m_plainMessage = CreatePlainPart();
                MailPart.CopyMimeFields(tp, m_plainMessage);
                tp.m_bodyStream.Seek(0, 0);
                m_plainMessage.BodyStream = tp.m_bodyStream;
            }
            else
            {
                while (plainQ.Count > 0)
                {
                    if ((tp = plainQ.Dequeue() as MailPart) == m_plainMessage)
                        break;
                    parts.Add(tp);
                }
            }
            parts.AddRange(plainQ);

            // The same removal is repeated for the HTML body, on whatever the plain pass left.
            Queue htmlQ = new Queue(parts);
            parts.Clear();

            if (m_htmlMessage is MailMessage)
            {
                tp = m_htmlMessage;
                m_htmlMessage = CreateHTMLPart();
                MailPart.CopyMimeFields(tp, m_htmlMessage);
                tp.m_bodyStream.Seek(0, 0);
                m_htmlMessage.BodyStream = tp.m_bodyStream;
            }
            else
            {
                while (htmlQ.Count > 0)
                {
                    if ((tp = htmlQ.Dequeue() as MailPart) == m_htmlMessage)
                        break;
                    parts.Add(tp);
                }
            }
            parts.AddRange(htmlQ);
            // Every part still left becomes an inline attachment, and every file part becomes a
            // regular attachment, each wrapped in a new Attachment.
            for (int i = 0; i < parts.Count; i++)
                m_inlineAttachments.Add(new Attachment((MailPart)parts[i]));
            
			for (int i = 0; i < fileParts.Count; i++)
                m_attachments.Add(new Attachment((MailPart)fileParts[i]));

            // Detection runs last because it inspects the attachment list and header fields
            // organized above.
            ProcessTNEFMessage();
            ProcessDSNMessage();
            ProcessMDNMessage();
        }
		/// <summary>
		/// Takes the first attachment whose content type contains application/ms-tnef, falling back
		/// to a file named winmail.dat in any letter case. IsMAPIMessage is set even in demo mode,
		/// but the content is parsed only when licensed. A parse error is logged and leaves
		/// MAPIMessage null.
		/// </summary>
		internal void ProcessTNEFMessage()
		{
			m_isMAPIMessage = false;
			m_mapiMessage = null;
			Attachment tnefPart = null;
			foreach(Attachment attachment in m_attachments)
			{
				if(attachment.InnerPart.lowContentType.IndexOf("application/ms-tnef") >= 0)
				{
					tnefPart = attachment;
					break;
				}
			}
			if(tnefPart == null)
			{
				foreach(Attachment attachment in m_attachments)
				{
					if((""+attachment.FileName).ToLower(MailUtils.EnglishCulture) == "winmail.dat")
					{
						tnefPart = attachment;
						break;
					}
				}
			}
			if(tnefPart == null)
				return;
			else
			{
				m_isMAPIMessage = true;
				if(!m_demoMode)
				{
					try
					{
						// The stream is rewound so the parser starts at the beginning of the
						// attachment data.
						tnefPart.InnerPart.m_bodyStream.Seek(0, SeekOrigin.Begin);
						TNEFParser parser = new TNEFParser(tnefPart.InnerPart.m_bodyStream);
						m_mapiMessage = new TNEFMessage(this, tnefPart, parser);
					}
					catch (Exception x)
					{
						devMailLogger.WriteToLog("ERROR in ProcessTNEFMessage: {0}", x);
					}
				}
			}
		}

		/// <summary>
		/// A CheckMessage result of 0 marks a delivery status report. The flag and object are reset
		/// first so that a re-organized message does not keep stale results.
		/// </summary>
		internal void ProcessDSNMessage()
		{
			m_isDSNMessage = false;
			m_dsnMessage = null;
			if(DSNMessage.CheckMessage(this) == 0)
			{
				m_isDSNMessage = true;
				if(!m_demoMode)
					m_dsnMessage = new DSNMessage(this);
			}
		}

		/// <summary>
		/// Same pattern as ProcessDSNMessage, applied to disposition notifications.
		/// </summary>
		internal void ProcessMDNMessage()
		{
			m_isMDNMessage = false;
			m_mdnMessage = null;
			if(MDNMessage.CheckMessage(this) == 0)
			{
				m_isMDNMessage = true;
				if(!m_demoMode)
					m_mdnMessage = new MDNMessage(this);
			}
		}

        /// <summary>
        /// This public overload has the base class parse the raw header block first, then fills the
        /// typed fields from it.
        /// </summary>
        public override void ParseHeaders()
		{
            ParseHeaders(true);
        }
        /// <summary>
        /// With parseBase false, the already-parsed header list is reused. ParseMessage does this
        /// to decode again after CheckCharset has found a charset.
        /// </summary>
        internal void ParseHeaders(bool parseBase)
		{
            if (parseBase)
                base.ParseHeaders();

            // headersCharset is a working copy. Decoding the subject may replace it with the
            // charset named in an encoded word, and the other headers are then decoded with that
            // value.
            string headersCharset = m_charset;

			// Reset here so that ReConstructHeaders later reuses the encoding detected from this
			// subject, not one left over from an earlier parse.
			m_subjectLineEncoding = m_subjectEncoding;
            m_subject   = WordCodec.DecodeLine((""+
                m_headers.ContentOfRFC822Header(HeaderType.Subject)), 
                ref headersCharset, ref m_subjectLineEncoding);
            
            // When the message declares no charset, the charset found in the subject is adopted
            // for the message. If that is empty as well, the system default encoding's body name
            // is used for decoding only and is not stored.
            if (""+m_charset == "")
            {
                if (""+headersCharset != "")
                    m_charset = headersCharset;
                else
                    headersCharset = System.Text.Encoding.Default.BodyName;
            }

            m_organization = WordCodec.DecodeLine((""+
                m_headers.ContentOfRFC822Header(HeaderType.Organization)), 
                ref headersCharset);
            m_xMailer = WordCodec.DecodeLine((""+
                m_headers.ContentOfRFC822Header(HeaderType.X_Mailer)), 
                ref headersCharset);

            // Date is kept as raw text. Message-ID and the TNEF correlator are each reduced to a
            // single ID by RFC822Parser.
            m_date = ""+m_headers.ContentOfRFC822Header(HeaderType.Date);
			m_messageID = RFC822Parser.ParseOneMessageID(""+m_headers.ValueOf(HeaderType.Message_ID));
			m_xmsTNEFCorrelator = RFC822Parser.ParseOneMessageID(""+m_headers.ValueOf(HeaderType.X_MS_TNEF_Correlator));

			m_from		=    Address.Parse(m_headers.ContentOfRFC822Header(HeaderType.From), headersCharset);
            m_sender	=    Address.Parse(m_headers.ContentOfRFC822Header(HeaderType.Sender), headersCharset);
            m_replyTo	=    Address.Parse(m_headers.ContentOfRFC822Header(HeaderType.Reply_To), headersCharset);
            m_returnPath=	 Address.Parse(m_headers.ContentOfRFC822Header(HeaderType.Return_Path), headersCharset);
            m_dispositionNotificationTo = Address.Parse(m_headers.ContentOfRFC822Header(HeaderType.Disposition_Notification_To), headersCharset);

            // Only headers flagged as RFC 822 contribute, and several To headers are merged into
            // one collection. Cc and Bcc follow the same pattern.
            MessageHeader[] headers = m_headers.GetHeadersOf(HeaderType.To);
            m_to = new AddressCollection();
            foreach (MessageHeader header in headers)
                if (header.m_isRFC822)
                    m_to.AddRange(new AddressCollection(header.Value, headersCharset));

            headers = m_headers.GetHeadersOf(HeaderType.Cc);
            m_cc = new AddressCollection();
            foreach (MessageHeader header in headers)
                if (header.m_isRFC822)
                    m_cc.AddRange(new AddressCollection(header.Value, headersCharset));

            headers = m_headers.GetHeadersOf(HeaderType.Bcc);
            m_bcc = new AddressCollection();
            foreach (MessageHeader header in headers)
                if (header.m_isRFC822)
                    m_bcc.AddRange(new AddressCollection(header.Value, headersCharset));

            // Creates one ReceivedField per Received header, in the order the headers appear.
            headers = m_headers.GetHeadersOf(HeaderType.Received);
            m_received = new ReceivedField[headers.Length];
            for (int i = 0; i < headers.Length; i++)
                m_received[i] = new ReceivedField(headers[i].Content);

            ExtractPriority();
            ExtractSensitivity();
        }
        /// <summary>
        /// Headers are checked in the order Priority, X-Priority, X-MSMail-Priority, and each later
        /// recognized value overwrites the earlier one. Every header that is present sets its usage
        /// bit, even when its value is not recognized.
        /// </summary>
        private void ExtractPriority()
        {
            // To extract priority, we have check various
            // mailers headers, we'll check in norms order of priority
            m_priority = MessagePriority.None;
            m_priorityUsage = 0;

			string priority = (""+ m_headers.ValueOf("Priority")).Trim(new char[]{' ', '\t'}).ToLower(MailUtils.EnglishCulture);
			if(priority.Length > 0)
			{
				m_priorityUsage |= MessagePriorityUsage.Priority;
				// non-urgent is tested before urgent because it contains that word. For example,
				// 'Non-Urgent' is lowered to 'non-urgent' and maps to Low.
				if(priority.IndexOf("non-urgent") >= 0)
					m_priority = MessagePriority.Low;
				else if(priority.IndexOf("normal") >= 0)
					m_priority = MessagePriority.Normal;
				else if(priority.IndexOf("urgent") >= 0)
					m_priority = MessagePriority.High;
			}

            priority = (""+ m_headers.ValueOf("X-Priority")).Trim(new char[]{' ', '\t'}).ToLower(MailUtils.EnglishCulture);
            if (priority.Length > 0)
            {
				m_priorityUsage |= MessagePriorityUsage.XPriority;
                // Digits are searched anywhere in the value, so '2 (High)' maps to High and '5
                // (Lowest)' maps to Low. A value without any digit from 1 to 7 leaves the earlier
                // result in place.
                if (priority.IndexOfAny(new char[]{'1', '2'}) >= 0)
                    m_priority = MessagePriority.High;
                else if (priority.IndexOfAny(new char[]{'3'}) >= 0)
                    m_priority = MessagePriority.Normal;
                else if (priority.IndexOfAny(new char[]{'4', '5', '6', '7'}) >= 0)
                    m_priority = MessagePriority.Low;
            }
            // Uses substring tests after lowering, so 'High' and 'high' both map to High.
            priority = (""+ m_headers.ValueOf("X-MSMail-Priority")).ToLower(MailUtils.EnglishCulture);
            if (priority.Length > 0)
            {
				m_priorityUsage |= MessagePriorityUsage.XMSMailPriority;
                if (priority.IndexOf("low") >= 0)
                    m_priority = MessagePriority.Low;
                else if (priority.IndexOf("normal") >= 0)
                    m_priority = MessagePriority.Normal;
                else if (priority.IndexOf("high") >= 0)
                    m_priority = MessagePriority.High;
                return;
            }
        }
        private void ExtractSensitivity()
        {
            m_sensitivity = MessageSensitivity.None;
            // Hyphens become underscores, so a value like 'Company-Confidential' parses
            // case-insensitively to Company_Confidential. An unknown value is logged and leaves
            // None.
            string sensitivity = (""+m_headers.ValueOf("Sensitivity")).Trim(new char[]{' ', '\t'}).ToLower(MailUtils.EnglishCulture).Replace("-", "_");
            if (sensitivity.Length > 0)
            { 
                try
                {
                    m_sensitivity = (MessageSensitivity)Enum.Parse(typeof(MessageSensitivity), sensitivity, true);
                }
                catch (Exception x)
                {
                    devMailLogger.WriteToLog("ERROR: {0}", x);
                }
            }
        }
        /// <summary>
        /// Acts only when the message has no charset. It takes the first non-empty charset of any
        /// part, in flattened tree order, and returns true so the caller decodes the headers again.
        /// </summary>
        private bool CheckCharset()
        {
            if (m_charset == null || m_charset.Length == 0)
            {
                MailPartCollection parts = new MailPartCollection();
                FlatOutSubParts(parts);
                for (int i = 0; i < parts.Count; i++)
                    if (parts[i].m_charset != null && parts[i].m_charset.Length > 0)
                    {
                        m_charset = parts[i].m_charset;
                        return true;
                    }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the top-level MIME tree from the body parts and attachment lists, and only for
        /// MessageFormat.Automatic. A body counts only when its BodySize is above zero, so empty
        /// lazily created parts are left out. Each nesting level gets its own boundary, made of
        /// NextPart, a level number (0000, 0001, 0002) and a fresh GUID, so nested boundaries never
        /// match each other.
        /// </summary>
        internal void ReStructureMessage()
        {
            if (m_messageFormat != MessageFormat.Automatic)
                return;

            bool hasHTML = (m_htmlMessage != null && m_htmlMessage.BodySize > 0);
            bool hasPlain = (m_plainMessage != null && m_plainMessage.BodySize > 0);
            bool hasFile = m_attachments.Count > 0;
            bool hasInLine = m_inlineAttachments.Count > 0;
            string boundary = Guid.NewGuid().ToString();

            // we don't need these get set later
            m_subParts.Clear();
            // With file attachments the top level is multipart/mixed: first the body block, then
            // the attachments. For example, plain, HTML, one inline image and one file give
            // mixed(0000), containing related(0001, type multipart/alternative), which contains
            // alternative(0002) with plain and html, then the image; the file comes last under
            // mixed.
            if (hasFile)
            {
                if (hasHTML)
                {
                    // Children left over from a parsed structure are cleared so the body parts are
                    // written as leaves.
                    m_htmlMessage.m_subParts.Clear();
                    if (hasPlain)
                    {
                        m_plainMessage.m_subParts.Clear();
                        MailPart alter = new MailPart(this, this);
                        alter.m_contentType = "multipart/alternative";
                        alter.m_subParts.Add(m_plainMessage);
                        alter.m_subParts.Add(m_htmlMessage);

                        if (hasInLine)
                        {
                            // The related container records its root's type in the type parameter,
                            // and the alternative inside it takes the next boundary level.
                            MailPart related = new MailPart(this, this);
                            related.m_contentType = "multipart/related";
                            related.m_contentType_Type = "multipart/alternative";
                            related.m_mimeBoundary = NextPart + "0001_" + boundary;
                            related.m_subParts.Add(alter);
                            alter.m_ownerPart = related;
                            alter.m_mimeBoundary = NextPart + "0002_" + boundary;

                            m_subParts.Add(related);

                            // In demo mode the loop limit is two, and the break stops early when
                            // there are fewer items. Otherwise every inline part is added. Each
                            // added part is re-owned by this message and parented by the new
                            // container.
                            for (int i = 0; i < (m_demoMode ? 2 : m_inlineAttachments.Count); i++)
                            {
                                if (i >= m_inlineAttachments.Count)
                                    break;
                                related.m_subParts.Add(m_inlineAttachments[i].InnerPart);
                                m_inlineAttachments[i].InnerPart.m_ownerMessage = this;
                                m_inlineAttachments[i].InnerPart.m_ownerPart = related;
                            }
                        }
                        else
                        {
                            alter.m_mimeBoundary = NextPart + "0001_" + boundary;
                            m_subParts.Add(alter);
                        }
                    }
                    else if (hasInLine)
                    {
                        // HTML with inline parts but no plain body becomes a multipart/related
                        // whose type is the HTML content type. It holds the HTML first, then the
                        // inline parts.
                        MailPart relMsg = new MailPart(this, this);
                        relMsg.m_contentType = "multipart/related";
                        relMsg.m_contentType_Type = m_htmlMessage.m_contentType;
                        relMsg.m_mimeBoundary = NextPart + "0001_" + boundary;

                        m_subParts.Add(relMsg);
                        relMsg.m_subParts.Add(m_htmlMessage);

                        for (int i = 0; i < (m_demoMode ? 2 : m_inlineAttachments.Count); i++)
                        {
                            if (i >= m_inlineAttachments.Count)
                                break;
                            relMsg.m_subParts.Add(m_inlineAttachments[i].InnerPart);
                            m_inlineAttachments[i].InnerPart.m_ownerMessage = this;
                            m_inlineAttachments[i].InnerPart.m_ownerPart = relMsg;
                        }
                    }
                    else
                        m_subParts.Add(m_htmlMessage);
                }
                else
                {
                    // Without HTML, the plain body and the inline parts sit directly under
                    // multipart/mixed, and each inline part gets an inline disposition.
                    if (hasPlain)
                        m_subParts.Add(m_plainMessage);
                    for (int i = 0; i < (m_demoMode ? 2 : m_inlineAttachments.Count); i++)
                    {
                        if (i >= m_inlineAttachments.Count)
                            break;
                        m_subParts.Add(m_inlineAttachments[i].InnerPart);
                        m_inlineAttachments[i].InnerPart.m_ownerMessage = this;
                        m_inlineAttachments[i].InnerPart.m_ownerPart = this;
						m_inlineAttachments[i].InnerPart.m_contentDisposition = "inline";
                    }
                }
                // The top-level content type fields are reset here. Rfc822Body becomes the
                // preamble text written before the first boundary.
                m_contentType = "multipart/mixed";
                m_contentType_Type = null;
                m_contentType_Name = null;
                m_mimeBoundary = NextPart + "0000_" + boundary;
                Rfc822Body = "This is a multi-part message in MIME format.\r\n";
                for (int i = 0; i < (m_demoMode ? 2 : m_attachments.Count); i++)
                {
                    if (i >= m_attachments.Count)
                        break;
                    m_subParts.Add(m_attachments[i].InnerPart);
                    m_attachments[i].InnerPart.m_ownerMessage = this;
                    m_attachments[i].InnerPart.m_ownerPart = this;

                }
            }
            else if (hasHTML)
            {
                // Without file attachments, the top-level part itself becomes the outermost
                // container. That is related with an alternative inside when there are inline
                // parts, alternative for plain plus HTML, and related for HTML plus inline parts.
                m_htmlMessage.m_subParts.Clear();
                if (hasPlain)
                {
                    m_plainMessage.m_subParts.Clear();
                    if (hasInLine)
                    {
                        m_contentType = "multipart/related";
                        m_contentType_Type = "multipart/alternative";
                        m_contentType_Name = null;
                        m_mimeBoundary = NextPart + "0000_" + boundary;
                        Rfc822Body = "This is a multi-part message in MIME format.\r\n";

                        MailPart alter = new MailPart(this, this);
                        alter.m_contentType = "multipart/alternative";
                        alter.m_mimeBoundary = NextPart + "0001_" + boundary;
                        alter.SubParts.Add(m_plainMessage);
                        alter.SubParts.Add(m_htmlMessage);

                        m_subParts.Add(alter);

                        for (int i = 0; i < (m_demoMode ? 2 : m_inlineAttachments.Count); i++)
                        {
                            if (i >= m_inlineAttachments.Count)
                                break;
                            m_subParts.Add(m_inlineAttachments[i].InnerPart);
                            m_inlineAttachments[i].InnerPart.m_ownerMessage = this;
                            m_inlineAttachments[i].InnerPart.m_ownerPart = this;
                        }
                    }
                    else
                    {
                        m_contentType = "multipart/alternative";
                        m_contentType_Name = null;
                        m_mimeBoundary = NextPart + "0000_" + boundary;
                        Rfc822Body = "This is a multi-part message in MIME format.\r\n";
                        m_subParts.Add(m_plainMessage);
                        m_subParts.Add(m_htmlMessage);
                    }
                }
                else if (hasInLine)
                {
                    m_contentType = "multipart/related";
                    m_contentType_Type = m_htmlMessage.m_contentType;
                    m_contentType_Name = null;
                    m_mimeBoundary = NextPart + "0000_" + boundary;
                    Rfc822Body = "This is a multi-part message in MIME format.\r\n";
                    m_subParts.Add(m_htmlMessage);

                    for (int i = 0; i < (m_demoMode ? 2 : m_inlineAttachments.Count); i++)
                    {
                        if (i >= m_inlineAttachments.Count)
                            break;
                        m_subParts.Add(m_inlineAttachments[i].InnerPart);
                        m_inlineAttachments[i].InnerPart.m_ownerMessage = this;
                        m_inlineAttachments[i].InnerPart.m_ownerPart = this;
                    }
                }
                else
                {
                    // A lone HTML body is not nested. Its MIME fields are copied onto the message,
                    // and the message takes over its body stream, rewound to the start, giving a
                    // single-part message.
                    CopyMimeFields(m_htmlMessage, this);
                    m_htmlMessage.m_bodyStream.Seek(0, SeekOrigin.Begin);
                    BodyStream = m_htmlMessage.m_bodyStream;
                }
            }
            else if (hasPlain)
            {
                // Plain text with inline parts uses multipart/mixed. A lone plain body is
                // flattened onto the message in the same way as a lone HTML body.
                if (hasInLine)
                {
                    m_subParts.Add(m_plainMessage);
                    m_contentType = "multipart/mixed";
                    m_contentType_Type = null;
                    m_contentType_Name = null;
                    m_mimeBoundary = NextPart + "0000_" + boundary;
                    Rfc822Body = "This is a multi-part message in MIME format.\r\n";

                    for (int i = 0; i < (m_demoMode ? 2 : m_inlineAttachments.Count); i++)
                    {
                        if (i >= m_inlineAttachments.Count)
                            break;
                        m_subParts.Add(m_inlineAttachments[i].InnerPart);
                        m_inlineAttachments[i].InnerPart.m_ownerMessage = this;
                        m_inlineAttachments[i].InnerPart.m_ownerPart = this;
                    }
                }
                else
                {
                    CopyMimeFields(m_plainMessage, this);
                    m_plainMessage.m_bodyStream.Seek(0, SeekOrigin.Begin);
                    BodyStream = m_plainMessage.m_bodyStream;
                }
            }
            else if (hasInLine)
            {
                // When there are only inline parts, they go under multipart/mixed, each marked
                // with an inline disposition.
                m_contentType = "multipart/mixed";
                m_contentType_Type = null;
                m_contentType_Name = null;
                m_mimeBoundary = NextPart + "0000_" + boundary;
                Rfc822Body = "This is a multi-part message in MIME format.\r\n";
                for (int i = 0; i < (m_demoMode ? 2 : m_inlineAttachments.Count); i++)
                {
                    if (i >= m_inlineAttachments.Count)
                        break;
                    m_subParts.Add(m_inlineAttachments[i].InnerPart);
                    m_inlineAttachments[i].InnerPart.m_ownerMessage = this;
                    m_inlineAttachments[i].InnerPart.m_ownerPart = this;
					m_inlineAttachments[i].InnerPart.m_contentDisposition = "inline";
                }
            }
            else
            {
                // With nothing to arrange, the message stays single-part. It defaults to
                // text/plain and quoted-printable only where those fields are empty.
                if (("" + m_contentType).Length == 0)
					m_contentType = "text/plain";
                if (("" + m_contentTransferEncoding).Length == 0)
					Encoding = MimeEncoding.QuotedPrintable;
            }
        }

        /// <summary>
        /// Both public overloads rebuild for non-SMTP use, so a missing Date or Message-ID is not
        /// generated.
        /// </summary>
        public override void ReConstructHeaders()
        {
            ReConstructHeaders(false, false);
        }

        public override void ReConstructHeaders(bool xmlSerialize)
        {
            ReConstructHeaders(xmlSerialize, false);
        }
		
        /// <summary>
        /// Writes every typed field back into the header list before the base class rebuilds its
        /// own MIME headers. Each address is rendered through MergedRaw with this message. A field
        /// that renders empty removes its header instead of writing a blank one.
        /// </summary>
        protected internal override void ReConstructHeaders(bool xmlSerialize, bool forSmtp)
        {
            string tempHeader;
            if (m_returnPath != null)
            {
                if ((tempHeader = m_returnPath.MergedRaw(this)).Length > 0)
					m_headers.SetValueOfRFC822Header(HeaderType.Return_Path, tempHeader);
                else
                    m_headers.Remove(HeaderType.Return_Path);
            }
            if (m_from != null)
            {
                if ((tempHeader = m_from.MergedRaw(this)).Length > 0)
					m_headers.SetValueOfRFC822Header(HeaderType.From, tempHeader);
                else
                    m_headers.Remove(HeaderType.From);
            }
            
			Address tempSender;
			if (m_sender != null)
            {
				// Sender holds a single mailbox, so a group is replaced by its first member.
				tempSender = m_sender.IsGroup && m_sender.GroupAddresses.Count > 0 ? m_sender.GroupAddresses[0] : m_sender;
                if ((tempHeader = tempSender.MergedRaw(this)).Length > 0)
					m_headers.SetValueOfRFC822Header(HeaderType.Sender, tempHeader);
                else
                    m_headers.Remove(HeaderType.Sender);
            }
            if (m_replyTo != null)
            {
                if ((tempHeader = m_replyTo.MergedRaw(this)).Length > 0)
					m_headers.SetValueOfRFC822Header(HeaderType.Reply_To, tempHeader);
                else
                    m_headers.Remove(HeaderType.Reply_To);
            }
            if (m_dispositionNotificationTo != null)
            {
                if ((tempHeader = m_dispositionNotificationTo.MergedRaw(this)).Length > 0)
                    m_headers.SetValueOfRFC822Header(HeaderType.Disposition_Notification_To, tempHeader);
                else
                    m_headers.Remove(HeaderType.Disposition_Notification_To);
            }
            
			AddressCollection resolvedAddresses;
			if(m_to != null)
			{
				// To, Cc and Bcc are first resolved with ResolveMergedRaw, then the resolved
				// collection is rendered with MergedRaw. An empty result removes the header.
				resolvedAddresses = m_to.ResolveMergedRaw(this);
                if ((tempHeader = resolvedAddresses.MergedRaw(this)).Length > 0)
				{
					m_headers.SetValueOfRFC822Header(HeaderType.To, tempHeader);
				}
                else
                    m_headers.Remove(HeaderType.To);
            }
			if (m_cc != null)
			{
				resolvedAddresses = m_cc.ResolveMergedRaw(this);
                if ((tempHeader = resolvedAddresses.MergedRaw(this)).Length > 0)
                    m_headers.SetValueOfRFC822Header(HeaderType.Cc, tempHeader);
                else
                    m_headers.Remove(HeaderType.Cc);
            }
            if (m_bcc != null)
			{
				resolvedAddresses = m_bcc.ResolveMergedRaw(this);
                if ((tempHeader = resolvedAddresses.MergedRaw(this)).Length > 0)
                    m_headers.SetValueOfRFC822Header(HeaderType.Bcc, tempHeader);
                else
                    m_headers.Remove(HeaderType.Bcc);
            }
            // An existing Date is always kept. Only an SMTP build that has no Date stamps the
            // current time, in UTC and RFC 1123 format.
            if (m_date != null && m_date.Length > 0)
                m_headers.SetValueOfRFC822Header(HeaderType.Date, m_date);
			else if (forSmtp)
				m_headers.SetValueOfRFC822Header(HeaderType.Date, DateTime.Now.ToUniversalTime().ToString("r"));

            if (m_organization != null)
            {
                if (m_organization.Length > 0)
                {
					// Organization is encoded with the static SubjectEncoding, with folding
					// requested from EncodeLine, and header-level folding is then turned off for
					// the encoded value.
					m_headers.SetValueOfRFC822Header(HeaderType.Organization, WordCodec.EncodeLine(ReplaceTags(m_organization), m_subjectEncoding, m_charset, true));
                    m_headers[HeaderType.Organization].m_allowFold = false;
                }
                else
                    m_headers.Remove(HeaderType.Organization);
            }
			// Angle brackets are trimmed and added back, so 'id@host' and '<id@host>' are both
			// written as '<id@host>'; XML output leaves them off. An SMTP build without an ID
			// generates a dash-free GUID at the local host name and stores it, so later rebuilds
			// reuse the same ID.
			if (m_messageID != null && m_messageID.Length > 0)
				m_headers.SetValueOfRFC822Header(HeaderType.Message_ID, string.Format(xmlSerialize ? "{0}" : "<{0}>", m_messageID.Trim(new char[] {'<', '>'})));
			else if (forSmtp)
				m_headers.SetValueOfRFC822Header(HeaderType.Message_ID, '<' + (m_messageID = string.Format("{0}@{1}", Guid.NewGuid().ToString().Replace("-", ""), m_hostname)) + '>');

			// A null subject leaves the header list untouched, while an empty string writes an
			// empty Subject header. XML output stores the tag-replaced text unencoded. Otherwise
			// the text is encoded with this message's SubjectLineEncoding and charset, folding
			// according to FoldSubjectLine.
			if (m_subject != null)
			{
				if(m_subject.Length > 0)
					m_headers.SetValueOfRFC822Header(HeaderType.Subject,
						xmlSerialize ? 
							ReplaceTags(m_subject) : 
							WordCodec.EncodeLine(ReplaceTags(m_subject), 
							m_subjectLineEncoding, 
							m_charset, 
							m_foldSubjectLine)); 
				else
					m_headers.SetValueOfRFC822Header(HeaderType.Subject, "");
				m_headers[HeaderType.Subject].m_allowFold = false;
			}
			// MIME-Version is always set to 1.0.
			m_headers.SetValueOfRFC822Header(HeaderType.MIME_Version, "1.0");

			// X-Mailer goes through EncodeLine without tag replacement.
			if (m_xMailer != null)
			{
				if (m_xMailer.Length > 0)
				{
					m_headers.SetValueOfRFC822Header(HeaderType.X_Mailer, WordCodec.EncodeLine((m_xMailer), m_subjectEncoding, m_charset, true));
					m_headers[HeaderType.X_Mailer].m_allowFold = false;
				}
				else
					m_headers.Remove(HeaderType.X_Mailer);
			}
			// All three priority headers are removed first, so a change of usage or priority
			// leaves no stale header. MessagePriority.None matches no case below, so it writes
			// none of them.
			m_headers.Remove(HeaderType.Priority);
            m_headers.Remove(HeaderType.X_Priority);
            m_headers.Remove(HeaderType.X_MSMail_Priority);
            
            // Mapping for each style: Low becomes Non-Urgent, 5 or Low; Normal becomes Normal, 3
            // or Normal; High becomes Urgent, 1 or High.
            if ((this.m_priorityUsage & MessagePriorityUsage.Priority) == MessagePriorityUsage.Priority)
                switch (m_priority)
                {
                    case MessagePriority.Low:
                        m_headers.SetValueOfRFC822Header(HeaderType.Priority, "Non-Urgent");
                        break;
                    case MessagePriority.Normal:
                        m_headers.SetValueOfRFC822Header(HeaderType.Priority, "Normal");
                        break;
                    case MessagePriority.High:
                        m_headers.SetValueOfRFC822Header(HeaderType.Priority, "Urgent");
                        break;
                }
			if ((this.m_priorityUsage & MessagePriorityUsage.XPriority) == MessagePriorityUsage.XPriority)
                switch (m_priority)
                {
                    case MessagePriority.Low:
                        m_headers.SetValueOfRFC822Header(HeaderType.X_Priority, "5");
                        break;
                    case MessagePriority.Normal:
                        m_headers.SetValueOfRFC822Header(HeaderType.X_Priority, "3");
                        break;
                    case MessagePriority.High:
                        m_headers.SetValueOfRFC822Header(HeaderType.X_Priority, "1");
                        break;
                }
 			if ((this.m_priorityUsage & MessagePriorityUsage.XMSMailPriority) == MessagePriorityUsage.XMSMailPriority)
                switch (m_priority)
                {
                    case MessagePriority.Low:
                        m_headers.SetValueOfRFC822Header(HeaderType.X_MSMail_Priority, "Low");
                        break;
                    case MessagePriority.Normal:
                        m_headers.SetValueOfRFC822Header(HeaderType.X_MSMail_Priority, "Normal");
                        break;
                    case MessagePriority.High:
                        m_headers.SetValueOfRFC822Header(HeaderType.X_MSMail_Priority, "High");
                        break;
                }

            // Only Personal, Private and Company-Confidential are written. Any other value removes
            // the header.
            switch (m_sensitivity)
            {
                case MessageSensitivity.Personal:
                    m_headers.SetValueOfRFC822Header(HeaderType.Sensitivity, "Personal");
                    break;
                case MessageSensitivity.Private:
                    m_headers.SetValueOfRFC822Header(HeaderType.Sensitivity, "Private");
                    break;
                case MessageSensitivity.Company_Confidential:
                    m_headers.SetValueOfRFC822Header(HeaderType.Sensitivity, "Company-Confidential");
                    break;
                default:
                    m_headers.Remove(HeaderType.Sensitivity);
                    break;
            }
            // The base rebuild runs last, once the typed headers are in place.
            base.ReConstructHeaders(xmlSerialize, forSmtp);
        }
        
		/// <summary>
		/// This overload builds for non-SMTP use.
		/// </summary>
		protected internal override void BuildMimeStream(Stream targetStream, bool clearMimeStream)
        {
            BuildMimeStream(targetStream, clearMimeStream, false);
        }
		/// <summary>
		/// Restructures the tree, optionally truncates the target, then lets the base class write
		/// with its own clearing turned off, since truncation was handled here. Modified is cleared
		/// afterwards so the written state counts as current.
		/// </summary>
		protected internal override void BuildMimeStream(Stream targetStream, bool clearMimeStream, bool forSmtp)
        {
            ReStructureMessage();
            if (clearMimeStream)
                targetStream.SetLength(0);
            base.BuildMimeStream(targetStream, false, forSmtp);
			//	Set to false
			Modified = false;
        }

		/// <summary>
		/// Opens the file read-only and always closes it, even when parsing throws.
		/// </summary>
		public void LoadMessageFromFile(string fileName)
		{
			FileStream oFileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
			try
			{
				LoadMessageFromStream(oFileStream);
			}
			finally
			{
				oFileStream.Close();
			}
		}
		public void LoadMessageFromStream(Stream stream)
		{
			ParseMessage(stream);
		}
		public void SaveMessageToFile(string fileName)
		{
			SaveMessageToFile(fileName, false);
		}
		/// <summary>
		/// FileMode.Create replaces an existing file, and the stream is closed even when saving
		/// throws.
		/// </summary>
		public void SaveMessageToFile(string fileName, bool toSMTPPickupFolder)
		{
			FileStream oFileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
			try
			{
				SaveMessageToStream(oFileStream, toSMTPPickupFolder);
			}
			finally
			{
				oFileStream.Close();
			}
		}
		public void SaveMessageToStream(Stream stream)
		{
			SaveMessageToStream(stream, false);
		}
		/// <summary>
		/// Modified is forced to true so the tree and headers are rebuilt from the fields before
		/// writing. In normal mode the SaveBccAndReturnPath setting is passed as the SMTP flag,
		/// which also makes the build fill in a missing Date and Message-ID.
		/// </summary>
		public void SaveMessageToStream(Stream stream, bool toSMTPPickupFolder)
		{
			if(!toSMTPPickupFolder)
			{
				Modified = true;
				BuildMimeStream(stream, true, m_saveBccAndReturnPath);
			}
			else
			{
				//	How will we write a message to SMTP folder? we need x-sender and x-receiver
				Modified = true;
				// Pickup format: the message is built for SMTP into a temporary stream and then
				// copied line by line after the x-sender and x-receiver envelope lines.
				MessageStream mimeStream = new MessageStream();

				BuildMimeStream(mimeStream, true, true);

				mimeStream.Seek(0, SeekOrigin.Begin);
				MessageReader reader = new MessageReader(mimeStream, m_readerEncoding);
				StreamWriter writer = new StreamWriter(stream, m_readerEncoding);
				writer.NewLine = "\r\n";
				string tempString;

				// write x-sender to file
				Address tempSender = m_sender;
				// Envelope sender preference is Return-Path, then Sender, then From, each reduced
				// to its first member if it is a group. If all of them are empty, a random
				// eight-character local part at this host is used.
				tempSender = tempSender != null && tempSender.IsGroup && tempSender.GroupAddresses.Count > 0 ? tempSender.GroupAddresses[0] : tempSender;
				Address tempFrom = m_from;
				tempFrom = tempFrom != null && tempFrom.IsGroup && tempFrom.GroupAddresses.Count > 0 ? tempFrom.GroupAddresses[0] : tempFrom;
				Address tempReturnPath = m_returnPath;
				tempReturnPath = tempReturnPath != null && tempReturnPath.IsGroup && tempReturnPath.GroupAddresses.Count > 0 ? tempReturnPath.GroupAddresses[0] : tempReturnPath;

				if(tempReturnPath != null && "" + (tempString = tempReturnPath.MergedEMail(this)) != "")
				{
					writer.WriteLine("x-sender: {0}", tempString);
				}
				else if(tempSender != null && "" + (tempString = tempSender.MergedEMail(this)) != "")
					writer.WriteLine("x-sender: {0}", tempString);
				else if(tempFrom != null && "" + (tempString = tempFrom.MergedEMail(this)) != "")
					writer.WriteLine("x-sender: {0}", tempString);
				else
					writer.WriteLine("x-sender: {0}", tempString = string.Format("{0}@{1}", Guid.NewGuid().ToString().Substring(0,8), Dns.GetHostName()));

				// Recipients come from To, Cc and Bcc after merge resolution and are flattened
				// into one list for the x-receiver lines.
				AddressCollection recipients = new AddressCollection();

				AddressCollection.FlatOutAdresses(m_to.ResolveMergedRaw(this), recipients);
				AddressCollection.FlatOutAdresses(m_cc.ResolveMergedRaw(this), recipients);
				AddressCollection.FlatOutAdresses(m_bcc.ResolveMergedRaw(this), recipients);

				WriteRecipients(writer, recipients);

				string line;
				string lastLineEnd = ""; // fix for 'Special Line' for allowMixedLineEnds   in original file
				// Lines are written with their original line endings, so mixed endings survive. A
				// line starting with '.' gets a second '.' when the previous line ended in CRLF
				// and this one ends in CRLF or at the end of the stream. For example, '.hidden' is
				// written as '..hidden'. The first line is never doubled because lastLineEnd
				// starts empty.
				while(reader.Peek() > -1)
				{
					line = reader.ReadLine();
					if (lastLineEnd == "\r\n" && line.StartsWith(".") && (reader.LineEnd == "\r\n" || reader.LineEnd == ""))
						writer.WriteLine("." + line);
					else
					{
						writer.Write(line);
						writer.Write(reader.LineEnd);
					}
					lastLineEnd = reader.LineEnd;
				}
				// The writer is flushed but not closed, so the caller's stream stays open.
				writer.Flush();
			}
		}

		/// <summary>
		/// Recurses into group members, skips null entries and addresses whose merged e-mail text
		/// is empty, and writes one x-receiver line per mailbox.
		/// </summary>
		private void WriteRecipients(StreamWriter writer, AddressCollection recipients)
		{
			string tempString;
			foreach (Address r in recipients)
			{
				if (r != null) 
				{
					if(r.IsGroup)
						WriteRecipients(writer, r.GroupAddresses);	// flat group fix
					else if("" + (tempString = r.MergedEMail(this)) != "")
						writer.WriteLine("x-receiver: {0}", tempString);
				}
			}
		}

		/// <summary>
		/// These overloads wrap the URL in RemoteDownloadOptions. A null options object is
		/// replaced, and any exception turns into false.
		/// </summary>
		public bool LoadMessageFromUrl(string url)
		{
			return LoadMessageFromUrl(new RemoteDownloadOptions(url));
		}
		public bool LoadMessageFromUrl(string url, RemoteDownloadOptions downloadOptions)
		{
			try
			{
				if(downloadOptions == null)
					downloadOptions = new RemoteDownloadOptions(url);
				else
					downloadOptions.URL = url;
				return LoadMessageFromUrl(downloadOptions);
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Downloads a page into the body and, when it is HTML, turns it into an HTML message with
		/// embedded resources. Each DoOnState call may return event args: CancelAll stops
		/// everything and returns false, while CancelCurrentOperation skips only the current step.
		/// The local flags named cancel actually mean 'go ahead'. Any exception anywhere returns
		/// false.
		/// </summary>
		public bool LoadMessageFromUrl(RemoteDownloadOptions downloadOptions)
		{
			try
			{
				downloadOptions.DoOnState(RemoteDownloadState.StartDownload, this);
				if(!LoadBodyFromURL(downloadOptions))
				{
					downloadOptions.WriteLineToLog("Error: Unable to load body data from url {0}", downloadOptions.URL);
					throw new Exception(string.Format("Error: Unable to load body from url {0}", downloadOptions.URL));
				}
				// Content that is not HTML stays as the message body and goes straight to
				// ReadyForNext.
				if(lowContentType.IndexOf("text/html") >= 0)
				{
					// First take the HTML body
					#region Prepare Message
					BodyStream.Seek(0, SeekOrigin.Begin);

					// The downloaded body is handed to the HTML part along with charset, content
					// type and location. The message's own content location is then cleared and
					// its body truncated.
					HTMLMessage.m_charset				= m_charset;
					HTMLMessage.m_contentType			= m_contentType;
					HTMLMessage.BodyStream				= m_bodyStream;
					HTMLMessage.ContentLocation			= m_contentLocation;

					m_contentLocation = "";
					BodyStream.SetLength(0);

					bool cancel = true;
					RemoteDownloadEventArgs remoteEventArgs;
					if((remoteEventArgs = downloadOptions.DoOnState(RemoteDownloadState.EndDownload, this)) != null)
					{
						if(remoteEventArgs.CancelAll)
						{
							downloadOptions.WriteLineToLog("Cancelled by the user");
							return false;
						}
						cancel = !remoteEventArgs.CancelCurrentOperation;
					}
					if (cancel)
					{
						// Comments and scripts are stripped from this working copy so that
						// resources inside them are not collected.
						string htmlBody = HTMLMessage.Body;

						// remove all comments
						htmlBody = Regex.Replace(htmlBody, @"<!--(.|\n)+?-->", "", RegexOptions.IgnoreCase);
						// remove all scripts, they will cause problems
						htmlBody = Regex.Replace(htmlBody, @"<scr[iI]pt[^>]*>(.|\n)*?</scr[iI]pt>",string.Empty, RegexOptions.IgnoreCase);

						// Then using a hashtable of images and their replacements
						Hashtable list = new Hashtable();

						
						Match m;

						// Use the TITLE as the subject line
						m = Regex.Match(htmlBody, "<t[iI]tle[^>]*>(?<title>(.|\n)+?)</t[iI]tle>", RegexOptions.IgnoreCase);
						// The page title becomes the subject only when no subject is set yet and
						// the TitleDetected step is not skipped.
						if(("" + m_subject).Length == 0 && m.Success)
						{
							bool cancel2 = true;
							RemoteDownloadEventArgs remoteEventArgs2;
							if((remoteEventArgs2 = downloadOptions.DoOnState(RemoteDownloadState.TitleDetected, this, m.Groups["title"].Value)) != null)
							{
								if(remoteEventArgs2.CancelAll)
								{
									downloadOptions.WriteLineToLog("Cancelled by the user");
									return false;
								}
								cancel2 = !remoteEventArgs2.CancelCurrentOperation;
							}
							if (cancel2)
							{
								m_subject = m.Groups["title"].Value;
							}
						}

						// Each resource map entry has the absolute URI as key, and as value a
						// mapping from each exact tag text to that tag rewritten with a cid:
						// reference. A relative src such as images/a.png is resolved against the
						// response URI, and its src attribute becomes src="cid:" followed by the
						// absolute URI. A URI found in several tags is downloaded once and
						// rewritten in each.
						if(downloadOptions.EmbedImages)
						{
							downloadOptions.WriteLineToLog("Trying to find images in 'img' tag...");
							m = Regex.Match(htmlBody, "<[iI]mg[\\s\\r\\n]([^>])*(?<replacement>src\\s*=\\s*((\"(?<resource>[^\"]*)\")|('(?<resource>[^']*)')|((?<resource>[^>\\s\\r\\n\"']+))))[^>]*>", RegexOptions.IgnoreCase); // Added special chars not to match to the "

							while(m.Success)
							{
								Uri uri;
								try
								{
									string resource = m.Groups["resource"].ToString();
									// If the URI cannot be built or any step throws, the match is
									// logged, m_errorsOccured is set, ErrorOccurred is raised, and
									// the loop moves to the next match.
									uri = new Uri(downloadOptions.WebResponse.ResponseUri, resource);
									// downloadOptions is a downloadOptions of the main message
									downloadOptions.WriteLineToLog("Image: {0}.", uri.ToString());
									bool cancel2 = true;
									RemoteDownloadEventArgs remoteEventArgs2;
									if((remoteEventArgs2 = downloadOptions.DoOnState(RemoteDownloadState.ImageDetected, this, uri.ToString(), m.Value)) != null)
									{
										if(remoteEventArgs2.CancelAll)
										{
											downloadOptions.WriteLineToLog("Cancelled by the user");
											return false;
										}
										cancel2 = !remoteEventArgs2.CancelCurrentOperation;
									}
									if (cancel2)
									{
										if(list.ContainsKey(uri.AbsoluteUri))
										{
											NameValueCollection nameValue = (NameValueCollection)list[uri.AbsoluteUri];
											nameValue[m.Value] = m.Value.Replace(m.Groups["replacement"].ToString(), string.Format("src=\"cid:{0}\"", uri.AbsoluteUri));
										}
										else
										{
											NameValueCollection nameValue = new NameValueCollection();
											nameValue.Add(m.Value, m.Value.Replace(m.Groups["replacement"].ToString(), string.Format("src=\"cid:{0}\"", uri.AbsoluteUri)));
											list[uri.AbsoluteUri] = nameValue;
										}
									}
								}
								catch(Exception errorException)
								{
									downloadOptions.WriteLineToLog("Error: in image {0}.", m.Groups["resource"].ToString());
									downloadOptions.WriteLineToLog("Error: {0}", errorException.Message);
									downloadOptions.m_errorsOccured = true;
									downloadOptions.DoOnState(RemoteDownloadState.ErrorOccurred, this, errorException);
								}
								m = m.NextMatch();
							}
							downloadOptions.WriteLineToLog("Trying to find images in background tags.");
							// Background attributes on body, table, tr, td and th tags are
							// collected the same way and rewritten to background="cid:" plus the
							// URI.
							m = Regex.Match(htmlBody, "<(body|t(r|d|h|able))[^>]+(?<replacement>background\\s*=\\s*(?:\"(?<resource>[^\"]*)\"|'(?<resource>[^']*)'|(?<resource>[^>\\s\\r\\n]*)))", RegexOptions.IgnoreCase);

							while(m.Success)
							{
								Uri uri;
								try
								{
									string resource = m.Groups["resource"].ToString();
									uri = new Uri(downloadOptions.WebResponse.ResponseUri, resource);
									// downloadOptions is a downloadOptions of the main message
									downloadOptions.WriteLineToLog("Image: {0}.", uri.ToString());
									bool cancel2 = true;
									RemoteDownloadEventArgs remoteEventArgs2;
									if((remoteEventArgs2 = downloadOptions.DoOnState(RemoteDownloadState.BackgroundImageDetected, this, uri.ToString(), m.Value)) != null)
									{
										if(remoteEventArgs2.CancelAll)
										{
											downloadOptions.WriteLineToLog("Cancelled by the user");
											return false;
										}
										cancel2 = !remoteEventArgs2.CancelCurrentOperation;
									}
									if (cancel2)
									{
										if(list.ContainsKey(uri.AbsoluteUri))
										{
											NameValueCollection nameValue = (NameValueCollection)list[uri.AbsoluteUri];
											nameValue[m.Value] = m.Value.Replace(m.Groups["replacement"].ToString(), string.Format("background=\"cid:{0}\"", uri.AbsoluteUri));
										}
										else
										{
											NameValueCollection nameValue = new NameValueCollection();
											nameValue.Add(m.Value, m.Value.Replace(m.Groups["replacement"].ToString(), string.Format("background=\"cid:{0}\"", uri.AbsoluteUri)));
											list[uri.AbsoluteUri] = nameValue;
										}
									}
								}
								catch(Exception errorException)
								{
									downloadOptions.WriteLineToLog("Error: in image {0}", m.Groups["resource"].ToString());
									downloadOptions.WriteLineToLog("Error: {0}", errorException.Message);
									downloadOptions.m_errorsOccured = true;
									downloadOptions.DoOnState(RemoteDownloadState.ErrorOccurred, this, errorException);
								}
								m = m.NextMatch();
							}
						}

						// Script src and link href references are collected the same way, each
						// only when its option is on.
						if(downloadOptions.EmbedExternalScripts)
						{
							downloadOptions.WriteLineToLog("Trying to find scripts in 'script' tag...");
							m = Regex.Match(htmlBody, @"<sc[iI]pt[^>]*?.*(?<replacement>src\s*=\s*(?:""(?<resource>[^""]*)""|'(?<resource>[^""]*)'|(?<resource>[^>\s]*))).*", RegexOptions.IgnoreCase);

							while(m.Success)
							{
								Uri uri;
								try
								{
									string resource = m.Groups["resource"].ToString();
									uri = new Uri(downloadOptions.WebResponse.ResponseUri, resource);
									// downloadOptions is a downloadOptions of the main message
									downloadOptions.WriteLineToLog("Script: {0} at {1}", uri.ToString(), m.Value);
									bool cancel2 = true;
									RemoteDownloadEventArgs remoteEventArgs2;
									if((remoteEventArgs2 = downloadOptions.DoOnState(RemoteDownloadState.ScriptDetected, this, uri.ToString(), m.Value)) != null)
									{
										if(remoteEventArgs2.CancelAll)
										{
											downloadOptions.WriteLineToLog("Cancelled by the user");
											return false;
										}
										cancel2 = !remoteEventArgs2.CancelCurrentOperation;
									}
									if (cancel2)
									{
										if(list.ContainsKey(uri.AbsoluteUri))
										{
											NameValueCollection nameValue = (NameValueCollection)list[uri.AbsoluteUri];
											nameValue[m.Value] = m.Value.Replace(m.Groups["replacement"].ToString(), string.Format("src=\"cid:{0}\"", uri.AbsoluteUri));
										}
										else
										{
											NameValueCollection nameValue = new NameValueCollection();
											nameValue.Add(m.Value, m.Value.Replace(m.Groups["replacement"].ToString(), string.Format("src=\"cid:{0}\"", uri.AbsoluteUri)));
											list[uri.AbsoluteUri] = nameValue;
										}
									}
								}
								catch(Exception errorException)
								{
									downloadOptions.WriteLineToLog("Error: in script {0} at {1}", m.Groups["resource"].ToString(), m.Value);
									downloadOptions.WriteLineToLog("Error: {0}", errorException.Message);
									downloadOptions.m_errorsOccured = true;
									downloadOptions.DoOnState(RemoteDownloadState.ErrorOccurred, this, errorException);
								}
								m = m.NextMatch();
							}
						}

						if(downloadOptions.EmbedStyleSheets)
						{
							downloadOptions.WriteLineToLog("Trying to find linked resources in 'link' tag...");
							m = Regex.Match(htmlBody, @"<l[iI]nk[^>]*?(\n|.)*(?<replacement>href\s*=\s*(?:""(?<resource>[^""]*)""|'(?<resource>[^""]*)'|(?<resource>[^>\s]*))).*", RegexOptions.IgnoreCase);

							while(m.Success)
							{
								Uri uri;
								try
								{
									string resource = m.Groups["resource"].ToString();
									uri = new Uri(downloadOptions.WebResponse.ResponseUri, resource);
									// downloadOptions is a downloadOptions of the main message
									downloadOptions.WriteLineToLog("Linked Resource: {0}.", uri.ToString());
									bool cancel2 = true;
									RemoteDownloadEventArgs remoteEventArgs2;
									if((remoteEventArgs2 = downloadOptions.DoOnState(RemoteDownloadState.LinkDetected, this, uri.ToString(), m.Value)) != null)
									{
										if(remoteEventArgs2.CancelAll)
										{
											downloadOptions.WriteLineToLog("Cancelled by the user");
											return false;
										}
										cancel2 = !remoteEventArgs2.CancelCurrentOperation;
									}
									if (cancel2)
									{
										if(list.ContainsKey(uri.AbsoluteUri))
										{
											NameValueCollection nameValue = (NameValueCollection)list[uri.AbsoluteUri];
											nameValue[m.Value] = m.Value.Replace(m.Groups["replacement"].ToString(), string.Format("href=\"cid:{0}\"", uri.AbsoluteUri));
										}
										else
										{
											NameValueCollection nameValue = new NameValueCollection();
											nameValue.Add(m.Value, m.Value.Replace(m.Groups["replacement"].ToString(), string.Format("href=\"cid:{0}\"", uri.AbsoluteUri)));
											list[uri.AbsoluteUri] = nameValue;
										}
									}
								}
								catch(Exception errorException)
								{
									downloadOptions.WriteLineToLog("Error: in linked resource {0}.", m.Groups["resource"].ToString());
									downloadOptions.WriteLineToLog("Error: {0}", errorException.Message);
									downloadOptions.m_errorsOccured = true;
									downloadOptions.DoOnState(RemoteDownloadState.ErrorOccurred, this, errorException);
								}
								m = m.NextMatch();
							}
						}
						// The StartAttachmentDownload step can skip the whole download and rewrite
						// phase.
						bool cancel3 = true;
						RemoteDownloadEventArgs remoteEventArgs3;
						if((remoteEventArgs3 = downloadOptions.DoOnState(RemoteDownloadState.StartAttachmentDownload, this)) != null)
						{
							if(remoteEventArgs3.CancelAll)
							{
								downloadOptions.WriteLineToLog("Cancelled by the user");
								return false;
							}
							cancel3 = !remoteEventArgs3.CancelCurrentOperation;
						}
						ArrayList remoteOptions = new ArrayList();
	
						if(cancel3)
						{
							// Replacements are applied to the stored HTML body, not to the
							// stripped copy used for searching above.
							htmlBody = HTMLMessage.Body;
							foreach (DictionaryEntry tempEntry in list)
							{
								try
								{
									// Each resource gets child options that inherit timeout,
									// embedding mode, proxy and credentials from the parent, with
									// the URI as the name.
									RemoteDownloadOptions tempDownloadOptions = new RemoteDownloadOptions((string)tempEntry.Key);
									tempDownloadOptions.m_parentOptions = downloadOptions;
									tempDownloadOptions.m_useParentsHandler = true;
									tempDownloadOptions.Timeout = downloadOptions.Timeout;
									tempDownloadOptions.ResourceEmbeddingMode = downloadOptions.ResourceEmbeddingMode;
									tempDownloadOptions.ClearRemarks = false;
									tempDownloadOptions.ClearScripts = false;
									tempDownloadOptions.Proxy = downloadOptions.Proxy;
									tempDownloadOptions.Credentials = downloadOptions.Credentials;
									tempDownloadOptions.Name = (string)tempEntry.Key;

                                    // In the content-ID modes the URI also serves as the
                                    // Content-ID, and the tag rewrites are applied only if the
                                    // inline attachment actually loaded. In the other modes the
                                    // resource is attached without changing the HTML.
                                    if (downloadOptions.ResourceEmbeddingMode == ExtResourceEmbeddingMode.UseContentID ||
                                        downloadOptions.ResourceEmbeddingMode == ExtResourceEmbeddingMode.UseContentIDAndLocation)
									{
										tempDownloadOptions.ContentID = (string)tempEntry.Key;
										bool cancel4 = true;
										RemoteDownloadEventArgs remoteEventArgs4;
										if((remoteEventArgs4 = downloadOptions.DoOnState(RemoteDownloadState.StartSubResourceDownload, this, tempDownloadOptions)) != null)
										{
											if(remoteEventArgs4.CancelAll)
											{
												downloadOptions.WriteLineToLog("Cancelled by the user");
												return false;
											}
											cancel4 = !remoteEventArgs4.CancelCurrentOperation;
										}
										if (cancel4)
										{
											Attachment pictureAttachment = AttachInlineFromURL(tempDownloadOptions);
											tempDownloadOptions.GeneratedAttachment = pictureAttachment;
											if(pictureAttachment != null)
											{
												NameValueCollection nameValue = (NameValueCollection)tempEntry.Value;
												foreach (string lockStatement in nameValue)
												{
													htmlBody = htmlBody.Replace(lockStatement, nameValue[lockStatement]);
												}
											}
										}
									}
									else
									{
										bool cancel4 = true;
										RemoteDownloadEventArgs remoteEventArgs4;
										if((remoteEventArgs4 = downloadOptions.DoOnState(RemoteDownloadState.StartSubResourceDownload, this, tempDownloadOptions)) != null)
										{
											if(remoteEventArgs4.CancelAll)
											{
												downloadOptions.WriteLineToLog("Cancelled by the user");
												return false;
											}
											cancel4 = !remoteEventArgs4.CancelCurrentOperation;
										}
										if (cancel4)
										{
											Attachment att = AttachInlineFromURL(tempDownloadOptions);
											tempDownloadOptions.GeneratedAttachment = att;
										}
									}
									// Options are recorded even when the step was skipped or the
									// attachment did not load. A download that throws is logged
									// and not recorded.
									remoteOptions.Add(tempDownloadOptions);
								}
								catch(Exception errorException)
								{
									downloadOptions.WriteLineToLog("Error occured while downloading {0}: {1}", (string)tempEntry.Key, errorException.Message);
									downloadOptions.DoOnState(RemoteDownloadState.ErrorOccurred, this, errorException);
								}
							}
							downloadOptions.DoOnState(RemoteDownloadState.EndAttachmentDownload, this);

							// The rewritten HTML is stored only in the content-ID modes, and only
							// when the ReWriteHTMLMessage step is not skipped.
							if((downloadOptions.ResourceEmbeddingMode == ExtResourceEmbeddingMode.UseContentID ||
                                downloadOptions.ResourceEmbeddingMode == ExtResourceEmbeddingMode.UseContentIDAndLocation) && cancel3)
							{
								bool cancel4 = true;
								RemoteDownloadEventArgs remoteEventArgs4;
								if((remoteEventArgs4 = downloadOptions.DoOnState(RemoteDownloadState.ReWriteHTMLMessage, this, htmlBody)) != null)
								{
									if(remoteEventArgs4.CancelAll)
									{
										downloadOptions.WriteLineToLog("Cancelled by the user");
										return false;
									}
									cancel4 = !remoteEventArgs4.CancelCurrentOperation;
								}
								if (cancel4)
								{
									HTMLMessage.Body = htmlBody;
								}
							}
						}
						// When the attachment phase was skipped, ExternalResources is set to an
						// empty array.
						downloadOptions.ExternalResources = (RemoteDownloadOptions[])remoteOptions.ToArray(typeof(RemoteDownloadOptions));
						downloadOptions.DoOnState(RemoteDownloadState.DownloadComplete, this);
					}

					#endregion
				}
				downloadOptions.DoOnState(RemoteDownloadState.ReadyForNext, this);
				return true;
			}
			catch
			{
				return false;
			}
		}
		
		/// <summary>
		/// Regular attachments go to Attachments, and inline ones with a Content-ID go to
		/// InlineAttachments. The entry is added at once and the Attachment is returned for further
		/// setup.
		/// </summary>
		public Attachment AttachFile(string fileName, string altText)
		{
			Attachment att = new Attachment(fileName, altText, false, null);
			m_attachments.Add(att);
			return att;
		}
		public Attachment AttachInlineFile(string fileName, string altText, string contentID)
		{
			Attachment att = new Attachment(fileName, altText, true, contentID);
			m_inlineAttachments.Add(att);
			return att;
		}
		public Attachment AttachFile(Stream stream, string altText)
		{
			Attachment att = new Attachment(stream, altText, false, null);
			m_attachments.Add(att);
			return att;
		}
		public Attachment AttachInlineFile(Stream stream, string altText, string contentID)
		{
			Attachment att = new Attachment(stream, altText, true, contentID);
			m_inlineAttachments.Add(att);
			return att;
		}
		public Attachment NewAttachment()
		{
			Attachment att = new Attachment();
			m_attachments.Add(att);
			return att;
		}
		public Attachment NewInlineAttachment()
		{
			Attachment att = new Attachment();
			att.Inline = true;
			m_inlineAttachments.Add(att);
			return att;
		}
		/// <summary>
		/// In the URL overloads, a null options object is replaced by a new one; otherwise its URL
		/// is overwritten. The result is null when LoadFromURL fails. On success the attachment is
		/// added through the property, which on a POP3 message first forces the body download.
		/// </summary>
		public Attachment AttachInlineFromURL(string url)
		{
			return AttachInlineFromURL(new RemoteDownloadOptions(url));
		}
		public Attachment AttachInlineFromURL(string url, RemoteDownloadOptions downloadOptions)
		{
			if(downloadOptions == null)
				downloadOptions = new RemoteDownloadOptions(url);
			else
				downloadOptions.URL = url;
			return AttachInlineFromURL(downloadOptions);
		}
		public Attachment AttachInlineFromURL(RemoteDownloadOptions downloadOptions)
		{
			Attachment att = new Attachment();
			att.Inline = true;
			if(!att.LoadFromURL(downloadOptions))
				return null;
			else
			{
				InlineAttachments.Add(att);
				return att;
			}
		}
		public Attachment AttachFromURL(string url)
		{
			return AttachFromURL(new RemoteDownloadOptions(url));
		}
		public Attachment AttachFromURL(string url, RemoteDownloadOptions downloadOptions)
		{
			if(downloadOptions == null)
				downloadOptions = new RemoteDownloadOptions(url);
			else
				downloadOptions.URL = url;
			return AttachFromURL(downloadOptions);
		}
		public Attachment AttachFromURL(RemoteDownloadOptions downloadOptions)
		{
			Attachment att = new Attachment();
			att.Inline = false;
			if(!att.LoadFromURL(downloadOptions))
				return null;
			else
			{
				Attachments.Add(att);
				return att;
			}
		}
		/// <summary>
		/// Deletes on the server only for POP3-linked messages; local messages return false.
		/// </summary>
		public bool Delete(bool deleteFromCache)
		{
			if(m_pop3 != null)
				return m_pop3.DeleteMessage(m_serverIndex, deleteFromCache);
			else
				return false;
		}

		public bool DownloadHeader()
		{
			return EnsureHeaderDownloaded();
		}

		public bool DownloadMessage()
		{
			return EnsureMessageDownloaded();
		}

		/// <summary>
		/// InitMessage runs until it succeeds once. A false result leaves the flag unset, so the
		/// next access tries again. Without POP3 the method reports true.
		/// </summary>
		internal bool EnsurePOP3MessageInitiated()
		{
			if(m_pop3 != null && !m_pop3MessageInitiated)
				return m_pop3MessageInitiated = m_pop3.InitMessage(this);
			return true;
		}
		/// <summary>
		/// Both download methods initiate the message first, then fetch only while their downloaded
		/// flag is false.
		/// </summary>
		protected override bool EnsureHeaderDownloaded()
		{
			EnsurePOP3MessageInitiated();
			if(m_pop3 != null && !m_headerDownloaded)
				return m_pop3.DownloadHeader(this);
			return true;
		}
		protected override bool EnsureMessageDownloaded()
		{
			EnsurePOP3MessageInitiated();
			if(m_pop3 != null && !m_messageDownloaded)
				return m_pop3.DownloadMessage(this);
			return true;
		}

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public bool DirectSend()
        {
            return DirectSender.SendMessage(this);
        }

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public bool DirectSend(AddressCollection specificRecipients)
        {
			return DirectSender.SendMessage(this, specificRecipients);
        }

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public void DirectSendAsync()
        {
            // Completion runs through DirectSendAsyncCB, which raises SendAsyncResult with the
            // caller's state.
            BeginDirectSend(new AsyncCallback(DirectSendAsyncCB), null);
        }

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public void DirectSendAsync(AddressCollection specificRecipients)
        {
            BeginDirectSend(specificRecipients, new AsyncCallback(DirectSendAsyncCB), null);
        }

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public void DirectSendAsync(object state)
        {
            BeginDirectSend(new AsyncCallback(DirectSendAsyncCB), state);
        }

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public void DirectSendAsync(AddressCollection specificRecipients, object state)
        {
            BeginDirectSend(specificRecipients, new AsyncCallback(DirectSendAsyncCB), state);
        }

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public IAsyncResult BeginDirectSend(AsyncCallback callback, object state)
        {
          return  DirectSender.BeginSendMessage(this, callback, state);
        }

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public IAsyncResult BeginDirectSend(AddressCollection specificRecipients, AsyncCallback callback, object state)
        {
			return DirectSender.BeginSendMessage(this, specificRecipients, callback, state);
        }

        /// <summary>
        /// Sends the message using the Direct Send mechanism. Make sure to set the SenderHostNames property before
        /// using this method.
        /// </summary>
        public bool EndDirectSend(IAsyncResult ar)
        {
            return DirectSender.EndSendMessage(ar);
        }

		/// <summary>
		/// Sends the message using the SMTP Server
		/// </summary>
		public bool Send()
		{
			// Every SMTP overload is handed to the lazily created SMTPServer. Merge sources,
			// batchCount and pause are passed through unchanged.
			return SMTPServer.SendMessage(this);
		}
		public bool Send(AddressCollection specificRecipients)
		{
			return SMTPServer.SendMessage(this, specificRecipients);
		}
		public bool Send(DataTable mergeTable)
		{
			return SMTPServer.SendMessage(this, mergeTable);
		}
		public bool Send(DataTable mergeTable, int batchCount, int pause)
		{
			return SMTPServer.SendMessage(this, mergeTable, batchCount, pause);
		}
		public bool Send(IDataReader mergeReader)
		{
			return SMTPServer.SendMessage(this, mergeReader);
		}
		public bool Send(IDataReader mergeReader, int batchCount, int pause)
		{
			return SMTPServer.SendMessage(this, mergeReader, batchCount, pause);
		}
		/// <summary>
		/// The overloads that take a merge path write one pickup-format .eml file per row instead
		/// of sending.
		/// </summary>
		public bool Send(string mergePath, DataTable mergeTable)
		{
			return FileMerge(mergePath, mergeTable, null);
		}
		public bool Send(string mergePath, IDataReader dataReader)
		{
			return FileMerge(mergePath, null, dataReader);
		}
		/// <summary>
		/// Writes one merged message per data row into mergePath, after trimming its trailing
		/// separators and adding exactly one. Reader rows are copied into the reader's underlying
		/// table so that tag replacement sees a DataRow. For each row the method sets CurrentRow,
		/// picks a GUID-named file, raises the before-save event, and saves in pickup format. A
		/// save error sets that row's RowError and makes the overall result false, but the loop
		/// continues.
		/// </summary>
		internal bool FileMerge(string mergePath, DataTable mergeTable, IDataReader dataReader)
		{
			#region Sanity Check
			if(mergePath == null)
				throw new ArgumentNullException("mergePath");
			if(mergeTable == null && dataReader == null)
				throw new ArgumentNullException("Either mergeTable or dataReader is null.");
			#endregion
			
			#region Demo mode check
			if(m_demoMode)
				throw new Exception("Your devMail.Net copy is either expired or not licensed. Mail Merging is only available in Licensed mode. You can get a free trial license at http://www.mailcomponent.example.");
			#endregion

			//	remove trailing separator characters in path
			mergePath = mergePath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string filePath;
			bool success = true;
			string mergeStatus = "";
			if(dataReader != null)
				mergeTable = MergeUtils.GetUnderlyingDataTable(dataReader);

			int row = 0;
            {
				#region Bulk All Messages
                while (true)
                {
                    // If an abort has been requested on this thread, Abort is called on it. That
                    // raises ThreadAbortException and ends the merge without the complete event.
                    if (!Thread.CurrentThread.IsAlive || (Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) != 0)
                    {
                        Thread.CurrentThread.Abort();
                        break;
                    }
					if(dataReader != null)
					{
						if(!dataReader.Read())
                        {
							break;
						}
					}
					else
					{
						if(row >= mergeTable.Rows.Count)
						{
							break;
						}
					}

					DataRow mergeRow;
					if(dataReader != null)
						// need sync b4 writing to file, else may lead to invalid data index
						mergeRow = MergeUtils.MakeDataRow(dataReader, mergeTable, false);
					else
						mergeRow = mergeTable.Rows[row];

					this.CurrentRow = mergeRow;

					// Dash-free GUID names keep each row's file distinct.
					filePath = mergePath + Guid.NewGuid().ToString().Replace("-", "") + ".eml";

					#region Event Args
					// file merge before save event
					FileMergeBeforeSaveEventArgs eArgs = new FileMergeBeforeSaveEventArgs(this, row, 
						dataReader == null ? mergeTable : null, dataReader, mergeRow, filePath);
					DoFileMergeBeforeSave(eArgs);
					if(eArgs.CancelMerging)
					{
						success = false;
						mergeStatus = "Canceled by the user.";
						break;
					}
					// Skip records a RowError and moves to the next row without saving.
					// CancelMerging, checked just above, fails the whole merge with a status text.
					if(eArgs.Skip)
					{
						mergeRow.RowError = "Skipped by user.";
						row++;
						continue;
					}
					#endregion
					#region Create and save message
					// get data from rows and save
					try
					{
						// The file is saved under the name read back from the event args.
						SaveMessageToFile(eArgs.MergeFileName, true);
					}
					catch(Exception x)
					{
						success = false;
						mergeRow.RowError = x.Message;
					}
					row ++;
					//	Next
					#endregion
                }
            }
			#endregion
            {
				//	FileMergeComplete Event
				DoFileMergeComplete(success, dataReader == null ? mergeTable : null, dataReader, mergeStatus);
            }
			m_supressRestructure = false;
			return success;
		}

		/// <summary>
		/// Every asynchronous overload completes through SendAsyncCB, which raises SendAsyncResult
		/// with the caller's state.
		/// </summary>
		public void SendAsync()
		{
			BeginSend(new AsyncCallback(SendAsyncCB), null);
		}
		public void SendAsync(AddressCollection specificRecipients)
		{
			BeginSend(specificRecipients, new AsyncCallback(SendAsyncCB), null);
		}
		public void SendAsync(DataTable mergeTable)
		{
			BeginSend(mergeTable, new AsyncCallback(SendAsyncCB), null);
		}
		public void SendAsync(DataTable mergeTable, int batchCount, int pause)
		{
			BeginSend(mergeTable, batchCount, pause, new AsyncCallback(SendAsyncCB), null);
		}
		public void SendAsync(IDataReader mergeReader)
		{
			BeginSend(mergeReader, new AsyncCallback(SendAsyncCB), null);
		}
		public void SendAsync(IDataReader mergeReader, int batchCount, int pause)
		{
			BeginSend(mergeReader, batchCount, pause, new AsyncCallback(SendAsyncCB), null);
		}
		public void SendAsync(object state)
		{
			BeginSend(new AsyncCallback(SendAsyncCB), state);
		}
		public void SendAsync(AddressCollection specificRecipients, object state)
		{
			BeginSend(specificRecipients, new AsyncCallback(SendAsyncCB), state);
		}
		public void SendAsync(DataTable mergeTable, object state)
		{
			BeginSend(mergeTable, new AsyncCallback(SendAsyncCB), state);
		}
		public void SendAsync(DataTable mergeTable, int batchCount, int pause, object state)
		{
			BeginSend(mergeTable, batchCount, pause, new AsyncCallback(SendAsyncCB), state);
		}
		public void SendAsync(IDataReader mergeReader, object state)
		{
			BeginSend(mergeReader, new AsyncCallback(SendAsyncCB), state);
		}
		public void SendAsync(IDataReader mergeReader, int batchCount, int pause, object state)
		{
			BeginSend(mergeReader, batchCount, pause, new AsyncCallback(SendAsyncCB), state);
		}
		public void SendAsync(string mergePath, DataTable mergeTable)
		{
			BeginSend(mergePath, mergeTable, new AsyncCallback(SendAsyncCB), null);
		}
		public void SendAsync(string mergePath, IDataReader dataReader)
		{
			BeginSend(mergePath, dataReader, new AsyncCallback(SendAsyncCB), null);
		}
		public void SendAsync(string mergePath, DataTable mergeTable, object state)
		{
			BeginSend(mergePath, mergeTable, new AsyncCallback(SendAsyncCB), state);
		}
		public void SendAsync(string mergePath, IDataReader dataReader, object state)
		{
			BeginSend(mergePath, dataReader, new AsyncCallback(SendAsyncCB), state);
		}

		public IAsyncResult BeginSend(AsyncCallback callback, object state)
		{
			return BeginSend(null, null, -1, -1, null, callback, state);
		}
		public IAsyncResult BeginSend(AddressCollection specificRecipients, AsyncCallback callback, object state)
		{
			return BeginSend(null, null, -1, -1, specificRecipients, callback, state);
		}
		public IAsyncResult BeginSend(DataTable mergeTable, AsyncCallback callback, object state)
		{
			return BeginSend(mergeTable, null, -1, -1, null, callback, state);
		}
		public IAsyncResult BeginSend(DataTable mergeTable, int batchCount, int pause, AsyncCallback callback, object state)
		{
			return BeginSend(mergeTable, null, batchCount, pause, null, callback, state);
		}
		public IAsyncResult BeginSend(IDataReader mergeReader, AsyncCallback callback, object state)
		{
			return BeginSend(null, mergeReader, -1, -1, null, callback, state);
		}
		public IAsyncResult BeginSend(IDataReader mergeReader, int batchCount, int pause, AsyncCallback callback, object state)
		{
			return BeginSend(null, mergeReader, batchCount, pause, null, callback, state);
		}
		/// <summary>
		/// Runs SMTP.SendMessage on a thread-pool thread through the delegate's BeginInvoke.
		/// Overloads without batching pass -1 for batchCount and pause.
		/// </summary>
		internal IAsyncResult BeginSend(DataTable mergeTable, IDataReader mergeReader, int batchCount, int pause, AddressCollection recipients, AsyncCallback callback, object state)
		{
			SendMessageCallback del = new SendMessageCallback(SMTPServer.SendMessage);
			IAsyncResult ar = del.BeginInvoke(this, mergeTable, mergeReader, batchCount, pause, recipients, callback, state);
			return ar;
		}
		/// <summary>
		/// Runs FileMerge asynchronously in the same way.
		/// </summary>
		public IAsyncResult BeginSend(string mergePath, DataTable mergeTable, AsyncCallback callback, object state)
		{
			FileMergeCallback del = new FileMergeCallback(FileMerge);
			IAsyncResult ar = del.BeginInvoke(mergePath, mergeTable, null, callback, state);
			return ar;
		}
		public IAsyncResult BeginSend(string mergePath, IDataReader dataReader, AsyncCallback callback, object state)
		{
			FileMergeCallback del = new FileMergeCallback(FileMerge);
			IAsyncResult ar = del.BeginInvoke(mergePath, null, dataReader, callback, state);
			return ar;
		}
		/// <summary>
		/// Blocks until the call finishes, then finds the delegate through the remoting AsyncResult
		/// and calls its EndInvoke. EndInvoke returns the result or rethrows the exception from the
		/// worker. Only results from the BeginSend overloads carry a SendMessageCallback or
		/// FileMergeCallback.
		/// </summary>
		public bool EndSend(IAsyncResult ar)
		{
			// validate the arguments
			if (ar == null)
				throw new ArgumentNullException("ar");

			// wait for result
			if(!ar.IsCompleted)
				ar.AsyncWaitHandle.WaitOne();

			// get the result
			if(((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate is SendMessageCallback)
			{
				SendMessageCallback del = (SendMessageCallback)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
				return del.EndInvoke(ar);
			}
			else
			{
				FileMergeCallback del = (FileMergeCallback)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
				return del.EndInvoke(ar);
			}
		}

		/// <summary>
		/// Exceptions from EndSend are passed to the event rather than left to propagate on the
		/// worker thread.
		/// </summary>
		internal void SendAsyncCB(IAsyncResult ar)
		{
		    bool success = true;
			try
			{
				success = EndSend(ar);
				DoSendAsyncResult(success, ar.AsyncState, null);
			}
			catch(Exception asyncException)
			{
				DoSendAsyncResult(success, ar.AsyncState, asyncException);
			}
		}
        /// <summary>
        /// Internal call back routine called by Direct Send asynchronous calls
        /// </summary>
        /// <param name="ar"></param>
        internal void DirectSendAsyncCB(IAsyncResult ar)
        {
			bool success = true;
            try
            {
                success = EndDirectSend(ar);
				// Directsend EndSend() success
                DoSendAsyncResult(success, ar.AsyncState, null);
            }
            catch (Exception asyncException)
            {
				// DirectSend error
                DoSendAsyncResult(success, ar.AsyncState, asyncException);
            }
        }
		#endregion

		#region Private Methods
		/// <summary>
		/// Writes an E-Mail-Addresses element with one child for each single-address field and one
		/// for each resolved To, Cc and Bcc entry. SerializeAddress skips empty ones.
		/// </summary>
		internal void SerializeEMailAddresses(XmlTextWriter xmlWriter)
		{
			xmlWriter.WriteStartElement("E-Mail-Addresses");
			SerializeAddress(xmlWriter, m_from, "From");
			SerializeAddress(xmlWriter, m_sender, "Sender");
			SerializeAddress(xmlWriter, m_replyTo, "Reply-To");
			SerializeAddress(xmlWriter, m_returnPath, "Return-Path");
			SerializeAddress(xmlWriter, m_dispositionNotificationTo, "Disposition-Notification-To");
			AddressCollection addressCollection;
			addressCollection = m_to.ResolveMergedRaw(this);
			for(int i = 0; i < addressCollection.Count; i++)
				SerializeAddress(xmlWriter, addressCollection[i], "To");
			addressCollection = m_cc.ResolveMergedRaw(this);
			for(int i = 0; i < addressCollection.Count; i++)
				SerializeAddress(xmlWriter, addressCollection[i], "Cc");
			addressCollection = m_bcc.ResolveMergedRaw(this);
			for(int i = 0; i < addressCollection.Count; i++)
				SerializeAddress(xmlWriter, addressCollection[i], "Bcc");
			xmlWriter.WriteEndElement();
		}
		/// <summary>
		/// Every value passes through ReplaceTags. For a mailbox, Local-Part and Domain are written
		/// only when E-Mail is non-empty. A group writes an empty E-Mail, IsGroup true and
		/// Group-Member-Name, then its resolved members as nested elements named after it, for
		/// example To-Member inside To.
		/// </summary>
		internal void SerializeAddress(XmlTextWriter xmlWriter, Address address, string name)
		{
			if(address == null || address.ToString().Length == 0)
				return;
			xmlWriter.WriteStartElement(name);
			string tempString;
			if((tempString = ""+ReplaceTags(address.Name)).Length > 0)
				xmlWriter.WriteAttributeString("Name", tempString);
			if(!address.IsGroup)
			{
				string email;
				if((email = ""+ReplaceTags(address.EMail)).Length > 0)
					xmlWriter.WriteAttributeString("E-Mail", email);
				tempString = ""+ReplaceTags(address.LocalPart);
				if(email.Length > 0)
					xmlWriter.WriteAttributeString("Local-Part", tempString);
				tempString = ""+ReplaceTags(address.Domain);
				if(email.Length > 0)
					xmlWriter.WriteAttributeString("Domain", tempString);
				
				xmlWriter.WriteAttributeString("IsGroup", XmlConvert.ToString(false));
			}
			else
			{
				xmlWriter.WriteAttributeString("E-Mail", "");
				xmlWriter.WriteAttributeString("IsGroup", XmlConvert.ToString(true));
				string groupMemberName = name + "-Member";
				xmlWriter.WriteAttributeString("Group-Member-Name", groupMemberName);
				AddressCollection addressCollection;
				addressCollection = address.GroupAddresses.ResolveMergedRaw(this);
				foreach(Address a in addressCollection)
					SerializeAddress(xmlWriter, a, groupMemberName);
			}
			xmlWriter.WriteEndElement();
		}
		/// <summary>
		/// Reverses SerializeAddress. A null element yields an empty Address, never null, and a
		/// missing attribute leaves that Address default in place.
		/// </summary>
		internal Address DeSerializeAddress(XmlElement element)
		{
			if(element != null)
			{
				Address address = new Address();
				XmlAttribute attribute;
				if((attribute = element.Attributes["Name"]) != null)
					address.Name = attribute.InnerText;
                bool isGroup = false;
				if((attribute = element.Attributes["IsGroup"]) != null)
					isGroup = XmlConvert.ToBoolean(attribute.InnerText);
				if(isGroup)
				{
					string emailList = "";
					if((attribute = element.Attributes["Group-Member-Name"]) != null)
						emailList += attribute.InnerText;
					if((emailList = emailList.Trim()).Length > 0)
					{
						address.GroupAddresses.Clear();
						// For a group, the Group-Member-Name attribute that SerializeAddress writes
						// is the tag name of the member elements to collect.
						address.GroupAddresses.AddRange(DeSerializeAddresses(element, emailList));
					}
				}
				else
				{
					if((attribute = element.Attributes["E-Mail"]) != null)
						address.EMail = attribute.InnerText;
					if((attribute = element.Attributes["Local-Part"]) != null)
						address.LocalPart = attribute.InnerText;
					if((attribute = element.Attributes["Domain"]) != null)
						address.Domain = attribute.InnerText;
				}
				return address;
			}
			else
				return new Address();
		}
		/// <summary>
		/// GetElementsByTagName searches all descendants, so names must differ by level, which the
		/// -Member suffix ensures. Returns an empty collection for a null element or when nothing
		/// matches.
		/// </summary>
		internal AddressCollection DeSerializeAddresses(XmlElement element, string name)
		{
			AddressCollection addressCollection = new AddressCollection();
			if(element != null)
			{
				XmlNodeList nodeList = element.GetElementsByTagName(name);
				if(nodeList != null)
				{
					Address address;
					foreach(XmlNode node in nodeList)
					{
						address = DeSerializeAddress((XmlElement)node);
						if(address != null)
							addressCollection.Add(address);
					}
				}
			}
			return addressCollection;
		}
		/// <summary>
		/// Rebuilds the tree first when modified, so the XML matches what BuildMimeStream would
		/// write. The root MIME element and the address block are written here, and the base class
		/// writes the rest with addMimeTag false because the root already exists.
		/// </summary>
		protected override void SerializeAsXML(XmlTextWriter xmlWriter, bool addMimeTag)
		{
			if(Modified)
				ReStructureMessage();
			xmlWriter.WriteStartDocument();
			xmlWriter.WriteStartElement("MIME", "http://www.devmail.net/xmtp");
			xmlWriter.WriteAttributeString("xmlns", "mime", null, "http://www.devmail.net/xmtp");
			xmlWriter.WriteAttributeString("version", "1.1");
			xmlWriter.WriteAttributeString("mailer-version", string.Format("devMail.Net ({0}-{1})", Assembly.GetExecutingAssembly().GetName().Version.ToString(), m_licenseMode));
			SerializeEMailAddresses(xmlWriter);
			base.SerializeAsXML(xmlWriter, false);
			xmlWriter.WriteEndElement();
			xmlWriter.WriteEndDocument();
		}
		/// <summary>
		/// Base parts are restored first. Without a version attribute, To, Cc and Bcc are read from
		/// plain text elements. With one, the E-Mail-Addresses block fills only fields whose header
		/// is absent, so parsed headers take precedence. Parts are then reorganized, and the
		/// message is marked modified so the next build rebuilds it.
		/// </summary>
		protected override void DeSerializeXml(System.Xml.XmlElement xMime)
		{
			base.DeSerializeXml(xMime);
			XmlNodeList nodeList;
			XmlElement emailAddressesElement;
			if(xMime.Attributes["version"] == null)
			{
				m_to.Clear();
				nodeList = xMime.GetElementsByTagName("To");
				if(nodeList != null)
					foreach(XmlNode node in nodeList)
						m_to.Add(new Address(node.InnerText));
				m_cc.Clear();
				nodeList = xMime.GetElementsByTagName("Cc");
				if(nodeList != null)
					foreach(XmlNode node in nodeList)
						m_cc.Add(new Address(node.InnerText));
				m_bcc.Clear();
				nodeList = xMime.GetElementsByTagName("Bcc");
				if(nodeList != null)
					foreach(XmlNode node in nodeList)
						m_bcc.Add(new Address(node.InnerText));
			}
			else if((emailAddressesElement = xMime["E-Mail-Addresses"]) != null)
			{
				if(!m_headers.Contains("From") && emailAddressesElement["From"] != null)
					m_from = DeSerializeAddress(emailAddressesElement["From"]);
				if(!m_headers.Contains("Sender") && emailAddressesElement["Sender"] != null)
					m_sender = DeSerializeAddress(emailAddressesElement["Sender"]);
				if(!m_headers.Contains("Return-Path") && emailAddressesElement["Return-Path"] != null)
					m_returnPath = DeSerializeAddress(emailAddressesElement["Return-Path"]);
				if(!m_headers.Contains("Reply-To") && emailAddressesElement["Reply-To"] != null)
					m_replyTo = DeSerializeAddress(emailAddressesElement["Reply-To"]);
				if(!m_headers.Contains("Disposition-Notification-To") && emailAddressesElement["Disposition-Notification-To"] != null)
					m_dispositionNotificationTo = DeSerializeAddress(emailAddressesElement["Disposition-Notification-To"]);
				if(!m_headers.Contains("To") && emailAddressesElement["To"] != null)
					m_to = DeSerializeAddresses(emailAddressesElement, "To");
				if(!m_headers.Contains("Cc") && emailAddressesElement["Cc"] != null)
					m_cc = DeSerializeAddresses(emailAddressesElement, "Cc");
				if(!m_headers.Contains("Bcc") && emailAddressesElement["Bcc"] != null)
					m_bcc = DeSerializeAddresses(emailAddressesElement, "Bcc");
			}
			OrganizeMessageParts();
			Modified = true;
		}
		#endregion
	}
}
