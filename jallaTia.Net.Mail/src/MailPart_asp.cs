/*
 * Models one MIME entity as headers, cached Content-* values, a body stream holding decoded
 * content and a collection of child parts, and converts it to and from MIME text and XML.
 * ParseMimeStream reads headers, fills the cached values through ParseHeaders, decodes body lines
 * until a boundary and recurses into children, turning uuencoded blocks in header-less text into
 * attachment children. BuildMimeStream reverses this: ReConstructHeaders writes the cached values
 * back, WriteBodyTo re-encodes the body and children follow between boundary lines.
 * AnalyseStructure sorts a parsed tree into displayable, attached and inline parts, and
 * ReplaceTags fills merge tags from the owner message's data row.
 */
namespace jallaTia.Net.Mail
{
    #region References

	using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;

    using jallaTia.Licensing;
    using jallaTia.Net.Mail;
    using jallaTia.Net.Mail.Codecs;
    using jallaTia.Net.Mail.DesignTime;
    using jallaTia.Net.Mail.IO;
    using jallaTia.Net.Mail.Utils;
    #endregion

    #region Type: MailPart

    [
    Serializable(), 
    TypeConverter(typeof(MailPartConverter)), 
    LicenseProvider(typeof(SignedLicenseProvider))
    ]
    public partial class MailPart : ICloneable, IDisposable    
    {
        #region Fields

        /// <summary>
        /// Filled by the constructor from SignedLicenseProvider. Because it is NonSerialized,
        /// runtime serialization leaves it out; m_demoMode and m_licenseMode are serialized and
        /// keep the outcome of the check.
        /// </summary>
        [NonSerialized]
        internal SignedLicense m_license = null;
        /// <summary>
        /// Set on the first Dispose call, so later calls, including the one from the finalizer,
        /// return at once.
        /// </summary>
        protected bool m_disposed = false;

        /// <summary>
        /// Prefix of generated boundaries. When a multipart part has no boundary,
        /// ReConstructHeaders appends a new Guid to it, giving this text followed by the
        /// 36-character Guid string.
        /// </summary>
        internal static string NextPart = "----=_EDNP_";
        /// <summary>
        /// Default order for choosing among multipart/alternative children in AnalyseStructure,
        /// where an earlier entry wins. There each entry is compared for equality with the child's
        /// lowercased content type, so "text" would only match a part whose type is exactly "text".
        /// </summary>
        public static string[] DefaultContentTypePreference = new string[] { "multipart/alternative", "multipart", "text/html", "text/plain", "text", "image", "sound", "video" };
        /// <summary>
        /// Used with IsOneOf, which matches by substring. So "text" covers text/plain and
        /// text/html, and "image" covers image/png.
        /// </summary>
        public static string[] DefaultDisplayableContentTypes = new string[] { "text", "image" };


        /// <summary>
        /// Parent in the part tree; null for a root or a clone. Children created while parsing or
        /// deserializing receive the parsing part here.
        /// </summary>
        internal MailPart m_ownerPart;
        /// <summary>
        /// Message that supplies the merge-tag prefix, suffix and current data row to ReplaceTags;
        /// without one, no replacement happens. Parsed children inherit the parent's value.
        /// </summary>
        internal MailMessage m_ownerMessage;
        /// <summary>
        /// Both fields start out referring to the shared static arrays, not to copies. Changing an
        /// element through either one changes it for every part that still uses the defaults.
        /// </summary>
        internal string[] m_contentTypePreference = MailPart.DefaultContentTypePreference;
        internal string[] m_displayableContentTypes = MailPart.DefaultDisplayableContentTypes;


        /// <summary>
        /// Header collection as read or last rebuilt. It and the cached string fields below can
        /// differ until ParseHeaders (headers to fields) or ReConstructHeaders (fields to headers)
        /// runs.
        /// </summary>
        internal MessageHeaders  m_headers;
        /// <summary>
        /// Direct children only; FlatOutSubParts builds the flat list of the whole tree.
        /// </summary>
        internal MailPartCollection m_subParts;
        /// <summary>
        /// Holds the decoded body: Base64, quoted-printable and uuencoded content is stored as its
        /// raw bytes, and WriteBodyTo encodes it again on output.
        /// </summary>
        internal MessageStream m_bodyStream;

        /// <summary>
        /// Cached values of Content-Type attributes and the other Content-* headers. Getters return
        /// them without reading m_headers. Setters only set the field and m_modified; the header
        /// changes on the next ReConstructHeaders.
        /// </summary>
        internal string m_charset = "";
        internal string m_charsetEdition = "";
        internal string m_charsetExtension = "";
        internal string m_mimeBoundary = "";
        internal string m_contentType = "";
        internal string m_contentType_Type = "";
        internal string m_contentType_Name = "";
        internal string m_contentDisposition = "";
        internal string m_contentDispositionFilename = "";
        /// <summary>
        /// Read through the Encoding property, which maps it to a MimeEncoding. That value picks
        /// the decoding path in ParseMimeStream and the encoding path in WriteBodyTo. When this is
        /// null, ReConstructHeaders leaves the Content-Transfer-Encoding header alone.
        /// </summary>
        internal string m_contentTransferEncoding = "";
        internal string m_contentID = "";
        internal string m_contentLocation = "";
        internal string m_contentDescription = "";
        internal string m_contentLanguage = "";
        /// <summary>
        /// Set by AnalyseStructure and reset by ParseHeaders. WriteBodyTo uses them to skip
        /// merge-tag replacement of the charset and, in quoted-printable, to encode the body
        /// straight from the stream. ReConstructHeaders derives Content-Disposition from them when
        /// m_ownerIsAttachment is set.
        /// </summary>
        internal bool m_isAttachment = false;
        internal bool m_isInline = false;
        /// <summary>
        /// In this class it is read only by ReConstructHeaders, where it lets the attachment flags
        /// decide Content-Disposition.
        /// </summary>
        internal bool m_ownerIsAttachment = false;
        /// <summary>
        /// True when the license lookup returned null or a Demo license. WriteBodyTo then limits
        /// the output length and adds notice text.
        /// </summary>
        internal bool m_demoMode = false;
        internal int m_licenseMode = 0;
        


        /// <summary>
        /// Download-state flags. EnsureHeaderDownloaded and EnsureMessageDownloaded in this class
        /// return true without reading them.
        /// </summary>
        internal bool m_headerDownloaded = false;
        internal bool m_messageDownloaded = false;
        /// <summary>
        /// This part's own change flag. IsModified also consults the body stream, the header
        /// collection and the child collection, so clearing only this field does not make Modified
        /// false.
        /// </summary>
        internal bool m_modified = false;
        /// <summary>
        /// Initialize replaces this with Encoding.Default. It is used to turn MimeSource text into
        /// bytes and back, to write boundary lines in BuildMimeStream, and as the body encoding
        /// there when no charset is set.
        /// </summary>
        internal Encoding m_readerEncoding = MailUtils.ANSIEncoding;
        internal object m_tag = null;
        #endregion

        #region Construction

        /// <summary>
        /// Requests a license for MailPart through SignedLicenseProvider with allowExceptions set
        /// to true, so the provider may throw instead of returning null. A null result or a Demo
        /// license turns on demo mode. Initialize then creates the empty body, headers and child
        /// collection that every other member relies on.
        /// </summary>
        public MailPart()
        {
            m_license = (SignedLicense) SignedLicenseProvider.Provider.GetLicense(	LicenseManager.CurrentContext, 
				typeof(MailPart),
				this, true);

            if (m_license != null)
            {
                // Demo mode follows the license type; any other license type turns it off.
                m_demoMode		= (m_license.LicenseMode == LicenseType.Demo);
                m_licenseMode	= (int)m_license.LicenseMode;
            }
            else
                m_demoMode = true;

            Initialize();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the license check and Initialize run
        /// before the owners are stored. The new part is not added to ownerPart's SubParts here;
        /// callers add it themselves.
        /// </summary>
        public MailPart(MailMessage ownerMessage, MailPart ownerPart) : this()
        {
            this.m_ownerMessage = ownerMessage;
            this.m_ownerPart = ownerPart;
            
        }

        /// <summary>
        /// Runs only if Dispose was not called, because Dispose suppresses finalization. It passes
        /// false, so only the disposed flag is set and no other managed object is touched.
        /// </summary>
        ~MailPart()
        {
            Dispose(false);
        }

        

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Disposes children depth-first, then closes the body stream, and nulls both. After
        /// disposal m_subParts and m_bodyStream are null, so members that use them, such as Body,
        /// SubParts or Modified, throw NullReferenceException; a disposed part must not be used
        /// again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (m_disposed)
                return;

            m_disposed = true;
            
            if (disposing)
            {
                if (m_subParts != null)
                    foreach(MailPart m in m_subParts)
                        m.Dispose();

                m_subParts = null;
                
                if (m_bodyStream != null) m_bodyStream.Close();
                m_bodyStream = null;
                
            }
        }
        #endregion

        #region Properties

        /// <summary>Gets or sets MIME message as a stream.</summary>
        /// <value>A System.IO.Stream object to get or set the entire MIME formatted message as a stream.</value>
        public Stream MimeStream
        {
            // Each read rebuilds the whole part into a new stream that the caller owns, after
            // calling EnsureMessageDownloaded. BuildMimeStream also rewrites m_headers from the
            // cached fields and clears the modified state, so reading this property changes the
            // object. The stream is rewound so the caller reads from the start.
            get 
            {
                EnsureMessageDownloaded();
                MessageStream m = new MessageStream();
                BuildMimeStream(m, true);
                m_modified	= false;
                m.Seek(0, SeekOrigin.Begin);
                return m;
            }
            // A MailMessage passes the stream to its own ParseMessage. Any other part parses it as
            // a top-level entity with headers and no parent boundary, reading it as ANSI text. A
            // null or unreadable stream throws before anything changes.
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                if (!value.CanRead)
                    throw new Exception("Unable to read data from supplied stream!");

                m_modified		= true;	
                if (this is MailMessage)
                {
                    ((MailMessage)this).ParseMessage(value);
                }
                else
                {
                        MessageReader mimeReader = new MessageReader(value, MailUtils.ANSIEncoding);
                        ParseMimeStream(mimeReader, true, null);
                }
            }
        }

        /// <summary>Gets the MIME source of the MailPart.</summary>
        /// <value>MIME source of the MailPart</value>
        [Browsable(false)]
        public string MimeSource
        { 
            // Builds the MIME stream and decodes all of it into one string with m_readerEncoding.
            get{
                    MessageReader reader = new MessageReader(MimeStream, this.m_readerEncoding);
                    return reader.ReadToEnd();
                }
            // Encodes the text with m_readerEncoding and CRLF line ends into a temporary stream
            // and parses it through MimeStream. The parse reads the whole stream before the using
            // block disposes it. Null or empty text parses an empty stream. The writer is only
            // flushed, because disposing it would close the stream before it is read.
            set{
                    m_modified	= true;
                    using (MessageStream myStream = new MessageStream())
                    {
                        if (value != null && value.Length > 0)
                        {
                            StreamWriter writer = new StreamWriter(myStream, this.m_readerEncoding);
                            writer.NewLine = "\r\n";
                            writer.Write(value);
                            writer.Flush();
                        }
                                
    					myStream.Seek(0, System.IO.SeekOrigin.Begin);
                        MimeStream = myStream;
                    }
                }
        }
        /// <summary>Gets or sets raw body section as a stream.</summary>
        /// <value>A System.IO.Stream object to get or set the raw MIME section as a stream.</value>
        public Stream BodyStream
        {
            // Returns the internal stream itself, not a copy, at whatever position the last
            // operation left it, so callers should seek before reading. The setter copies the
            // supplied stream into the existing body without truncating it here, unlike Body and
            // SetBinaryBody.
            get 
            {
                EnsureMessageDownloaded();
                return this.m_bodyStream;
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                if (!value.CanRead)
                    throw new Exception("Unable to read data from supplied stream!");

                m_modified	= true;	
                MailUtils.CopyStream(value, this.m_bodyStream);
            }
        }

        /// <summary>Gets or sets the body section as a string.</summary>
        /// <value>The contents of the MIME body section as string. If no Charset specified, the default encoding is used to convert the content to a string</value>
        public virtual string Body
        {
            // Seeks to the start and decodes the whole body with BodyEncoding, the encoding named
            // by Charset after merge-tag replacement. Going through BodyStream runs
            // EnsureMessageDownloaded first.
            get 
            {
                BodyStream.Seek(0, SeekOrigin.Begin);
                MessageReader reader = new MessageReader(this.m_bodyStream, BodyEncoding);
                return reader.ReadToEnd();
            }
            // Truncates the body, then writes the text with GetBodyEncoding, which sets Charset to
            // the system default when it is blank. For example, setting Body on a part with an
            // empty Charset leaves Charset equal to Encoding.Default.BodyName. Null or empty text
            // leaves an empty body. The writer is only flushed, since disposing it would close
            // m_bodyStream.
            set
            {
                m_modified	= true;	
                this.m_bodyStream.SetLength(0);
                if (value != null && value.Length > 0)
                {
                    StreamWriter writer = new StreamWriter(this.m_bodyStream, GetBodyEncoding());
                    writer.NewLine = "\r\n";
                    writer.Write(value);
                    writer.Flush();
                }
            }
        }

        /// <summary>
        /// Length in bytes of the decoded body, not of its transfer-encoded form. For example, a
        /// 57-byte body written as Base64 reports 57, although 76 characters are written.
        /// </summary>
        public int BodySize
        { 
            get{ return (int)BodyStream.Length; }
        }
        /// <summary>Provides access to the message headers.</summary>
        /// <seealso cref="MessageHeaders"/>
        /// <seealso cref="MessageHeader"/>
        public MessageHeaders Headers
        {
            get 
            { 
                EnsureHeaderDownloaded();
                return this.m_headers; 
            }
        }

        /// <summary>Gets or sets a value that indicates the object have been modified or not.</summary>
        /// <remarks>This property is mostly for internal use.</remarks>
        public virtual bool Modified
        {
            // Reads and writes the combined state of this part, its body, its headers and its
            // child collection; see IsModified and SetModified.
            get{ return IsModified(); }
            set{ SetModified(value); }
        }

        /// <summary>Gets or sets the character set.</summary>
        /// <value>A string representing the character set.</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field(for "charset") of the "Content-Type" header.</remarks>
        [Category("Mime Related")]
        public string Charset
        {
            get{ EnsureHeaderDownloaded(); return this.m_charset; }
            set
            {
                m_modified	= true;
                this.m_charset = value;
            }
        }

        /// <summary>
        /// Cached "charset-edition" attribute of Content-Type. ParseHeaders stores it untrimmed,
        /// and ReConstructHeaders writes it only alongside a non-empty charset on text parts.
        /// </summary>
        [Category("Mime Related")]
        public string CharsetEdition
        {
            get{ EnsureHeaderDownloaded(); return this.m_charsetEdition; }
            set
            {
                m_modified	= true;
                this.m_charsetEdition = value;
            }
        }

        /// <summary>
        /// Cached "charset-extension" attribute, read and written by the same steps as
        /// CharsetEdition.
        /// </summary>
        [Category("Mime Related")]
        public string CharsetExtension
        {
            get{ EnsureHeaderDownloaded(); return this.m_charsetExtension; }
            set
            {
                m_modified	= true;
                this.m_charsetExtension = value;
            }
        }

        /// <summary>Gets or sets the content type.</summary>
        /// <value>A string representing content type of the part.</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field of the "Content-Type" header.</remarks>
        [Category("Mime Related")]
        public string ContentType
        {
            // In ReConstructHeaders an empty value on a part with children becomes
            // multipart/mixed, and an empty value on other parts removes the Content-Type header.
            get{ EnsureHeaderDownloaded(); return this.m_contentType; }
            set
            {
                m_modified	= true;
                this.m_contentType = value;
            }
        }

        /// <summary>
        /// Never null: concatenating with "" turns null into an empty string before the value is
        /// lowercased with MailUtils.EnglishCulture and trimmed. Unlike ContentType, it skips
        /// EnsureHeaderDownloaded.
        /// </summary>
        internal string lowContentType
        {
            get
            {
                return (""+this.m_contentType).ToLower(MailUtils.EnglishCulture).Trim();
            }
        }

        /// <summary>
        /// Cached "type" attribute of Content-Type. In multipart/related it names the content type
        /// of the root child when no "start" attribute picks one.
        /// </summary>
        [Category("Mime Related")]
        public string ContentType_Type
        {
            get{ EnsureHeaderDownloaded(); return this.m_contentType_Type; }
            set
            {
                m_modified	= true;
                this.m_contentType_Type = value;
            }
        }

        /// <summary>
        /// Cached "name" attribute. ParseHeaders decodes encoded words in it with WordCodec.
        /// ReConstructHeaders encodes it again as a Base64 encoded word in the part's charset,
        /// except for XML output, which keeps plain text.
        /// </summary>
        [Category("Mime Related")]
        public string ContentType_Name
        {
            get{ EnsureHeaderDownloaded(); return this.m_contentType_Name; }
            set
            {
                m_modified	= true;
                this.m_contentType_Name = value;
            }
        }

        /// <summary>Gets or sets the MIME boundary.</summary>
        /// <value>A string representing the MIME boundary.</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field(for boundary) of the "Content-Type" header.</remarks>
        [Category("Mime Related")]
        public string MimeBoundary
        {
            // When a multipart part has no boundary, ReConstructHeaders creates one from NextPart
            // and a Guid. BuildMimeStream writes the boundary lines between children from this
            // value.
            get{ EnsureHeaderDownloaded(); return this.m_mimeBoundary; }
            set 
            { 
                m_modified	= true;
                m_mimeBoundary = value; 
            }
        }

        /// <summary>Gets or sets the content disposition.</summary>
        /// <value>A string representing the content disposition.</value>
        /// <remarks>This property gets/sets the "Content-Disposition" header.</remarks>
		[Category("Mime Related")]
        public string ContentDisposition
        {
            // For multipart parts, ReConstructHeaders clears this and removes the header.
            // AnalyseStructure compares the lowercased value with "attachment" and "inline" as
            // whole strings.
            get{ EnsureHeaderDownloaded(); return this.m_contentDisposition; }
            set 
            { 
                m_modified	= true;
                m_contentDisposition = value; 
            }
        }

        /// <summary>
        /// Null-safe, lowercased and trimmed form used by AnalyseStructure. Like lowContentType, it
        /// does not call EnsureHeaderDownloaded.
        /// </summary>
        internal string lowContentDisposition
        {
            get
            {
                return (""+this.m_contentDisposition).ToLower(MailUtils.EnglishCulture).Trim();
            }
        }

        /// <summary>Gets or sets the content disposition's 'filename' attribute.</summary>
        /// <value>A string representing the content disposition's 'filename' attribute</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field(for "filename") of the "Content-Disposition" header.</remarks>
		[Category("Mime Related")]
        public string ContentDispositionFilename
        {
            // Decoded from encoded words on parse and encoded as a Base64 encoded word on output,
            // except in XML. It is also the first choice of file name for uuencoded output in
            // WriteBodyTo.
            get
            { 
                EnsureHeaderDownloaded();
                return m_contentDispositionFilename;
            }
            set
            {
                m_modified	= true;
                m_contentDispositionFilename = value; 
            }
        }
        /// <summary>Gets or sets the content transfer encoding.</summary>
        /// <value>A string representing the content transfer emcoding.</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field of the "Content-Transfer-Encoding" header.</remarks>
		[Category("Mime Related")]
        public string ContentTransferEncoding
        {
            // The Encoding property maps this to a MimeEncoding. The Encoding setter leaves it
            // null for unnamed encodings, and null keeps ReConstructHeaders from touching the
            // header; an empty string removes the header.
            get{ EnsureHeaderDownloaded(); return this.m_contentTransferEncoding; }
            set
            {
                m_modified	= true;
                m_contentTransferEncoding = value;
            }
        }


        /// <summary>Gets or sets the content id.</summary>
        /// <value>A string representing the content ID.</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field of the "Content-Id" header.</remarks>
		[Category("Mime Related")]
        public string ContentId
        {
            // Stored without angle brackets: ParseHeaders trims "<", ">", spaces and tabs, and
            // ReConstructHeaders adds the brackets back except for XML output. Example: a header
            // value "<logo1>" is held as "logo1".
            get{ EnsureHeaderDownloaded(); return this.m_contentID; }
            set
            {
                m_modified	= true;
                m_contentID = value; 
            }
        }

        /// <summary>Gets or sets the content location.</summary>
        /// <value>A string representing the content location.</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field of the "Content-Location" header.</remarks>
		[Category("Mime Related")]
        public string ContentLocation
        {
            // Angle brackets and whitespace are trimmed on parse, and the value is written back
            // without brackets.
            get{ EnsureHeaderDownloaded(); return this.m_contentLocation; }
            set
            {
                m_modified	= true;
                m_contentLocation = value; 
            }
        }


        /// <summary>Gets or sets the content description.</summary>
        /// <value>A string representing the content description.</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field of the "Content-Description" header.</remarks>
		[Category("Mime Related")]
        public string ContentDescription
        {
            // Decoded from encoded words on parse and written back as a quoted-printable encoded
            // word in the part's charset, except in XML.
            get{ EnsureHeaderDownloaded(); return this.m_contentDescription; }
            set
            {
                m_modified	= true;
                m_contentDescription = value; 
            }
        }

        
        /// <summary>Gets or sets the content language.</summary>
        /// <value>A string representing the content language.</value>
        /// <remarks>This property is a convenienece property and it gets/sets the corresponding field of the "Content-Language" header.</remarks>
		[Category("Mime Related")]
        public string ContentLanguage
        {
            // Copied to and from the header unchanged. On output an empty string removes the
            // header and null leaves it as it is.
            get{ EnsureHeaderDownloaded(); return this.m_contentLanguage; }
            set
            {
                m_modified	= true;
                m_contentLanguage = value; 
            }
        }

        
        /// <summary>Gets or sets the conten encoding to use.</summary>
        /// <value>A value of MimeEncoding type, representing a Mime Encoding</value>
		[Category("Mime Related")]
        public MimeEncoding Encoding
        {
            // The getter maps the Content-Transfer-Encoding text through
            // MailUtils.GetMimeEncoding, so it follows ContentTransferEncoding and its download
            // hook. The four named cases only set the field. Any other value, such as
            // MimeEncoding.AsIs or MimeEncoding.XUUEncode, sets the field to null and removes the
            // header at once.
            get{ return MailUtils.GetMimeEncoding(ContentTransferEncoding); }
            set
            {
                m_modified	= true;
                switch (value)
                {
                    case MimeEncoding.Base64 :
                        m_contentTransferEncoding = "base64";
                        break;

                    case MimeEncoding.Bit8 :
                        m_contentTransferEncoding = "8bit";
                        break;

                    case MimeEncoding.Bit7 :
                        m_contentTransferEncoding = "7bit";
                        break;

                    case MimeEncoding.QuotedPrintable :
                        m_contentTransferEncoding = "quoted-printable";
                        break;

                    default :
                        m_contentTransferEncoding = null;
                        this.m_headers.Remove("Content-Transfer-Encoding");
                        break;
                }
            }
        }
        
        /// <summary>Gets a value indicating whether the object is a multipart or not.</summary>
        /// <value>A boolean value that indicates whether the object is a multipart or not.</value>
        /// <remarks>This property returns true if and only if "Content-Type" is multipart.</remarks>
        protected internal bool IsMultipart
        {
            // True when ContentType is non-empty and contains "multipart" anywhere, ignoring case;
            // "Multipart/Mixed" and "multipart/related" both qualify. Calling ContentType runs the
            // header hook before m_contentType is read.
            get { return (ContentType + "").Length > 0 && m_contentType.ToLower(MailUtils.EnglishCulture).IndexOf("multipart") >= 0; }
        }

        /// <summary>
        /// AnalyseStructure sets it and ParseHeaders clears it, so after parsing alone it is false
        /// for every part.
        /// </summary>
        public bool IsAttachment
        { 
            get 
            {
                EnsureHeaderDownloaded();
                return m_isAttachment;
            }

            set
            {
                m_modified	= true;
                m_isAttachment = value;
            }
        }

        /// <summary>
        /// Same life cycle as IsAttachment. When m_ownerIsAttachment is set, it makes
        /// ReConstructHeaders write "inline" or no disposition.
        /// </summary>
        public bool IsInlineAttachment
        {
            get 
            {
                EnsureHeaderDownloaded();
                return m_isInline;
            }

			set
			{
                m_modified	= true;
                m_isInline = value;
			}
        }

        /// <summary>
        /// Gets a collection of sub-parts available.
        /// </summary>
        /// <remarks>
        /// Sub-Parts are immediate childs which indicates a hierarchical relation. DO NOT CONFUSE WITH MailPartCollection.AllParts Property. AllParts collection is a flat list of all availble parts.
        /// </remarks>
        public MailPartCollection SubParts
        {
            get 
            {
                EnsureMessageDownloaded();
                return this.m_subParts; 
            }
        }

        /// <summary>
        /// Gets or sets the MailMessage object that is creator of this object instance.
        /// </summary>
        [Browsable(false)]
        public MailMessage OwnerMessage
        {
            get { return this.m_ownerMessage; }
            set { this.m_ownerMessage = value; }
            
        }

        /// <summary>
        /// Gets or sets a MailPart object that is immediate owner (parent) of the current object instance.
        /// </summary>
        [Browsable(false)]
        public MailPart OwnerMailPart
        {
            get{ return this.m_ownerPart; }
            set{ this.m_ownerPart = value; }
            
        }

        /// <summary>
        /// The charset goes through ReplaceTags first, so a charset holding a merge tag resolves
        /// from the current data row. The setter stores the encoding's BodyName and ignores null.
        /// </summary>
        public Encoding BodyEncoding
        { 
            get{ 
                return MailUtils.GetEncoding(ReplaceTags(this.m_charset)); 
            }
            set{ if (value != null) m_charset = value.BodyName; }
            
        }
        protected bool DemoMode{ get{ return m_demoMode; } }
        protected int LicenseMode{ get{ return m_licenseMode; } }
        #endregion

        #region Properties - Handlers

        public object Tag
        { 
            get{ return m_tag; }
            set{ m_tag = value; } 
        }

        #endregion

        #region Methods

        #region General Methods

        /// <summary>
        /// Creates the body stream, headers and child collection before any property can use them,
        /// and makes quoted-printable the default transfer encoding. The Encoding setter marks the
        /// part modified, so the flag is cleared last to leave a new part unmodified.
        /// </summary>
        private void Initialize()
        {
            m_bodyStream			= new MessageStream();
            m_headers				= new MessageHeaders();
            m_readerEncoding		= System.Text.Encoding.Default;
            m_subParts				= new MailPartCollection(this);
            this.Encoding			= MimeEncoding.QuotedPrintable;
            m_modified				= false;
        }

        /// <summary>
        /// Removes message-level headers (addresses, subject, dates, priority, mailer and similar)
        /// and keeps content and other headers. The index advances only when nothing was removed,
        /// because RemoveAt shifts the next header into the current slot. Example: [From,
        /// Content-Type, To] removes From at 0, keeps Content-Type at 0, then removes To at 1.
        /// </summary>
        internal void ClearRFC822Headers()
        {
            for(int iHeader=0; iHeader<m_headers.Count;)
            {
                HeaderType ht = m_headers[iHeader].m_headerType;
                switch (ht)
                {
                    case HeaderType.Bcc :
                    case HeaderType.Cc :
                    case HeaderType.Date :
                    case HeaderType.From :
                    case HeaderType.Importance :
                    case HeaderType.Mail_System_Version :
                    case HeaderType.Message_ID :
                    case HeaderType.MIME_Version :
                    case HeaderType.Organization :
                    case HeaderType.Priority :
                    case HeaderType.Received :
                    case HeaderType.Reply_By :
                    case HeaderType.Resent_Bcc :
                    case HeaderType.Resent_Cc :
                    case HeaderType.Resent_Date :
                    case HeaderType.Resent_From :
                    case HeaderType.Resent_Message_ID :
                    case HeaderType.Resent_Sender :
                    case HeaderType.Resent_Subject :
                    case HeaderType.Resent_To :
                    case HeaderType.Return_Path :
                    case HeaderType.Sender :
                    case HeaderType.Sensitivity :
                    case HeaderType.Subject :
                    case HeaderType.To :
                    case HeaderType.X_Mailer :
                    case HeaderType.X_Mailer_Info :
                    case HeaderType.X_Mailing_List :
                    case HeaderType.X_MimeOLE :
                    case HeaderType.X_Priority :
                        m_headers.RemoveAt(iHeader);
                        break;

                    default :
                        iHeader ++;
                    break;

                }
            }

        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Copies into a new parameterless part, which runs its own license check. The owner
        /// message, owner part and Tag are not copied.
        /// </summary>
        public MailPart Clone()
        {
            MailPart newPart = new MailPart(); 
            CloneTo(newPart);
            return newPart;
        }

        /// <summary>
        /// Rewinds the source body so all of it is copied into a fresh stream on the copy. Headers
        /// and children are cloned through their collections, and the cloned children are then
        /// re-owned by the copy. Flags and cached fields follow, and CopyMimeFields marks the copy
        /// modified.
        /// </summary>
        protected internal void CloneTo(MailPart cloneCopy)
        {
            m_bodyStream.Seek(0,SeekOrigin.Begin);


            cloneCopy.m_bodyStream = new MessageStream();
            cloneCopy.BodyStream = this.m_bodyStream;
            cloneCopy.m_headers = m_headers.Clone();
            cloneCopy.m_subParts = m_subParts.Clone();
            cloneCopy.m_subParts.OwnerMailPart = cloneCopy;
            cloneCopy.m_isAttachment = this.m_isAttachment;
            cloneCopy.m_isInline = this.m_isInline;
            CopyMimeFields(this, cloneCopy);
            
        }

        /// <summary>
        /// Copies only the cached Content-* strings, not headers, body or flags. It marks the
        /// destination modified so that its headers are rebuilt on output.
        /// </summary>
        internal static void CopyMimeFields(MailPart srcPart, MailPart destPart)
        {
            destPart.m_charset = srcPart.m_charset;
            destPart.m_charsetEdition = srcPart.m_charsetEdition;
            destPart.m_charsetExtension = srcPart.m_charsetExtension;
            destPart.m_mimeBoundary = srcPart.m_mimeBoundary;
            destPart.m_contentType = srcPart.m_contentType;
            destPart.m_contentType_Type = srcPart.m_contentType_Type;
            destPart.m_contentType_Name = srcPart.m_contentType_Name;
            destPart.m_contentDisposition = srcPart.m_contentDisposition;
            destPart.m_contentDispositionFilename = srcPart.m_contentDispositionFilename;
            destPart.m_contentTransferEncoding = srcPart.m_contentTransferEncoding;
            destPart.m_contentID = srcPart.m_contentID;
            destPart.m_contentLanguage = srcPart.m_contentLanguage;
            destPart.m_contentLocation = srcPart.m_contentLocation;
            destPart.m_contentDescription = srcPart.m_contentDescription;
            destPart.m_modified = true;
        }

        /// <summary>
        /// Fills a blank Charset with the system default encoding's BodyName before returning
        /// BodyEncoding, so a part whose text is written this way always has a named charset
        /// stored. Body's setter uses it.
        /// </summary>
        protected virtual Encoding GetBodyEncoding()
        {
            string charset = (this.Charset + "").Trim();
            if (charset.Length == 0)
            {
                Charset = System.Text.Encoding.Default.BodyName;
            }

            return BodyEncoding;
        }

        /// <summary>
        /// True if this part, its body stream, its header collection or its child collection
        /// reports a change.
        /// </summary>
        protected virtual bool IsModified()
        {
            if (m_modified 
                || m_bodyStream.Modified 
                || m_headers.Modified
                || m_subParts.Modified)
                return true;

            return false;
        }

        /// <summary>
        /// Sets the same value on all four, so Modified = false clears all the state that
        /// IsModified reads.
        /// </summary>
        protected virtual void SetModified(bool value)
        {
            this.m_modified			= value;
            this.m_bodyStream.Modified	= value;
            this.m_headers.Modified		= value;
            this.m_subParts.Modified	= value;
        }

        #endregion

        #region Body Handling Methods

        #region Simple Methods

        #region General Simple Methods
        
        /// <summary>Gets the body section as an byte array.</summary>
        /// <value>An array of bytes represeting the contents of the body section.</value>
        public byte[] GetBinaryBody()
        {
            // Returns the decoded body bytes as an array, after the download hook.
            EnsureMessageDownloaded();
            return m_bodyStream.ToArray();
        }

        /// <summary>Sets the body section of the MailPart instance to the byte array supplied.</summary>
        public void SetBinaryBody(byte[] value)
        {
            // Replaces the body with raw bytes; null or an empty array leaves an empty body.
            // Charset and transfer encoding are left as they are, so the bytes are encoded with
            // the current Encoding on output.
            m_modified	= true;	
            m_bodyStream.SetLength(0);
            if (value != null && value.Length > 0)
                m_bodyStream.Write(value, 0, value.Length);

        }

        /// <summary>
        /// Builds the full MIME form of this part and its children into a temporary stream and
        /// returns its bytes. includeBccAndReturnPath false is passed as forSmtp true to
        /// BuildMimeStream and on to MessageHeaders.SaveToStream.
        /// </summary>
        public virtual byte[] GetBinaryMime(bool includeBccAndReturnPath)
        {
            EnsureMessageDownloaded();
            Modified = true;
            using (MessageStream mStream = new MessageStream())
            {
                BuildMimeStream(mStream, true, !includeBccAndReturnPath);
                return mStream.ToArray();
            }
        }

        /// <summary>
        /// Wraps the bytes in a MemoryStream and parses them through MimeStream; null or empty
        /// input parses an empty stream.
        /// </summary>
        public virtual void SetBinaryMime(byte[] value)
        {
            m_modified	= true;	
            if (value != null && value.Length > 0)
                MimeStream = new MemoryStream(value);
            else
                MimeStream = new MemoryStream();
        }

        /// <summary>Gets the body surrounded by &lt;html&gt; and &lt;body&gt; tags and replaces CRLF with &lt;br&gt;</summary>
        public string GetBodyWithBR()
        {
            // Decodes the body with BodyEncoding and emits an HTML page whose meta tag names the
            // reader's current encoding. Each body line is HTML-encoded by MailUtils.HtmlEncode
            // and followed by "<br>", so a two-line body yields two lines ending in "<br>" between
            // the body tags.
            EnsureMessageDownloaded();
            m_bodyStream.Seek(0, SeekOrigin.Begin);
            MessageReader reader = new MessageReader(this.m_bodyStream, BodyEncoding);
            StringWriter writer = new StringWriter();
            writer.NewLine = "\r\n";
            writer.WriteLine(@"<html>
<head>
<meta http-equiv=""Content-Type"" content=""text/html; charset={0}"">
</head>
<body>", reader.CurrentEncoding.BodyName);
            
            
            while (reader.Peek() > -1)
            {
                string line = reader.ReadLine();
                MailUtils.HtmlEncode(line, writer);
                writer.WriteLine("<br>");
            }
            writer.WriteLine(@"</body>
</html>");
            return writer.GetStringBuilder().ToString();
        }

        #endregion

        #endregion

        #region Mime Managing Methods

        /// <summary>
        /// Parses one MIME entity, and recursively its children, from the reader and returns the
        /// last line it read. The caller uses that line to see whether parsing stopped at the next
        /// sibling boundary or at the closing one. parentBoundary is the enclosing multipart's
        /// boundary without dashes, or null for a top-level part; hasHeaders false starts directly
        /// with the body.
        /// </summary>
        internal string ParseMimeStream(MessageReader mimeReader, bool hasHeaders, string parentBoundary )
        {
            if (hasHeaders)
            {
                m_headers.LoadFromTextReader(mimeReader);
                ParseHeaders();
            }
            bool isUUCodec = false;                     // UUCODEC flag
            bool beginAttachment = false;
            string uuAttachmentBoundary = "";
            string child_Mime_Boundary = "";
            string child_Mime_EndOfPartBoundary = "";
            string localmime_boundary = "--" + parentBoundary; // used to compare with the current LINE
            // With parentBoundary "abc", the lines compared are "--abc" (next sibling) and
            // "--abc--" (end of the parent). Without a parent boundary, both strings are built but
            // never compared.
            string localmime_end_of_part_boundary = localmime_boundary + "--";
            bool has_local_mime_boundary = (parentBoundary != null && parentBoundary.Length > 0);
            // Multipart parts watch for their own boundaries while reading the body; the marker
            // mode below also sets this.
            bool hasSubParts = IsMultipart ;
            string line = "";
            bool isXXEncode = false;
            // Snapshot of the transfer encoding from the headers just parsed; it picks the
            // per-line decoding for the whole body.
            MimeEncoding cur_mimeEncoding = Encoding;
            // Reparsing starts with no children.
            m_subParts.Clear();
            if (IsMultipart)
            {
                // The part's own delimiter and closing delimiter. Body lines before the first
                // delimiter form the preamble kept in m_bodyStream.
                child_Mime_Boundary = "--" + m_mimeBoundary;
                child_Mime_EndOfPartBoundary = child_Mime_Boundary + "--";
            }
            else if (parentBoundary==null || parentBoundary.Length==0)
            {
                // Marker mode: a top-level part with AsIs encoding and no MIME-Version,
                // Content-Disposition or Content-Type header is scanned as plain text, in which
                // lines starting with "begin " open uuencoded blocks. Those blocks later become
                // attachment children.
                if (MimeEncoding.AsIs == cur_mimeEncoding)
                    if (! m_headers.Contains(HeaderType.MIME_Version)
                        && (m_contentDisposition==null || m_contentDisposition.Length==0) 
                        && (m_contentType==null || m_contentType.Length==0))
                    {
                        hasSubParts = true;
                        isXXEncode = true;
                        child_Mime_Boundary="begin ";
                        child_Mime_EndOfPartBoundary = "end";
                    }
            }
            m_bodyStream.SetLength(0);
            // Starts empty so the first line gets no leading line break. After each line it holds
            // the reader's actual line terminator, which the default case writes before the next
            // line. Lines are therefore rejoined with their original terminators, and the last
            // terminator is withheld.
            byte[] nlBytes = new byte[0];
            // FromBase64Transform with IgnoreWhiteSpaces keeps incomplete four-character groups
            // between TransformBlock calls, so Base64 data may be split across lines at any point.
            FromBase64Transform fb64 = MimeEncoding.Base64 == cur_mimeEncoding? new FromBase64Transform(FromBase64TransformMode.IgnoreWhiteSpaces ) : null;
            byte[] binaryBuffer = null;
            while (mimeReader.Peek() > -1)
            {
                line = mimeReader.ReadLine();
                // In that marker mode "end" does not stop the body scan. Only the child boundary
                // (in marker mode a line starting with "begin ", followed by mode and file name)
                // or one of the parent's boundary lines does.
                if (hasSubParts && ((line == child_Mime_Boundary) || (isXXEncode && line.StartsWith(child_Mime_Boundary)) || (! isXXEncode && line == child_Mime_EndOfPartBoundary))
                    || (has_local_mime_boundary && (line == localmime_boundary || line == localmime_end_of_part_boundary))
                )
                    break;
                // The reader has already turned bytes into characters. Converting each line back
                // with the same encoding gives the bytes the decoders below work on.
                byte[] lineBytes = mimeReader.CurrentEncoding.GetBytes(line);
                switch (cur_mimeEncoding)
                {
                    // Decoded output is at most three bytes per four input characters, so a buffer
                    // as long as the line is always big enough. A line that fails to decode is
                    // logged and skipped, and the scan goes on.
                    case MimeEncoding.Base64 :
                        try
                        {
                            if (binaryBuffer==null || binaryBuffer.Length<lineBytes.Length)
                                binaryBuffer = new byte[lineBytes.Length];
                            int count = fb64.TransformBlock(lineBytes, 0, lineBytes.Length, binaryBuffer, 0);
                            m_bodyStream.Write(binaryBuffer, 0, count);
                        }
                        catch (Exception ex)
                        {
                            devMailLogger.WriteToLog("Error occured while decoding Base64 chunk. {0}", ex);
                        }
                        break;

                    // The begin and end marker lines are skipped. Any other line is uudecoded and
                    // appended, and a line that fails to decode is dropped without notice. The
                    // continue also skips the terminator update below, which this case never uses.
                    case MimeEncoding.XUUEncode :
                        if (line.StartsWith("begin"))
                            continue;
                        if (! line.StartsWith("end"))
                        {
                            try
                            {
                                lineBytes = UUCodec.DecodeLine(line);
                                m_bodyStream.Write(lineBytes, 0, lineBytes.Length);
                            } catch{}
                        }
                        break;

                    // Seven-bit, 8-bit, quoted-printable and unknown encodings keep the line text
                    // as is, preceded by the previous terminator; quoted-printable is decoded
                    // after the scan.
                    default:
                        m_bodyStream.Write(nlBytes, 0, nlBytes.Length);
                        m_bodyStream.Write(lineBytes, 0, lineBytes.Length);
                        break;
                }
                nlBytes = mimeReader.CurrentEncoding.GetBytes(mimeReader.LineEnd);
            }

            // After the scan, Base64 flushes the transform's remaining bytes, and quoted-printable
            // decodes the collected text in one pass so that soft line breaks spanning lines join
            // up. For other encodings inside a parent, the withheld terminator is written back
            // only when the scan did not stop at a parent boundary, because the line break before
            // a MIME boundary belongs to the boundary.
            if (MimeEncoding.Base64 == cur_mimeEncoding)
            {
                byte[] outputBytes = fb64.TransformFinalBlock(new byte[]{ }, 0, 0);
                this.m_bodyStream.Write(outputBytes, 0, outputBytes.Length);			
                fb64.Clear();			
            }
            else if (MimeEncoding.QuotedPrintable == cur_mimeEncoding)
            {
                // The old stream is closed and replaced, so a reference obtained from BodyStream
                // before parsing refers to a closed stream afterwards.
                MessageStream bodyAfterPostProcess = new MessageStream();
                m_bodyStream.Seek(0, SeekOrigin.Begin);
                QPCodec.Decode(m_bodyStream, bodyAfterPostProcess);
                m_bodyStream.Close();
                m_bodyStream = bodyAfterPostProcess;
            }
            else if (nlBytes.Length > 0 && parentBoundary != null
                && line != localmime_boundary && line != localmime_end_of_part_boundary)
                m_bodyStream.Write(nlBytes, 0, nlBytes.Length);
            
            // Returns at once when the scan hit this part's own closing delimiter, which means the
            // multipart had a preamble and no child.
            if (hasSubParts && ! isXXEncode)
            {
                if (line == child_Mime_EndOfPartBoundary)
                    return line;
            }

            // Returns the parent's delimiter untouched so that the parent's loop starts the next
            // sibling or closes. A leaf inside a multipart stops its body scan either here or at
            // the end of input.
            if (has_local_mime_boundary)
            {
                if (line == localmime_boundary)
                    return line;
                else if (line == localmime_end_of_part_boundary)
                    return line;
            }
            if (hasSubParts)
            {
                MailPart childPart = null;
                if (IsMultipart)
                {
                    // Each own delimiter starts a child, which parses with this part's boundary as
                    // its parent boundary and returns the line that stopped it, normally the next
                    // delimiter or the closing one; the next iteration examines that line. A
                    // nested part that meets its own closing delimiter returns it to its caller.
                    while (mimeReader.Peek() > -1)
                    {
                        if (line == child_Mime_Boundary)
                        { 
                            childPart = new MailPart(this.m_ownerMessage, this);
                            line = childPart.ParseMimeStream(mimeReader, true, m_mimeBoundary);
                            m_subParts.Add(childPart);
                        }
                        else if (line == child_Mime_EndOfPartBoundary )
                        {
                            if (has_local_mime_boundary)
                                return line;
                            else 
                                line = child_Mime_Boundary;
                        }
                        else 
                            line = mimeReader.ReadLine();	// lets move to the next line because after last child mime boundary, no other boundary should occur and thus rendering current position invalid as it is before or on the end boundary. 
                    }

                }
                else
                {
                    // Marker mode. At this point beginAttachment is still false, so
                    // preAttachmentBoundary starts empty and the first uuencoded block triggers
                    // the conversion below.
                    string preAttachmentBoundary = beginAttachment? uuAttachmentBoundary : "";

                    uuAttachmentBoundary = "";
                    // The marker line that stopped the body scan starts the first attachment and
                    // its line decoding.
                    isUUCodec = beginAttachment = line.StartsWith(child_Mime_Boundary);

                    while (mimeReader.Peek() > -1)
                    {
                        if (beginAttachment)
                        {
                            // On the first block this part becomes multipart/mixed. The text
                            // gathered so far moves into a new text/plain quoted-printable child
                            // with the same charset, a boundary is built from "__UUCODE_BOUNDARY_"
                            // and a Guid, and the body is replaced by a short preamble sentence.
                            // Body's setter may fill a blank Charset here.
                            if (preAttachmentBoundary == "")
                            {
                                preAttachmentBoundary = "__UUCODE_BOUNDARY_" + Guid.NewGuid() + "_";
                                childPart = new MailPart(this.m_ownerMessage, this);
                                this.m_subParts.Add(childPart);
                                childPart.m_bodyStream.SetLength(0);
                                this.m_bodyStream.Seek(0, SeekOrigin.Begin);
                                MailUtils.CopyStream(this.m_bodyStream, childPart.m_bodyStream);
                                childPart.m_contentType = "text/plain";
                                childPart.m_charset = this.m_charset;
                                childPart.m_contentTransferEncoding = "quoted-printable";

                                this.m_contentType = "multipart/mixed";
                                this.m_mimeBoundary = preAttachmentBoundary;
                                Body = "This is a multi-part message in MIME format.";
                            }
                            beginAttachment = false;

                            // The marker line carries "begin", a mode and a file name.
                            // Substring(10) skips the first ten characters, which for a
                            // three-digit mode are "begin ", the mode and a space, so "begin 644
                            // photo.jpg" yields "photo.jpg". Lines of ten characters or fewer get
                            // the first eight characters of a new Guid plus ".dat".
                            string fileName;
                            if (line != null && line.Length > 10)
                                fileName = line.Substring(10).Trim();
                            else
                                fileName = Guid.NewGuid().ToString().Substring(0,8) + ".dat";
                            

                            // Each block becomes an attachment child that will be written as
                            // Base64. Its content type comes from MimeInfo.GetMimeType for the
                            // extension after MailUtils.CorrectFileName, and its disposition
                            // filename is that name without any path.
                            childPart = new MailPart(this.m_ownerMessage, this);
                            this.m_subParts.Add(childPart);
                            childPart.m_contentDisposition = "attachment";
                            childPart.m_isAttachment = true;
                            childPart.m_contentTransferEncoding = "base64";
                            fileName = MailUtils.CorrectFileName(fileName);
                            childPart.m_contentType = MimeInfo.GetMimeType(Path.GetExtension(fileName));
                            childPart.m_contentDispositionFilename = Path.GetFileName(fileName);
                            childPart.m_bodyStream.SetLength(0);
                            childPart.Modified = true;
                        }

                        // Reads the next line; inside a block, the line is uudecoded into the
                        // newest attachment child. After the first attachment, lines outside
                        // blocks are not stored in any part.
                        line = mimeReader.ReadLine();
                        // The closing "end" line is no encoded data.
                        if (isUUCodec && childPart != null && ! line.StartsWith(child_Mime_EndOfPartBoundary))
                        {
                            byte[] uuBytes = UUCodec.DecodeLine(line);
                            childPart.m_bodyStream.Write(uuBytes, 0, uuBytes.Length);
                        }

                        // Outside a block, a line starting with "begin " opens the next block, and
                        // beginAttachment makes the next iteration create its child from this
                        // line.
                        if (! isUUCodec)
                        {
                            if (beginAttachment = line.StartsWith(child_Mime_Boundary))
                                isUUCodec = true;
                        }
                        // A line starting with "end" closes the current block.
                        if (isUUCodec && line.StartsWith(child_Mime_EndOfPartBoundary))
                            isUUCodec = false;
                    }

                }


            }
            // After the children, or for a leaf at the end of input, the last line read goes back
            // to the caller.
            return line;
        }

        /// <summary>
        /// Marked Obsolete and has an empty body; parsing goes through the MimeStream setter.
        /// </summary>
        [Obsolete()]
		public void ParseMimeStream(bool hasHeaders)
        {
        }

        /// <summary>
        /// Adds this part and then, depth-first, each child's subtree. Example: A with children B
        /// (which has child C) and D gives A, B, C, D.
        /// </summary>
        internal void FlatOutSubParts(MailPartCollection mailParts)
        {
            mailParts.Add(this);
            
            for(int i=0; i<this.m_subParts.Count; i++)
                this.m_subParts[i].FlatOutSubParts(mailParts);
        }

        /// <summary>
        /// Parses only the useful standart Mime headers.
        /// </summary>
        public virtual void ParseHeaders()
        {
            // Reads every cached field from the headers. Appending "" makes a missing header or
            // attribute an empty string rather than null for the directly concatenated fields.
            // Name, filename and description are decoded from encoded words by
            // WordCodec.DecodeLine.
            m_charset				= ( m_headers.AttributeOf("Content-Type", "charset")+"").Trim();
            m_contentType			= ( m_headers.ValueOf("Content-Type")+"").Trim();
            m_contentType_Name		= WordCodec.DecodeLine( m_headers.AttributeOf("Content-Type", "name")+"" );
            m_contentType_Type		= ( m_headers.AttributeOf("Content-Type", "type") +"").Trim();
            m_mimeBoundary			= (m_headers.AttributeOf("Content-Type", "boundary") + "").Trim();
			m_charsetEdition		= (m_headers.AttributeOf("Content-Type","charset-edition")+"");
			m_charsetExtension		= (m_headers.AttributeOf("Content-Type","charset-extension")+"");
            m_contentDisposition	= (m_headers.ValueOf("Content-Disposition") + "").Trim();
            m_contentDispositionFilename = WordCodec.DecodeLine((m_headers.AttributeOf("Content-Disposition","filename")+"").Trim());
            m_contentTransferEncoding= (m_headers.ValueOf("Content-Transfer-Encoding") + "").Trim();
            // Angle brackets, spaces and tabs are trimmed from both ends, so "<part1>" becomes
            // "part1".
            this.m_contentID		= (m_headers.ValueOf("Content-Id")+"").Trim('<', '>', ' ', '\t');
            this.m_contentLocation	= (m_headers.ValueOf("Content-Location")+"").Trim('<', '>', ' ', '\t');
            m_contentDescription	= WordCodec.DecodeLine((m_headers.ValueOf("Content-Description")+""));
            m_contentLanguage		= (m_headers.ValueOf("Content-Language")+"");

			// Resets both attachment flags; AnalyseStructure sets them again.
			DiscriminateAttachments();
        }

        private void DiscriminateAttachments()
        {
            this.m_isAttachment = false;
            this.m_isInline = false;
        }

		#region Structure Analysis Methods
        /// <summary>
        /// Returns true for a null or empty list; otherwise true when the lowercased content type
        /// contains any entry as a substring. Entries are not lowercased, so they must already be
        /// lowercase. Example: ["text", "image"] with "Text/HTML" gives "text/html", which contains
        /// "text", so true; "application/pdf" gives false.
        /// </summary>
        internal static bool IsOneOf(string[] contentTypes, string contentType)
        {
            if (contentTypes == null || contentTypes.Length == 0)
                return true;

            string contentTypeLower = (""+contentType).ToLower(MailUtils.EnglishCulture);
            for(int i=0; i<contentTypes.Length; i++)
                if (contentTypeLower.IndexOf(contentTypes[i]) >= 0)
                    return true;

			return false;                    
        }

        /// <summary>
        /// Sorts this part and, through recursion, its descendants into displayable parts,
        /// attachments and inline parts, appending to the caller's lists and setting m_isAttachment
        /// and m_isInline along the way. contentTypePreference is passed down unchanged and is used
        /// only for multipart/alternative.
        /// </summary>
        internal void AnalyseStructure(ArrayList displayableParts, ArrayList attachments, ArrayList inlines, string[] contentTypePreference)
        {
            this.m_isInline = false;
            this.m_isAttachment = false;
            // The disposition must equal "attachment" or "inline" as a whole string;
            // string.Compare ignores case on a value that is already lowercase.
            bool isDispAttachment = string.Compare(lowContentDisposition, "attachment", true) == 0;
            bool isDispInline = string.Compare(lowContentDisposition, "inline", true) == 0;

            // Displayable types, or no content type at all. An attachment disposition lists the
            // part under attachments only and returns. An inline disposition lists it as inline
            // and displayable. With no disposition, a non-text type is listed as an attachment and
            // also as displayable. Example: image/png without disposition lands in both lists;
            // text/plain without disposition is displayable only.
            if (IsOneOf(m_displayableContentTypes, m_contentType) || this.lowContentType.Length==0)
            {
                if (isDispAttachment)
                {
                    attachments.Add(this);
                    this.m_isAttachment = true;
                    return;
                }
                else if (isDispInline)
                {
                    inlines.Add(this);
                    this.m_isInline = true;
                }
                else
                {
                    if (this.lowContentType.Length > 0 && this.lowContentType.IndexOf("text")<0)
                    {
                        attachments.Add(this);
                        this.m_isAttachment = true;
                    }
                }

                displayableParts.Add(this);
                return;
            }
            else if (this.lowContentType.IndexOf("multipart/related") >= 0) 
            {
                ArrayList children = new ArrayList();
                for(int k=0; k<m_subParts.Count; k++)
                    children.Add(m_subParts[k]);
                string srcType = (""+this.m_contentType_Type).ToLower(MailUtils.EnglishCulture);
                string srcStart = (""+this.m_headers.AttributeOf("Content-Type", "start")).ToLower(MailUtils.EnglishCulture);
                int i;
                for(i=0; (srcStart.Length > 0 || srcType.Length>0) && i<children.Count; i++)
                {
                    if (srcStart.Length > 0 
                        &&(""+((MailPart)children[i]).m_contentID).ToLower(MailUtils.EnglishCulture) == srcStart)
                    {
                        ((MailPart)children[i]).AnalyseStructure(displayableParts, attachments, inlines, contentTypePreference);
                        children.RemoveAt(i);
                        i = -2;
                        break;
                    }
                    else if (srcType.Length > 0 && ((MailPart)children[i]).lowContentType == srcType)
                    {
                        ((MailPart)children[i]).AnalyseStructure(displayableParts, attachments, inlines, contentTypePreference);
                        children.RemoveAt(i);
                        i = -2;
                        break;
                    }
                }

                // When neither attribute is present or nothing matched, i is not negative and the
                // first child becomes the root.
                if (i >= 0 && children.Count > 0)
                {
                    ((MailPart)children[0]).AnalyseStructure(displayableParts, attachments, inlines, contentTypePreference);
                    children.RemoveAt(0);
                }
                // The remaining children: multipart ones are analysed recursively, ones whose
                // disposition contains "attachment" go to attachments, and any other becomes an
                // inline part with m_isInline set.
                for(int j=0; j<children.Count; j++)
                {
                    MailPart child = (MailPart)children[j];
                    if (child.IsMultipart)
                        child.AnalyseStructure(displayableParts, attachments, inlines, contentTypePreference);
                    else if (child.lowContentDisposition.IndexOf("attachment") >= 0)
                        attachments.Add(child);
                    else
                    {
                        child.m_isInline = true;
                        inlines.Add(child);
                    }
                }
                return;
            }
            else if (this.lowContentType.IndexOf("multipart/alternative") >= 0) 
            {
                
                ArrayList alternatives = new ArrayList();
                ArrayList temp = new ArrayList(m_subParts);
                foreach(string topPreference in contentTypePreference)
                {
                    for(int i = temp.Count-1; i>=0 && i < temp.Count; )
                    {
                        MailPart mp = (MailPart)temp[i];
                        if (string.Compare(mp.lowContentType, topPreference, true)==0)
                        {
                            alternatives.Add(mp);
                            temp.RemoveAt(i);
                        }
                        else
                            i--;
                    }
                }
                // c records the displayable count before each analysis, so growth shows that this
                // alternative was shown.
                for(int i=0; i<alternatives.Count; i++)
                {
                    int c = displayableParts.Count;
                    ((MailPart)alternatives[i]).AnalyseStructure(displayableParts, attachments, inlines, contentTypePreference);
                    if (displayableParts.Count > c)
                        return;
                }
                return;
            }

            // Remaining cases: other multipart types such as multipart/mixed, and single parts
            // whose type is not displayable.
            ArrayList pDispParts;
            ArrayList pAttachments;
            ArrayList pInlines;

            // Each child gets fresh lists. A multipart child contributes all its results. A leaf
            // child always contributes its displayable entries. Its attachments and inlines pass
            // through as they are until the first displayable part has been found; after that, a
            // leaf that produced neither is itself added as an attachment. Example: mixed with two
            // text/plain leaves lists both as displayable and the second also as an attachment.
            if (IsMultipart)
            {
                bool foundDisplayable = false;
                foreach(MailPart child in this.m_subParts)
                {
                    pDispParts			= new ArrayList();
                    pAttachments		= new ArrayList();
                    pInlines		= new ArrayList();
                    if (child.IsMultipart)
                    {
                        child.AnalyseStructure(pDispParts, pAttachments, pInlines, contentTypePreference);
                        if (!foundDisplayable)
                            foundDisplayable	= pDispParts.Count > 0;
                        
                        displayableParts.AddRange(pDispParts);
                        attachments.AddRange(pAttachments);
                        inlines.AddRange(pInlines);
                    }
                    else
                    {
                        child.AnalyseStructure(pDispParts, pAttachments, pInlines, contentTypePreference);
                        displayableParts.AddRange(pDispParts);
                        if (!foundDisplayable)
                        {
                            foundDisplayable	= pDispParts.Count > 0;
                            attachments.AddRange(pAttachments);
                            inlines.AddRange(pInlines);
                        }
                        else
                        {
                            if (pAttachments.Count == 0 && pInlines.Count == 0)
                                attachments.Add(child);
                            else
                            {
                                attachments.AddRange(pAttachments);
                                inlines.AddRange(pInlines);
                            }
                        }
                    }
                }
            }
            else
            {
                // A non-displayable single part is inline only with an inline disposition and is
                // an attachment otherwise; for example, application/pdf without disposition is an
                // attachment.
                if (isDispInline)
                {
                    inlines.Add(this);
                    this.m_isInline = true;
                }
                else
                {
                    attachments.Add(this);
                    this.m_isAttachment = true;
                }
            }
        }
		#endregion

        /// <summary>
        /// Rebuilds the headers in MIME form.
        /// </summary>
        public virtual void ReConstructHeaders()
        {
            ReConstructHeaders(false, false);
        }

        /// <summary>
        /// xmlSerialize true keeps names, filenames and descriptions as plain text and writes
        /// Content-Id without angle brackets.
        /// </summary>
        public virtual void ReConstructHeaders(bool xmlSerialize)
        {
            ReConstructHeaders(xmlSerialize, false);
        }
        /// <summary>
        /// Writes the cached fields back into m_headers. From Content-Disposition on, a null field
        /// leaves its header as it is and an empty one removes it.
        /// </summary>
        protected internal virtual void ReConstructHeaders(bool xmlSerialize, bool forSmtp)
        {
            
            // Charset used for encoded words in this method: the part's charset after merge-tag
            // replacement, or the system default's BodyName when it is blank. Names and
            // descriptions of non-text parts use it too.
            string charset = (this.m_charset + "").Length==0?System.Text.Encoding.Default.BodyName:ReplaceTags(m_charset);
            
            // A part with children but no content type is written as multipart/mixed.
            if (m_subParts.Count > 0 && (m_contentType+"").Length==0)
                m_contentType = "multipart/mixed";

            if ((m_contentType+"").Length > 0)
            {
                // Reuses the parsed Content-Type header when there is one, so attributes this
                // method does not manage, such as "start", stay in it; the managed ones are set or
                // removed below.
                MessageHeader ct = m_headers["Content-Type"];
                if (ct == null)
                    m_headers.Add(ct = new MessageHeader("Content-Type", m_contentType));
                else 
                    m_headers[HeaderType.Content_Type] = ct;
                ct.Name = "Content-Type";
                ct.Value = m_contentType;

                // A multipart part without a boundary gets NextPart followed by a new Guid. The
                // value is stored in the field, so later builds reuse it.
                if (IsMultipart && (m_mimeBoundary+"").Length==0)
                    m_mimeBoundary = NextPart + Guid.NewGuid().ToString();

                if (IsMultipart &&  (m_mimeBoundary + "").Length>0)
                    ct.Attributes["boundary"] = m_mimeBoundary;
                else
                    ct.Attributes.Remove("boundary");

                if ( (m_contentType_Type + "").Length > 0)
                    ct.Attributes["type"] = m_contentType_Type;
                else
                    ct.Attributes.Remove("type");

                // For MIME output the name becomes a Base64 encoded word in the chosen charset.
                if ((m_contentType_Name + "").Length > 0)
                    ct.Attributes["name"] = xmlSerialize? m_contentType_Name : WordCodec.EncodeLine(m_contentType_Name, MimeEncoding.Base64, charset, false);
                else
                    ct.Attributes.Remove("name");

                if (!IsMultipart && this.lowContentType.Trim().StartsWith("text"))
                {
                    if (m_charset != null && m_charset.Length > 0)
                    {
                        if (charset.Length>0) 
                            ct.Attributes["charset"] = charset;
                        else 
                            ct.Attributes.Remove("charset");					
                
                        // The charset variable is reused for edition and extension after the
                        // charset attribute has been written.
                        charset = (""+ReplaceTags(m_charsetEdition));
                        if (charset.Length>0) 
                            ct.Attributes["charset-edition"] = charset;
                        else 
                            ct.Attributes.Remove("charset-edition");					
                
                        charset = (""+ReplaceTags(m_charsetExtension));
                        if (charset.Length>0) 
                            ct.Attributes["charset-extension"] = charset;
                        else 
                            ct.Attributes.Remove("charset-extension");					
                    }
                }
                else 
                {
                    m_charset = "";
                    m_charsetEdition = "";
                    m_charsetExtension = "";
                    ct.Attributes.Remove("charset");
                    ct.Attributes.Remove("charset-edition");
                    ct.Attributes.Remove("charset-extension");
                }

            }
            else
                m_headers.Remove("Content-Type");

            // Only when m_ownerIsAttachment is set do the attachment flags decide the disposition.
            // Inline gives "inline" unless a Content-ID or Content-Location exists, attachment
            // gives "attachment", and multipart parts get none. Otherwise the cached disposition
            // is used as set or parsed.
            if (this.m_ownerIsAttachment)
            {
                if (!IsMultipart)
                {
                    if (m_isInline)
                    {
                        if ((""+m_contentID).Length>0 || (""+m_contentLocation).Length>0)
                            m_contentDisposition = "";	// we must capture cid and/or location headers in default mime processor because it is also valid for non attachment parts.
                        else
                            m_contentDisposition = "inline";
                    }
                    else if (m_isAttachment)
                        m_contentDisposition = "attachment";
                }
                else
                    m_contentDisposition = "";
            }

            // Multipart parts never carry Content-Disposition or Content-Transfer-Encoding.
            if (IsMultipart)
            {
                m_contentDisposition = "";
                m_contentTransferEncoding = "";
                m_headers.Remove(HeaderType.Content_Disposition);
                m_headers.Remove(HeaderType.Content_Transfer_Encoding);
            }
            else 
            {
                if (m_contentDisposition != null)
                {
                    if (m_contentDisposition.Length>0)
                    {
                        m_headers.SetValueOfRFC822Header("Content-Disposition", m_contentDisposition);
                        // The filename attribute is written only with a non-empty disposition, as
                        // a Base64 encoded word except for XML.
                        if ((""+m_contentDispositionFilename).Length>0)
                            m_headers.SetAttributeOf("Content-Disposition", "filename", 
                                xmlSerialize? m_contentDispositionFilename : WordCodec.EncodeLine(m_contentDispositionFilename, MimeEncoding.Base64, charset, false)
                                );
                    }
                    else
                        m_headers.Remove("Content-Disposition");
                    
                }
                if (m_contentTransferEncoding != null )
                {
                    if (m_contentTransferEncoding.Length > 0)
                        m_headers.SetValueOfRFC822Header("Content-Transfer-Encoding", m_contentTransferEncoding);
                    else 
                        m_headers.Remove("Content-Transfer-Encoding");
                }
            }


            // The description uses a quoted-printable encoded word, while name and filename use
            // Base64.
            if (m_contentDescription != null)
            {
                if (m_contentDescription.Length>0)
                    m_headers.SetValueOfRFC822Header("Content-Description",
                        xmlSerialize? m_contentDescription : WordCodec.EncodeLine(m_contentDescription,MimeEncoding.QuotedPrintable,charset, false)
                        );
                else
                    m_headers.Remove("Content-Description");
            }

            if (m_contentLocation != null)
            {
                if (m_contentLocation.Length>0)
                    m_headers.SetValueOfRFC822Header("Content-Location", m_contentLocation);
                else
                    m_headers.Remove("Content-Location");
            }

            if (m_contentLanguage != null)
            {
                if (m_contentLanguage.Length>0)
                    m_headers.SetValueOfRFC822Header("Content-Language", m_contentLanguage);
                else
                    m_headers.Remove("Content-Language");
            }

            // Angle brackets are added for MIME; XML keeps the bare ID.
            if (m_contentID != null)
            {
                if (m_contentID.Length>0)
                    m_headers.SetValueOfRFC822Header("Content-Id", string.Format(xmlSerialize? "{0}" : "<{0}>", m_contentID));
                else
                    m_headers.Remove("Content-Id");
            }
        }

        /// <summary>
        /// Builds with forSmtp false.
        /// </summary>
        protected internal virtual void BuildMimeStream(Stream targetStream, bool clearMimeStream)
        {
            BuildMimeStream(targetStream, clearMimeStream, false);
        }
        /// <summary>
        /// Writes headers, body and children, in that order, into targetStream, truncating it first
        /// only when clearMimeStream is true; children are appended with false. The body writer
        /// uses the part's charset, merge-tag replaced for text/plain and text/html bodies, or
        /// m_readerEncoding when none is set. Neither writer is disposed, since that would close
        /// targetStream.
        /// </summary>
        protected internal virtual void BuildMimeStream(Stream targetStream, bool clearMimeStream, bool forSmtp)
        {
            if (clearMimeStream)
                targetStream.SetLength(0);
            ReConstructHeaders(false, forSmtp);
            m_headers.SaveToStream(targetStream, true, true, forSmtp);
            string lowContentType = (m_contentType+"").ToLower(MailUtils.EnglishCulture);
            bool isPlainText = (lowContentType.IndexOf("text/plain") >= 0 && !m_isAttachment && !m_isInline); 
            bool isHTMLText = (lowContentType.IndexOf("text/html") >= 0 && !m_isAttachment && !m_isInline);

            string charset = "" + ((isPlainText || isHTMLText) ? this.ReplaceTags(m_charset) : m_charset);
            Encoding stEnc = charset.Length > 0? MailUtils.GetEncoding(charset) :this.m_readerEncoding;
            StreamWriter wr = new StreamWriter(targetStream, stEnc);
            wr.NewLine = "\r\n";
            WriteBodyTo(wr);
            // The body writer is flushed before the boundary writer starts, because both buffer
            // over the same stream and unflushed body text would land after later boundary lines.
            wr.Flush();
            StreamWriter smWriter = new StreamWriter(targetStream, m_readerEncoding);
            smWriter.NewLine = "\r\n";
            // Example with boundary "b1" and two children: CRLF, "--b1", CRLF, first child, CRLF,
            // "--b1", CRLF, second child, then CRLF, "--b1--", CRLF.
            for (int i=0; i < m_subParts.Count; i++)
            {
                smWriter.WriteLine("\r\n--{0}",m_mimeBoundary);
                smWriter.Flush();
                m_subParts[i].BuildMimeStream(targetStream, false);
            }
            if (m_subParts.Count > 0)
                smWriter.WriteLine("\r\n--{0}--",m_mimeBoundary);
            smWriter.Flush();
            // Clears the modified state of this part; each child cleared its own in its call.
            Modified = false;
        }
        /// <summary>
        /// Encodes the decoded body according to Encoding and writes it as text. PreviewSize is the
        /// demo-mode limit; otherwise it equals the body length, so the limit never cuts output.
        /// The 57-byte buffer produces Base64 lines of 76 characters.
        /// </summary>
        internal void WriteBodyTo(TextWriter writer)
        {
            string lowContentType = (m_contentType+"").ToLower(MailUtils.EnglishCulture);
            bool isPlainText = (lowContentType.IndexOf("text/plain") >= 0 && !m_isAttachment && !m_isInline); 
            bool isHTMLText = (lowContentType.IndexOf("text/html") >= 0 && !m_isAttachment && !m_isInline);

            string charset = "" + ((isPlainText || isHTMLText) ? this.ReplaceTags(m_charset) : m_charset);
            Encoding stEnc = MailUtils.GetEncoding(charset);
            int count = 0;
            // The demo limits are 50000 for attachments and inline parts and 5000 for other
            // bodies. They are counted in bytes for Base64 and uuencode, and in characters in the
            // line-based default case.
            int PreviewSize = DemoMode? (this.m_isAttachment || this.m_isInline? 50000 : 5000) : (int)m_bodyStream.Length;
            byte[] buffer= new byte[57];
            string line;
            int bytesRead = 0;
            m_bodyStream.Seek(0,SeekOrigin.Begin);
            MessageReader reader = new MessageReader(this.m_bodyStream, stEnc);
 
            switch (Encoding)
            {
                // Quoted-printable. Attachments and inline parts are encoded straight from the
                // stream, and so is a body part when there is no current data row. With a row, the
                // body is decoded with the charset encoding, merge tags are replaced, and the text
                // is turned back into bytes before quoted-printable encoding.
                case MimeEncoding.QuotedPrintable :
                    if (m_isAttachment || m_isInline)
                    {
                        if (this.DemoMode && PreviewSize < count)
                        {
                            writer.Write(QPCodec.Encode(new ByteReader(this.m_bodyStream, PreviewSize), true));
                            writer.WriteLine(QPCodec.Encode("devMail.Net Notice: Limited functionality: The rest of the message is cropped due to license limits.", stEnc));
                            break;
                        }
                        writer.Write(QPCodec.Encode(this.m_bodyStream, true));
                        break;
                    }
                    // In demo mode the whole body is tag-replaced and a notice is added. HTML
                    // bodies get it before the first "</body>", or before "</html>" when there is
                    // no "</body>", or else at the end; other bodies get a plain-text footer.
                    if (DemoMode)
                    {
                        string content;
                        if (PreviewSize < count)
                        {
                            byte[] content_bytes = new byte[PreviewSize];
                            this.m_bodyStream.Read(content_bytes, 0, PreviewSize);
                            content = stEnc.GetString(content_bytes);
                        }
                        else
                            content = stEnc.GetString(GetBinaryBody());

                        if (this.GetCurrentRow() != null)
                            content = this.ReplaceTags(content);
                        if (lowContentType.IndexOf("text/html") >= 0)
                        {
                            string ltContent = content.ToLower(MailUtils.EnglishCulture);
                            int SRCInd = ltContent.IndexOf("</body>");
                            if (SRCInd < 0)
                                SRCInd = ltContent.IndexOf("</html>");
                            if (PreviewSize < count)
                                content += "<br><br><font color=#ff0000><b>devMail.Net Notice:</b> Limited functionality: The rest of the message is cropped.</font>";

                            if (SRCInd >= 0)
                                content = content.Insert(SRCInd, "<br><hr><br><font face=Verdana size=2>Powered by <b><a href=http://www.component-vendor.example>devMail.Net</a></b> (Free Version) - The Most Powerful .Net Email Component.<br>devMail.Net is not the sender of this email nor responsible for the content.</font>");
                            else
                                content += "\r\n<br><hr><br><font face=Verdana size=2>Powered by <b><a href=http://www.component-vendor.example>devMail.Net</a></b> (Free Version) - The Most Powerful .Net Email Component.<br>devMail.Net is not the sender of this email nor responsible for the content.</font>";

                        }
                        else
                        {
                            if (PreviewSize < count)
                                content += "devMail.Net Notice: Limited functionality: The rest of the message is cropped.";

                            content +=  @"
_______________________________________________________________________________
Powered by devMail.Net (Free Version) - The Most Powerful .Net Email Component.
devMail.Net is not the sender of this email nor responsible for the content.";
                        }
                        byte[] buff = stEnc.GetBytes(content);
                        writer.Write(QPCodec.Encode(buff, false));
                    }
                    else if (this.GetCurrentRow() == null)
                        writer.Write(QPCodec.Encode(this.m_bodyStream, false));
                    else if (m_bodyStream.Length > 0)
                    {
						string content = stEnc.GetString(GetBinaryBody());
                        content = this.ReplaceTags(content);
                        byte[] buff = stEnc.GetBytes(content);
                        writer.Write(QPCodec.Encode(buff, false));
                    }
                    break;

                // Base64: 57-byte blocks become 76-character lines, with a shorter last line; a
                // 120-byte body gives lines of 76, 76 and 8 characters. Once the byte count passes
                // PreviewSize, a notice line replaces the rest. Demo plain text gets a footer
                // encoded in its own Base64 lines.
                case MimeEncoding.Base64 :
                    while ( this.m_bodyStream.Length-this.m_bodyStream.Position > 0)
                    {
                        count += bytesRead = m_bodyStream.Read(buffer, 0,  57);

                        if (count <= PreviewSize)
                            writer.WriteLine(Convert.ToBase64String(buffer, 0, bytesRead));
                        else
                        {
                            writer.WriteLine(Convert.ToBase64String(System.Text.Encoding.Default.GetBytes("devMail.Net Notice: Limited functionality: The rest of the message is cropped.")));
                            break;
                        }
                    }
                    if (DemoMode && isPlainText)
                    {
                        using (MessageStream tempStream = new MessageStream())
                        {
                            StreamWriter strWriter = new StreamWriter(tempStream);
                            strWriter.NewLine = "\r\n";
                            strWriter.WriteLine();
                            strWriter.WriteLine("_______________________________________________________________________");
                            strWriter.WriteLine("Powered by devMail.Net (Free Version) - The Most Powerful .Net Email Component.");
                            strWriter.WriteLine("devMail.Net is not the sender of this email nor responsible for the content.");
                            strWriter.Flush();
                            tempStream.Seek(0, SeekOrigin.Begin);

                            while ( tempStream.Length-tempStream.Position > 0)
                            {
                                bytesRead = tempStream.Read(buffer, 0,  57);
                                writer.WriteLine(Convert.ToBase64String(buffer, 0, bytesRead));
                            }
                        }
                    }
                    break;
                // Uuencode: the file name is the disposition filename, else the content-type name,
                // else "att" plus a Guid plus ".txt". The data lies between a "begin 600" line
                // with that name and an "end" line, in 57-byte blocks.
                case MimeEncoding.XUUEncode :
                    string strFileName;
                    if ((this.m_contentDispositionFilename + "").Length > 0)
                        strFileName = m_contentDispositionFilename;
                    else if ((this.m_contentType_Name + "").Length > 0)
                        strFileName = m_contentType_Name;
                    else 
                        strFileName = "att" + Guid.NewGuid() + ".txt";
                    writer.WriteLine();
                    writer.WriteLine("begin 600 {0}", strFileName);
                    while ( this.m_bodyStream.Length-this.m_bodyStream.Position > 0)
                    {
                        // Reads through BodyStream, which runs EnsureMessageDownloaded before each
                        // block.
                        count += bytesRead = this.BodyStream.Read(buffer, 0,  57);
                        
                        if (count <= PreviewSize)
                            writer.WriteLine(UUCodec.EncodeLine(buffer, 0, bytesRead));
                        else
                        {
                            writer.WriteLine(UUCodec.EncodeLine(System.Text.Encoding.Default.GetBytes("devMail.Net Notice: Limited functionality: The rest of the message is cropped.")));
                            break;
                        }
                        

                    }
                    writer.WriteLine("end");
                    break;

                // Seven-bit, 8-bit and other encodings write text. Outside demo mode, the body
                // decoded with the charset encoding is written as is, without merge-tag
                // replacement. In demo mode each line is tag-replaced and written with its
                // original terminator until the character count passes PreviewSize, and plain text
                // gets a footer.
                default:
                    if (DemoMode)
                    {
                        while (reader.Peek() > -1)
                        {
                            line = reader.ReadLine();
                            count += line.Length;
                            if (count <= PreviewSize)
                            {
                                
                                writer.Write(this.ReplaceTags(line));
                                writer.Write(reader.LineEnd);
                            }
                            else
                            {
                                writer.WriteLine("devMail.Net Notice: Limited functionality: The rest of the message is cropped.");
                                break;
                            }
                        }
                        if (this.DemoMode)
                        {
                            if (isPlainText)
                            {
                                writer.WriteLine("");
                                writer.WriteLine("_______________________________________________________________________");
                                writer.WriteLine("This message produced with free version of devMail.Net email component.");
                                writer.WriteLine("devMail.Net is not the sender of this email nor responsible for the content.");
                            }
                        }

                    }
                    else
                        writer.Write(reader.ReadToEnd());
                    break;
            }
        }

        /// <summary>
        /// Replaces the body with the stream's bytes as they are, without transfer decoding;
        /// charset and encoding are left unchanged.
        /// </summary>
        public void LoadBodyFromStream(Stream stream)
        {
            m_bodyStream.SetLength(0);
            MailUtils.CopyStream(stream, this.m_bodyStream);
            this.Modified = true;
        }

        /// <summary>
        /// Opens the file read-only and closes it after copying.
        /// </summary>
        public void LoadBodyFromFile(string fileName)
        {
            using(FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                LoadBodyFromStream(fs);
        }

        /// <summary>
        /// Writes the decoded body bytes, not the transfer-encoded form.
        /// </summary>
        public void SaveBodyToStream(Stream stream)
        {
            this.m_bodyStream.Seek(0, SeekOrigin.Begin);
            this.m_bodyStream.WriteTo(stream);
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file.
        /// </summary>
        public void SaveBodyToFile(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                SaveBodyToStream(fs);
        }
        /// <summary>
        /// Decodes a whole reader into the body according to the current Encoding. It uses the same
        /// per-line handling and the Base64 and quoted-printable post-processing as
        /// ParseMimeStream, but does not look for boundaries. DeSerializeXml feeds it the body text
        /// from XML.
        /// </summary>
        private void LoadBodyFromReader(MessageReader reader)
        {
            this.m_bodyStream.SetLength(0);
            MimeEncoding cur_mimeEncoding = this.Encoding;
            string line;
            byte[] binaryBuffer = null;
            FromBase64Transform fb64		= MimeEncoding.Base64 == cur_mimeEncoding? new FromBase64Transform(FromBase64TransformMode.IgnoreWhiteSpaces ) : null;
            byte[] nlBytes = new byte[0];
            while (reader.Peek() > -1)
            {
                line = reader.ReadLine();
                byte[] lineBytes = reader.CurrentEncoding.GetBytes(line);
                switch (cur_mimeEncoding)
                {
                    case MimeEncoding.Base64 :
                        try
                        {
                            if (binaryBuffer==null || binaryBuffer.Length<lineBytes.Length)
                                binaryBuffer = new byte[lineBytes.Length];
                            int count = fb64.TransformBlock(lineBytes, 0, lineBytes.Length, binaryBuffer, 0);
                            this.m_bodyStream.Write(binaryBuffer, 0, count);
                        }
                        catch (Exception ex)
                        {
                            devMailLogger.WriteToLog("Error occured while decoding Base64 chunk. {0}", ex);
                        }
                        break;

                    case MimeEncoding.XUUEncode :
                        if (line.StartsWith("begin"))
                            continue;
                        if (! line.StartsWith("end"))
                        {
                            try
                            {
                                lineBytes = UUCodec.DecodeLine(line);
                                m_bodyStream.Write(lineBytes, 0, lineBytes.Length);
                            } catch{}
                        }
                        break;

                    default:
                        m_bodyStream.Write(nlBytes, 0, nlBytes.Length);
                        m_bodyStream.Write(lineBytes, 0, lineBytes.Length);
                        break;
                }
                nlBytes = reader.CurrentEncoding.GetBytes(reader.LineEnd);
            }

            if (MimeEncoding.Base64 == cur_mimeEncoding)
            {
                byte[] outputBytes = fb64.TransformFinalBlock(new byte[]{ }, 0, 0);
                this.m_bodyStream.Write(outputBytes, 0, outputBytes.Length);			
                fb64.Clear();			
            }
            else if (MimeEncoding.QuotedPrintable == cur_mimeEncoding)
            {
                MessageStream bodyAfterPostProcess = new MessageStream();
                m_bodyStream.Seek(0, SeekOrigin.Begin);
                QPCodec.Decode(m_bodyStream, bodyAfterPostProcess);
                m_bodyStream.Close();
                m_bodyStream = bodyAfterPostProcess;
            }
        }
        /// <summary>
        /// Loads the MailPart body from supplied URL.
        /// </summary>
        /// <param name="url">The URL to load the MailPart body from.</param>
        /// <returns>True if download is sucessfully finished, otherwise False.</returns>
        /// <remarks>
        /// This call is a short-cut of LoadBodyFromURL(RemoteDownloadOptions).
        /// </remarks>
        /// <example>
        /// [C#]
        /// mailMessage.BodyPart.LoadBodyFromURL("http://www.domain.com/images/logohead.gif");
        /// 
        /// [VB.Net]
        /// mailMessage.BodyPart.LoadBodyFromURL("http://www.domain.com/images/logohead.gif")
        /// </example>
        /// <seealso cref="LoadBodyFromURL(RemoteDownloadOptions)"/>
        public bool LoadBodyFromURL(string url)
        {
            // Wraps the URL in default options.
            return LoadBodyFromURL(new RemoteDownloadOptions(url));
        }

        /// <summary>
        /// Loads the MailPart body from supplied URL.
        /// </summary>
        /// <param name="url">The URL to load the MailPart body from.</param>
        /// <param name="downloadOptions">Contains options to customize download.</param>
        /// <returns>True if download is sucessfully finished, otherwise False.</returns>
        /// <remarks>This call is a short-cut of LoadBodyFromURL(RemoteDownloadOptions).</remarks>
        /// <example>
        /// [C#]
        /// mailMessage.BodyParth.LoadBodyFromURL("http://localhost/test/index.asp", new RemoteDownloadOptions(30));
        /// 
        /// [VB.Net]
        /// mailMessage.BodyPart.LoadBodyFromURL("http://localhost/test/index.asp", New RemoteDownloadOptions(30))
        /// </example>
        /// <seealso cref="LoadBodyFromURL(RemoteDownloadOptions)"/>
        public bool LoadBodyFromURL(string url, RemoteDownloadOptions downloadOptions)
        {

            // A null options object is replaced by a new one for the URL; otherwise its URL is
            // overwritten, so the caller's object is changed. Any exception yields false.
            try
            {
                if (downloadOptions == null)
                    downloadOptions = new RemoteDownloadOptions(url);
                else
                    downloadOptions.URL = url;

                return LoadBodyFromURL( downloadOptions );
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the MailPart body from the URL defined in the supplied RemoteDownloadOptions object.
        /// </summary>
        /// <param name="downloadOptions">Contains the URL and options to customize the download operation.</param>
        /// <returns>True if download is sucessfully finished, otherwise False.</returns>
        /// <remarks>
        ///     In addition to returning Boolean value, MailMessage also updates RemoteDownloadOptions instance with detailed information on download status.
        /// </remarks>
        /// <example>
        /// [C#]
        /// MailMessage m					= new MailMessage();
        /// RemoteDownloadOptions options	= new RemoteDownloadOptions("http://localhost/test/index.asp");
        /// options.ScriptTimeout			= 30;
        /// options.UserName				= "admin";
        /// options.Password				= "my precious!";
        /// if(m.BodyPart.LoadBodyFromURL(options))
        ///		Console.WriteLine(options.m_content);
        /// else
        ///		Console.WriteLine("The request has failed.\r\n Error:" + options.ErrorsOccured.ToString());
        /// 
        /// [VB.Net]
        /// Dim m As MailMessage
        /// Dim options As RemoteDownloadOptions
        /// m = New MailMessage()
        /// options = New RemoteDownloadOptions("http://localhost/test/index.asp")
        /// options.ScriptTimeout = 30
        /// options.UserName = "admin"
        /// options.Password = "my precious!"
        /// If m.BodyPart.LoadBodyFromURL(options) Then
        ///		Console.WriteLine(options.m_content)
        /// Else
        ///		Console.WriteLine("The request has failed." & vbCrLf & " Error:" & options.ErrorsOccured.ToString())
        /// End If
        ///
        /// </example>
        /// <seealso cref="LoadBodyFromURL(String)"/>
        /// <seealso cref="RemoteDownloadOptions"/>
        public bool LoadBodyFromURL(RemoteDownloadOptions downloadOptions)
        {
            // Runs the download as a sequence of states reported through DoOnState:
            // RequestCreating, request creation, ResponseReceiving, Started, ResponseReceived and
            // Completed, then for HTML the clearing and parsing states, then
            // PostProcessingCompleting. Before Started, either cancel flag in a non-null result
            // returns false. From Started on, CancelAll returns false and CancelCurrentOperation
            // skips only that step. Any exception ends in false.
            RemoteDownloadEventArgs remoteArgs;
            try
            {
                if ( (remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.RequestCreating,this) ) != null )
                {
                    if (remoteArgs.CancelCurrentOperation || remoteArgs.CancelAll)
                    {
                        downloadOptions.WriteLineToLog("Canceled by the user");
                        return false;
                    }
                }
                // The options object is given this part before the request is created.
                downloadOptions.BoundMailpart = this;
                downloadOptions.CreateRequest();

                downloadOptions.WriteLineToLog("{0}\tRequest created to {1}", DateTime.Now, downloadOptions.URL);

                if ( (remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.ResponseReceiving, this) ) != null )
                {
                    if (remoteArgs.CancelCurrentOperation || remoteArgs.CancelAll)
                    {
                        downloadOptions.WriteLineToLog("Canceled by the user");
                        return false;
                    }
                }


                bool proceed = true;
                if ((remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.Started, this)) != null)
                {
                    if (remoteArgs.CancelAll)
                    {
                        downloadOptions.WriteLineToLog("Canceled by the user");
                        return false;
                    }
                    proceed = ! remoteArgs.CancelCurrentOperation;
                }

                if (proceed)
                {
                    // Charset priority: the options' Charset, else the part's own. A charset in
                    // the response's Content-Type replaces it only when OverrideCharset is set.
                    // The content type comes from the response unless the options name one.
                    string responseCharset = (downloadOptions.Charset+"").Length > 0 ? downloadOptions.Charset :  this.m_charset;
                    string sContentType = downloadOptions.WebResponse.Headers["Content-Type"];
                    if ((sContentType+"") != "")
                    {
                        MessageHeader ct = new MessageHeader("Content-Type: " + sContentType);
                        if ((downloadOptions.ContentType+"")=="")
                            m_contentType = ct.Value;
                        else
                            m_contentType = downloadOptions.ContentType;
                        if ((ct.Attributes["Charset"]+"") != "" && downloadOptions.OverrideCharset)
                            responseCharset = ct.Attributes["Charset"];
                    }
                    m_charset = responseCharset;

                    // With UseContentLocation or UseContentIDAndLocation, Content-Location becomes
                    // the absolute URI of the options' ResponseUri.
                    if (downloadOptions.ResourceEmbeddingMode == ExtResourceEmbeddingMode.UseContentLocation 
                        || downloadOptions.ResourceEmbeddingMode == ExtResourceEmbeddingMode.UseContentIDAndLocation)
                        this.m_contentLocation = downloadOptions.ResponseUri.AbsoluteUri;
                    if ( (downloadOptions.Name+"").Length > 0)
                        this.m_contentType_Name = downloadOptions.Name;
                    if ( (downloadOptions.ContentID+"").Length > 0)
                        this.m_contentID = downloadOptions.ContentID;
                }

                // Non-HTML responses are copied into the body as bytes. On failure the code sets
                // ErrorsOccured, logs, reports Failed and rethrows, and the outer catch turns that
                // into false.
                if ((""+this.ContentType).ToLower().IndexOf("text/html") < 0 )
                {
                    try
                    {
                        remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.ResponseReceived, this);
                        BodyStream.SetLength(0);
                        MailUtils.CopyStream(downloadOptions.WebResponse.GetResponseStream(), BodyStream, (int)downloadOptions.WebResponse.ContentLength);
                        remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.Completed , this);
                    }
                    catch(Exception ex)
                    {
                        downloadOptions.ErrorsOccured = true;
                        downloadOptions.WriteLineToLog("ERROR: {0}", ex.Message);
                        remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.Failed , this, ex);
                        throw ex;
                    }
                }
                else
                {
                    // HTML responses are also copied as bytes, then decoded through Body into
                    // m_content so that scripts and comments can be stripped as text.
                    try
                    {

                        remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.ResponseReceived, this);
                        BodyStream.SetLength(0);
                        MailUtils.CopyStream(downloadOptions.WebResponse.GetResponseStream(), BodyStream, (int)downloadOptions.WebResponse.ContentLength);
                        downloadOptions.m_content = this.Body;
                        remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.Completed, this);
                    }
                    catch(Exception ex)
                    {
                        downloadOptions.ErrorsOccured = true;
                        downloadOptions.WriteLineToLog("ERROR: {0}", ex.Message);
                        remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.Failed , this, ex);
                        throw ex;
                    }

                    if (downloadOptions.ClearScripts)
                    {
                        proceed = true;
                        if ( (remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.ClearingScripts,this) ) != null )
                        {
                            if (remoteArgs.CancelAll)
                            {
                                downloadOptions.WriteLineToLog("Canceled by the user");
                                return false;
                            }
                            proceed = ! remoteArgs.CancelCurrentOperation;
                        }
                        if (proceed)
                        {
                            // The pattern matches lazily from an opening script tag to a following
                            // closing tag. The first pass only counts matches for the log, and
                            // Regex.Replace then removes them.
                            Match m = Regex.Match(downloadOptions.m_content, @"<scr[iI]pt[^>]*>(.|\n)+?</scr[iI]pt>", RegexOptions.IgnoreCase);
                            while(m.Success)
                            {
                                downloadOptions.WriteLineToLog("Cleared a script.");
                                m=m.NextMatch();
                            }
                            downloadOptions.m_content = Regex.Replace(downloadOptions.m_content, @"<scr[iI]pt[^>]*>(.|\n)+?</scr[iI]pt>", string.Empty, RegexOptions.IgnoreCase);
                        }
                    }
                    if (downloadOptions.ClearRemarks)
                    {
                        proceed = true;
                        if ( (remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.ClearingRemarks, this) ) != null )
                        {
                            if (remoteArgs.CancelAll)
                            {
                                downloadOptions.WriteLineToLog("Canceled by the user");
                                return false;
                            }
                            proceed = ! remoteArgs.CancelCurrentOperation;
                        }
                        if (proceed)
                        {
                            // Comments from "<!--" to the next "-->" are logged and removed in the
                            // same way.
                            Match m = Regex.Match(downloadOptions.m_content, @"<!--(.|\n)+?-->", RegexOptions.IgnoreCase);
                            while(m.Success)
                            {
                                downloadOptions.WriteLineToLog("Cleared a comment.");
                                m=m.NextMatch();
                            }
                            downloadOptions.m_content = Regex.Replace(downloadOptions.m_content, "<!--(.|\n)+?-->", "", RegexOptions.IgnoreCase);
                        }
                    }
                    proceed = true;
                    if ( (remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.ResponseParsing, this) ) != null )
                    {
                        if (remoteArgs.CancelAll)
                        {
                            downloadOptions.WriteLineToLog("Canceled by the user");
                            return false;
                        }
                        proceed = ! remoteArgs.CancelCurrentOperation;
                    }
                    // The body is replaced with the processed text only if ResponseParsing did not
                    // cancel; otherwise the body keeps the downloaded content while m_content
                    // holds the processed text.
                    if (proceed)
                        this.Body = downloadOptions.m_content;
                }
                // The part is marked modified even when a step was skipped.
                this.Modified = true;
                remoteArgs = downloadOptions.DoOnState(RemoteDownloadState.PostProcessingCompleting, this);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Hook called by the header-backed getters; in this class it does nothing and returns
        /// true.
        /// </summary>
        protected virtual bool EnsureHeaderDownloaded()
        {
            return true;
        }

        /// <summary>
        /// Hook called before body and child access; in this class it does nothing and returns
        /// true.
        /// </summary>
        protected virtual bool EnsureMessageDownloaded()
        {
            return true;
        }

        #region Replacement Methods
        /// <summary>
        /// Replaces merge tags with values from the owner message's current data row. The input
        /// comes back unchanged when there is no row, the input is empty, the prefix or suffix is
        /// empty, or no prefix is followed by a suffix.
        /// </summary>
        internal string ReplaceTags(string input)
        {
            DataRow lpCurrentRow	= GetCurrentRow();
            if (lpCurrentRow != null && input != null && input.Length > 0)
            {
                string prefix		= GetTagPrefix();
                if ( (prefix + "").Length == 0 )
                    return input;
                string suffix		= GetTagSuffix();
                if ( (suffix + "").Length == 0 )
                    return input;

                int ind				= input.IndexOf(prefix);
                int start			= ind;
                if (
                    ind>=0 && input.Length > start+prefix.Length && input.IndexOf(suffix, start + prefix.Length)>=0
                    )
                {
                    DataColumnCollection lpColumns = lpCurrentRow.Table.Columns;
                    foreach(DataColumn lpColumn in lpColumns)
                    {
                        // Builds one pattern per column: prefix, optional whitespace, the
                        // column-name pattern from MailUtils.RegexCIPattern, optional whitespace,
                        // suffix. Prefix and suffix are inserted without escaping, so
                        // regular-expression characters in them act as pattern syntax. Example:
                        // prefix and suffix "##" with row Name = "Ann" turn "Dear ## Name ##" into
                        // "Dear Ann".
                        string regPattern = string.Format(@"{0}\s*{1}\s*{2}", prefix, MailUtils.RegexCIPattern(lpColumn.ColumnName), suffix );
                        // When a column has a "Format" extended property, string.Format applies it
                        // to the value, for example "{0:d}" for a date. Without one, ToString is
                        // used, which gives empty text for DBNull.
                        string format = (string)lpColumn.ExtendedProperties["Format"];
                        for(Match m = Regex.Match(input,regPattern, RegexOptions.Compiled); m.Success; m=m.NextMatch())
                            if (format == null || format.Length == 0)
                                input = input.Replace(m.Value, lpCurrentRow[lpColumn].ToString());
                            else
                                input = input.Replace(m.Value, string.Format(format, lpCurrentRow[lpColumn]));
                    }
                }
            }
            return input;
        }

        #region Replacement Methods

        /// <summary>
        /// Tag prefix from the owner message, or empty without one, which turns replacement off.
        /// </summary>
        internal string GetTagPrefix()
        {
            if (this.m_ownerMessage == null)
                return "";
            else
                return this.m_ownerMessage.m_tagPrefix;
        }
        /// <summary>
        /// Tag suffix from the owner message, or empty without one, which also turns replacement
        /// off.
        /// </summary>
        internal string GetTagSuffix()
        {
            if (this.m_ownerMessage == null)
                return "";
            else
                return this.m_ownerMessage.m_tagSuffix;
        }
        

        /// <summary>
        /// Current data row from the owner message, or null without one. Null turns off ReplaceTags
        /// and sends quoted-printable bodies straight from the stream in WriteBodyTo.
        /// </summary>
        internal DataRow GetCurrentRow()
        {
            if (this.m_ownerMessage == null)
                return null;
            else
                return this.m_ownerMessage.m_currentRow;
        }
        #endregion

        #endregion

        #region XML Handling and Serialization Methods

        /// <summary>
        /// Writes this part as XML: headers rebuilt in XML form, then a mime:BODY element holding
        /// the transfer-encoded body, with a Parts element holding one MIME element per child.
        /// addMimeTag wraps the output in a MIME element. The rebuild leaves the headers in XML
        /// form until the next MIME build.
        /// </summary>
        protected virtual void SerializeAsXML(XmlTextWriter xmlWriter, bool addMimeTag)
        {
            if (addMimeTag)
                xmlWriter.WriteStartElement("MIME");

            this.ReConstructHeaders(true, false);
            m_headers.SerializeAsXml(xmlWriter);
            StringWriter body = new StringWriter();
            this.WriteBodyTo(body);
            xmlWriter.WriteStartElement("mime:BODY");
			
            // When the app setting equals "cdata" in any case, the body goes into a CDATA section,
            // with "]]>" written as "]_]>" so the section cannot end early; DeSerializeXml
            // reverses this. Otherwise it goes into a Body-Content element with normal escaping.
            if ((""+System.Configuration.ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\XMTP\\BodyIn"]).ToLower() == "cdata")
                xmlWriter.WriteCData(body.GetStringBuilder().ToString().Replace("]]>", "]_]>"));
            else
                xmlWriter.WriteElementString("Body-Content", body.GetStringBuilder().ToString());

            xmlWriter.WriteWhitespace("\r\n");
            // Parts is written inside mime:BODY, which is where DeSerializeXml looks for it.
            if (m_subParts.Count > 0)
            {
                xmlWriter.WriteStartElement("Parts");
                for(int i=0; i<m_subParts.Count; i++)
                    if (m_subParts[i] != null)
                        m_subParts[i].SerializeAsXML(xmlWriter, true);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
            if (addMimeTag)
                xmlWriter.WriteEndElement();
            
        }

        /// <summary>
        /// Reads back what SerializeAsXML writes: the headers, the transfer-encoded body (as
        /// Body-Content or CDATA) and the sub-parts under Parts.
        /// </summary>
        protected virtual void DeSerializeXml(XmlElement xMime)
        {
            // Restores the headers and refreshes the cached fields, then clears the body and
            // children. Without a mime:BODY element, the part ends up with an empty body and no
            // children.
            m_headers.DeSerializeXml(xMime);
            this.ParseHeaders();
            m_subParts.Clear();
            m_bodyStream.SetLength(0);
            XmlElement xBody = xMime["mime:BODY"];
            if (xBody == null)
                return;

            // The body text comes from Body-Content or, failing that, from the first CDATA
            // section, with "]_]>" turned back into "]]>".
            string body = null;
            if (xBody["Body-Content"] != null)
                body = xBody["Body-Content"].InnerText;
            else
                foreach (XmlNode node in xBody.ChildNodes)
                    if (node is XmlCDataSection)
                    {
                        body = node.Value.Replace("]_]>", "]]>");
                        break;
                    }
            if (body != null)
            {
                // The text is turned into bytes with the charset's encoding. LoadBodyFromReader
                // then decodes it according to the transfer encoding just read from the headers,
                // undoing what WriteBodyTo produced.
                Encoding enc = MailUtils.GetEncoding(m_charset);
                LoadBodyFromReader(new MessageReader(new MemoryStream(enc.GetBytes(body)), enc));
            }

            XmlElement xParts = xBody["Parts"];
            if (xParts != null)
                foreach (XmlNode node in xParts.ChildNodes)
                    if (node is XmlElement && node.Name == "MIME")
                    {
                        // Each MIME element under Parts becomes a child owned by this part and by
                        // the same message.
                        MailPart part = new MailPart(m_ownerMessage, this);
                        part.DeSerializeXml((XmlElement)node);
                        m_subParts.Add(part);
                    }
        }

        /// <summary>Serializes the MailPart object instance to an XML string.</summary>
        /// <value>
        /// Serialized XML representation of the MailPart object instance
        /// </value>
        public string GetXML()
        {
            // Returns indented XML with a MIME root element and no XML declaration.
            StringWriter sw = new StringWriter();
            XmlTextWriter myWriter=new XmlTextWriter(sw);
            myWriter.Formatting = System.Xml.Formatting.Indented;
            SerializeAsXML(myWriter, true);
            myWriter.Close();
            return sw.GetStringBuilder().ToString();
        }

        /// <summary>Serializes the message MailPart and saves to stream as XML.</summary>
        public void SaveXml(Stream stream)
        {
            // Writes UTF-8 XML and flushes without closing, so the caller's stream stays open.
            XmlTextWriter myWriter = new XmlTextWriter(stream, System.Text.Encoding.UTF8);
            myWriter.Formatting = System.Xml.Formatting.Indented;
            SerializeAsXML(myWriter, true);
			myWriter.Flush();
        }
        /// <summary>Serializes the MailPart and saves the result to a specified file as an XML document.</summary>
        public void SaveXml(string fileName)
        {
            // Creates the file or overwrites an existing one.
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                SaveXml(stream);
        }

        /// <summary>Populates the MailPart object with the XML representation of a MailPart instance.</summary>
        public void SetXML(string xml)
        {
            // With XmlResolver set to null, no external DTDs or entities are fetched while
            // loading. The root element must be MIME; anything else throws.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlElement xMime = doc["MIME"];
            if (xMime!=null)
                DeSerializeXml(xMime);
            else
                throw new Exception("Unrecognized XML Message format.");
        }

        /// <summary>Populates the MailPart with the XML representation of an Item loaded from a stream.</summary>
        public void LoadXml(Stream stream)
        {
            // Works like SetXML but reads the document from a stream.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
			doc.Load(stream);
            XmlElement xMime = doc["MIME"];
            if (xMime!=null)
                DeSerializeXml(xMime);
            else
                throw new Exception("Unrecognized XML Message format.");
        }

        /// <summary>Populates the MailPart with the XML representation of an Item loaded from a file.</summary>
        public void LoadXml(string fileName)
        {
            // Opens the file read-only and closes it after loading.
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                LoadXml(stream);
        }

		/// <summary>Populates the MailPart with the XML representation of an Item loaded from a specified XML MIME node structure.</summary>
        public void LoadXml(XmlElement xMime)
        {
            // Deserializes directly from an element the caller has located; the element's name is
            // not checked against MIME.
            DeSerializeXml(xMime);
        }


        #endregion

        #endregion
        #endregion
        #endregion
    }
    #endregion
}
