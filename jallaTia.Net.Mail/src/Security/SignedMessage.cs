/*
 * Builds and decodes S/MIME signed messages in clear form (multipart/signed with a detached
 * signature part) or opaque form (pkcs7-mime signed-data). To sign, AssignMessage loads the
 * content and Reset turns its header-stripped MIME into a SignedCmsMessage. AddSignature then adds
 * signers, and Encode produces the outgoing MailMessage in the chosen form. To read,
 * DecodeSignedMessage detects the form with GetSignatureType and builds the SignedCmsMessage from
 * the signature and content. It also loads the content into this object so that Signers and Verify
 * can be used. All of these steps share m_cmsMessage and m_signatureType.
 */
#region Using Directives

using System;
using System.Collections;
using System.IO;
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
	#region Class SignedMessage

	public class SignedMessage : MailMessage
	{
		#region Internal Fields

		internal SignedCmsMessage m_cmsMessage = null;
		/// <summary>
		/// Clear unless changed by a constructor, the SignatureType property or detection in
		/// DecodeSignedMessage; Reset and Encode choose their behaviour from it.
		/// </summary>
		internal SMimeSignatureType m_signatureType = SMimeSignatureType.Clear;

		#endregion


		#region Constructors

		public SignedMessage() : base()
		{

		}

		public SignedMessage(MailMessage signedMessage) : base()
		{
			this.DecodeSignedMessage(signedMessage);
		}

		public SignedMessage(SMimeSignatureType signatureType, MailMessage messageToBeSigned) : base()
		{
			m_signatureType = signatureType;
			this.AssignMessage(messageToBeSigned);
		}

		#endregion Constructors


		#region Public Properties

		public SMimeSignatureType SignatureType
		{
			get { return m_signatureType; }

			set { m_signatureType = value; }
		}

		/// <summary>
		/// Builds a new array of fresh wrappers on each read; it is empty when nothing is parsed or
		/// the CMS structure has no signers.
		/// </summary>
		public SMimeSignerInfo[] Signers
		{
			get
				{
					if ( m_cmsMessage == null )
						return new SMimeSignerInfo[]{};


					CmsSignerInfoCollection cmsSigners;

					cmsSigners = m_cmsMessage.Signers;
					if ( cmsSigners.Count == 0 )
					{
						return new SMimeSignerInfo[]{};
					}


					ArrayList mSigners = new ArrayList();

					foreach ( CmsSignerInfo cmsSigner in cmsSigners )
					{
						mSigners.Add(new SMimeSignerInfo(cmsSigner));
					}


					return (SMimeSignerInfo[])mSigners.ToArray(typeof(SMimeSignerInfo));
				}
		}

		public CertificateCollection MessageCertificates
		{
			get { if ( m_cmsMessage == null ) return new CertificateCollection(); return m_cmsMessage.Certificates; }
		}

		#endregion Public Properties


		#region Public Methods

		public void Clear()
		{
			this.ParseMessage(new MemoryStream());

			this.Reset();
		}


		public void AssignMessage(MailMessage messageToBeSigned)
		{
			this.AssignMessage((MailPart)messageToBeSigned);
		}

		public void AssignMessage(MailPart messageToBeSigned)
		{
			// A null source empties the message; either way, Reset then rebuilds the CMS structure
			// from the current content.
			if ( messageToBeSigned == null )
			{
				this.Clear();
			}
			else
			{
				this.SetBinaryMime(messageToBeSigned.GetBinaryMime(true));
			}

			this.Reset();
		}


		public void DecodeSignedMessage(MailMessage signedMessage)
		{
			if ( signedMessage == null )
			{
				throw new ArgumentNullException("signedMessage");
			}

			m_signatureType = GetSignatureType(signedMessage);

			// A message that is not signed is loaded as plain content to be signed, and
			// m_signatureType stays NotSigned.
			if ( m_signatureType == SMimeSignatureType.NotSigned )
			{
				this.AssignMessage(signedMessage);

				return;
			}


			byte[] content  = null;
			byte[] signature = null;

			switch ( m_signatureType )
			{
				case SMimeSignatureType.Clear:
					// A clear-signed message needs the content part first and the signature part
					// second; with fewer than two sub-parts it cannot be decoded.
					if ( signedMessage.SubParts == null || signedMessage.SubParts.Count < 2 )
					{
						throw new SMimeException("signedMessage has no sufficient sub-mime parts.");
					}

					// The signature covers the content part's full MIME, headers included, while
					// only the body of the signature part holds the CMS data.
					content		= signedMessage.SubParts[0].GetBinaryMime(true);
					signature	= signedMessage.SubParts[1].GetBinaryBody();

					m_cmsMessage = new SignedCmsMessage(signature, content);
					break;


				// Any type other than Clear is decoded as opaque: the body holds the whole CMS
				// structure, and the content is taken from inside it.
				default:
				case SMimeSignatureType.Opaque:
					signature = signedMessage.GetBinaryBody();

					m_cmsMessage = new SignedCmsMessage(signature);

					content = m_cmsMessage.Content.Content;
					break;
			}


			// Get content part (either from sub-part (clear signed) or extract it from signed message (opaque signed))
			//
			if ( content == null )
			{
				// With no embedded content, this message is left empty.
				this.Clear();
			}
			else
			{
				this.SetBinaryMime(content);
			}

			// The envelope's RFC 822 headers are copied onto the decoded content, so the result
			// keeps the outer addressing.
			SMimeUtils.CopyRfc822Headers(signedMessage, this, false);
			this.ParseHeaders();
		}

		public void Reset()
		{
			// Decode the signed message
			//
			MailPart content = new MailPart(this, this);
			// Copies this message's full MIME into a separate part so the RFC 822 headers can be
			// removed without touching this message's own headers.
			content.SetBinaryMime(this.GetBinaryMime(true));

			SMimeUtils.DeleteRfc822Headers(content);
			content.ParseHeaders();

			byte[] mimeData = content.GetBinaryMime(true);

			// Replaces any earlier SignedCmsMessage, so signatures added before this call are
			// dropped; the second argument is true only for clear signing.
			m_cmsMessage = new SignedCmsMessage(mimeData, m_signatureType == SMimeSignatureType.Clear);

			// Marks the content as unchanged, which AddSignature uses to decide whether the CMS
			// structure must be rebuilt.
			this.Modified = false;
		}

		public void AddSignature(SMimeSigner signer)
		{
			if ( signer == null )
			{
				throw new ArgumentNullException("signer");
			}

			this.AddSignature(signer.ToCmsSigner());
		}

		public void AddSignature(CmsSigner signer)
		{
			if ( signer == null )
			{
				throw new ArgumentNullException("signer");
			}

			// Rebuilds the CMS structure first if none exists or the content changed since the
			// last Reset, so the new signature covers the current content; that rebuild discards
			// any earlier signatures.
			if ( m_cmsMessage == null || this.Modified )
			{
				this.Reset();
			}

			m_cmsMessage.AddSignature(signer);
		}


		/// <summary>
		/// Encodes the message.
		/// </summary>
		public MailMessage Encode()
		{
			if ( m_cmsMessage == null )
			{
				throw new SMimeException("Message not yet been signed.");
			}


			MailMessage message = new MailMessage();

			SMimeUtils.CopyRfc822Headers(this, message, false);
			message.ParseHeaders();

			message.MessageType = MessageFormat.Custom;

			// The content and the encoded signature come from the same m_cmsMessage, so both
			// reflect the state after the last AddSignature.
			byte[] content		= m_cmsMessage.Content.Content;
			byte[] signature	= m_cmsMessage.Encode();


			switch ( m_signatureType )
			{
				case SMimeSignatureType.Clear:
				{
					// The first sub-part carries the signed content bytes, and Modified is set
					// false on it right after loading.
					MailPart part = new MailPart(message, message);
					part.SetBinaryMime(content);
					part.Modified = false;

					message.SubParts.Add(part);


					// The signature becomes a second sub-part named smime.p7s, and its inner part
					// gets this message as its owner part and owner message.
					Attachment at = new Attachment();
					message.SubParts.Add(at.InnerPart);
					at.InnerPart.OwnerMailPart = message;
					at.InnerPart.OwnerMessage = message;

					at.SetBinaryData(signature);
					at.AltName						= "smime.p7s";
					at.FileName						= "smime.p7s";
					at.ContentType					= "application/x-pkcs7-signature";


					message.ContentType = "multipart/signed";

					try
					{
						message.Headers.SetAttributeOf("Content-Type", "micalg", "SHA1");
					}
					catch{ message.Headers.SetAttributeOf("Content-Type", "micalg", "SHA1"); }

					// This protocol value is one of the two that GetSignatureType accepts as clear
					// signing, so an encoded message is recognised when it is decoded again.
					message.Headers.SetAttributeOf("Content-Type", "protocol", "application/x-pkcs7-signature");

					message.Body = "This is a multi-part message in MIME format.\r\n";

					break;
				}


				// Any type other than Clear is written as opaque: the CMS structure with embedded
				// content becomes the base64 body of a smime.p7m attachment.
				default:
				case SMimeSignatureType.Opaque:
					message.ContentType								= "application/pkcs7-mime";
					message.ContentType_Name						= "smime.p7m";
					message.Encoding								= MimeEncoding.Base64;
					message.ContentDisposition						= "attachment";
					message.ContentDispositionFilename				= "smime.p7m";
					message.Headers.SetAttributeOf("Content-Type", "smime-type", "signed-data");
					message.SetBinaryBody(signature);
					break;
			}

			return message;
		}


		/// <summary>
		/// Both overloads require a built or decoded CMS structure and hand the flag to
		/// VerifySigners.
		/// </summary>
		public void Verify(bool verifySigningCertificates)
		{
			if ( m_cmsMessage == null )
			{
				throw new SMimeException("Message not yet been signed.");
			}

			m_cmsMessage.VerifySigners(verifySigningCertificates);
		}

		public void Verify(bool verifySigningCertificates, CertificateCollection extraStore)
		{
			if ( m_cmsMessage == null )
			{
				throw new SMimeException("Message not yet been signed.");
			}

			m_cmsMessage.VerifySigners(verifySigningCertificates, extraStore);
		}

		#endregion Public Methods


		#region Public Static Methods

		public static SMimeSignatureType GetSignatureType(MailMessage envelopeMessage)
		{
			if ( envelopeMessage == null )
			{
				throw new ArgumentNullException("envelopeMessage");
			}


			// Each branch below compares this normalised value with exact string equality.
			string ct = SMimeUtils.ToLowerTrim(envelopeMessage.ContentType);

			if ( ct == "multipart/signed" )
			{
				string protocol = SMimeUtils.ToLowerTrim(envelopeMessage.Headers.AttributeOf("content-type", "protocol"));

				if ( protocol == "application/pkcs7-signature" )
				{
					return SMimeSignatureType.Clear;
				}
				else if ( protocol == "application/x-pkcs7-signature" )
				{
					return SMimeSignatureType.Clear;
				}

				return SMimeSignatureType.NotSigned;
			}
			else if ( ct == "application/pkcs7-mime" )
			{
				if ( SMimeUtils.ToLowerTrim(envelopeMessage.Headers.AttributeOf("content-type", "smime-type")) == "signed-data" )
					return SMimeSignatureType.Opaque;

				return SMimeSignatureType.NotSigned;
			}
			else if ( ct == "application/x-pkcs7-mime" )
			{
				if ( SMimeUtils.ToLowerTrim(envelopeMessage.Headers.AttributeOf("content-type", "smime-type")) == "signed-data" )
					return SMimeSignatureType.Opaque;

				return SMimeSignatureType.NotSigned;
			}
			else if ( ct == "application/octet-stream" )
			{
				// Any exception while reading the filename falls through to NotSigned. For
				// example, a filename of smime.p7s has the extension .p7s and yields Clear.
				try
				{
					string filename = SMimeUtils.ToLowerTrim(envelopeMessage.Headers.AttributeOf("content-disposition", "filename"));

					return (filename.Length > 0 && Path.GetExtension(filename) == ".p7s")? SMimeSignatureType.Clear: SMimeSignatureType.NotSigned;
				}
				catch{}
			}

			return SMimeSignatureType.NotSigned;
		}

		#endregion Public Static Methods

	}

	#endregion
}
