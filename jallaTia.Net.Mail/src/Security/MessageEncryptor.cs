/*
 * Builds an S/MIME enveloped message from a MailMessage and a set of CMS recipients. Recipients
 * come either from the caller through the Recipients property or from GetMessageRecipients. That
 * method gathers the message's To, Cc and Bcc addresses, and optionally Sender and From, and looks
 * up a certificate for each through CreateRecipient. Encrypt strips the RFC 822 headers from a
 * copy of the message and encrypts the remaining MIME with the chosen algorithm. It then wraps the
 * result in an EncryptedMessage that carries the original headers and the S/MIME content-type
 * attributes.
 */
#region Using Directives

using System;
using System.Security.Cryptography;
using System.Text;
using System.Web;

using jallaTia.Licensing;
using jallaTia.Net.Mail.Security.Utils;
using jallaTia.Net.Mail.Utils;
using jallaTia.Security.Cryptography;
using jallaTia.Security.Cryptography.CMS;
using jallaTia.Security.Cryptography.Certificates;

#endregion

namespace jallaTia.Net.Mail.Security
{
	#region Class MessageEncryptor

	public class MessageEncryptor
	{
		#region Internal Fields

		internal MailMessage					m_message = null;
		internal CmsRecipientCollection			m_recipients = null;
		internal CryptoAttributeCollection		m_unprotectedAttributes = null;


		/// <summary>
		/// Content cipher used by Encrypt; it stays TripleDES unless changed through
		/// EncryptionAlgorithm.
		/// </summary>
		internal ContentEncryptionAlgorithm		m_encryptionAlgorithm = ContentEncryptionAlgorithm.TripleDES;


		#endregion


		#region Constructors

		public MessageEncryptor()
		{
		}

		/// <summary>
		/// Collects recipients from the message at once, including the sender, with no extra
		/// certificate store.
		/// </summary>
		public MessageEncryptor(MailMessage message) : this(message, true, true, null)
		{
		}

		public MessageEncryptor(MailMessage message, bool populateRecipients, bool populateSenderAsRecipient, CertificateCollection extraStore)
		{
			m_message = message;

			// When false, m_recipients stays null until the Recipients getter creates an empty
			// collection.
			if ( populateRecipients )
			{
				m_recipients = GetMessageRecipients(populateSenderAsRecipient, extraStore);
			}
		}

		#endregion Constructors


		#region Public Properties

		public MailMessage Message
		{
			get { return m_message; }
			set { m_message = value; }
		}

		public ContentEncryptionAlgorithm EncryptionAlgorithm
		{
			get { return m_encryptionAlgorithm; }
			set
				{
					// Rejects numbers cast to the enum that match no named member.
					if ( !Enum.IsDefined(typeof(ContentEncryptionAlgorithm), value) )
					{
						throw new ArgumentOutOfRangeException("value", value, "You must specify valid encryption algorithm.");
					}

					m_encryptionAlgorithm = value;
				}
		}

		public CmsRecipientCollection Recipients
		{
			// Created on first access so callers can add recipients without assigning a collection
			// first.
			get { if ( m_recipients == null ) { m_recipients = new CmsRecipientCollection(); } return m_recipients; }
		}

		public CryptoAttributeCollection  UnprotectedAttributes
		{
			get { if ( m_unprotectedAttributes == null ) { m_unprotectedAttributes = new CryptoAttributeCollection (); } return m_unprotectedAttributes; }
		}

		#endregion Public Properties


		#region Public Methods

		/// <summary>
		/// Encodes the message.
		/// </summary>
		public EncryptedMessage Encrypt()
		{
			// Validate input
			//
			if ( m_message == null )
			{
				throw new SMimeException("Message to be encrypted has not been specified yet.");
			}

			// Encrypting for nobody is refused. Addresses without a found certificate are simply
			// absent from the collection, so this also fires when none of the message's addresses
			// had one.
			if ( m_recipients == null || m_recipients.Count == 0 )
			{
				throw new SMimeException("No recipient has not been specified yet.");
			}


			// Remove sequrity related fields
			//
			MailMessage msg = new MailMessage();
			// Works on a separate MailMessage loaded from the original's MIME bytes, so the header
			// deletion below applies to msg and not to m_message.
			msg.SetBinaryMime(m_message.GetBinaryMime(true));

			SMimeUtils.DeleteRfc822Headers(msg);


			// Encrypt message content
			//
			byte[] content = msg.GetBinaryMime(true);
			
			// The encrypted payload is the header-stripped MIME; the headers go onto the outer
			// message instead.
			EnvelopedCmsMessage msgEnc = new EnvelopedCmsMessage(new CmsContent(content), m_encryptionAlgorithm);

			msgEnc.Encrypt(m_recipients);


			// Create mail message with encrypted data
			//
			EncryptedMessage encMessage = new EncryptedMessage();

			// The outer message takes its RFC 822 headers from the original message, not from the
			// stripped copy.
			SMimeUtils.CopyRfc822Headers(m_message, encMessage, false);
			encMessage.ParseHeaders();

			byte[] encBinaryData = msgEnc.Encode();
			encMessage.SetBinaryBody(encBinaryData);

			encMessage.ContentType						= "application/pkcs7-mime";
			encMessage.ContentType_Name					= "smime.p7m";
			encMessage.Encoding							= MimeEncoding.Base64;
			encMessage.ContentDisposition				= "attachment";
			encMessage.ContentDispositionFilename		= "smime.p7m";
			// IsEncryptedMessage checks this smime-type attribute together with the pkcs7-mime
			// content type, so both must be set before the Reset below.
			encMessage.Headers.SetAttributeOf("Content-Type", "smime-type", "enveloped-data");

			// Parses the new body so the returned object already exposes Recipients, Algorithm and
			// the other CMS properties.
			encMessage.Reset();

			return encMessage;
		}


		public CmsRecipientCollection GetMessageRecipients(bool includeSender, CertificateCollection extraStore)
		{
			CmsRecipientCollection recipients = new CmsRecipientCollection();

			// With no message set, an empty collection is returned.
			if ( m_message != null )
			{
				// Group addresses in To, Cc and Bcc are expanded into their members so that each
				// member is looked up on its own.
				AddressCollection adrs = new AddressCollection();


				// Flat out recipients lists
				//
				AddressCollection.FlatOutAdresses(m_message.To.ResolveMergedRaw(m_message), adrs);
				AddressCollection.FlatOutAdresses(m_message.Cc.ResolveMergedRaw(m_message), adrs);
				AddressCollection.FlatOutAdresses(m_message.Bcc.ResolveMergedRaw(m_message), adrs);

				// Include sender if user wants to
				//
				if ( includeSender )
				{
					// For Sender and From, a group contributes its expanded members; otherwise the
					// single address is added.
					if ( m_message.Sender.IsGroup )
					{
						AddressCollection.FlatOutAdresses(m_message.Sender.GroupAddresses.ResolveMergedRaw(m_message), adrs);
					}
					else
					{
						adrs.Add(m_message.Sender);
					}


					if ( m_message.From.IsGroup )
					{
						AddressCollection.FlatOutAdresses(m_message.From.GroupAddresses.ResolveMergedRaw(m_message), adrs);
					}
					else
					{
						adrs.Add(m_message.From);
					}
				}


				// Populate recipients array
				//
				string	email;
				CmsRecipient recipient;

				foreach ( Address adr in adrs )
				{
					// Get email address of the recipient
					//
					email = adr.MergedEMail(m_message);

					// If address is valid, add it to the resulting collection
					//
					if ( email != null && email.Trim().Length > 0 )
					{
						// Blank addresses were skipped above; an address with no matching
						// certificate yields null here and is left out without an error.
						recipient = CreateRecipient(email, extraStore);

						if ( recipient != null )
						{
							recipients.Add(recipient);
						}
					}
				}
			}

			return recipients;
		}


		public static CmsRecipient CreateRecipient(string email)
		{
			return CreateRecipient(email, null);
		}

		public static CmsRecipient CreateRecipient(string email, CertificateCollection extraStore)
		{
			CertificateCollection store;

			// extraStore is passed through GetOtherPeopleCertificates, and that result through
			// GetMyCertificates; the final collection is what gets searched.
			store = EnvelopedCmsMessage.GetOtherPeopleCertificates(extraStore);
			store = EnvelopedCmsMessage.GetMyCertificates(store);

			if ( store == null || store.Count == 0 )
				return null;


			CertificateCollection emailCertificates;

			// Matches by email address and also admits expired and invalid certificates. When
			// several match, the first one in the result becomes the recipient.
			emailCertificates = store.FindSMimeCertificate(email, SMimeCertificateSearchOptions.MatchEmail |
																  SMimeCertificateSearchOptions.ExpiredCertificates |
																  SMimeCertificateSearchOptions.InvalidCertificates);
			if ( emailCertificates != null && emailCertificates.Count > 0 )
			{
				return new CmsRecipient(emailCertificates[0]);
			}


			return null;
		}


		#endregion Public Methods
	}

	#endregion
}
