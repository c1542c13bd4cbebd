/*
 * Models a key-agreement recipient of a CMS enveloped message, built either from an originator
 * certificate and a key wrap choice, or from a native recipient info structure. The four public
 * constructors all end in the five-argument constructor, which derives the originator identifier
 * and public key from the certificate and picks a key encryption algorithm from the key wrap
 * choice. Both internal constructors go through ProcessRecipientInfo, which copies the originator
 * choice, identifier or public key, keying material, algorithm and per-recipient encrypted keys
 * into the fields. The properties read and write the fields directly, with no checks.
 */
using System;
using jallaTia.Security.Cryptography.Certificates;
using System.Security.Cryptography;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

namespace jallaTia.Security.Cryptography.CMS
{
	public class KeyAgreementRecipient : Recipient
	{
		internal KeyAgreementRecipientInfo		m_KeyAgreementRecipient;
		internal Certificate					m_OriginatorCertificate;
		internal CertificateId					m_OriginatorId;
		internal PublicKeyInfo					m_OriginatorPublicKey;
		internal byte[]							m_NonceOrUserKeyingMaterial;
		internal RecipientEncryptedKey[]		m_RecipientEncryptedKeys;
		internal KeyAgreementOriginatorChoice	m_OriginatorChoice;
		internal KeyWrapAlgorithm				m_KeyWrapAlgorithm;
		internal CryptoAlgorithmIdentifier		m_KeyEncryptionAlgorithm;

		#region Constructors
		public KeyAgreementRecipient(Certificate originatorCert, KeyWrapAlgorithm keyWrapAlgorithm) : this(originatorCert, CertificateIdChoice.IssuerAndSerialNumber, null, keyWrapAlgorithm, null)
		{}

		public KeyAgreementRecipient(Certificate originatorCert, KeyWrapAlgorithm keyWrapAlgorithm, RecipientEncryptedKey[] recipientEncryptedKeys) 
			: this(originatorCert, CertificateIdChoice.IssuerAndSerialNumber, null, keyWrapAlgorithm, recipientEncryptedKeys)
		{}

		public KeyAgreementRecipient(Certificate originatorCert, byte[] userKeyingMaterial, KeyWrapAlgorithm keyWrapAlgorithm, RecipientEncryptedKey[] recipientEncryptedKeys) 
			: this(originatorCert, CertificateIdChoice.IssuerAndSerialNumber, userKeyingMaterial, keyWrapAlgorithm, recipientEncryptedKeys)
		{}

		/// <summary>
		/// Starts as KeyIdentifier, but the five-argument constructor always overwrites it, and the
		/// three shorter public constructors all pass IssuerAndSerialNumber.
		/// </summary>
		internal CertificateIdChoice m_CertificateIdChoice = CertificateIdChoice.KeyIdentifier;
		public KeyAgreementRecipient(Certificate originatorCert, CertificateIdChoice certIdChoice, byte[] userKeyingMaterial, KeyWrapAlgorithm keyWrapAlgorithm, RecipientEncryptedKey[] recipientEncryptedKeys)
		{
			m_OriginatorCertificate = originatorCert;
			m_CertificateIdChoice	= certIdChoice;
			// Must follow the assignment above, because ProcessOriginatorCert switches on
			// m_CertificateIdChoice. A null certificate leaves the originator id and public key
			// null and skips the key algorithm check.
			ProcessOriginatorCert();

			m_NonceOrUserKeyingMaterial  = userKeyingMaterial;
			m_KeyWrapAlgorithm			= keyWrapAlgorithm;
			// This sets the base class's field, while the switch below sets this class's own field
			// of the same name.
			base.m_KeyEncryptionAlgorithm	= new CryptoAlgorithmIdentifier(SecurityApi.szOID_PKCS_7_DATA, null);

			// A KeyWrapAlgorithm value with no case here leaves this class's
			// m_KeyEncryptionAlgorithm unset. The RC2 cases pass an integer parameter wrapped as
			// bytes, and TripleDES passes no parameters.
			switch(m_KeyWrapAlgorithm)
			{
				case KeyWrapAlgorithm.RC2_40:
					m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(SecurityApi.szOID_RSA_RC2CBC, CryptoApi.WrapIntegerInByteArray(160));
					break;
				case KeyWrapAlgorithm.RC2_56:
					m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(SecurityApi.szOID_RSA_RC2CBC, CryptoApi.WrapIntegerInByteArray(52));
					break;
				case KeyWrapAlgorithm.RC2_64:
					m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(SecurityApi.szOID_RSA_RC2CBC, CryptoApi.WrapIntegerInByteArray(120));
					break;
				case KeyWrapAlgorithm.RC2_128:
					m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(SecurityApi.szOID_RSA_RC2CBC, CryptoApi.WrapIntegerInByteArray(58));
					break;
				case KeyWrapAlgorithm.TripleDES:
					m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(SecurityApi.szOID_RSA_DES_EDE3_CBC, null);
					break;
			}

			m_RecipientEncryptedKeys = recipientEncryptedKeys;
		}

		/// <summary>
		/// The pointer must be non-zero, or ProcessRecipientInfo throws ArgumentException before
		/// any field is set.
		/// </summary>
		internal KeyAgreementRecipient(nint pRecipientInfo, int recipientIndex) : base(recipientIndex)
		{
			ProcessRecipientInfo(pRecipientInfo);
		}

		internal KeyAgreementRecipient(KeyAgreementRecipientInfo recipientInfo, int recipientIndex) : base(recipientIndex)
		{
			ProcessRecipientInfo(recipientInfo);
		}
		#endregion

		#region Properties
		public Certificate OriginatorCertificate
		{
			get{return m_OriginatorCertificate;}
			set{m_OriginatorCertificate = value;}
		}

		public CertificateId OriginatorId
		{
			get{return m_OriginatorId;}
			set{m_OriginatorId = value;}
		}

		public PublicKeyInfo OriginatorPublicKey
		{
			get{return m_OriginatorPublicKey;}
			set{m_OriginatorPublicKey = value;}
		}

		public RecipientEncryptedKey[] RecipientEncryptedKeys
		{
			get{return m_RecipientEncryptedKeys;}
			set{m_RecipientEncryptedKeys = value;}
		}
		#endregion

		#region Data Processing

		private void ProcessRecipientInfo(nint pRecipientInfo)
		{
			if (pRecipientInfo == IntPtr.Zero)
				throw new ArgumentException(AssemblyInfo.GetResourceString("KeyAgreementRecipient_NullArg"));

			KeyAgreementRecipientInfo recipientInfo = (KeyAgreementRecipientInfo) Marshal.PtrToStructure(pRecipientInfo, typeof(KeyAgreementRecipientInfo));
			ProcessRecipientInfo(recipientInfo);
		}

		private void ProcessRecipientInfo(KeyAgreementRecipientInfo recipientInfo)
		{
			m_KeyAgreementRecipient = recipientInfo;
			// The raw dwChoice is kept even when it matches neither case below.
			m_OriginatorChoice = (KeyAgreementOriginatorChoice) recipientInfo.dwChoice;
			// Choice 1 decodes an originator identifier and choice 2 an originator public key. Any
			// other value leaves both of them null.
			switch(recipientInfo.dwChoice)
			{
				case 1:
					m_OriginatorId = new CertificateId(recipientInfo.pEncodedOriginatorId);
					break;
				case 2:
					m_OriginatorPublicKey = new PublicKeyInfo(recipientInfo.pOriginatorPublicKeyInfo);
					break;
			}

			m_NonceOrUserKeyingMaterial = recipientInfo.abUserKeyingMaterial.ToByteArray();
			base.m_KeyEncryptionAlgorithm = new CryptoAlgorithmIdentifier(recipientInfo.pKeyAgreeAlgorithm);

			ArrayList recipientEncryptedKeys = new ArrayList();
			// A zero count or a null array pointer gives an empty array here, not null.
			if (recipientInfo.cRecipients > 0 && recipientInfo.prgpRecipientEncryptedKeys != IntPtr.Zero)
			{
				for (int i=0; i < recipientInfo.cRecipients; i++)
				{
					// The native field is an array of pointers, each to one recipient encrypted key.
					nint recipientEncryptedKeyPtr = Marshal.ReadIntPtr((IntPtr) recipientInfo.prgpRecipientEncryptedKeys, i * IntPtr.Size);
					RecipientEncryptedKey recipientKey = new RecipientEncryptedKey(recipientEncryptedKeyPtr);
					recipientEncryptedKeys.Add(recipientKey);
				}
			}

			// The keys keep their native order, so the index of a key in this array is its index
			// in the native array.
			m_RecipientEncryptedKeys = (RecipientEncryptedKey[]) recipientEncryptedKeys.ToArray(typeof(RecipientEncryptedKey));
		}

		internal void ProcessOriginatorCert()
		{
			if (m_OriginatorCertificate != null)
			{
				switch (m_CertificateIdChoice)
				{
				case CertificateIdChoice.IssuerAndSerialNumber:
					// The originator is identified by the issuer name bytes and the serial number
					// bytes of its certificate.
					m_OriginatorId = new CertificateId(m_OriginatorCertificate.Certificate.Issuer.ToByteArray(), m_OriginatorCertificate.Certificate.SerialNumber.ToByteArray());
					break;
				// Any choice other than IssuerAndSerialNumber falls back to the key identifier,
				// and the stored choice is set to match.
				default:
					m_OriginatorId = new CertificateId(m_OriginatorCertificate.GetKeyIdentifier());
					m_CertificateIdChoice = CertificateIdChoice.KeyIdentifier;
					break;
				}
				m_OriginatorPublicKey = new PublicKeyInfo(m_OriginatorCertificate.Certificate.PublicKey);
				// The certificate must carry a Diffie-Hellman key-agreement public key. Any other
				// algorithm throws, and by then the originator id and public key fields have
				// already been overwritten.
				if (m_OriginatorPublicKey.Algorithm.Value != SecurityApi.szOID_PKCS_9_DH_KEY_AGREEMENT)
					throw new CryptographicException(AssemblyInfo.GetResourceString("KeyAgreementRecipient_OriginatorCert"));
            }
        }

		#endregion
	}
}
