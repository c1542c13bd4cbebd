/*
 * Wraps one encrypted key of a key-agreement recipient in a decoded enveloped message and exposes
 * its recipient id, key-encryption algorithm, encrypted key, date, other-key attribute and
 * originator. The constructor fixes the originator choice and reads one recipient-encrypted-key
 * entry, by index, from the native array. After that, each property fills its cached field on
 * first read from those two structures. The lookup methods search a certificate collection for the
 * recipient certificate, preferring one that has a private key. They find the originator
 * certificate either by its id or by its public key.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS {
	public class CmsKeyAgreementRecipientInfo: CmsRecipientInfo {
		/// <summary>
		/// MinValue means "not read yet", so a stored date equal to MinValue is converted again on
		/// every read.
		/// </summary>
		internal DateTime						m_date						= DateTime.MinValue;
		internal byte[]							m_encryptedKey;
		internal CryptoAlgorithmIdentifier		m_encryptionAlgorithm;
		internal CertificateId					m_recipientId;
		internal CMSGKeyAgreementRecipientInfo	m_recipientInfo;
		internal CMSGRecipientEncryptedKeyInfo	m_recipientEncryptedKeyInfo;
		/// <summary>
		/// Position of this entry in the recipient's encrypted-key array; several instances can
		/// share one recipient structure, each with its own index.
		/// </summary>
		internal int							m_encryptedKeyIndex;
		internal CryptoAttribute				m_otherKeyAttribute;
		internal KeyAgreementOriginatorChoice	m_originatorChoice;
		internal object							m_originator;

		internal CmsKeyAgreementRecipientInfo(EnvelopedCmsMessage message, GlobalHandle recipientInfoHandle, CMSGKeyAgreementRecipientInfo recipientInfo, int index, int encryptedKeyIndex): base (message, recipientInfoHandle, index) {
			// Only originator choices 1 and 2 are accepted; any other value throws before any
			// field is set.
			switch (recipientInfo.dwOriginatorChoice) {
				case 1:
					m_originatorChoice		= KeyAgreementOriginatorChoice.IssuerAndSerialNumber;
					break;
					
				case 2:
					m_originatorChoice		= KeyAgreementOriginatorChoice.PublicKey;
					break;

				default:
					throw new CryptographicException("Unsupported key agreement originator.");
			}

			m_recipientInfo			= recipientInfo;
			m_version				= recipientInfo.dwVersion;
			m_encryptedKeyIndex		= encryptedKeyIndex;

			// The encrypted keys form an array of pointers, so entry n is read at base + n *
			// IntPtr.Size; for example, index 2 in a 64-bit process reads base + 16.
			IntPtr	pointer	= Marshal.ReadIntPtr(new IntPtr(recipientInfo.rgpRecipientEncryptedKeys.ToInt64() + (encryptedKeyIndex * IntPtr.Size)));
			
			m_recipientEncryptedKeyInfo	= CMSGRecipientEncryptedKeyInfo.FromIntPtr(pointer);
		}

		public override CertificateId RecipientId {
			get {
				if (m_recipientId == null) {
					m_recipientId = new CertificateId(m_recipientEncryptedKeyInfo.RecipientId);
				}
				return m_recipientId;
			}
		}

		public override CryptoAlgorithmIdentifier EncryptionAlgorithm {
			get {
				if (m_encryptionAlgorithm == null)
					m_encryptionAlgorithm = new CryptoAlgorithmIdentifier(m_recipientInfo.KeyEncryptionAlgorithm);
				return m_encryptionAlgorithm;
			}
		}

		public override byte[] EncryptedKey {
			get {
				// An empty cached array counts as unread, so it is copied from native memory
				// again.
				if (m_encryptedKey == null || m_encryptedKey.Length == 0)
					m_encryptedKey = m_recipientEncryptedKeyInfo.EncryptedKey.ToArray();

				return m_encryptedKey;
			}
		}

		public DateTime Date {
			get {
				if (m_date == DateTime.MinValue) {
					// Date exists only for a key-identifier recipient id, and any other choice
					// throws; reading RecipientId here also fills its cache.
					if (RecipientId.Choice != CertificateIdChoice.KeyIdentifier) throw new InvalidOperationException("Date property is not avaliable.");
					m_date = DateTime.FromFileTime(m_recipientEncryptedKeyInfo.Date);
				}
				return m_date;
			}
		}

		public CryptoAttribute OtherKeyAttribute {
			get {
				if (m_otherKeyAttribute == null) {
					if (RecipientId.Choice != CertificateIdChoice.KeyIdentifier) throw new InvalidOperationException("Date property is not avaliable.");
					// A null other-attribute pointer leaves the field null, so the property
					// returns null and repeats the check on later reads.
					if (m_recipientEncryptedKeyInfo.pOtherAttr != IntPtr.Zero) {

						CAPIAttributeType	attribute	= CAPIAttributeType.FromIntPtr(m_recipientEncryptedKeyInfo.pOtherAttr);
						m_otherKeyAttribute				= new CryptoAttribute(attribute);
					}
				}
				return m_otherKeyAttribute;
			}
		}
		
		public Object Originator {
			get {
				if (m_originator == null) {
					// Choice 1 yields a CertificateId and choice 2 a PublicKeyInfo, matching
					// OriginatorChoice, so callers cast the result by that choice.
					switch (m_recipientInfo.dwOriginatorChoice) {
						case 1:
							m_originator = new CertificateId(m_recipientInfo.OriginatorCertId);
							break;

						case 2:		
							m_originator = new PublicKeyInfo(m_recipientInfo.OriginatorPublicKeyInfo);
							break;
					}
				}
				return m_originator;
			}
		}
		
		public KeyAgreementOriginatorChoice OriginatorChoice {
			get { return m_originatorChoice; }
		}

		public override Certificate GetRecipientCertificate(CertificateCollection searchStore) {
			if (searchStore == null) throw new ArgumentNullException("searchStore");

			CertificateCollection	certificatesFound = searchStore.FindCertificateBy(this.m_recipientEncryptedKeyInfo.RecipientId);

			// Returns the first match that holds a private key, otherwise the first match, and
			// null when nothing matches.
			if (certificatesFound != null && certificatesFound.Count > 0) {
				foreach (Certificate certificate in certificatesFound) {
					if (certificate.HasPrivateKey) {
						return certificate;
					}
				}
				return certificatesFound[0];
			}
			return null;
		}
		
		public Certificate GetOriginatorCertificate(CertificateCollection searchStore) {
			if (searchStore == null) throw new ArgumentNullException("searchStore");

			switch (m_recipientInfo.dwOriginatorChoice) {
				case 1:
					// An id originator returns the first match, with no private-key preference.
					CertificateCollection	certificatesFound = searchStore.FindCertificateBy(m_recipientInfo.OriginatorCertId);

					if (certificatesFound != null && certificatesFound.Count > 0) {
						return certificatesFound[0];
					}
					break;

				case 2:
					// A public-key originator is marshalled into a native handle that is released
					// once the store search returns.
					using (GlobalHandle hSubjPubKeyInfo	= m_recipientInfo.OriginatorPublicKeyInfo.GetHandle()) {
					return searchStore.MakeStore().FindByCertificatePublicKeyInfo(hSubjPubKeyInfo.Handle, null);
					}
			}
			return null;
		}

		public Certificate GetOriginatorCertificate() {
			// Searches the message's own certificates after passing them through
			// GetOtherPeopleCertificates.
			return this.GetOriginatorCertificate(EnvelopedCmsMessage.GetOtherPeopleCertificates(m_message.Certificates));
		}

	}
}
