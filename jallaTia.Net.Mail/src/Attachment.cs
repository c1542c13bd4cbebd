using System;
using System.ComponentModel;
using System.IO;
namespace jallaTia.Net.Mail {
    /// <summary>
    /// A single attachment.
    /// </summary>
    [Serializable]
    public class Attachment: ICloneable,IDisposable{
        /// <summary>
        /// Shared by all attachments in the process, so generated names are numbered across every
        /// instance, not per message.
        /// </summary>
        internal static int m_newAttachmentNo = 0;
        //==================================================
        /// <summary>
        /// Delegate to the outer MailPart.
        /// </summary>
        private MailPart m_innerPart;
        //==================================================
        internal string m_proposedFilename;
        //==================================================
        /// <summary>
        /// An empty attachment.
        /// </summary>
        public Attachment() {
            m_innerPart=CreateInnerMailPart();
        }
        internal Attachment(MailPart mailPart) {
            // A message or multipart part is not adopted directly. A new inner part gets its MIME
            // fields copied and reuses its body stream. A simple part is used as the same object,
            // so disposing this attachment disposes it.
            if(mailPart is MailMessage || mailPart.m_subParts.Count>0) {
                m_innerPart=CreateInnerMailPart();
                MailPart.CopyMimeFields(mailPart,m_innerPart);
                // The shared body stream is rewound so the new part reads it from the start. This
                // requires a seekable stream.
                mailPart.m_bodyStream.Seek(0,System.IO.SeekOrigin.Begin);
                m_innerPart.BodyStream=mailPart.m_bodyStream;
                Inline=mailPart.m_isInline;
            }
            else
                m_innerPart=mailPart;
            // Set in both branches, because only the wrapping branch creates a part that already
            // has this flag.
            m_innerPart.m_ownerIsAttachment=true;
            ProposeFilename();
        }
        /// <summary>
        /// Attachment from a stream.
        /// </summary>
        /// <param name="stream">the source stream.</param>
        /// <param name="altText">the name in the Content-type: header.</param>
        /// <param name="isInline">indicates whether this is inline part.</param>
        /// <param name="contentId">Content-ID</param>
        public Attachment(Stream stream,string altText,bool isInline,string contentId) {
            // Initialize must run first because it creates the inner part that the load writes
            // into.
            Initialize(altText,isInline,contentId);
            LoadFromStream(stream);
        }
        /// <summary>
        /// Attachment from a stream.
        /// </summary>
        /// <param name="stream">the source stream.</param>
        public Attachment(Stream stream) : this(stream,null,false,null) {
        }
        /// <summary>
        /// Attachment from a stream.
        /// </summary>
        /// <param name="stream">the source stream.</param>
        /// <param name="inline">indicates whether this is inline part.</param>
        public Attachment(Stream stream,bool inline) : this(stream,null,inline,null) {
        }
        /// <summary>
        /// Attachment from a stream.
        /// </summary>
        /// <param name="stream">the source stream.</param>
        /// <param name="inline">indicates whether this is inline part.</param>
        /// <param name="contentId">Content-ID.</param>
        public Attachment(Stream stream,bool inline,string contentId) : this(stream,null,inline,contentId) {
        }
        //==================================================
        /// <summary>
        /// Attachment from a file.
        /// </summary>
        /// <param name="fileName">the name of the source file.</param>
        /// <param name="altText">the name in the Content-type: header.</param>
        /// <param name="isInline">indicates whether this is inline part.</param>
        /// <param name="contentId">Content-ID</param>
        public Attachment(string fileName,string altText,bool isInline,string contentId) {
            Initialize(altText,isInline,contentId);
            LoadFromFile(fileName);
        }
        /// <summary>
        /// Attachment from a file.
        /// </summary>
        /// <param name="fileName">the name of the source file.</param>
        public Attachment(string fileName) : this(fileName,null,false,null) {
        }
        /// <summary>
        /// Attachment from a file.
        /// </summary>
        /// <param name="fileName">the name of the source file.</param>
        /// <param name="inline">indicates whether this is inline part.</param>
        public Attachment(string fileName,bool inline) : this(fileName,null,inline,null) {
        }
        /// <summary>
        /// Attachment from a file.
        /// </summary>
        /// <param name="fileName">the name of the source file.</param>
        /// <param name="inline">indicates whether this is inline part.</param>
        /// <param name="contentId">Content-ID.</param>
        public Attachment(string fileName,bool inline,string contentId) : this(fileName,null,inline,contentId) {
        }
        /// <summary>
        /// finalization.
        /// </summary>
        ~Attachment() {
            Dispose(false);
        }
        //==================================================
        #region IDisposable
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected bool m_disposed=false;
        protected virtual void Dispose(bool disposing) {
            // Guards against disposing twice. In the finalizer path the inner part is left alone,
            // as it may already have been finalized.
            if(m_disposed)
                return;
            m_disposed=true;
            if(disposing) {
                if(m_innerPart!=null)
                    m_innerPart.Dispose();
                m_innerPart=null;
            }
        }
        #endregion
        //==================================================
        /// <summary>
        /// Delegate to the outer MailPart.
        /// </summary>
        public MailPart InnerPart {
            get {
                return m_innerPart;   
            }
        }
        /// <summary>
        /// Gets or sets the AlternativeName property. This is reflected in the
        /// <c>name</c> part of the Content-type: header.
        /// </summary>
        public string AltName {
            get {
                return m_innerPart.m_contentType_Name;
            }
            set {
                m_innerPart.ContentType_Name=value;
                // Every setter that feeds a name source recomputes ProposedFilename so the cached
                // value stays current.
                ProposeFilename();
            }
        }
        /// <summary>
        /// Gets or sets the Location property. This is reflected in the
        /// Content-Location:
        /// </summary>
        public string Location {
            get {
                return m_innerPart.m_contentLocation;
            }
            set {
                m_innerPart.ContentLocation=value;
                ProposeFilename();
            }
        }
        /// <summary>
        /// Gets or sets the descriptive text for the attachment.
        /// </summary>
        public string Description {
            get {
                return m_innerPart.m_contentDescription;
            }
            set {
                m_innerPart.ContentDescription=value;
                ProposeFilename();
            }
        }
        /// <summary>
        /// Gets or sets the file name of this attachment.
        /// </summary>
        public string FileName {
            get {
                // Directories are stripped on read as well, so a disposition filename received
                // with a path still yields a bare name.
                return TryToMakeFilename(m_innerPart.m_contentDispositionFilename);
            }
            set {
                // Only the file part of the value is stored, and the content type is replaced by
                // the one derived from its extension.
                m_innerPart.ContentType=MimeInfo.GetMimeType(Path.GetExtension(value));
                m_innerPart.m_contentDispositionFilename=Path.GetFileName(value);
                ProposeFilename();
            }
        }
        /// <summary>
        /// The size of the attachment.
        /// </summary>
        public int FileSize {
            get {
                return m_innerPart.BodySize;
            }
        }
        /// <summary>
        /// Gets or sets the content's encoding method. It is not recommended
        /// to change it unless you are sure you know what you're doing.
        /// </summary>
        public MimeEncoding Encoding {
            get {
                return m_innerPart.Encoding;
            }
            set {
                m_innerPart.Encoding=value;
            }
        }
        /// <summary>
        /// A way to access the attachment body through the text. Use with care.
        /// </summary>
        [Browsable(false)]
        public string Body {
            get {
                return m_innerPart.Body;
            }
            set {
                m_innerPart.Body=value;
            }
        }
        /// <summary>
        /// Gets or sets the content-type of the attachment, if you want to override the default.
        /// </summary>
        public string ContentType {
            get {
                return m_innerPart.m_contentType;
            }
            set {
                m_innerPart.ContentType=value;
                ProposeFilename();
            }
        }
        /// <summary>
        /// Gets or sets the content-id of this attachment, reflected in Content-ID: header.
        /// </summary>
        public string ContentID {
            get {
                return m_innerPart.m_contentID;
            }
            set {
                m_innerPart.ContentId=value;
                ProposeFilename();
            }
        }
        /// <summary>
        /// Gets or sets the inline/attachment flag for this attachment.
        /// </summary>
        public bool Inline {
            get {
                return m_innerPart.m_isInline;
            }
            set {
                m_innerPart.m_isInline=value;
                // Inline and attachment are kept as opposites; this setter does not recompute the
                // proposed name.
                m_innerPart.m_isAttachment=!value;
            }
        }
        //==================================================
        /// <summary>
        /// The filename that would be used when saving the attachment.
        /// </summary>
        public string ProposedFilename {
            get {
                return m_proposedFilename;
            }
        }
        //==================================================
        /// <summary>
        /// Produce a new name like ATT00001.bin.
        /// </summary>
        /// <param name="contentType">The MIME type of the new file (to know which file extention to use)</param>
        internal static string ProduceName(string contentType) {
            // The counter is incremented before formatting, so the first generated name is
            // ATT00001 and the seventh is ATT00007, followed by the extension for the type. Past
            // 99999 the number simply grows to more digits.
            return String.Format("ATT{0:00000}{1}",++m_newAttachmentNo,MimeInfo.GetSuitableExtension(contentType));
        }
        // strips all directories, drive letters, etc, returns a valid filename
        internal static string TryToMakeFilename(string value) {
            try {
                // Prefixing two backslashes makes the value look like a network path, so
                // Path.GetFileName keeps only the last segment and drops any drive letter or
                // directories. For example, "C:\dir\a.txt" gives "a.txt", and an empty value gives
                // "". Backslashes count as separators on every platform.
                return Path.GetFileName(("\\\\"+value).Replace('\\', Path.DirectorySeparatorChar));
            }
            catch {
                try {
                    // Path.GetFileName throws on characters that are invalid in a path, so those
                    // characters are removed and the name is extracted again.
                    return Path.GetFileName(Parsing.CharacterSets.RemoveInvalidChars(value,new string(Path.InvalidPathChars)));
                }
                catch {
                    // An empty result means no usable name, and ProposeFilename then moves on to
                    // its next source.
                    return ""; // sorry, there's really nothing we can do...
                }
            }
        }
        // adds a default extension based on content type 
        internal static string CorrectFilename(string fileName,string contentType) {
            // A name that already has an extension is kept. For example, "photo" with an image
            // type gets that type's extension appended.
            if(Path.HasExtension(fileName))
                return fileName;
            return fileName + MimeInfo.GetSuitableExtension(contentType);
        }
        //==================================================
        /// <summary>
        /// Get a clone of this object.
        /// </summary>
        object ICloneable.Clone() {
            return this.Clone();
        }
        /// <summary>
        /// Clone this Attachment into a new one.
        /// </summary>
        /// <returns>The clone.</returns>
        public Attachment Clone() {
            // Strings and flags are shared with the original, but the inner part is cloned, so the
            // clone holds its own MailPart instance.
            Attachment result=(Attachment)MemberwiseClone();
            result.m_innerPart=m_innerPart.Clone();
            return result;
        }
        //==================================================
        // used in public constructors of Attachment
        private void Initialize(string altText,bool isInline,string contentId) {
            m_innerPart=CreateInnerMailPart();
            m_innerPart.m_contentType_Name=altText;
            // The assignment goes through the Inline setter, which also clears the attachment
            // flag. The disposition is cleared only when the part is inline and has a non-empty
            // Content-ID; a null Content-ID counts as empty.
            if((Inline=isInline) && ((contentId!=null ? contentId : "").Length>0))
                m_innerPart.m_contentDisposition="";
            m_innerPart.m_contentID=contentId;
        }
        private MailPart CreateInnerMailPart() {
            MailPart result=new MailPart();
            result.m_ownerIsAttachment=true;
            result.m_contentType="application/octet-stream";
            result.m_contentDisposition="attachment";
            result.Encoding=MimeEncoding.Base64;
            result.m_isAttachment=true;
            return result;
        }
        /// <summary>
        /// Sources are tried in a fixed order: disposition filename, Location, AltName, ContentID,
        /// Description, then the message Subject, and finally a generated name. Only the
        /// disposition filename is used as is; the others get a default extension if they lack one.
        /// </summary>
        internal string ProposeFilename() {
            string tmp;
            if((tmp=FileName).Length>0)
                return m_proposedFilename=tmp;
            if((tmp=TryToMakeFilename(((this.Location!=null) ? this.Location : "")))!="")
                return m_proposedFilename=CorrectFilename(tmp,this.ContentType);
            // Slashes, backslashes and colons are replaced, so free text such as "a/b" becomes the
            // single name "a_b" rather than being cut to "b".
            if((tmp=TryToMakeFilename(((AltName!=null) ? AltName : "").Replace("/","_").Replace("\\","_").Replace(":",";")))!="")
                return m_proposedFilename=CorrectFilename(tmp,this.ContentType);
            if((tmp=TryToMakeFilename(((ContentID!=null) ? ContentID : "")))!="")
                return m_proposedFilename=CorrectFilename(tmp,this.ContentType);
            // Spaces also become underscores here, so "Q1 report" gives "Q1_report" before an
            // extension is added.
            if((tmp=TryToMakeFilename(((Description!=null) ? Description : "").Replace("/","_").Replace("\\","_").Replace(":",";")).Replace(" ","_"))!="")
                return m_proposedFilename=CorrectFilename(tmp,this.ContentType);
            if(m_innerPart is MailMessage)
                if((tmp=TryToMakeFilename(((((MailMessage)m_innerPart).Subject!=null) ? ((MailMessage)m_innerPart).Subject : "").Replace("/","_").Replace("\\","_").Replace(":",";")).Replace(" ","_"))!="")
                    return m_proposedFilename=CorrectFilename(tmp,this.ContentType);
            // Each call that reaches this point takes a new number, so recomputing the name of an
            // attachment with no other name source changes it.
            return m_proposedFilename=ProduceName(m_innerPart.m_contentType);
        }
        #region Create Attachment from various sources
        /// <summary>
        /// returns the full body of the part without any decoding.
        /// </summary>
        public byte[] GetBinaryData() {
            return m_innerPart.GetBinaryBody();
        }
        /// <summary>
        /// sets the full body of the part without any encoding.
        /// </summary>
        /// <param name="value">the bytes to set the body with.</param>
        public void SetBinaryData(byte[] value) {
            m_innerPart.SetBinaryBody(value);
        }
        /// <summary>
        /// Load binary attachment data from an Internet URL.
        /// </summary>
        /// <param name="url">The URL to load the binary data from.</param>
        /// <returns>true if the URL was read successfully, and false otherwise</returns>
        public bool LoadFromURL(string url) {
            return LoadFromURL(new RemoteDownloadOptions(url));
        }
        /// <summary>
        /// Load binary attachment data from an Internet URL.
        /// </summary>
        /// <param name="url">The URL to load the binary data from.</param>
        /// <param name="downloadOptions">
        /// Remote download options: 
        /// keep-alive, timeout, credentials, authentication and proxy override.
        /// </param>
        /// <returns>true if the URL was read successfully, and false otherwise</returns>
        public bool LoadFromURL(string url,RemoteDownloadOptions downloadOptions) {
            if(downloadOptions==null)
                downloadOptions=new RemoteDownloadOptions(url);
            else
                downloadOptions.URL=url;
            return LoadFromURL(downloadOptions);
        }
        /// <summary>
        /// Load binary attachment data from an Internet URL.
        /// </summary>
        /// <param name="downloadOptions">
        /// Remote download options: 
        /// keep-alive, timeout, credentials, authentication and proxy override.
        /// </param>
        /// <returns>true if the URL was read successfully, and false otherwise</returns>
        public bool LoadFromURL(RemoteDownloadOptions downloadOptions) {
            bool result=InnerPart.LoadBodyFromURL(downloadOptions);
            // The encoding is chosen from the content type the part has after the download,
            // whether or not the download succeeded.
            InnerPart.Encoding=MimeInfo.GetMimeEncodingForType(InnerPart.ContentType);
            return result;
        }
		/// <summary>
		/// Load one file as attachment.
		/// </summary>
		public void LoadFromFile(string fileName) {
            FileStream fs=new FileStream(fileName,System.IO.FileMode.Open,System.IO.FileAccess.Read);
			try {
				LoadFromStream(fs);
			}
			finally {
				fs.Close();
			}
            // This must follow LoadFromStream, which resets the content type. The type taken from
            // the extension is then used to choose the encoding.
            m_innerPart.m_contentType=MimeInfo.GetMimeType(Path.GetExtension(fileName));
            m_innerPart.m_contentDispositionFilename=Path.GetFileName(fileName);
            InnerPart.Encoding=MimeInfo.GetMimeEncodingForType(m_innerPart.m_contentType);
            ProposeFilename();
            // AltName is set only when empty. Its setter recomputes the proposed name again.
            if((AltName!=null ? AltName: "").Length==0)
                AltName=Path.GetFileName(fileName);
		}
        /// <summary>
        /// Load from a stream.
        /// </summary>
        /// <param name="stream">the source stream.</param>
		public void LoadFromStream(Stream stream) {
            m_innerPart.LoadBodyFromStream(stream);
            // Loading always resets the type to application/octet-stream and the encoding to
            // Base64, replacing whatever was set earlier, including by the stream constructors.
            m_innerPart.m_contentType="application/octet-stream";
			m_innerPart.Encoding=MimeEncoding.Base64;
            ProposeFilename();
		}
        #endregion
        //==================================================
        #region Save attachment using various methods
        /// <summary>
        /// Saves body to a file.
        /// </summary>
        /// <param name="fileName">the filename to save the body to.</param>
        public void SaveToFile(string fileName) {
            m_innerPart.SaveBodyToFile(fileName);
        }
        /// <summary>
        /// Saves body to a stream.
        /// </summary>
        /// <param name="stream">target stream.</param>
        public void SaveToStream(Stream stream) {
            m_innerPart.SaveBodyToStream(stream);
        }
        #endregion
        //==================================================
    }
}
