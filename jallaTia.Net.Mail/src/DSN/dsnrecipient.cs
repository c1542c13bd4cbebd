/*
 * Models one per-recipient block of a delivery status notification: it parses the block's header
 * text into typed fields and writes those fields back out as headers. Load resets every field
 * through Initialize, reads the raw headers into m_dsnHeaders, and then ParseHeaders splits each
 * known header into its fields. The properties read and write the fields directly with no checks.
 * Edits reach the header collection only when SaveToWriter calls ReConstructHeaders, which sets or
 * removes each known header from the current field value. Any other headers stay in m_dsnHeaders
 * as loaded and are saved with the rebuilt ones.
 */
namespace jallaTia.Net.Mail.DSN
{
    using jallaTia.Net.Mail;
    using jallaTia.Net.Mail.Codecs;
    using jallaTia.Net.Mail.Parsing;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;

    [Serializable]
    public class DSNRecipient
    {
        /// <summary>
        /// Holds the headers that are parsed from and written back to. On save it carries the known
        /// headers rebuilt from the fields, plus any other headers unchanged.
        /// </summary>
        internal MessageHeaders m_dsnHeaders;
        internal Address m_originalRecipient;
        internal Address m_finalRecipient;
        internal jallaTia.Net.Mail.DSN.DSNAction m_action;
        internal string m_statusCode;
        internal string m_statusText;
        internal string m_remoteMTA;
        internal string m_diagnosticCodeType;
        internal string m_diagnosticCode;
        /// <summary>
        /// DateTime.MinValue here, and in m_willRetryUntil, means "absent", so ReConstructHeaders
        /// removes the matching header.
        /// </summary>
        internal DateTime m_lastAttemptDate;
        internal string m_finalLogID;
        internal DateTime m_willRetryUntil;

        public DSNRecipient(TextReader reader)
        {
            this.Load(reader);
        }

        public DSNRecipient()
        {
            this.Initialize();
        }

        /// <summary>
        /// Gives every field a non-null "empty" value: "" for strings, fresh addresses,
        /// NotSpecified for the action and DateTime.MinValue for dates. As a result, saving a new
        /// object removes each known header instead of writing blank ones.
        /// </summary>
        internal void Initialize()
        {
            this.m_dsnHeaders = new MessageHeaders();
            this.m_originalRecipient = new Address();
            this.m_finalRecipient = new Address();
            this.m_action = jallaTia.Net.Mail.DSN.DSNAction.NotSpecified;
            this.m_statusCode = "";
            this.m_statusText = "";
            this.m_remoteMTA = "";
            this.m_diagnosticCodeType = "";
            this.m_diagnosticCode = "";
            this.m_lastAttemptDate = DateTime.MinValue;
            this.m_finalLogID = "";
            this.m_willRetryUntil = DateTime.MinValue;
        }

        internal void Load(TextReader reader)
        {
            // Resetting first replaces m_dsnHeaders and clears every field, so a second Load never
            // mixes in values or headers from an earlier one.
            this.Initialize();
            this.m_dsnHeaders.LoadFromTextReader(reader);
            this.ParseHeaders();
        }

        internal void ParseHeaders()
        {
            string mtaType = "";
            // The MTA type is parsed into a local and dropped. ReConstructHeaders always writes
            // the type back as "dns; ", whatever type the input had.
            RFC822Parser.ParseMTAName(this.m_dsnHeaders.ContentOf(HeaderType.Remote_MTA), ref mtaType, ref this.m_remoteMTA);
            this.m_lastAttemptDate = DateTimeParser.Parse(this.m_dsnHeaders.ContentOf(HeaderType.Last_Attempt_Date));
            this.m_willRetryUntil = DateTimeParser.Parse(this.m_dsnHeaders.ContentOf(HeaderType.Will_Retry_Until));
            RFC822Parser.ParseStatusCode(this.m_dsnHeaders.ContentOf(HeaderType.Status), ref this.m_statusCode, ref this.m_statusText);
            // The status text is stored decoded. On save it is encoded again as quoted-printable
            // in Encoding.Default's body name and wrapped in parentheses.
            this.m_statusText = WordCodec.DecodeLine(this.m_statusText);
            string actionName = "";
            string actionText = "";
            // The Action header is split like a status code, and only its first part is used as
            // the action name. Any trailing text is dropped.
            RFC822Parser.ParseStatusCode(this.m_dsnHeaders.ContentOf(HeaderType.Action), ref actionName, ref actionText);
            try
            {
                // The match ignores case. If the name is empty or matches no member, Enum.Parse
                // throws, the error is logged, and m_action keeps NotSpecified from Initialize.
                this.m_action = (jallaTia.Net.Mail.DSN.DSNAction) Enum.Parse(typeof(jallaTia.Net.Mail.DSN.DSNAction), actionName, true);
            }
            catch (Exception ex)
            {
                devMailLogger.WriteToLog($"Error: {ex}");
            }
            string fieldType = "";
            string fieldText = "";
            // The address type is dropped, and only the address text is kept. The same locals are
            // reused for Final-Recipient below.
            RFC822Parser.ParseDSNFieldTypeAndText(this.m_dsnHeaders.ContentOf(HeaderType.Original_Recipient), ref fieldType, ref fieldText);
            this.m_originalRecipient = new Address(fieldText);
            RFC822Parser.ParseDSNFieldTypeAndText(this.m_dsnHeaders.ContentOf(HeaderType.Final_Recipient), ref fieldType, ref fieldText);
            this.m_finalRecipient = new Address(fieldText);
            // Unlike the recipients, the diagnostic type is kept, so it can be written back as
            // "type; code".
            RFC822Parser.ParseDSNFieldTypeAndText(this.m_dsnHeaders.ContentOf(HeaderType.Diagnostic_Code), ref this.m_diagnosticCodeType, ref this.m_diagnosticCode);
            this.m_finalLogID = this.m_dsnHeaders.ContentOf(HeaderType.Final_Log_ID).Trim();
        }

        /// <summary>
        /// For each known field: a usable value sets its header, and an empty value removes it. A
        /// null string or address skips both branches, so the header already loaded is kept
        /// unchanged.
        /// </summary>
        internal void ReConstructHeaders()
        {
            string s;
            if (this.m_originalRecipient != null)
            {
                // An address string of two characters or fewer counts as empty and removes the
                // header. Otherwise the text is written with a fixed "rfc822; " prefix.
                if ((s = this.m_originalRecipient.ToRFC822AddressString()).Length > 2)
                {
                    this.m_dsnHeaders.SetContentOf(HeaderType.Original_Recipient, "rfc822; " + s);
                }
                else
                {
                    this.m_dsnHeaders.Remove(HeaderType.Original_Recipient);
                }
            }
            if (this.m_finalRecipient != null)
            {
                if ((s = this.m_finalRecipient.ToRFC822AddressString()).Length > 2)
                {
                    this.m_dsnHeaders.SetContentOf(HeaderType.Final_Recipient, "rfc822; " + s);
                }
                else
                {
                    this.m_dsnHeaders.Remove(HeaderType.Final_Recipient);
                }
            }
            if (this.m_action != jallaTia.Net.Mail.DSN.DSNAction.NotSpecified)
            {
                // Writes the enum member's name, which is why NotSpecified is handled separately
                // as removal.
                this.m_dsnHeaders.SetContentOf(HeaderType.Action, $"{this.m_action}");
            }
            else
            {
                this.m_dsnHeaders.Remove(HeaderType.Action);
            }
            if (this.m_statusCode != null)
            {
                if (this.m_statusCode.Length > 0)
                {
                    // With code "5.1.1" and text "User unknown" the content becomes "5.1.1(" plus
                    // the encoded text plus ")", with no space before the parenthesis. Appending
                    // "" lets a null text count as empty rather than throw.
                    this.m_dsnHeaders.SetContentOf(HeaderType.Status, $"{this.m_statusCode}" + (((this.m_statusText + "").Length > 0) ? ("(" + WordCodec.EncodeLine(this.m_statusText, MimeEncoding.QuotedPrintable, Encoding.Default.BodyName, true) + ")") : ""));
                }
                else
                {
                    this.m_dsnHeaders.Remove(HeaderType.Status);
                }
            }
            if (this.m_remoteMTA != null)
            {
                if (this.m_remoteMTA.Length > 0)
                {
                    this.m_dsnHeaders.SetValueOf(HeaderType.Remote_MTA, "dns; " + this.m_remoteMTA.Trim());
                }
                else
                {
                    this.m_dsnHeaders.Remove(HeaderType.Remote_MTA);
                }
            }
            if (this.m_diagnosticCode != null)
            {
                if (this.m_diagnosticCode.Length > 0)
                {
                    // The type prefix is added only when a type is set. Type "smtp" with code "550
                    // no such user" gives "smtp; 550 no such user", while an empty type leaves
                    // just the code.
                    this.m_dsnHeaders.SetValueOf(HeaderType.Diagnostic_Code, (((this.m_diagnosticCodeType + "").Length > 0) ? (this.m_diagnosticCodeType + "; ") : "") + this.m_diagnosticCode);
                }
                else
                {
                    this.m_dsnHeaders.Remove(HeaderType.Diagnostic_Code);
                }
            }
            if (this.m_lastAttemptDate != DateTime.MinValue)
            {
                // Converts to UTC and writes the RFC 1123 pattern ("r"). A value whose Kind is
                // Unspecified is treated as local time by ToUniversalTime.
                this.m_dsnHeaders.SetValueOf(HeaderType.Last_Attempt_Date, this.m_lastAttemptDate.ToUniversalTime().ToString("r"));
            }
            else
            {
                this.m_dsnHeaders.Remove(HeaderType.Last_Attempt_Date);
            }
            if (this.m_finalLogID != null)
            {
                if (this.m_finalLogID.Length > 0)
                {
                    this.m_dsnHeaders.SetValueOf(HeaderType.Final_Log_ID, this.m_finalLogID.Trim());
                }
                else
                {
                    this.m_dsnHeaders.Remove(HeaderType.Final_Log_ID);
                }
            }
            // Uses the same MinValue-means-absent rule and the same UTC "r" format as the
            // last-attempt date.
            if (this.m_willRetryUntil != DateTime.MinValue)
            {
                this.m_dsnHeaders.SetValueOf(HeaderType.Will_Retry_Until, this.m_willRetryUntil.ToUniversalTime().ToString("r"));
            }
            else
            {
                this.m_dsnHeaders.Remove(HeaderType.Will_Retry_Until);
            }
        }

        /// <summary>
        /// Mail headers use CRLF line endings, so NewLine is set to CRLF before writing. The text
        /// encoding is StreamWriter's default.
        /// </summary>
        public void SaveToStream(Stream stream, bool fold, bool appendCRLF)
        {
            StreamWriter writer = new StreamWriter(stream);
            writer.NewLine = "\r\n";
            this.SaveToWriter(writer, fold, appendCRLF);
        }

        /// <summary>
        /// Rebuilding first makes changes made through the properties appear in the output. fold
        /// and appendCRLF go straight to the header writer.
        /// </summary>
        public void SaveToWriter(TextWriter writer, bool fold, bool appendCRLF)
        {
            this.ReConstructHeaders();
            this.m_dsnHeaders.SaveToWriter(writer, fold, appendCRLF);
        }

        // Properties
        public MessageHeaders DSNHeaders =>
            this.m_dsnHeaders;

        /// <summary>
        /// Setting null here, or on the string properties, keeps the loaded header on save instead
        /// of removing it.
        /// </summary>
        public Address OriginalRecipient
        {
            get =>
                this.m_originalRecipient;
            set =>
                this.m_originalRecipient = value;
        }

        public Address FinalRecipient
        {
            get =>
                this.m_finalRecipient;
            set =>
                this.m_finalRecipient = value;
        }

        public jallaTia.Net.Mail.DSN.DSNAction Action
        {
            get =>
                this.m_action;
            set =>
                this.m_action = value;
        }

        public string StatusCode
        {
            get =>
                this.m_statusCode;
            set =>
                this.m_statusCode = value;
        }

        public string StatusText
        {
            get =>
                this.m_statusText;
            set =>
                this.m_statusText = value;
        }

        public string RemoteMTA
        {
            get =>
                this.m_remoteMTA;
            set =>
                this.m_remoteMTA = value;
        }

        public string DiagnosticCodeType
        {
            get =>
                this.m_diagnosticCodeType;
            set =>
                this.m_diagnosticCodeType = value;
        }

        public string DiagnosticCode
        {
            get =>
                this.m_diagnosticCode;
            set =>
                this.m_diagnosticCode = value;
        }

        /// <summary>
        /// Set DateTime.MinValue to drop the Last-Attempt-Date header on the next save.
        /// </summary>
        public DateTime LastAttemptDate
        {
            get =>
                this.m_lastAttemptDate;
            set =>
                this.m_lastAttemptDate = value;
        }

        public string FinalLogID
        {
            get =>
                this.m_finalLogID;
            set =>
                this.m_finalLogID = value;
        }

        public DateTime WillRetryUntil
        {
            get =>
                this.m_willRetryUntil;
            set =>
                this.m_willRetryUntil = value;
        }
    }
}
