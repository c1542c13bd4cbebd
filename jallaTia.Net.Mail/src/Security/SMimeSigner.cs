using System;
using jallaTia.Security.Cryptography;
using jallaTia.Security.Cryptography.CMS;
using jallaTia.Security.Cryptography.Certificates;

namespace jallaTia.Net.Mail.Security
{
	/// <summary>
	/// Who signs an S/MIME message and how: the signing certificate, the digest algorithm, how
	/// the signer is named and which certificates travel with the signature.
	/// </summary>
	public class SMimeSigner
	{
		internal Certificate m_signingCertificate;
		internal string m_digestAlgorithm = "1.3.14.3.2.26";
		internal CmsSubjectIdentification m_identifySignerAs = CmsSubjectIdentification.IssuerAndSerialNumber;
		internal IncludeCertificateAs m_certificateInclusion = IncludeCertificateAs.ExceptRoot;
		internal bool m_addSigningTime = true;

		public SMimeSigner(Certificate signingCertificate)
		{
			if (signingCertificate == null)
			{
				throw new ArgumentNullException("signingCertificate");
			}
			m_signingCertificate = signingCertificate;
		}

		public Certificate SigningCertificate
		{
			get { return m_signingCertificate; }
		}

		/// <summary>
		/// The OID of the digest algorithm; SHA-1 by default.
		/// </summary>
		public string DigestAlgorithm
		{
			get { return m_digestAlgorithm; }
			set { m_digestAlgorithm = value; }
		}

		public CmsSubjectIdentification IdentifySignerAs
		{
			get { return m_identifySignerAs; }
			set { m_identifySignerAs = value; }
		}

		public IncludeCertificateAs CertificateInclusion
		{
			get { return m_certificateInclusion; }
			set { m_certificateInclusion = value; }
		}

		/// <summary>
		/// Adds the signing time (PKCS #9) as a signed attribute.
		/// </summary>
		public bool AddSigningTime
		{
			get { return m_addSigningTime; }
			set { m_addSigningTime = value; }
		}

		public CmsSigner ToCmsSigner()
		{
			CmsSigner signer = new CmsSigner(m_signingCertificate, m_identifySignerAs);
			signer.DigestAlgorithm = new Oid(m_digestAlgorithm);
			signer.CertificateInclusion = m_certificateInclusion;
			if (m_addSigningTime)
			{
				signer.SignedAttributes.Add(new CryptoAttribute(AsnData.Create("1.2.840.113549.1.9.5", DateTime.Now)));
			}
			return signer;
		}
	}
}
