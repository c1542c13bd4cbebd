using System;
using System.IO;
using System.ComponentModel;
using jallaTia.Net.Mail;
using jallaTia.Net.Mail.Utils;
using jallaTia.Net.Mail.Codecs;
using jallaTia.Licensing;

namespace jallaTia.Net.Mail.TNEF
{
 /// <summary>
 /// TNEF-Message - an implementation for accessing TNEF formatted files and
 /// streams. This library was created as was specified in Microsoft's preliminary
 /// documentation (http://www.microsoft.com/exchange/techinfo/outlook/tnef.doc and
 /// http://www.microsoft.com/exchange/downloads/smarthost/default.htm)
 /// </summary>
 [Serializable]
	[LicenseProvider(typeof(SignedLicenseProvider))]
 public class TNEFMessage : MailMessage
 {
  internal MailMessage m_envelopeMessage = null;
  internal TNEFParser m_parser = null;
  internal Attachment m_tnefStream = null;
  internal MailPart m_rtfMessage = null;
  internal MAPIProperty[] m_mapiProperties = null;
  internal TNEFProperty[] m_messageProperties = null;
  internal TNEFProperty[] m_tnefProperties = null;
		[NonSerialized]
		internal SignedLicense sm_license = null;

#region constructors
  /// <summary>
  /// Do not use this constructor.
  /// </summary>
  public TNEFMessage()
			: base()
  {
			TestLicense();
  }

  /// <summary>
  /// Create a MailMessage from a TNEF attachment, such as winmail.dat.
  /// </summary>
  /// <param name="filePath"></param>
  public TNEFMessage(string filePath)
			: base()
  {
			TestLicense();
   FileStream f = File.OpenRead(filePath);
   try
   {
    Initialize(f);
   }
   finally
   {
    f.Close();
   }
  }

  /// <summary>
  /// Create a MailMessage from a TNEF attachment, such as winmail.dat.
  /// </summary>
  /// <param name="tnefStream">The TNEF attachment</param>
  public TNEFMessage(Stream tnefStream) : base()
  {
			TestLicense();
   Initialize(tnefStream);
  }

  /// <summary>
  /// Used internally to read TNEF stream from a MailMessage.
  /// This constructor populates the message from the envelope and the parsed TNEF stream.
  /// </summary>
  /// <param name="envelopeMessage">the MailMessage to load from.</param>
  /// <param name="tnefStream">The tnef stream attached to the message.</param>
  /// <param name="parser">The TNEFParser used to parse the attachment.</param>
  internal TNEFMessage(MailMessage envelopeMessage, Attachment tnefStream, TNEFParser parser)
			: base()
  {
			TestLicense();
   m_envelopeMessage = envelopeMessage;
   m_tnefStream = tnefStream;
   m_parser = parser;
   PopulateMessage();
  }
#endregion

#region public properties
  /// <summary>
  /// Gets the RTF body part of this message.
  /// </summary>
  public MailPart RTFMessage
  {
   get 
   {
    if (m_rtfMessage == null)
    {
     return m_rtfMessage = CreateRTFPart();
    }

    return m_rtfMessage;
   }
  }

  /// <summary>
  /// Gets MAPI properties associated with this message.
  /// </summary>
  public MAPIProperty[] MAPIProperties    
  {
   get {return m_mapiProperties;}
  }

  /// <summary>
  /// Gets the TNEF properties associated with the message.
  /// </summary>
  public TNEFProperty[] TNEFMessageProperties    
  {
   get {return m_messageProperties;}
  }

  /// <summary>
  /// Gets all TNEF properties in this file.
  /// </summary>
  public TNEFProperty[] TNEFProperties    
  {
   get {return m_tnefProperties;}
  }

  /// <summary>
  /// Gets the original envelope wrapping the TNEF properties.
  /// </summary>
  public MailMessage EnvelopeMessage
  {
   get {return m_envelopeMessage;}
  }
#endregion

#region private methods
  /// <summary>
  /// Called internally to create and RTF part.
  /// </summary>
  /// <returns></returns>
  private MailPart CreateRTFPart()
  {
   MailPart part = new MailPart(this, this);
   part.m_contentType = "application/rtf";
   part.m_charset = m_charset;

   part.Encoding = MimeEncoding.Base64;
   part.Modified = false; // since we load ourselves
   return part;
  }

  /// <summary>
  /// Called internally to populate this message from the envelope and TNEF
  /// properties stored in this object.
  /// </summary>
  internal void PopulateMessage()
  {
			m_headers = m_envelopeMessage.m_headers.Clone();
   MessageHeader contentType = new MessageHeader("Content-Type", "multipart/mixed");
   m_headers["content-type"] = contentType;
   ParseHeaders();
   m_tnefProperties = (TNEFProperty[])m_parser.m_properties.ToArray(typeof(TNEFProperty));
   m_messageProperties = (TNEFProperty[])m_parser.m_messageProperties.ToArray(typeof(TNEFProperty));
   TNEFProperty mapiProperties = TNEFParser.FindTNEFProperty(TNEFAttribute.MAPIProps, m_messageProperties);

   if (mapiProperties != null)
   {
    m_mapiProperties = (MAPIProperty[])mapiProperties.m_value;
   }
   else
   {
    m_mapiProperties = new MAPIProperty[0];
   }

   m_subParts.Clear();

   foreach (System.Collections.ArrayList attachmentProperties in m_parser.m_attachments)
   {
    TNEFAttachment a = new TNEFAttachment(attachmentProperties);
    m_attachments.Add(a);
   }

   if (m_envelopeMessage.m_plainMessage != null && m_envelopeMessage.m_plainMessage.BodySize>0)
   {
				m_plainMessage = m_envelopeMessage.m_plainMessage.Clone();
   }

   TNEFProperty textBody = m_parser.FindTNEFProperty(TNEFAttribute.Body);
   
			if (textBody != null)
			{
    int codePage = Convert.ToInt32(TNEFParser.GetTNEFPropertyValue(TNEFAttribute.OemCodePage, m_messageProperties, System.Text.Encoding.Default.CodePage));
    System.Text.Encoding enc = System.Text.Encoding.GetEncoding(codePage);
    PlainMessage.SetBinaryBody(textBody.m_data);
    PlainMessage.BodyEncoding = enc;
   }

			MAPIProperty mapiTextBody = jallaTia.Net.Mail.TNEF.MAPIProperties.FindMAPIProperty(MAPIAttribute.Body, m_mapiProperties);

			if (mapiTextBody != null)
			{
    PlainMessage.BodyEncoding = System.Text.Encoding.UTF8;
    PlainMessage.SetBinaryBody((byte[])mapiTextBody.m_value);
   }

			MAPIProperty mapiHtmlBody = jallaTia.Net.Mail.TNEF.MAPIProperties.FindMAPIProperty(MAPIAttribute.BodyHTML, m_mapiProperties);

			if (mapiHtmlBody != null)
			{
    HTMLMessage.BodyEncoding = System.Text.Encoding.UTF8;
    HTMLMessage.SetBinaryBody((byte[])mapiHtmlBody.m_value);
   }

			MAPIProperty rtfBody = jallaTia.Net.Mail.TNEF.MAPIProperties.FindMAPIProperty(MAPIAttribute.RtfCompressed, m_mapiProperties);

			if (rtfBody != null)
			{
  			RTFMessage.BodyEncoding = MailUtils.sm_ansiEncoding;
			  byte[] compressedBytes = (byte[])rtfBody.m_value;
			  RTFMessage.BodyEncoding = MailUtils.sm_ansiEncoding;
      RTFMessage.SetBinaryBody(TNEFUtils.DecompressRTF(compressedBytes));
			  RtfCodec rtfc = new RtfCodec();
      string html = rtfc.ToHtml(RTFMessage.Body);
      foreach (string imageName in rtfc.Images.Keys)
      {
       Attachment inline = new Attachment();
       inline.SetBinaryData((byte[])rtfc.Images[imageName]);
       inline.FileName = imageName;
       inline.Inline = true;
       m_inlineAttachments.Add(inline);
      }
			  if (m_htmlMessage == null || m_htmlMessage.BodySize == 0)
			  {
      HTMLMessage.BodyEncoding = System.Text.Encoding.UTF8;
        HTMLMessage.Body = html;
			 }

			  if (m_plainMessage == null)
			  {
        PlainMessage.BodyEncoding = System.Text.Encoding.UTF8;
      PlainMessage.Body = rtfc.ToText(RTFMessage.Body);
			  }
   }

   ReStructureMessage();

   {
    System.Collections.ArrayList attachments = new System.Collections.ArrayList(m_attachments);
    System.Collections.ArrayList inlineAttachments = new System.Collections.ArrayList(m_inlineAttachments);
    OrganizeMessageParts();
    m_attachments.Clear(); // reorganize the attachments.
    m_attachments.InternalList.AddRange(attachments);

    m_inlineAttachments.Clear();
    m_inlineAttachments.InternalList.AddRange(inlineAttachments);
   }
  }
#endregion

		internal void TestLicense()
		{
			sm_license = (SignedLicense)(SignedLicenseProvider.Provider).GetLicense(LicenseManager.CurrentContext, typeof(TNEFMessage), this, true);

			if ((sm_license == null)||(sm_license.LicenseMode == LicenseType.Unlicensed))
				throw new LicenseException(GetType(), this, "Your devMail.Net copy is either expired or not licensed. TNEF support is only available in Licensed mode. You can get a free trial license at http://www.product-site.example.");
		}

#region private methods and fields
  /// <summary>
  /// Initialize this object with data from the stream.
  /// </summary>
  /// <param name="tnefStream"></param>
  internal void Initialize(Stream tnefStream)
  {
   m_parser = new TNEFParser(tnefStream);
   m_tnefStream = new Attachment(tnefStream);
   m_envelopeMessage = new MailMessage();
   PopulateMessage();
   Subject = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.Subject, m_mapiProperties, "");
   Subject = (string)TNEFParser.GetTNEFPropertyValue(TNEFAttribute.Subject, m_messageProperties, Subject);
   MessageDateTime = (DateTime)TNEFParser.GetTNEFPropertyValue(TNEFAttribute.DateSent, m_messageProperties, DateTime.MinValue);
   MessageDateTime = (DateTime)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.MessageDeliveryTime, m_mapiProperties, MessageDateTime);
   this.MessageID = (string)TNEFParser.GetTNEFPropertyValue(TNEFAttribute.MessageID, m_messageProperties, string.Empty);
   object f = TNEFParser.GetTNEFPropertyValue(TNEFAttribute.From, m_messageProperties, null);

   if (f != null)
   {
    From.Name = ((TNEFAddress)f).DisplayName;
    From.EMail = ((TNEFAddress)f).Address;
   }
   else
   {
    From.Name = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.SenderName, m_mapiProperties, "");
    From.EMail = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.SenderEmailAddress, m_mapiProperties, "");
   }

   MAPIProperty[][] recipients = (MAPIProperty[][])TNEFParser.GetTNEFPropertyValue(TNEFAttribute.RecipTable, 
    m_messageProperties, null);

   if (recipients != null && recipients.Length>0)
   {
    foreach (MAPIProperty[] recipient in recipients)
    {
     Address addr = new Address();
     addr.EMail = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.EmailAddress, recipient, "");
     addr.Name = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.DisplayName, recipient, "");
     int meaningLessTypeInt = (int)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.RecipientType, recipient, 0);

     MAPIRecipientType recipientType = (MAPIRecipientType)((uint)meaningLessTypeInt);
     recipientType &= MAPIRecipientType.Mask;

     switch (recipientType)
     {
      case MAPIRecipientType.Cc:
      {
       Cc.Add(addr);
      }
       break;

      case MAPIRecipientType.Bcc:
      {
       Bcc.Add(addr);
      }
       break;

      default:
      {
       To.Add(addr);
      }
       break;
     }
    }
   }
  }
#endregion
 }
}
