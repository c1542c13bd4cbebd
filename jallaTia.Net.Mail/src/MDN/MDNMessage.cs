namespace jallaTia.Net.Mail.MDN
{
  using System;
  using System.IO;
  using System.Text;
  using System.ComponentModel;
  using jallaTia.Net.Mail.IO;
  using jallaTia.Net.Mail.DSN;
  using jallaTia.Net.Mail.Codecs;
  using jallaTia.Net.Mail.Parsing;

  using jallaTia.Licensing;

  /// <summary>
  /// <para>Represents a MDN message as defined by RFC 3798. MDN message enables clients exchange
  /// e-mail receipts so that sender of an e-mail can look back to a receipt if the recipient indeed
  /// reads his e-mail.</para>
  /// <para>Even though this technology is very useful and all top e-mail clients support it, 
  /// many e-mail servers do not support it and delivery merely fails silently. If you include 
  /// your own mail servers, you can introduce MDN support into your mail servers using features 
  /// of this class.</para>
  /// </summary>
  [Serializable]
  [LicenseProvider(typeof(SignedLicenseProvider))]
  public class MDNMessage
  {
    internal MailMessage m_envelopeMessage;
    internal MailMessage m_originalMessage;
    internal MailPart m_displayablePart;
    internal MailPart m_originalMessagePart;
    internal MailPart m_dispositionPart;

    internal string     m_reportingUAName;
    internal string     m_reportingUAProduct;
    internal string     m_mdnGateway;
    internal Address    m_originalRecipient;
    internal Address    m_finalRecipient;
    internal string     m_originalMessageID;

    internal DispositionModeAction    m_dispositionModeAction;
    internal DispositionModeSending   m_dispositionModeSending;
    internal DispositionType          m_dispositionType;
    internal DispositionModifier      m_dispositionModifier;
    internal string[]                 m_dispositionModifierExtensions;
    internal string[]                 m_failure;
    internal string[]                 m_error;
    internal string[]                 m_warning;
    internal MessageHeaders           m_mdnHeaders;
    internal PartOfMessage            m_partOfOriginalMessage;

    internal bool m_customDispositionHeader         = false;
    [NonSerialized()]
    internal SignedLicense m_license = null;

    /// <summary>
    /// Create a new owner-less instance of type MDNMessage.
    /// </summary>
    /// <param name="envelopeMessage"></param>
    public MDNMessage(MailMessage envelopeMessage)
    {
      TestLicense();
      ParseMDNMessage(envelopeMessage);
    }

    /// <summary>
    /// Create a new owner-less instance of type MDNMessage.
    /// </summary>
    public MDNMessage()
    {
      TestLicense();
      Initialize();
    }

    /// <summary>
    /// Create a new MDNMessage using the envelope and original messages for analysis of MDN specific information.
    /// </summary>
    /// <param name="envelopeMessage">envelope MailMessage (multipart/report) returned from a delivery failure</param>
    /// <param name="originalMessage">original MailMessage that caused the MDN message</param>
    public MDNMessage( MailMessage envelopeMessage, MailMessage originalMessage )
    {
      TestLicense();
      Initialize();
      this.m_envelopeMessage    = envelopeMessage;
      this.m_originalMessage    = originalMessage;
    }

    /// <summary>
    /// The envelope delivery error message of type MailMessage.
    /// </summary>
    public MailMessage EnvelopeMessage {
      get { return m_envelopeMessage; }
      set { m_envelopeMessage  = value; }
    }

    /// <summary>
    /// The part of the MDN message that can be displayed on a viewing device to indicate the nature 
    /// of the MDN as well as the original message to some extent.
    /// </summary>
    public MailPart DisplayablePart {
      get { return m_displayablePart; }
    }

    /// <summary>
    /// Part of the MDN message that holds either the full or partial headers of the original message that caused the MDN. 
    /// Usually the subject, sender and perhaps a couple of other headers are enough.
    /// </summary>
    public MailPart OriginalMessagePart {
      // Lazily built from the original message on first access; stays null if there is no original
      // message.
      get { if(m_originalMessagePart == null) CreateOriginalMessagePart(); return m_originalMessagePart; }
      set { m_originalMessagePart = value; }
    }

    /// <summary>
    /// The original mail message that generated the envelope MDN message. When reading an
    /// existing delivery error message, the body of this message will be a partial or full RFC822 
    /// message depending on PartOfOriginalMessage property. In case of creating a new delivery error 
    /// message using CreateMDNMessage() method, if the PartOfOriginalMessage is 
    /// full, the whole of the original message will be contained or else it will be only the headers
    /// of the original message.
    /// </summary>
    public MailMessage OriginalMessage {
      get { if(m_originalMessage == null) CreateOriginalMessage(); return m_originalMessage; }
      set { m_originalMessage = value; }
    }

    /// <summary>
    /// Part od the MDN message that includes the major content of the MDN message. More specifically, headers
    /// in this part are as in table below and the actual content is not used.
    /// </summary>
    public MailPart DispositionPart {
      // Built on first access from the current properties; later property changes are not
      // reflected until it is rebuilt.
      get { if(m_dispositionPart == null) CreateDispositionPart(); return m_dispositionPart; }
    }

    /// <summary>
    /// The name of the software or entity that sent this MDN.
    /// </summary>
    public string ReportingUAName {
      get { return m_reportingUAName; }
      set { m_reportingUAName = value; }
    }

    /// <summary>
    /// The product software that sent this MDN. This is an extention of ReportingUAName although
    /// it is not that uncommon not to include this information in MDN messages.
    /// </summary>
    public string ReportingUAProduct {
      get { return m_reportingUAProduct; }
      set { m_reportingUAProduct = value; }
    }

    /// <summary>
    /// The original e-mail domain of the server that sent this MDN.
    /// </summary>
    public string MDNGateway {
      get { return m_mdnGateway; }
      set { m_mdnGateway = value; }
    }

    /// <summary>
    /// The original recipient of the MDN which is the recipient in original message that caused this MDN.
    /// </summary>
    public Address OriginalRecipient {
      get { return m_originalRecipient; }
      set { m_originalRecipient = value; }
    }

    /// <summary>
    /// The final recipient returned is the actual recipient of the MDN.
    /// </summary>
    public Address FinalRecipient {
      get { return m_finalRecipient; }
      set { m_finalRecipient = value; }
    }

    /// <summary>
    /// The original Message ID header of the original message.
    /// </summary>
    public string OriginalMessageID {
      get { return m_originalMessageID; }
      set { m_originalMessageID = value; }
    }

    /// <summary>
    /// Specifies whether the user was notified about the content of the original message
    /// through the Displayed flag described below.
    /// </summary>
    public DispositionModeAction DispositionModeAction {
      get { return m_dispositionModeAction; }
      set { m_dispositionModeAction = value; }
    }

    /// <summary>
    /// Specifies whether the MDN was generated with the intervention of the user.
    /// </summary>
    public DispositionModeSending DispositionModeSending {
      get { return m_dispositionModeSending; }
      set { m_dispositionModeSending = value; }
    }

    /// <summary>
    /// Represents whether the recipient indicated in the original message read it or not. 
    /// If he did, value of this property would be DispositionType.Displayed else DispositionType.Deleted.
    /// </summary>
    public DispositionType DispositionType {
      get { return m_dispositionType; }
      set { m_dispositionType = value; }
    }

    /// <summary>
    /// Combination of optional modifiers to indicate whether the user may also view, 
    /// print or file to the original message.
    /// </summary>
    public DispositionModifier DispositionModifier {
      get { return m_dispositionModifier; }
      set { m_dispositionModifier = value; }
    }

    /// <summary>
    /// Indicates the portion of the original message returned.
    /// </summary>
    public PartOfMessage PartOfOriginalMessage {
      get { return m_partOfOriginalMessage; }
      set { m_partOfOriginalMessage = value; }
    }

    /// <summary>
    /// Any extensions of disposition modifier if any specified in original message.
    /// </summary>
    public string[] DispositionModifierExtensions {
      get { return m_dispositionModifierExtensions; }
      set { m_dispositionModifierExtensions = value; }
    }

    /// <summary>
    /// Returns a number of detail message causes of MDN failures.
    /// </summary>
    public string[] Failure {
      get { return m_failure; }
      set { m_failure = value; }
    }

    /// <summary>
    /// Returns a number of detail error messages, such as parsing or delivery errors.
    /// </summary>
    public string[] Error {
      get { return m_error; }
      set { m_error = value; }
    }

    /// <summary>
    /// Returns a number of detail warning messages.
    /// </summary>
    public string[] Warning {
      get { return m_warning; }
      set { m_warning = value; }
    }

    /// <summary>
    /// An interface to MDN headers, which is a part of the report part of the message. Actual 
    /// headers such as Disposition, Final-Recipient as well as other non-standard headers may be accessed
    /// through this interface.
    /// </summary>
    public MessageHeaders MDNHeaders {
      get { return m_mdnHeaders; }
    }

    /// <summary>
    /// Used internally to initialize class data members.
    /// </summary>
    internal void Initialize()
    {
      m_mdnHeaders                    = new MessageHeaders();

      m_displayablePart              = null;
      m_originalMessage               = null;
      m_originalMessagePart           = null;
      m_dispositionPart              = null;

      m_reportingUAName               = "";
      m_reportingUAProduct            = "";
      m_mdnGateway                    = "";
      m_originalRecipient             = new Address();
      m_finalRecipient                = new Address();
      m_originalMessageID             = "";

      // Defaults describe an automatic, automatically sent denial with no modifiers, used when
      // nothing is parsed or set.
      m_dispositionModeAction         = DispositionModeAction.Automatic_Action;
      m_dispositionModeSending        = DispositionModeSending.MDN_Sent_Automatically;
      m_dispositionType               = DispositionType.Denied;
      m_dispositionModifier           = DispositionModifier.None;
      // Empty arrays rather than null, so ReConstructHeaders removes these headers instead of
      // leaving stale ones.
      m_dispositionModifierExtensions = new string[] {};
      m_failure                       = new string[] {};
      m_error                         = new string[] {};
      m_warning                       = new string[] {};
    }

    /// <summary>
    /// Used internally to create original message from original message part.
    /// </summary>
    internal MailMessage CreateOriginalMessage()
    {
      if(m_originalMessagePart != null) 
      {
        m_originalMessage = new MailMessage();
        // The body stream is rewound because an earlier read may have left its position at the
        // end.
        m_originalMessagePart.BodyStream.Seek( 0, SeekOrigin.Begin );
        m_originalMessage.LoadMessageFromStream( m_originalMessagePart.m_bodyStream );

        // A headers-only part yields PartOfMessage.Headers; any other part is treated as a full
        // message.
        if(m_originalMessagePart.lowContentType.IndexOf("text/rfc822-headers") >= 0) 
          m_partOfOriginalMessage = PartOfMessage.Headers;
        else 
          m_partOfOriginalMessage = PartOfMessage.Full;
      }
      else
      {
        // With no original part there is nothing to load, so both the message and its portion are
        // cleared together.
        m_originalMessage = null;
        m_partOfOriginalMessage = PartOfMessage.None;
      }

      return m_originalMessage;
    }

    /// <summary>
    /// Used internally to create a MailPart from disposition headers.
    /// </summary>
    internal MailPart CreateDispositionPart()
    {
      m_dispositionPart               = new MailPart();
      m_dispositionPart.m_contentType = "message/disposition-notification";
      m_dispositionPart.m_charset     = null;
      m_dispositionPart.Encoding      = MimeEncoding.AsIs;

      // Headers are rebuilt from the properties first, so the written body matches the current
      // property values.
      ReConstructHeaders();

      // Truncating before writing keeps stale bytes from a longer earlier body out of the
      // regenerated part.
      m_dispositionPart.m_bodyStream.SetLength(0);
      StreamWriter sw = new StreamWriter( m_dispositionPart.m_bodyStream, m_dispositionPart.BodyEncoding );
      sw.NewLine = "\r\n";
      m_mdnHeaders.SaveToWriter( sw, true, true, false );
      // Flush pushes the buffered text into the body stream; the writer is left open so the part
      // keeps its stream.
      sw.Flush();

      return m_dispositionPart;
    }

    /// <summary>
    /// Used internally to create a MailPart from original message headers or the original message.
    /// </summary>
    internal MailPart CreateOriginalMessagePart()
    {
      if(m_originalMessage != null)
      {
        Stream contentStream = m_originalMessage.MimeStream;
        m_originalMessagePart = new MailPart();
        // The part body uses the encoding the original message was read with, so re-saved headers
        // keep their characters.
        m_originalMessagePart.BodyEncoding = m_originalMessage.m_readerEncoding;

        switch( m_partOfOriginalMessage )
        {
          // Headers mode writes only the original headers as text/rfc822-headers; every other
          // value, None included, embeds the full MIME stream as message/rfc822.
          case PartOfMessage.Headers:
            m_originalMessagePart.m_contentType = "text/rfc822-headers";
            m_originalMessagePart.m_bodyStream.SetLength(0);
            m_originalMessage.m_headers.SaveToStream( m_originalMessagePart.m_bodyStream, true, true, false );
            break;
          default:
            m_originalMessagePart.m_contentType = "message/rfc822";
            m_originalMessagePart.BodyStream     = contentStream;
            break;
        }

        // Set part headers
        m_originalMessagePart.m_charset          = null;
        // AsIs keeps the embedded message or headers from being re-encoded inside the report.
        m_originalMessagePart.Encoding           = MimeEncoding.AsIs;
      }
      else
        m_originalMessagePart                    = null;

      return m_originalMessagePart;
    }

    /// <summary>
    /// Used internally to test and classify if a MailMessage is a valid envelope message for MDN messages
    /// </summary>
    internal static int CheckMessage( MailMessage envelopeMessage )
    {
      if(envelopeMessage == null) return 1;
      if(envelopeMessage.lowContentType.IndexOf("multipart/report") < 0 ) return 2;
      // Checks the report-type attribute case-insensitively; a multipart/report of another kind,
      // such as a delivery status report, gives code 3.
      if (envelopeMessage.m_headers.AttributeOf("Content-Type", "report-type").ToLower( Utils.MailUtils.EnglishCulture ).IndexOf("disposition-notification") < 0 ) return 3;
      return 0;
    }

    /// <summary>
    /// Used internally to test if the right license file is present 
    /// for the instance of the class, else throws exception.
    /// </summary>
    internal void TestLicense()
    {
      // The license is checked in every constructor; an evaluation license that has expired is
      // refused like a missing one.
      m_license = (SignedLicense) SignedLicenseProvider.Provider.GetLicense( LicenseManager.CurrentContext, typeof(MDNMessage), this, true );
      if ( m_license == null || m_license.LicenseMode == LicenseType.ExpireEval )
        throw new LicenseException( base.GetType(), this, "Your devMail.Net copy is either expired or not licensed. MDN support is only available in Licensed mode. You can get a free trial license at http://www.mailcomponents.example.");
    }

    /// <summary>
    /// Validates and parses the given MailMessage to extract MDN specific information, which is stored
    /// in this instance of MDNMessage class.
    /// </summary>
    /// <param name="envelopeMessage">MailMessage instance to validate and parse</param>
    public void ParseMDNMessage( MailMessage envelopeMessage )
    {
      #region Check argument and validate MDN message response
      switch( CheckMessage( envelopeMessage ) )
      {
        case 1:
          throw new ArgumentNullException("envelopeMessage");
        // CheckMessage codes map one to one onto these exceptions; code 0 falls through and
        // parsing continues.
        case 2:
          throw new ArgumentException("envelopeMessage is not of multipart/report type.");
        case 3:
          throw new ArgumentException("report type is not of disposition-notification.");
      }
      #endregion

      m_envelopeMessage = envelopeMessage;

      IdentifyParts();                                          // Identify envelope parts and parse disposition

      // With no disposition part the headers stay empty and all properties keep the defaults set
      // by Initialize.
      if(m_dispositionPart != null) 
      {
        // Rewinds the part body so the header reader starts at the first header line.
        m_dispositionPart.BodyStream.Seek( 0, SeekOrigin.Begin );
        MessageReader messageReader = new MessageReader( m_dispositionPart.m_bodyStream, m_envelopeMessage.m_readerEncoding );
        m_mdnHeaders.LoadFromTextReader( messageReader );

        // Must follow LoadFromTextReader, since ParseHeaders reads the loaded MDN headers.
        ParseHeaders();                                        // Parse MDN headers and set member variables
      }
    }

    /// <summary>
    /// Used internally to find out the MDN parts within the multipart envelope message parts.
    /// </summary>
    internal void IdentifyParts()
    {
      // IdentifyParts resets every field first, so reparsing an envelope never mixes values from
      // an earlier message or from a prior constructor call.
      Initialize();

      if(m_envelopeMessage.m_subParts != null && m_envelopeMessage.m_subParts.Count > 0)
      {
        // The first part is always taken as the displayable part, whatever its content type.
        m_displayablePart        = m_envelopeMessage.m_subParts[0];
        // Position two is tried first for the disposition part; the content type check below
        // replaces it when that guess is wrong.
        if(m_envelopeMessage.m_subParts.Count > 1) m_dispositionPart       = m_envelopeMessage.m_subParts[1];
        if(m_envelopeMessage.m_subParts.Count > 2) m_originalMessagePart    = m_envelopeMessage.m_subParts[2];

        // Falls back to scanning every part, so a disposition part placed out of order is still
        // found; the first match wins.
        if(m_dispositionPart == null || m_dispositionPart.lowContentType.IndexOf("message/disposition-notification") < 0) 
        {
          foreach(MailPart mp in m_envelopeMessage.m_subParts) 
          {
            if(mp.lowContentType.IndexOf("message/disposition-notification") >= 0) 
            {
              m_dispositionPart = mp;
              break;
            }
          }
        }

        if(m_originalMessagePart == null || (m_originalMessagePart.lowContentType.IndexOf("message/rfc822") < 0 && m_originalMessagePart.lowContentType.IndexOf("text/rfc822-headers") < 0) ) 
        {
          m_originalMessagePart = null;
          // The first part that is either a full message or a headers-only message wins, so their
          // order in the envelope decides which is used.
          foreach(MailPart mp in m_envelopeMessage.m_subParts) 
          {
            if(mp.lowContentType.IndexOf("message/rfc822") >= 0) 
            {
              m_originalMessagePart = mp;
              break;
            }
            if(mp.lowContentType.IndexOf("text/rfc822-headers") >= 0) 
            {
              m_originalMessagePart = mp;
              break;
            }
          }
        }

        // The original message is rebuilt here, which also sets PartOfOriginalMessage from the
        // chosen part's content type.
        CreateOriginalMessage();
      }
    }

    /// <summary>
    /// Used internally to parse disposition headers and set member variables accordingly.
    /// </summary>
    internal void ParseHeaders()
    {
      string sDsnType = "", sText = "", sMtaType = "";

      //  Reporting-UA     = "Reporting-UA" ":" 1*(text / LWSP)
      RFC822Parser.ParseDSNFieldTypeAndText( m_mdnHeaders.ContentOf( HeaderType.Reporting_UA ), ref m_reportingUAName, ref m_reportingUAProduct );

      //   mdn-gateway-fields = "MDN-Gateway" ":" mta-name-type ";"
      //                        mta-name CRLF
      RFC822Parser.ParseMTAName( m_mdnHeaders.ContentOf( HeaderType.MDN_Gateway ), ref sMtaType, ref m_mdnGateway );

      //   original-recipient-field = "Original-Recipient" ":" address-type ";" generic-address CRLF
      RFC822Parser.ParseDSNFieldTypeAndText( m_mdnHeaders.ContentOf( HeaderType.Original_Recipient ), ref sDsnType, ref sText );
      // sDsnType is discarded; only the address text is kept, so the address type given in the
      // header is lost.
      m_originalRecipient = new Address( sText );

      // final-recipient-field = "Final-Recipient" ":" address-type ";" generic-address CRLF
      RFC822Parser.ParseDSNFieldTypeAndText( m_mdnHeaders.ContentOf( HeaderType.Final_Recipient ), ref sDsnType, ref sText );
      m_finalRecipient = new Address( sText );

      //   original-message-id-field = "Original-Message-ID" ":" msg-id CRLF
      m_originalMessageID = RFC822Parser.ParseOneMessageID( m_mdnHeaders.ContentOf(HeaderType.Original_Message_ID) );

      // The whole Disposition header is parsed once and its pieces copied into the individual
      // properties.
      Disposition disposition = RFC822Parser.ParseDisposition( m_mdnHeaders.ContentOf(HeaderType.Disposition) );
      m_dispositionModeAction         = disposition.m_dispositionModeAction;
      m_dispositionModeSending        = disposition.m_dispositionModeSending;
      m_dispositionType               = disposition.m_dispositionType;
      m_dispositionModifier           = disposition.m_dispositionModifier;
      m_dispositionModifierExtensions = disposition.m_dispositionModifierExtensions;

      // failure-field
      //   = "Failure" ":" text CRLF
      //
      // An optional field to convey information about the MDN failure that
      // is not automatable.
      MessageHeader[] mhFailures      = m_mdnHeaders.GetHeadersOf(HeaderType.Failure);
      m_failure                       = new string[mhFailures.Length];
      for(int i = 0; i < mhFailures.Length; i++)
        m_failure[i] = ("" + mhFailures[i].Content).Trim();

      // error-field = "Error" ":" text CRLF
      //
      // An optional field to convey information about error in mail
      // handling, such as garbled addresses or field contents, parsing
      // problems, etc.
      MessageHeader[] mhErrors        = m_mdnHeaders.GetHeadersOf(HeaderType.Error);
      m_error                         = new string[mhErrors.Length];
      for(int i = 0; i < mhErrors.Length; i++)
        m_error[i] = ("" + mhErrors[i].Content).Trim();

      // warning-field = "Warning" ":" text CRLF
      //
      // An optional field to provide more detail about the MDN state,
      // such as a warning of possible mail loop, information supplementary
      // to a failure or error, or information about the state of the
      // original message if not retained.
      MessageHeader[] mhWarnings      = m_mdnHeaders.GetHeadersOf(HeaderType.Warning);
      m_warning                       = new string[mhWarnings.Length];
      for(int i = 0; i < mhWarnings.Length; i++)
        m_warning[i] = ("" + mhWarnings[i].Content).Trim();
    }

    /// <summary>
    /// Used internally to reconstruct MDN headers from set properties.
    /// </summary>
    internal void ReConstructHeaders()
    {
      // A null property leaves the existing header untouched, while an empty string removes it;
      // this lets callers keep parsed headers they did not set.
      if(m_reportingUAName != null)
      {
        if(m_reportingUAName.Length == 0)
          m_mdnHeaders.Remove(HeaderType.Reporting_UA);
        else
          m_mdnHeaders.SetContentOf( HeaderType.Reporting_UA, 
            Address.MakeDomain(m_reportingUAName.Trim()) + ((m_reportingUAProduct != null && m_reportingUAProduct.Length > 0) ? "; " + WordCodec.EncodeLine( m_reportingUAProduct, MimeEncoding.QuotedPrintable, System.Text.Encoding.Default.BodyName, 25, false, " ") : "")
            );
      }

      if(m_mdnGateway != null)
      {
        if(m_mdnGateway.Length > 0)
          m_mdnHeaders.SetValueOf( HeaderType.MDN_Gateway, "dns" + "; " + Address.MakeDomain( m_mdnGateway.Trim()) );
        else
          m_mdnHeaders.Remove(HeaderType.MDN_Gateway);
      }

      string sText;
      if(m_originalRecipient != null) 
      {
        sText = m_originalRecipient.ToRFC822AddressString();
        // A length of two or less is treated as no address, for example a bare "<>" from an empty
        // Address, and removes the header.
        if(sText.Length > 2)
          m_mdnHeaders.SetContentOf( HeaderType.Original_Recipient, "rfc822" + "; " + sText );
        else
          m_mdnHeaders.Remove( HeaderType.Original_Recipient );
      }

      if(m_finalRecipient != null) 
      {
        sText = m_finalRecipient.ToRFC822AddressString();
        if(sText.Length > 2)
          m_mdnHeaders.SetContentOf( HeaderType.Final_Recipient, "rfc822" + "; " + sText );
        else
          m_mdnHeaders.Remove( HeaderType.Final_Recipient );
      }

      if(m_originalMessageID != null)
      {
        if(m_originalMessageID.Length > 0)
          m_mdnHeaders.SetValueOf( HeaderType.Original_Message_ID, "<" + m_originalMessageID.Trim() + ">" );
        else
          m_mdnHeaders.Remove( HeaderType.Original_Message_ID );
      }

      // Once a custom Disposition header is flagged, the properties never overwrite it.
      if(!m_customDispositionHeader)
      {
        // Enum names use underscores, turned into hyphens here, e.g.
        // Automatic_Action/MDN_Sent_Automatically; Denied gives
        // "automatic-action/MDN-sent-automatically; Denied" as cased by the enum names.
        string sDisposition = string.Format("{0}/{1}; {2}", m_dispositionModeAction, m_dispositionModeSending, m_dispositionType).Replace("_", "-");
        // Flag enum text such as "A, B" is kept comma-separated; None produces no modifier section
        // at all.
        string sModifier    = m_dispositionModifier != DispositionModifier.None ? m_dispositionModifier.ToString().Replace(" | ", ", " ) : "";

        if(m_dispositionModifierExtensions != null && m_dispositionModifierExtensions.Length > 0 )
        {
          if(sModifier.Length > 0) sModifier = sModifier + ", ";
          sModifier = sModifier + String.Join(", ", m_dispositionModifierExtensions);
        }  
      
        // Modifiers and extensions are joined after a slash, e.g. "...; Displayed/extA, extB" when
        // only extensions are set.
        if(sModifier.Length > 0)
          sDisposition = sDisposition + "/" + sModifier;
      
        m_mdnHeaders.SetContentOf( HeaderType.Disposition, sDisposition );
      }

      if(m_failure != null)
      {
        // Existing headers are removed first so each rebuild reflects exactly the array; null or
        // empty entries are skipped.
        m_mdnHeaders.Remove( HeaderType.Failure );
        if(m_failure.Length > 0)
          foreach(string s in m_failure)
            if(s != null && s.Length > 0)
              m_mdnHeaders.Add( HeaderType.Failure, s );
      }

      if(m_error != null)
      {
        m_mdnHeaders.Remove( HeaderType.Error );
        if(m_error.Length > 0)
          foreach(string s in m_error)
            if(s != null && s.Length > 0)
              m_mdnHeaders.Add( HeaderType.Error, s );
      }

      if(m_warning != null)
      {
        m_mdnHeaders.Remove( HeaderType.Warning );
        if(m_warning.Length > 0)
          foreach(string s in m_warning)
            if(s != null && s.Length > 0)
              m_mdnHeaders.Add( HeaderType.Warning, s );
      }
    }

    /// <summary>
    /// Creates an MDN message from the member variables of this class.
    /// </summary>
    /// <returns>MDN message of type MailMessage</returns>
    public MailMessage CreateMDNMessage()
    {
      if(m_envelopeMessage == null) throw new NullReferenceException("EnvelopeMessage property must be a non-null value!");

      #region Create 3 parts
      MailMessage   msg     = new MailMessage();                     // This is our envelope message
      msg.MessageType       = MessageFormat.Custom;

      #region Create envelope
      // The envelope is rebuilt and restructured first so its cloned headers and body reflect
      // current content.
      m_envelopeMessage.ReConstructHeaders();                        // Rebuild messages from all parts
      m_envelopeMessage.ReStructureMessage();

      // The new report takes a copy of the envelope headers; Content-Type is overwritten further
      // down.
      msg.m_headers         = m_envelopeMessage.m_headers.Clone();
      msg.ParseHeaders();
      #endregion

      #region Create displayable part
      // The envelope itself, cast to a part and stripped of RFC822 headers, becomes the
      // human-readable first part.
      m_displayablePart     = ((MailPart) m_envelopeMessage).Clone();
      m_displayablePart.ClearRFC822Headers();
      msg.m_subParts.Add    (m_displayablePart);
      // Each added part is re-owned by the new report so later saving walks it as a child of this
      // message.
      m_displayablePart.m_ownerMessage = msg;
      m_displayablePart.m_ownerPart    = msg;
      #endregion

      #region Create disposition part
      // Part order is fixed: displayable, disposition, then the optional original, matching what
      // IdentifyParts expects on reading.
      CreateDispositionPart();
      msg.m_subParts.Add(m_dispositionPart);
      m_dispositionPart.m_ownerMessage = msg;
      m_dispositionPart.m_ownerPart = msg;
      #endregion

      #region Create original message part
      CreateOriginalMessagePart();
      // With no original message the report has only two parts.
      if(m_originalMessagePart != null)
      {
        msg.m_subParts.Add(m_originalMessagePart);
        m_originalMessagePart.m_ownerMessage = msg;
        m_originalMessagePart.m_ownerPart    = msg;
      }
      #endregion

      // Preamble text shown by clients that cannot render multipart content.
      msg.Body                                                 = "This is a multi-part message in MIME format.\r\n";
      msg.m_contentType                                        = "multipart/report";
      // The report-type attribute is what CheckMessage looks for when this message is read back.
      msg.m_headers.SetAttributeOf( HeaderType.Content_Type, "report-type", "disposition-notification" );
      #endregion

      return msg;
    }

  }

}
