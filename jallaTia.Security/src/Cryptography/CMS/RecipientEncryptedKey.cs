/*
 * Represents one recipient's encrypted-key entry, carrying a recipient id, encrypted key, date and
 * optional additional attribute. It is built either for encoding, from a certificate or from an id
 * and public key, or by reading a native structure. The certificate constructors default to
 * `IssuerAndSerialNumber` ids and `DateTime.Now`. `ProcessRecipientCert` derives the id and public
 * key and accepts only RSA keys. Decoding copies the structure's fields, converting its file-time
 * value to a `DateTime` and wrapping the additional-information pointer only when it is non-zero.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using jallaTia.Security.Cryptography.Certificates;
using System.Runtime.InteropServices;

namespace jallaTia.Security.Cryptography.CMS
{
	public class RecipientEncryptedKey
	{
		internal RecipientEncryptedKeyInfo		m_RecipientEncryptedKeyInfo;
		internal Certificate					m_RecipientCertificate;
		internal CertificateId					m_RecipientId;
		internal CertificateIdChoice			m_CertificateIdChoice = CertificateIdChoice.KeyIdentifier;
		internal byte[]							m_EncryptedKey;
		internal DateTime						m_Date;
		internal CryptoAttributeType			m_AdditionalInformation;
		internal PublicKeyInfo					m_RecipientPublicKey;

		#region Constructors
		/// <summary>
		/// Leaves every field unset, with `m_Date` at `default(DateTime)` and the id choice at
		/// `KeyIdentifier`.
		/// </summary>
		public RecipientEncryptedKey()
		{
		}

		/// <summary>
		/// Unlike `KeyTransportRecipient`, the default id form here is issuer and serial number.
		/// </summary>
		public RecipientEncryptedKey(Certificate recipientCert) : this(recipientCert, CertificateIdChoice.IssuerAndSerialNumber, DateTime.Now, null)
		{}

		public RecipientEncryptedKey(Certificate recipientCert, DateTime date) : this(recipientCert, CertificateIdChoice.IssuerAndSerialNumber, date, null)
		{}

		public RecipientEncryptedKey(Certificate recipientCert, CertificateIdChoice certIdChoice, DateTime date, CryptoAttributeType additionalInformation)
		{
			m_RecipientCertificate = recipientCert;
			m_CertificateIdChoice = certIdChoice;
			// Runs before the date and attribute are stored. A non-RSA certificate makes it throw,
			// so the constructor fails.
			ProcessRecipientCert();
			m_Date = date;
			m_AdditionalInformation = additionalInformation;
		}

		public RecipientEncryptedKey(CertificateId recipientId, PublicKeyInfo recipientPublicKey, DateTime date, CryptoAttributeType additionalInformation)
		{
			m_RecipientId = recipientId;
			m_RecipientPublicKey = recipientPublicKey;
			m_Date = date;
			m_AdditionalInformation = additionalInformation;
		}

		/// <summary>
		/// The pointer is read once into a managed structure; the native memory is not kept.
		/// </summary>
		internal RecipientEncryptedKey(nint pKeyInfo)
		{
			ProcessRecipientEncryptedKey(pKeyInfo);
		}

		internal RecipientEncryptedKey(RecipientEncryptedKeyInfo keyInfo)
		{
			ProcessRecipientEncryptedKey(keyInfo);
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

		public DateTime Date
		{
			get{return m_Date;}
			set{m_Date = value;}
		}

		public CryptoAttributeType AdditionalInformation
		{
			get{return m_AdditionalInformation;}
			set{m_AdditionalInformation = value;}
		}

		public PublicKeyInfo RecipientPublicKey
		{
			get{return m_RecipientPublicKey;}
			set{m_RecipientPublicKey = value;}
		}

		#endregion

		#region Data Processing
		internal void ProcessRecipientEncryptedKey(nint pKeyInfo)
		{
			if (pKeyInfo == IntPtr.Zero)
				throw new ArgumentException(AssemblyInfo.GetResourceString("RecipientEncryptedKey_NullArg"));

			RecipientEncryptedKeyInfo keyInfo = (RecipientEncryptedKeyInfo) Marshal.PtrToStructure(pKeyInfo, typeof(RecipientEncryptedKeyInfo));
			ProcessRecipientEncryptedKey(keyInfo);
		}

		internal void ProcessRecipientEncryptedKey(RecipientEncryptedKeyInfo keyInfo)
		{
			m_RecipientEncryptedKeyInfo = keyInfo;
			m_RecipientId = new CertificateId(keyInfo.RecipientId);
			m_EncryptedKey = keyInfo.EncryptedKey.ToByteArray();
			// `FromFileTime` reads `Time` as a Windows file time and returns local time; a
			// negative value throws `ArgumentOutOfRangeException`.
			m_Date = DateTime.FromFileTime(keyInfo.Time);
			// A zero pointer yields a null attribute instead of a wrapper around address zero.
			if (keyInfo.AdditionalInformation != IntPtr.Zero)
				m_AdditionalInformation = new CryptoAttributeType(keyInfo.AdditionalInformation);
			else
				m_AdditionalInformation = null;
		}


		/// <summary>
		/// Same id derivation as in `KeyTransportRecipient`, plus an RSA check. When that check
		/// fails, `m_RecipientId` and `m_RecipientPublicKey` have already been overwritten.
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
					default:
						m_RecipientId = new CertificateId(m_RecipientCertificate.GetKeyIdentifier());
						m_CertificateIdChoice = CertificateIdChoice.KeyIdentifier;
						break;
				}
				m_RecipientPublicKey = new PublicKeyInfo(m_RecipientCertificate.Certificate.PublicKey);
				// Compares the key's algorithm OID string with the RSA OID; any other algorithm,
				// for example an elliptic-curve key, raises `CryptographicException`.
				if (m_RecipientPublicKey.Algorithm.Value != SecurityApi.szOID_RSA_RSA)
					throw new CryptographicException(AssemblyInfo.GetResourceString("RecipientEncryptedKey_RecipientCert"));
			}
		}

		#endregion
	}
}
