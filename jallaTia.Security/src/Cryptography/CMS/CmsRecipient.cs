/*
 * Describes one recipient of an enveloped message: its certificate, how it is identified, and
 * whether its public key is used for key transport or key agreement. The constructor checks the
 * identification choice and derives the recipient type from the certificate's public-key
 * algorithm.
 */
using System;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS {
	public class CmsRecipient {
		internal Certificate		m_certificate;
		internal CmsSubjectIdentification	m_identifyRecipientAs;
		internal RecipientType		m_recipientType;

		public CmsRecipient(Certificate recipientCertificate): this(recipientCertificate, CmsSubjectIdentification.IssuerAndSerialNumber) {}

		public CmsRecipient(Certificate recipientCertificate, CmsSubjectIdentification identifyRecipientAs) {
			if (recipientCertificate == null) throw new ArgumentNullException("recipientCertificate");

			// Unknown falls back to issuer and serial number, and a subject key identifier needs
			// CMS support or throws. All accepted choices then share the assignments below.
			switch (identifyRecipientAs) {
				case CmsSubjectIdentification.Unknown:
					identifyRecipientAs = CmsSubjectIdentification.IssuerAndSerialNumber;
					goto case CmsSubjectIdentification.IssuerAndSerialNumber;
					
				case CmsSubjectIdentification.SubjectKeyIdentifier:
					if (!CAPI.CmsSupported()) {
						throw new CryptographicException("Cms not supoorted.");
					}
					goto case CmsSubjectIdentification.IssuerAndSerialNumber;

				case CmsSubjectIdentification.IssuerAndSerialNumber:
					m_certificate			= recipientCertificate;
					m_identifyRecipientAs	= identifyRecipientAs;
					m_recipientType			= GetRecipientType(m_certificate);
					break;

				default:
					throw new CryptographicException("Invalid subject identification type.");
			}
		}
	
		public Certificate Certificate {
			get { return m_certificate; }
		}

		public CmsSubjectIdentification IdentifyRecipientAs {
			get { return m_identifyRecipientAs; }
		}

		public RecipientType RecipientType {
			get {
				return m_recipientType;
			}
		}

		internal static RecipientType GetRecipientType(Certificate recipientCertificate) {
			if (recipientCertificate == null)
				return RecipientType.Unknown;
			// RSA key exchange maps to key transport, both Diffie-Hellman ids map to key
			// agreement, and anything else maps to Unknown.
			switch (recipientCertificate.SubjectPublicKeyInfo.AlgorithmId) {
				case	(int)ALG_ID.CALG_RSA_KEYX:
					return RecipientType.KeyTransport;

				case	(int)ALG_ID.CALG_DH_SF:
				case	(int)ALG_ID.CALG_DH_EPHEM:
					return RecipientType.KeyAgreement;

				default:
					return RecipientType.Unknown;
			}
		}
	}
}
