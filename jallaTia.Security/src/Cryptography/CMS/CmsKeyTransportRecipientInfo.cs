/*
 * Wraps one key-transport recipient of a decoded enveloped message in one of two modes. One
 * constructor takes a native certificate-info structure; the other takes a CMS key-transport
 * recipient structure and sets m_useCms. Each property branches on that flag and caches its first
 * result. GetRecipientCertificate searches by recipient id or by certificate info and prefers a
 * certificate with a private key.
 */
using System;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS {
	public class CmsKeyTransportRecipientInfo: CmsRecipientInfo {
		internal byte[]									m_encryptedKey;
		internal CryptoAlgorithmIdentifier				m_encryptionAlgorithm;
		/// <summary>
		/// Decides which of m_certInfo and m_recipientInfo is populated; the other keeps its
		/// default value.
		/// </summary>
		internal bool									m_useCms;

		internal CertificateId							m_recipientId;
		internal CAPICertInfo							m_certInfo;
		internal CMSGKeyTransportRecipientInfo			m_recipientInfo;

		internal CmsKeyTransportRecipientInfo(EnvelopedCmsMessage message, GlobalHandle recipientInfoHandle, CAPICertInfo certInfo, int index): base(message, recipientInfoHandle, index) {
			this.m_useCms				= false;
			// The certificate-info mode has no encrypted key, so EncryptedKey keeps returning this
			// empty array.
			this.m_encryptedKey			= new byte[0];
			this.m_certInfo				= certInfo;
			// Version starts at 2 and drops to 0 at the first nonzero serial-number byte; for
			// example, serial {0,0} keeps 2 and {0,5} gives 0.
			this.m_version				= 2;

			foreach (byte element in certInfo.SerialNumber.ToArray()) {
				if (element != 0) {
					this.m_version		= 0;
					break;
				}
			}
		}

		internal CmsKeyTransportRecipientInfo(EnvelopedCmsMessage message, GlobalHandle recipientInfoHandle, CMSGKeyTransportRecipientInfo recipientInfo, int index): base(message, recipientInfoHandle, index) {
			this.m_recipientInfo		= recipientInfo;
			this.m_version				= recipientInfo.dwVersion;
			this.m_useCms				= true;
		}

		public override CertificateId RecipientId {
			get {
				if (m_recipientId == null) {
					if (this.m_useCms) {
						m_recipientId = new CertificateId(m_recipientInfo.RecipientId);
					}
					else {
						m_recipientId = new CertificateId(m_certInfo.Issuer.ToArray(), m_certInfo.SerialNumber.ToArray());
					}
				}
				return m_recipientId;
			}
		}

		public override CryptoAlgorithmIdentifier EncryptionAlgorithm {
			get {
				// In certificate-info mode the algorithm is taken from the certificate info's
				// signature algorithm field.
				if (m_encryptionAlgorithm == null) {
					if (this.m_useCms)
						m_encryptionAlgorithm	= new CryptoAlgorithmIdentifier(m_recipientInfo.KeyEncryptionAlgorithm);
					else
						m_encryptionAlgorithm	= new CryptoAlgorithmIdentifier(m_certInfo.SignatureAlgorithm);
				}
				return m_encryptionAlgorithm;
			}
		}

		public override byte[] EncryptedKey {
			get {
				// Only CMS mode refills the key; otherwise the empty array is returned as is.
				if (m_encryptedKey == null || m_encryptedKey.Length == 0) {
					if (this.m_useCms)
						m_encryptedKey	= m_recipientInfo.EncryptedKey.ToArray();
				}
				return m_encryptedKey;
			}
		}

		public override Certificate GetRecipientCertificate(CertificateCollection searchStore) {
			if (searchStore == null) throw new ArgumentNullException("searchStore");

			if (m_useCms) {
				CertificateCollection	certificatesFound	= searchStore.FindCertificateBy(m_recipientInfo.RecipientId);

				if (certificatesFound != null && certificatesFound.Count > 0) {
					foreach (Certificate certificate in certificatesFound) {
						if (certificate.HasPrivateKey) {
							return certificate;
						}
					}
					return certificatesFound[0];
				}
			} else {
				using (GlobalHandle hCertInfo = m_certInfo.GetHandle()) {
					Certificate				certificate			= null;
					CertificateCollection	certificatesFound	= new CertificateCollection();

					CertificateStore		searchCertStore		= searchStore.MakeStore();

					// Each call passes the previous hit to continue the enumeration, and the loop
					// ends when the store returns null.
					while (true) {
						certificate	= searchCertStore.FindByCertificateInfo(hCertInfo.Handle, certificate);

						if (certificate == null) break;

						certificatesFound.Add(certificate);
					}

					// As in CMS mode, a match with a private key wins, then the first match, then
					// null.
					if (certificatesFound != null && certificatesFound.Count > 0) {
						foreach (Certificate found in certificatesFound) {
							if (found.HasPrivateKey) {
								return found;
							}
						}
						return certificatesFound[0];
					}
				}
			}

			return null;
		}
	}
}
