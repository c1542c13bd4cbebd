/*
 * Represents one key-transport recipient of an enveloped message, in one of three ways. It can be
 * built from a certificate, in which case `ProcessRecipientCert` derives the recipient id and
 * public key. It can be built from an id and public key given directly. Or it can be read from a
 * native recipient-info structure, in which case `ProcessRecipientInfo` copies the id, algorithm
 * and encrypted key. Only the two encoding constructors fix the key-encryption algorithm to the
 * RSA OID; the decoding path takes it from the structure.
 */
using System;
using jallaTia.Security.Cryptography.Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

namespace jallaTia.Security.Cryptography.CMS
{
	public class KeyTransportRecipient : Recipient
	{
		internal KeyTransportRecipientInfo	m_KeyTransportRecipientInfo;
		internal Certificate				m_RecipientCertificate;
		internal CertificateId				m_RecipientId;
		internal byte[]						m_EncryptedKey;
		internal PublicKeyInfo				m_RecipientPublicKey;

		#region Constructors

		public KeyTransportRecipient(Certificate recipientCert)	: this(recipientCert, CertificateIdChoice.KeyIdentifier)
		{}

		/// <summary>
		/// `ProcessRecipientCert` overwrites any choice other than `IssuerAndSerialNumber` with
		/// `KeyIdentifier`, so after construction this reflects the id form actually built.
		/// </summary>
		internal CertificateIdChoice m_CertificateIdChoice = CertificateIdChoice.KeyIdentifier;
		public KeyTransportRecipient(Certificate recipientCert, CertificateIdChoice certIdChoice)
		{
			m_RecipientCertificate = recipientCert;
			m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(SecurityApi.szOID_RSA_RSA, null);
			m_CertificateIdChoice = certIdChoice;
			// Must follow the assignment of `m_CertificateIdChoice`, because
			// `ProcessRecipientCert` branches on it.
			ProcessRecipientCert();
		}

		/// <summary>
		/// Leaves `m_RecipientCertificate` null, so id and key come only from the caller.
		/// </summary>
		public KeyTransportRecipient(CertificateId recipientId, PublicKeyInfo recipientPublicKey)
		{
			m_RecipientId = recipientId;
			m_RecipientPublicKey = recipientPublicKey;
			m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(SecurityApi.szOID_RSA_RSA, null);
		}

		/// <summary>
		/// The index is handed to the base class; the pointer is read here and the native memory is
		/// not kept.
		/// </summary>
		internal KeyTransportRecipient(nint pRecipientInfo, int recipientIndex) : base(recipientIndex)
		{
			ProcessRecipientInfo(pRecipientInfo);
		}

		internal KeyTransportRecipient(KeyTransportRecipientInfo recipientInfo, int recipientIndex) : base(recipientIndex)
		{
			ProcessRecipientInfo(recipientInfo);
		}
		#endregion

		#region Properties
		public Certificate RecipientCertificate
		{
			get{return m_RecipientCertificate;}
			set{m_RecipientCertificate = value;}
		}

		public CertificateId RecipientId
		{
			get{return m_RecipientId;}
			set{m_RecipientId = value;}
		}

		public byte[] EncryptedKey
		{
			get{return m_EncryptedKey;}
		}

		#endregion

		#region Data Processing
		private void ProcessRecipientInfo(nint pRecipientInfo)
		{
			// A zero pointer is rejected before `Marshal.PtrToStructure`, which would otherwise
			// read address zero.
			if (pRecipientInfo == IntPtr.Zero)
				throw new ArgumentException(AssemblyInfo.GetResourceString("KeyTransportRecipient_NullArg"));

			KeyTransportRecipientInfo recipientInfo = (KeyTransportRecipientInfo) Marshal.PtrToStructure(pRecipientInfo, typeof(KeyTransportRecipientInfo));
			ProcessRecipientInfo(recipientInfo);
		}

		private void ProcessRecipientInfo(KeyTransportRecipientInfo recipientInfo)
		{
			m_KeyTransportRecipientInfo = recipientInfo;
			m_RecipientId = new CertificateId(recipientInfo.RecipientId);
			m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(recipientInfo.KeyEncryptionAlgorithm);
			m_EncryptedKey = recipientInfo.EncryptedKey.ToByteArray();
		}

		/// <summary>
		/// With a null certificate nothing changes; setting `RecipientCertificate` later does not
		/// rerun this.
		/// </summary>
		internal void ProcessRecipientCert()
		{
			if (m_RecipientCertificate != null)
			{
				switch (m_CertificateIdChoice)
				{
					case CertificateIdChoice.IssuerAndSerialNumber:
						m_RecipientId = new CertificateId(m_RecipientCertificate.Certificate.Issuer.ToByteArray(), m_RecipientCertificate.Certificate.SerialNumber.ToByteArray());
						break;
					// Every choice except `IssuerAndSerialNumber` falls here.
					default:
						m_RecipientId = new CertificateId(m_RecipientCertificate.GetKeyIdentifier());
						m_CertificateIdChoice = CertificateIdChoice.KeyIdentifier;
						break;
				}
				m_RecipientPublicKey = new PublicKeyInfo(m_RecipientCertificate.Certificate.PublicKey);
			}
		}

		#endregion


	}
}
