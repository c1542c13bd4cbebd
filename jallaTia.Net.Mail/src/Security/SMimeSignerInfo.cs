/*
 * Exposes one signer of a signed S/MIME message by forwarding every property and method to the
 * wrapped CmsSignerInfo, with no logic of its own. Its constructor is internal;
 * SignedMessage.Signers creates one wrapper for each CMS signer, and each wrapper reflects the
 * current state of the signer it holds.
 */
#region Using Directives

using System;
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
	#region Class SMimeSignerInfo

	public class SMimeSignerInfo
	{
		#region Internal Fields
		/// <summary>
		/// The wrapped signer, set once in the constructor and never replaced.
		/// </summary>
		internal CmsSignerInfo		m_cmsSigner		= null;

		#endregion


		#region Constructors

		internal SMimeSignerInfo(CmsSignerInfo cmsSigner)
		{
			m_cmsSigner		= cmsSigner;
		}

		#endregion Constructors


		#region Public Properties

		public int Version
		{
			get { return m_cmsSigner.Version; }
		}

		public Oid DigestAlgorithm
		{
			get { return m_cmsSigner.DigestAlgorithm; }
		}

		public CertificateId SignerId
		{
			get { return m_cmsSigner.SignerId; }
		}

		public CryptoAttributeCollection SignedAttributes
		{
			get { return m_cmsSigner.SignedAttributes; }
		}

		public CryptoAttributeCollection UnsignedAttributes
		{
			get { return m_cmsSigner.UnsignedAttributes; }
		}

		public Certificate SigningCertificate
		{
			get { return m_cmsSigner.SigningCertificate; }
		}

		public int SignerIndex
		{
			get { return m_cmsSigner.SignerIndex; }
		}

		#endregion Public Properties


		#region Public Methods

		/// <summary>
		/// Any hash mismatch is reported by the wrapped CmsSignerInfo, not by this class.
		/// </summary>
		public void ControlHash()
		{
			m_cmsSigner.ControlHash();
		}

		/// <summary>
		/// The Verify overloads differ only in the kind of extra store they forward; the flag is
		/// passed through unchanged.
		/// </summary>
		public void Verify(bool verifySigningCertificate)
		{
			m_cmsSigner.Verify(verifySigningCertificate);
		}

		public void Verify(bool verifySigningCertificate, CertificateStore extraStore)
		{
			m_cmsSigner.Verify(verifySigningCertificate, extraStore);
		}

		public void Verify(bool verifySigningCertificate, CertificateCollection extraStore)
		{
			m_cmsSigner.Verify(verifySigningCertificate, extraStore);
		}

		/// <summary>
		/// Returns the wrapped signer's result, with the online flag and the optional certificate
		/// or store forwarded as given.
		/// </summary>
		public bool VerifySigningCertificate(bool online)
		{
			return m_cmsSigner.VerifySigningCertificate(online);
		}

		public bool VerifySigningCertificate(bool online, CertificateCollection extraStore)
		{
			return m_cmsSigner.VerifySigningCertificate(online, extraStore);
		}

		public bool VerifySigningCertificate(Certificate signingCertificate, bool online, CertificateCollection extraStore)
		{
			return m_cmsSigner.VerifySigningCertificate(signingCertificate, online, extraStore);
		}

		#endregion Public Methods
	}

	#endregion
}
