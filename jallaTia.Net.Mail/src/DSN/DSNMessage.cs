/*
 * Parses and builds delivery status notification reports carried in multipart/report messages.
 * Parsing checks the envelope with CheckMessage and finds the displayable, delivery-status and
 * original-message subparts in IdentifyParts. It then reads the delivery-status body as one block
 * of report headers followed by one header block per recipient. Building goes the other way:
 * CreateDSNMessage clones the envelope into a new message, regenerates the delivery-status part
 * from the header properties through ReConstructHeaders, and appends the original message or only
 * its headers. The part properties are lazy and, when read while null, build their value from the
 * other side (message from part, part from message).
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;

using jallaTia.Licensing;
using jallaTia.Net.Mail.IO;
using jallaTia.Net.Mail.Parsing;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail.DSN
{
	/// <summary>
	/// Delivery Status Notification - RFC 1894
	/// </summary>
    [Serializable()]
    [LicenseProvider(typeof(SignedLicenseProvider))]
    public class DSNMessage
	{
        /// <summary>
        /// When parsing, the multipart/report being read; when building, the source of the outer
        /// headers and of the displayable body.
        /// </summary>
        internal MailMessage m_envelopeMessage;
        internal MailMessage m_originalMessage;

        #region Constructors
        [NonSerialized]
        internal SignedLicense m_license = null;
        /// <summary>
        /// Checks the license, then parses; ParseDSNMessage reaches Initialize through
        /// IdentifyParts, so no separate Initialize call is needed here.
        /// </summary>
        public DSNMessage(MailMessage envelopeMessage)
        {
            TestLicense();
            ParseDSNMessage(envelopeMessage);
        }
        public DSNMessage()
        {
            TestLicense();
            Initialize();
        }
        /// <summary>
        /// Initialize must run before the two assignments because it resets m_originalMessage to
        /// null. m_originalMessagePart stays null, so the OriginalMessagePart getter later builds
        /// that part from originalMessage.
        /// </summary>
        public DSNMessage(MailMessage envelopeMessage, MailMessage originalMessage)
        {
            TestLicense();
            Initialize();
            m_envelopeMessage = envelopeMessage;
            m_originalMessage = originalMessage;
        }

        #endregion // Constructors

        #region Public Properties
        public MailMessage EnvelopeMessage
        {
            get { return m_envelopeMessage; }
            set { m_envelopeMessage = value; }
        }
        #region Parts
        internal MailPart m_displayablePart;
        /// <summary>
        /// After parsing, the envelope's first subpart; after CreateDSNMessage, a clone of the
        /// envelope body without its RFC 822 headers.
        /// </summary>
        public MailPart DisplayablePart
        {
            get { return m_displayablePart; }
        }
        internal MailPart m_originalMessagePart;
        /// <summary>
        /// A null part is rebuilt from the OriginalMessage field on read, so setting null and
        /// reading again regenerates it; it still returns null when no original message is set.
        /// </summary>
        public MailPart OriginalMessagePart
        {
            get 
            {
                if (m_originalMessagePart == null)
                {
                    CreateOriginalMessagePart();
                }
                return m_originalMessagePart; 
            }
            set { m_originalMessagePart = value; }
        }
        /// <summary>
        /// Loaded on read by parsing OriginalMessagePart's body, which also sets
        /// PartOfOriginalMessage as a side effect; it stays null when neither part nor message
        /// exists, and each later read tries again.
        /// </summary>
        public MailMessage OriginalMessage
        {
            get 
            {
                if (m_originalMessage == null)
                {
                    CreateOriginalMessage();
                }
                return m_originalMessage; 
            }
            set { m_originalMessage = value; }
        }

        internal MailPart m_deliveryStatusPart;
        /// <summary>
        /// After parsing, this is the envelope's own delivery-status subpart; when null it is
        /// generated from the current header properties and recipients on first read.
        /// </summary>
        public MailPart DeliveryStatusPart
        {
            get 
            {
                if (m_deliveryStatusPart == null)
                {
                    CreateDeliveryStatusPart();
                }
                return m_deliveryStatusPart; 
            }
        }
        #endregion // Parts
        #region Message Headers
        /// <summary>
        /// Stored trimmed when parsed; an empty string removes the header when the report is
        /// rebuilt.
        /// </summary>
        internal string m_originalEnvelopeID;
        public string OriginalEnvelopeID
        {
            get { return m_originalEnvelopeID; }
            set { m_originalEnvelopeID = value; }
        }

        /// <summary>
        /// Holds the MTA name without its type prefix: ParseHeaders strips the prefix and
        /// ReConstructHeaders writes the name back with a "dns; " type.
        /// </summary>
        internal string m_reportingMTA;
        public string ReportingMTA
        {
            get { return m_reportingMTA; }
            set { m_reportingMTA = value; }
        }
        
        internal string m_dsnGateway;
        public string DSNGateway
        {
            get { return m_dsnGateway; }
            set { m_dsnGateway = value; }
        }

        internal string m_receivedFromMTA;
        public string ReceivedFromMTA
        {
            get { return m_receivedFromMTA; }
            set { m_receivedFromMTA = value; }
        }

        /// <summary>
        /// DateTime.MinValue means absent, and ReConstructHeaders then removes the Arrival-Date
        /// header instead of writing it.
        /// </summary>
        internal DateTime m_arrivalDate;
        public DateTime ArrivalDate
        {
            get { return m_arrivalDate; }
            set { m_arrivalDate  = value; }
        }

        /// <summary>
        /// Report-level headers of the delivery-status body; ReConstructHeaders edits only the
        /// fields above, so any other header loaded while parsing is written back unchanged.
        /// </summary>
        internal MessageHeaders m_dsnHeaders;
        public MessageHeaders DSNHeaders
        {
            get { return m_dsnHeaders; }
        }
        #endregion // Message Headers

        #region Per-Recipient Fields
        /// <summary>
        /// Per-recipient blocks in the order they appear in the body; Initialize sets an empty
        /// array, and a null value is skipped when writing.
        /// </summary>
        internal DSNRecipient[] m_dsnRecipients;
        public DSNRecipient[] Recipients
        {
            get { return m_dsnRecipients; }
            set { m_dsnRecipients = value; }
        }
        #endregion // Per-Recipient Fields

        /// <summary>
        /// Set to Full, Headers or None by the code here; it decides whether
        /// CreateOriginalMessagePart copies the whole original or only its headers.
        /// </summary>
        internal PartOfMessage m_partOfOriginalMessage;
        public PartOfMessage PartOfOriginalMessage
        {
            get { return m_partOfOriginalMessage; }
            set { m_partOfOriginalMessage = value; }
        }
		#endregion // Public Properties

		#region Private Utility Functions
        /// <summary>
        /// Resets all parsed and cached state, including a new header collection, so nothing from a
        /// previous parse survives; m_envelopeMessage is not touched, which lets IdentifyParts call
        /// this after ParseDSNMessage has set it.
        /// </summary>
        internal void Initialize()
        {
            m_displayablePart = null;
            m_originalMessage = null;
            m_originalMessagePart = null;
            m_deliveryStatusPart = null;
            m_originalEnvelopeID = "";
            m_reportingMTA = "";
            m_dsnGateway = "";
            m_receivedFromMTA = "";
            m_arrivalDate = DateTime.MinValue;
            m_dsnHeaders = new MessageHeaders();
            m_dsnRecipients = new DSNRecipient[0];
            m_partOfOriginalMessage = PartOfMessage.Full;
        }

        /// <summary>
        /// Parses the part body as a message. For a text/rfc822-headers part the result holds
        /// headers only, and Headers is recorded so that a rebuilt part keeps that form.
        /// </summary>
        internal MailMessage CreateOriginalMessage()
		{
            if (m_originalMessagePart != null)
            {
                m_originalMessage = new MailMessage();
                // The body may already have been read, so it is rewound before loading.
                m_originalMessagePart.BodyStream.Seek(0, SeekOrigin.Begin);
                m_originalMessage.LoadMessageFromStream(m_originalMessagePart.m_bodyStream);

                if (m_originalMessagePart.lowContentType.IndexOf("text/rfc822-headers") >= 0)
                {
                    m_partOfOriginalMessage = PartOfMessage.Headers;
                }
                else
                {
                    m_partOfOriginalMessage = PartOfMessage.Full;
                }
            }
            else
            {
                m_originalMessage = null;
                m_partOfOriginalMessage = PartOfMessage.None;
            }
            return m_originalMessage;
        }
        /// <summary>
        /// Creates a new message/delivery-status part: the header properties are first pushed into
        /// m_dsnHeaders, then the report headers and each recipient block are written with CRLF
        /// line endings into the emptied body stream.
        /// </summary>
        internal MailPart CreateDeliveryStatusPart()
        {
            m_deliveryStatusPart = new MailPart();

            m_deliveryStatusPart.m_contentType = "message/delivery-status";
            m_deliveryStatusPart.m_charset = null;
            m_deliveryStatusPart.Encoding = MimeEncoding.AsIs;

            // construct headers
            ReConstructHeaders();

            m_deliveryStatusPart.m_bodyStream.SetLength(0);
            StreamWriter sw = new StreamWriter(m_deliveryStatusPart.m_bodyStream, m_deliveryStatusPart.BodyEncoding);
            sw.NewLine = "\r\n";

            // write main headers
            m_dsnHeaders.SaveToWriter(sw, true, true, false);

            // write per-recipient headers
            if (m_dsnRecipients != null)
            {
                foreach (DSNRecipient recip in m_dsnRecipients)
                {
                    recip.SaveToWriter(sw, true, true);
                }
            }
            // Flushing moves the buffered text into the body stream; the writer is not disposed,
            // because disposing a StreamWriter closes the stream it wraps.
            sw.Flush();
            return m_deliveryStatusPart;
        }
        /// <summary>
        /// Wraps the OriginalMessage field into a report part. For Headers only the original's
        /// header block is written, as text/rfc822-headers; for any other value, None included, the
        /// whole MIME stream becomes the message/rfc822 body. Returns null when the field is null.
        /// </summary>
        internal MailPart CreateOriginalMessagePart()
        {
            if (m_originalMessage != null)
            {
                // save first
                Stream os = m_originalMessage.MimeStream;
                // Rewinds the MIME stream so the message/rfc822 case hands it over from its start.
                os.Seek(0, SeekOrigin.Begin);

                m_originalMessagePart = new MailPart();
                m_originalMessagePart.BodyEncoding = m_originalMessage.m_readerEncoding;
                m_originalMessagePart.m_charset = null;
                m_originalMessagePart.Encoding = MimeEncoding.AsIs;

                switch (m_partOfOriginalMessage)
                {
                    case PartOfMessage.Headers:
                        // copy from headers
                        m_originalMessagePart.m_contentType = "text/rfc822-headers";
                        m_originalMessagePart.m_bodyStream.SetLength(0);
                        m_originalMessage.m_headers.SaveToStream(m_originalMessagePart.m_bodyStream, true, true, false);
                        break;

                    default:
                        // copy from whole message
                        m_originalMessagePart.m_contentType = "message/rfc822";
                        m_originalMessagePart.BodyStream = os;
                        break;
                }
            }
            else
            {
                // no original message part
                m_originalMessagePart = null;
            }
            return m_originalMessagePart;
        }

        /// <summary>
        /// Returns 0 for a delivery-status report, 1 for null, 2 when the content type is not
        /// multipart/report, and 3 when the report-type attribute lacks delivery-status;
        /// ParseDSNMessage turns each nonzero code into an exception. The checks are substring
        /// matches, so report-type="Delivery-Status" passes after lowercasing.
        /// </summary>
        internal static int CheckMessage(MailMessage envelopeMessage)
        {
            if (envelopeMessage == null)
            {
                return 1;
            }

            if (envelopeMessage.lowContentType.IndexOf("multipart/report") < 0)
            {
                return 2;
            }

            if (envelopeMessage.m_headers.AttributeOf("Content-Type", "report-type").ToLower(MailUtils.EnglishCulture).IndexOf("delivery-status") < 0)
            {
                return 3;
            }
            return 0;
        }

        /// <summary>
        /// Called first in each of the three constructors, so every instance is checked; throws
        /// when no license is returned or its mode is None.
        /// </summary>
        internal void TestLicense()
        {
            m_license = (SignedLicense)SignedLicenseProvider.Provider.GetLicense(LicenseManager.CurrentContext, typeof(DSNMessage), this, true);

            if (m_license == null || m_license.LicenseMode == LicenseType.None)
                throw new LicenseException(GetType(), this, "Your devMail.Net copy is either expired or not licensed. DSN support is only available in Licensed mode. You can get a free trial license at http://www.vendor.example.");
        }
		#endregion // Utility Functions

		#region Message Parser

        /// <summary>
        /// Replaces all previously parsed state. After the parts are located, the delivery-status
        /// body is read as one report header block followed by DSNRecipient blocks until Peek
        /// reports the end of the stream. Without a delivery-status part, the properties keep their
        /// Initialize defaults and Recipients stays empty.
        /// </summary>
        public void ParseDSNMessage(MailMessage envelopeMessage)
        {
            switch (CheckMessage(envelopeMessage))
            {
                case 1:
                    throw new ArgumentNullException("envelopeMessage");
                case 2:
                    throw new ArgumentException("envelopeMessage is not of multipart/report type.");
                case 3:
                    throw new ArgumentException("report type is not of delivery-status.");
                default:
                    m_envelopeMessage = envelopeMessage;
                    IdentifyParts();

                    // process delivery-status part
                    if (m_deliveryStatusPart != null)
                    {
                        m_deliveryStatusPart.BodyStream.Seek(0, SeekOrigin.Begin);
                        // The reader uses the envelope's reader encoding rather than an encoding
                        // taken from the part.
                        MessageReader mr = new MessageReader(m_deliveryStatusPart.m_bodyStream, m_envelopeMessage.m_readerEncoding);

                        // Parse External headers
                        m_dsnHeaders.LoadFromTextReader(mr);
                        ParseHeaders();

                        ArrayList recipientList = new ArrayList();
                        // Each DSNRecipient constructor reads its own block from mr, and the loop
                        // relies on that reading to reach the end.
                        while (mr.Peek() > -1)
                        {
                            DSNRecipient recip = new DSNRecipient(mr);
                            recipientList.Add(recip);
                        }
                        m_dsnRecipients = (DSNRecipient[])recipientList.ToArray(typeof(DSNRecipient));
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies parsed header values into the properties. atype receives the type prefix of each
        /// MTA field and is then discarded, so only the names are kept.
        /// </summary>
        internal void ParseHeaders()
        {
            m_originalEnvelopeID = m_dsnHeaders.ContentOf(HeaderType.Original_Envelope_Id).Trim();
            string atype = "";
            RFC822Parser.ParseMTAName(m_dsnHeaders.ContentOf(HeaderType.Reporting_MTA), ref atype, ref m_reportingMTA);
            RFC822Parser.ParseMTAName(m_dsnHeaders.ContentOf(HeaderType.DSN_Gateway), ref atype, ref m_dsnGateway);
            RFC822Parser.ParseMTAName(m_dsnHeaders.ContentOf(HeaderType.Received_From_MTA), ref atype, ref m_receivedFromMTA);
            m_arrivalDate = DateTimeParser.Parse(m_dsnHeaders.ContentOf(HeaderType.Arrival_Date));
        }

        /// <summary>
        /// Takes the usual order (displayable, delivery-status, original) by index, then scans all
        /// subparts for the first match whenever the second or third part has the wrong type.
        /// Example: parts [text/plain, message/rfc822, message/delivery-status] give
        /// delivery-status at index 2 and original at index 1, both found by scanning.
        /// </summary>
        internal void IdentifyParts()
        {
            Initialize();
            // An envelope without subparts keeps every part null and all Initialize defaults.
            if ((m_envelopeMessage.m_subParts != null) && (m_envelopeMessage.m_subParts.Count > 0))
            {
                // get quick references
                m_displayablePart = m_envelopeMessage.m_subParts[0];
                if (m_envelopeMessage.m_subParts.Count > 1)
                    m_deliveryStatusPart = m_envelopeMessage.m_subParts[1];
                if (m_envelopeMessage.m_subParts.Count > 2)
                    m_originalMessagePart = m_envelopeMessage.m_subParts[2];

				// validate position of the second part
				if ((m_deliveryStatusPart == null) || (m_deliveryStatusPart.lowContentType.IndexOf("message/delivery-status") < 0))
				{
					foreach (MailPart dsnPart in m_envelopeMessage.m_subParts)
					{
						if (dsnPart.lowContentType.IndexOf("message/delivery-status") >= 0)
						{
                            m_deliveryStatusPart = dsnPart;
							break;
						}
					}
				}

				// validate position of the third part
				if ((m_originalMessagePart == null) ||
					(m_originalMessagePart.lowContentType.IndexOf("message/rfc822") < 0) &&
					(m_originalMessagePart.lowContentType.IndexOf("text/rfc822-headers") < 0))
				{
					m_originalMessagePart = null;
					foreach (MailPart msgPart in m_envelopeMessage.m_subParts)
					{
						if (msgPart.lowContentType.IndexOf("message/rfc822") >= 0)
						{
                            m_originalMessagePart = msgPart;
							break;
						}
						else if (msgPart.lowContentType.IndexOf("text/rfc822-headers") >= 0)
						{
                            m_originalMessagePart = msgPart;
							break;
						}
					}
				}

                // Loads OriginalMessage now, which also sets PartOfOriginalMessage, or None when
                // no original part was found.
                CreateOriginalMessage();
            }
        }

        /// <summary>
        /// Copies the properties into m_dsnHeaders: a non-empty value sets the header, an empty
        /// string removes it, and null leaves any existing header untouched. MTA names get a type
        /// prefix, so ReportingMTA "mail1" is written as "dns; mail1".
        /// </summary>
        internal void ReConstructHeaders()
        {
            if (m_originalEnvelopeID != null)
            {
                if (m_originalEnvelopeID.Length > 0)
                {
                    m_dsnHeaders.SetValueOf(HeaderType.Original_Envelope_Id, m_originalEnvelopeID.Trim());
                }
                else
                {
                    m_dsnHeaders.Remove(HeaderType.Original_Envelope_Id);
                }
            }
            if (m_reportingMTA != null)
            {
                if (m_reportingMTA.Length > 0)
                {
                    m_dsnHeaders.SetValueOf(HeaderType.Reporting_MTA, "dns; " + m_reportingMTA.Trim());
                }
                else
                {
                    m_dsnHeaders.Remove(HeaderType.Reporting_MTA);
                }
            }
            if (m_dsnGateway != null)
            {
                if (m_dsnGateway.Length > 0)
                {
                    m_dsnHeaders.SetValueOf(HeaderType.DSN_Gateway, "dns; " + m_dsnGateway.Trim());
                }
                else
                {
                    m_dsnHeaders.Remove(HeaderType.DSN_Gateway);
                }
            }
            if (m_receivedFromMTA != null)
            {
                if (m_receivedFromMTA.Length > 0)
                {
                    m_dsnHeaders.SetValueOf(HeaderType.Received_From_MTA, "dns; " + m_receivedFromMTA.Trim());
                }
                else
                {
                    m_dsnHeaders.Remove(HeaderType.Received_From_MTA);
                }
            }
            if (m_arrivalDate != DateTime.MinValue)
            {
                // The "r" pattern labels the value GMT without converting it, so the value is
                // converted to UTC first.
                m_dsnHeaders.SetValueOf(HeaderType.Arrival_Date, m_arrivalDate.ToUniversalTime().ToString("r"));
            }
            else
            {
                m_dsnHeaders.Remove(HeaderType.Arrival_Date);
            }
        }

        /// <summary>
        /// Builds a new multipart/report from EnvelopeMessage and the current properties. The outer
        /// message gets the envelope's cloned headers, then three subparts: the envelope body
        /// without RFC 822 headers, a newly generated delivery-status part, and the original part
        /// when one can be built. Each added part gets the new message as its owner.
        /// </summary>
        public MailMessage CreateDSNMessage()
        {
            if (m_envelopeMessage == null)
            {
                throw new NullReferenceException("EnvelopeMessage property must be a non-null value!");
            }
            MailMessage mm = new MailMessage();
            mm.MessageType = MessageFormat.Custom;

            // Regenerates the envelope's headers and structure first, so the clones below reflect
            // its current properties.
            m_envelopeMessage.ReConstructHeaders();
            m_envelopeMessage.ReStructureMessage();

            mm.m_headers = m_envelopeMessage.m_headers.Clone();
            mm.ParseHeaders();

            m_displayablePart = ((MailPart)m_envelopeMessage).Clone();
            m_displayablePart.ClearRFC822Headers();

            mm.m_subParts.Add(m_displayablePart);
            m_displayablePart.m_ownerMessage = mm;
            m_displayablePart.m_ownerPart = mm;

            CreateDeliveryStatusPart();
            mm.m_subParts.Add(m_deliveryStatusPart);
            m_deliveryStatusPart.m_ownerMessage = mm;
            m_deliveryStatusPart.m_ownerPart = mm;

            // Rebuilt from the OriginalMessage field in the form chosen by PartOfOriginalMessage;
            // when it comes back null, the part is left out.
            CreateOriginalMessagePart();
            if (m_originalMessagePart != null)
            {
                mm.m_subParts.Add(m_originalMessagePart);
                m_originalMessagePart.m_ownerMessage = mm;
                m_originalMessagePart.m_ownerPart = mm;
            }
            // Preamble text shown by mail readers that do not understand MIME.
            mm.Body = "This is a multi-part message in MIME format.\r\n";

            // Set last, after the header clone, so these values override whatever was copied from
            // the envelope.
            mm.m_contentType = "multipart/report";
            mm.m_headers.SetAttributeOf(HeaderType.Content_Type, "report-type", "delivery-status");
            return mm;
        }
		#endregion // Message Parser

	}
}
