/*
 * Holds the settings for signing a CMS message: the signing certificate, extra certificates,
 * digest algorithm, signed and unsigned attributes, signer identification, and which chain
 * certificates to include. The constructor normalises the identification choice and derives the
 * default certificate inclusion from it. CollectCertificates later combines the extra certificates
 * with the signing certificate or its chain, according to CertificateInclusion.
 */
using System;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS {
	public class CmsSigner {
		internal CertificateCollection					m_certificates;
		internal Certificate							m_signingCertificate;
		internal Oid									m_digestAlgorithm;
		internal CryptoAttributeCollection				m_signedAttributes;
		internal CryptoAttributeCollection				m_unsignedAttributes;
		internal CmsSubjectIdentification				m_identifySignerAs;
		internal IncludeCertificateAs					m_certificateInclusion;

		public CmsSigner(): this((Certificate) null, CmsSubjectIdentification.IssuerAndSerialNumber) {
		}

		public CmsSigner(CmsSubjectIdentification identifySignerAs): this((Certificate) null, identifySignerAs) {
		}

		public CmsSigner(Certificate signingCertificate): this(signingCertificate, CmsSubjectIdentification.IssuerAndSerialNumber) {
		}

		public CmsSigner(Certificate signingCertificate, CmsSubjectIdentification identifySignerAs) {

			// Issuer-and-serial and subject key identifier default to the chain without its root,
			// NoSignature includes nothing, and any other value is replaced by issuer-and-serial.
			switch (identifySignerAs) {
				case CmsSubjectIdentification.IssuerAndSerialNumber:
				case CmsSubjectIdentification.SubjectKeyIdentifier:
					m_certificateInclusion	= IncludeCertificateAs.ExceptRoot;
					break;

				case CmsSubjectIdentification.NoSignature:
					m_certificateInclusion	= IncludeCertificateAs.None;
					break;
				
				default:
					identifySignerAs		= CmsSubjectIdentification.IssuerAndSerialNumber;
					m_certificateInclusion	= IncludeCertificateAs.ExceptRoot;
					break;
			}

			m_signingCertificate		= signingCertificate;
			m_identifySignerAs			= identifySignerAs;
			// SHA-1 is the digest until DigestAlgorithm is set.
			m_digestAlgorithm			= new Oid(CAPI.szOID_OIWSEC_sha1);
			m_signedAttributes			= new CryptoAttributeCollection();
			m_unsignedAttributes		= new CryptoAttributeCollection();
			m_certificates				= new CertificateCollection();
		}

		public Certificate SigningCertificate {
			get { return m_signingCertificate; }
			set { m_signingCertificate = value; }
		}

		public CertificateCollection Certificates {
			get { return m_certificates; }
		}

		public Oid DigestAlgorithm {
			get { return m_digestAlgorithm; }
			set { m_digestAlgorithm = value; }
		}

		public CryptoAttributeCollection SignedAttributes {
			get { return m_signedAttributes; }
		}

		public CryptoAttributeCollection UnsignedAttributes {
			get { return m_unsignedAttributes; }
		}

		public CmsSubjectIdentification IdentifySignerAs {
			get {
				return m_identifySignerAs;
			}
			set {
				// Unlike the constructor, this rejects unsupported values instead of replacing
				// them, and it leaves CertificateInclusion unchanged.
				switch (value) {
					case CmsSubjectIdentification.IssuerAndSerialNumber:
					case CmsSubjectIdentification.SubjectKeyIdentifier:
					case CmsSubjectIdentification.NoSignature:
						m_identifySignerAs = value;
						break;

					default:
						throw new ArgumentException("value");
				}
			}
		}

		public IncludeCertificateAs CertificateInclusion {
			get {
				return m_certificateInclusion;
			}
			set {
				m_certificateInclusion = value;
			}
		}

		internal CertificateCollection CollectCertificates() {
			CertificateCollection result = new CertificateCollection();
			// The extra certificates always come first, even when inclusion is None.
			result.AddRange(this.Certificates);
			
			if(this.CertificateInclusion != IncludeCertificateAs.None) {

				if (this.CertificateInclusion == IncludeCertificateAs.OnlyEndCertificate) {
					result.Add(this.SigningCertificate);
					return result;
				}

				// Building the chain needs SigningCertificate to be set, although the constructors
				// allow it to be null.
				CertificateChain certificateChain =	this.SigningCertificate.GetCertificateChain();
				
				// A chain with an untrusted root or invalid signatures still goes ahead; every
				// status not listed here throws.
				switch (certificateChain.ChainErrorStatus) {
					case CertificateChainErrorStatus.NoError:
					case CertificateChainErrorStatus.NotSignatureValid:
					case CertificateChainErrorStatus.UntrustedRoot:
					case CertificateChainErrorStatus.CtlNotSignatureValid:
						break;
					
					default:
						throw new CryptographicException("Certificate chain could not be built to a trusted root authority.");
				}

				
				// Chain elements run from the end certificate toward the root, so ExceptRoot drops
				// the last one unless it is the only one; e.g. a 3-element chain adds elements 0 and 1.
				int stopPosition =	certificateChain.Elements.Count;
				if (this.CertificateInclusion == IncludeCertificateAs.ExceptRoot && stopPosition > 1) stopPosition--;

				// Any inclusion other than ExceptRoot and OnlyEndCertificate adds every chain
				// element, including the root.
				for (int i = 0 ; i < stopPosition; i++) {
					result.Add(certificateChain.Elements[i].Certificate);
				}
			}
			return result;
		}
	}
}
