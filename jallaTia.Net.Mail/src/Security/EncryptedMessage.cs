/*
 * Represents an S/MIME enveloped mail message and decodes its body into a CMS enveloped structure
 * that can be inspected and decrypted. The constructor, AssignMessage and Clear first copy a
 * message's MIME into this object and then call Reset. Reset parses the body into m_cmsMessage
 * only when the content type and the smime-type attribute mark the message as enveloped data, and
 * it keeps any parse exception in m_parseError instead of throwing. The read-only properties and
 * the decrypt methods all work from that cached state. Decryption returns a new MailMessage built
 * from the decrypted inner MIME plus the envelope's RFC 822 headers.
 */
#region Using Directives

using System;
using System.IO;
using System.Security.Cryptography;
using System.Web;

using Microsoft.Win32;

using jallaTia.Licensing;
using jallaTia.Net.Mail.Security.Utils;
using jallaTia.Net.Mail.Utils;
using jallaTia.Security.Cryptography;
using jallaTia.Security.Cryptography.CMS;
using jallaTia.Security.Cryptography.Certificates;

#endregion

namespace jallaTia.Net.Mail.Security
{
	#region Class EncryptedMessage

	public class EncryptedMessage : MailMessage
	{
		#region Internal Fields

		/// <summary>
		/// Parsed CMS structure of the body; null when the message is not enveloped data or when
		/// parsing failed.
		/// </summary>
		internal EnvelopedCmsMessage m_cmsMessage = null;

		/// <summary>
		/// Exception from the last failed parse in Reset, which the decrypt methods rethrow wrapped
		/// in SMimeException; null after a successful or skipped parse.
		/// </summary>
		private Exception m_parseError = null;

		#endregion


		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EncryptedMessage"/> class.
		/// </summary>
		public EncryptedMessage() : base()
		{
			this.MessageType = MessageFormat.Custom;
		}

		public EncryptedMessage(MailMessage encryptedMessage) : base()
		{
			this.AssignMessage(encryptedMessage);
		}

		#endregion Constructors


		#region Public Properties

		/// <summary>
		/// These properties return a fixed default (null, None, an empty collection or -1) when no
		/// CMS structure is cached, so callers need no null check.
		/// </summary>
		public CryptoAlgorithmIdentifier AlgorithmId
		{
			get { if ( m_cmsMessage == null ) return null; return m_cmsMessage.EncryptionAlgorithm; }
		}


		public ContentEncryptionAlgorithm Algorithm
		{
			get { if ( m_cmsMessage == null ) return ContentEncryptionAlgorithm.None; return m_cmsMessage.EncryptionAlgorithm.Algorithm; }
		}


		public CertificateCollection Certificates
		{
			get { if ( m_cmsMessage == null ) return new CertificateCollection(); return m_cmsMessage.Certificates; }
		}

		public CryptoAttributeCollection  UnprotectedAttributes
		{
			get { if ( m_cmsMessage == null ) return new CryptoAttributeCollection(); return m_cmsMessage.UnprotectedAttributes; }
		}

		public CmsRecipientInfoCollection Recipients
		{
			get { if ( m_cmsMessage == null ) return new CmsRecipientInfoCollection(); return m_cmsMessage.Recipients; }
		}

		public int Version
		{
			get { if ( m_cmsMessage == null ) return -1; return m_cmsMessage.Version; }
		}

		#endregion Public Properties


		#region Public Methods

		public void Clear()
		{
			// Replaces the content with an empty stream; the Reset that follows recomputes the CMS
			// fields from that empty message.
			this.ParseMessage(new MemoryStream());

			this.Reset();
		}


		public void AssignMessage(MailMessage encryptedMessage)
		{
			this.AssignMessage((MailPart)encryptedMessage);
		}

		public void AssignMessage(MailPart encryptedMessage)
		{
			// A null source clears the message; Clear already calls Reset, so the Reset below runs
			// a second time on the empty message.
			if ( encryptedMessage == null )
			{
				this.Clear();
			}
			else
			{
				this.SetBinaryMime(encryptedMessage.GetBinaryMime(true));
			}

			this.Reset();
		}

		public void Reset()
		{
			// Cleared first so that an error from an earlier parse does not outlive a later
			// successful or skipped one.
			m_parseError = null;

			// Decode the encrypted message
			//
			if ( IsEncryptedMessage(this) )
			{
				try
				{
					// A failure here is recorded rather than thrown, so constructing or assigning
					// does not fail on a malformed body; the error surfaces later in Decrypt.
					m_cmsMessage = new EnvelopedCmsMessage(this.GetBinaryBody());
				}
				catch ( Exception ex )
				{
					m_cmsMessage = null;
					m_parseError = ex;
				}
			}
			else
			{
				m_cmsMessage = null;
			}
		}

		public MailMessage Decrypt(CmsRecipientInfo recipient)
		{
			// Uses the collection returned by GetMyCertificates(null) as the certificate store.
			return this.Decrypt(recipient, EnvelopedCmsMessage.GetMyCertificates(null));
		}

		/// <summary>
		/// Unlike DecryptForAny, this overload does not call Reset first, so it relies on the state
		/// cached by the last Reset.
		/// </summary>
		public MailMessage Decrypt(CmsRecipientInfo recipient, CertificateCollection extraStore)
		{
			if ( m_parseError != null )
			{
				throw new SMimeException("Encrypted message could not be decoded.", m_parseError);
			}

			if ( m_cmsMessage != null )
			{
				// Decrypt the message
				//
				m_cmsMessage.Decrypt(recipient, extraStore);


				// Construct mime data for message body
				//
				MailMessage mm = new MailMessage();

				// Loads the decrypted inner MIME, copies the envelope's RFC 822 headers onto it,
				// and then re-parses headers and parts so the result reads as a normal message.
				mm.SetBinaryMime(m_cmsMessage.Content.Content);
				SMimeUtils.CopyRfc822Headers(this, mm, false);
				mm.ParseHeaders();
				mm.OrganizeMessageParts();

				return mm;
			}

			// Reached when IsEncryptedMessage did not recognise the message as enveloped data at
			// the last Reset.
			throw new SMimeException("Mail message is not encrypted.");
		}

		public MailMessage Decrypt(Certificate recipientCertificate)
		{
			if ( recipientCertificate == null )
			{
				throw new ArgumentNullException("recipientCertificate");
			}

			// Passes the single certificate to DecryptForAny as its only store, so the caller does
			// not have to pick a CmsRecipientInfo.
			return this.DecryptForAny(new CertificateCollection(new Certificate[]{recipientCertificate}));
		}

		public MailMessage DecryptForAny()
		{
			return this.DecryptForAny(EnvelopedCmsMessage.GetMyCertificates(null));
		}

		public MailMessage DecryptForAny(CertificateCollection extraStore)
		{
			// Re-parses the current MIME first, so the decryption reflects any change made since
			// the message was loaded.
			this.Reset();

			if ( m_parseError != null )
			{
				throw new SMimeException("Encrypted message could not be decoded.", m_parseError);
			}

			if ( m_cmsMessage != null )
			{
				// Decrypt the message
				//
				m_cmsMessage.DecryptForAnyRecipient(extraStore);


				// Construct mime data for message body
				//
				MailMessage mm = new MailMessage();

				mm.SetBinaryMime(m_cmsMessage.Content.Content);
				SMimeUtils.CopyRfc822Headers(this, mm, false);
				mm.ParseHeaders();
				mm.OrganizeMessageParts();

				return mm;
			}

			throw new SMimeException("Mail message is not encrypted.");
		}

		#endregion Public Methods


		#region Public Static Methods

		/// <summary>
		/// Both checks must pass: the content type must be application/pkcs7-mime or
		/// application/x-pkcs7-mime, compared case-insensitively, and the smime-type attribute must
		/// be enveloped-data. For example, application/pkcs7-mime with smime-type=signed-data
		/// returns false.
		/// </summary>
		public static bool IsEncryptedMessage(MailMessage message)
		{
			// Is parameter set ?
			//
			if ( message == null )
			{
				return false;
			}

			// Check mime main content-type
			//
			if (
					(( string.Compare("application/pkcs7-mime",	SMimeUtils.ToLowerTrim(message.ContentType), true, MailUtils.EnglishCulture) == 0 ) ||
					 ( string.Compare("application/x-pkcs7-mime",	SMimeUtils.ToLowerTrim(message.ContentType), true, MailUtils.EnglishCulture) == 0 ))
			   )
			{
				if ( string.Compare(SMimeUtils.ToLowerTrim(message.Headers.AttributeOf("content-type", "smime-type")), "enveloped-data", true, MailUtils.EnglishCulture) == 0 )
				{
					return true;
				}
			}

			return false;
		}

		#endregion Public Static Methods

	}

	#endregion
}
