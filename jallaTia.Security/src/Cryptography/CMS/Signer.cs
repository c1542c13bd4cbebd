/*
 * Holds one CMS signer: its certificate, authenticated and unauthenticated attributes, hash
 * algorithm choice and the values read back from a signed message. The public constructors set
 * only the certificate and attribute arrays. The internal constructor fills every field from a
 * NativeSignerInfo through Initialize. Initialize looks the certificate up in the given stores,
 * classifies the hash algorithm and copies the encrypted hash. It also unpacks the attribute
 * arrays, pulling out message digest, signing time and S/MIME capabilities. EncryptedHash,
 * SignerId and MessageDigest have no setters, so only Initialize assigns them.
 */
using System;
using System.Collections;

using jallaTia.Security.Cryptography.Certificates;

namespace jallaTia.Security.Cryptography.CMS
{
	public class Signer
	{
		internal Certificate certificate;
		internal CryptoAttribute[] authAttributes;
		internal CryptoAttribute[] unAuthAttributes;
		/// <summary>
		/// This MD5 default applies to signers built by the public constructors; Initialize always
		/// overwrites it.
		/// </summary>
		internal HashAlgorithmType hashAlgorithmType = HashAlgorithmType.MD5;
		internal CryptoAlgorithmIdentifier hashAlgorithm;
		internal CryptoAlgorithmIdentifier hashEncryptionAlgorithm;
		internal byte[] encryptedHash;
		internal CertificateId signerId;
		internal DateTime signingTime;
		internal byte[] messageDigest;
		internal SMimeCapability[] smimeCapabilities;

		public Signer(Certificate certificate) : this(certificate, null, null)
		{
		}

		public Signer(Certificate certificate, CryptoAttribute[] authAttributes) : this(certificate, authAttributes, null)
		{
		}

		public Signer(Certificate certificate, CryptoAttribute[] authAttributes, CryptoAttribute[] unAuthAttributes)
		{
			this.certificate = certificate;
			this.authAttributes = authAttributes;
			this.unAuthAttributes = unAuthAttributes;
		}

		/// <summary>
		/// Used for signers parsed from a message, where every field comes from the native
		/// structure rather than the caller.
		/// </summary>
		internal Signer(NativeSignerInfo signerInfo, ArrayList certSearchStores)
		{
			Initialize(signerInfo, certSearchStores);
		}

		public Certificate Certificate
		{
			get
			{
				return certificate;
			}
			set
			{
				certificate = value;
			}
		}

		public CryptoAttribute[] AuthenticatedAttributes
		{
			get
			{
				return authAttributes;
			}
			set
			{
				authAttributes = value;
			}
		}

		public CryptoAttribute[] UnAuthenticatedAttributes
		{
			get
			{
				return unAuthAttributes;
			}
			set
			{
				unAuthAttributes = value;
			}
		}

		public HashAlgorithmType HashAlgorithmType
		{
			get
			{
				return hashAlgorithmType;
			}
			set
			{
				hashAlgorithmType = value;
			}
		}

		public CryptoAlgorithmIdentifier HashAlgorithm
		{
            get
            {
                return hashAlgorithm;
            }
            set
            {
                hashAlgorithm = value;
            }
		}

		public CryptoAlgorithmIdentifier HashEncryptionAlgorithm
		{
			get
			{
                return hashEncryptionAlgorithm;
			}
			set
			{
                hashEncryptionAlgorithm = value;
			}
		}

		public byte[] EncryptedHash
		{
			get
			{
                return encryptedHash;
			}
		}

		public CertificateId SignerId
		{
			get
			{
                return signerId;
			}
		}

		public DateTime SigningTime
		{
			get
			{
                return signingTime;
			}
			set
			{
                signingTime = value;
			}
		}

		public byte[] MessageDigest
		{
			get
			{
                return messageDigest;
			}
		}

		public SMimeCapability[] SMimeCapabilities
		{
			get
			{
                return smimeCapabilities;
			}
			set
			{
                smimeCapabilities = value;
			}
		}

		/// <summary>
		/// certSearchStores must be non-null because its Count is read, but individual null entries
		/// are skipped.
		/// </summary>
		internal void Initialize(NativeSignerInfo signerInfo, ArrayList certSearchStores)
		{
			signerId = new CertificateId(signerInfo.SignerId);
			certificate = null;
			// The loop stops at the first store that returns a match, so earlier stores take
			// priority; if no store matches, certificate stays null.
			for (int i = 0; certificate == null && i < certSearchStores.Count; i++)
			{
				if (certSearchStores[i] != null)
				{
					certificate = ((CertificateStore)certSearchStores[i]).FindCertificate(signerInfo.SignerId.GetValue(), null);
				}
			}
			string s;
			s = signerInfo.HashAlgorithm.ObjId;
			// The hash algorithm object identifier is compared with decoded identifiers: the first
			// match gives MD5, the second SHA1, and anything else Custom.
			if (((s) == StringTable.Decode("")))
			{
				hashAlgorithmType = HashAlgorithmType.MD5;
			}
			else
			{
				s = signerInfo.HashAlgorithm.ObjId;
				if (((s) == StringTable.Decode("")))
				{
					hashAlgorithmType = HashAlgorithmType.SHA1;
				}
				else
				{
					hashAlgorithmType = HashAlgorithmType.Custom;
				}
			}
            hashAlgorithm = new CryptoAlgorithmIdentifier(signerInfo.HashAlgorithm);
            hashEncryptionAlgorithm = new CryptoAlgorithmIdentifier(signerInfo.HashEncryptionAlgorithm);
            encryptedHash = signerInfo.EncryptedHash.GetValue();
			ArrayList list;
			int i2;
			// A count of zero or less yields an empty array, never null, so callers can iterate
			// without a check.
			if (signerInfo.AuthAttributes.Count <= 0)
			{
				authAttributes = new CryptoAttribute[0];
			}
			else
			{
				list = new ArrayList();
				for (i2 = 0; i2 < signerInfo.AuthAttributes.Count; i2++)
				{
					// Attributes lie contiguously in native memory, so attribute i is read at the
					// base pointer plus i times the struct size; for i2 = 2 that is twice the size
					// past the base.
					CryptoAttribute cryptoAttribute = new CryptoAttribute(new IntPtr(((IntPtr) signerInfo.AuthAttributes.Pointer).ToInt64() + i2 * CRYPTOAPI_CRYPT_ATTRIBUTE.GetSize()));
					list.Add(cryptoAttribute);
					string objectId = cryptoAttribute.ObjectIdentifier.Value;
					// Attributes without an identifier are still kept in the list but are not
					// inspected for special values.
					if (objectId == null)
					{
						continue;
					}
					if (objectId == StringTable.Decode(""))
					{
						messageDigest = cryptoAttribute.Values[0];
					}
					else if (objectId == StringTable.Decode(""))
					{
						// The first raw value is read as a 64-bit file time, so it needs at least
						// 8 bytes or BitConverter throws.
						signingTime = DateTime.FromFileTime(BitConverter.ToInt64(cryptoAttribute.rawValues[0], 0)).ToLocalTime();
					}
					else if (objectId == StringTable.Decode(""))
					{
						// The raw value holds a 32-bit count at offset 0 and a 32-bit pointer at
						// offset 4, hence the 8-byte minimum.
						if (cryptoAttribute.rawValues != null && cryptoAttribute.rawValues.Length > 0 && cryptoAttribute.rawValues[0] != null && cryptoAttribute.rawValues[0].Length >= 8)
						{
							int i3 = BitConverter.ToInt32(cryptoAttribute.rawValues[0], 0);
							int i4 = BitConverter.ToInt32(cryptoAttribute.rawValues[0], 4);
							ArrayList list2 = new ArrayList();
							for (int i5 = 0; i5 < i3; i5++)
							{
								// Capability i sits at the pointer plus i blob sizes; a count of 3
								// reads offsets of 0, 1 and 2 blob sizes.
								list2.Add(new SMimeCapability(new IntPtr(i4 + i5 * CRYPTOAPI_BLOB.GetSize())));
							}
							smimeCapabilities = (SMimeCapability[]) list2.ToArray(typeof (SMimeCapability));
						}
						else
						{
							// If the capabilities attribute is absent altogether,
							// smimeCapabilities keeps its earlier value instead of being set here.
							smimeCapabilities = new SMimeCapability[0];
						}
					}
				}
				authAttributes = (CryptoAttribute[]) list.ToArray(typeof (CryptoAttribute));
			}
			// Unauthenticated attributes use the same layout but none are examined, and an empty
			// count returns early with an empty array.
			if (signerInfo.UnAuthAttributes.Count <= 0)
			{
				unAuthAttributes = new CryptoAttribute[0];
				return;
			}
			ArrayList list3 = new ArrayList();
			for (i2 = 0; i2 < signerInfo.UnAuthAttributes.Count; i2++)
			{
				list3.Add(new CryptoAttribute(new IntPtr(((IntPtr) signerInfo.UnAuthAttributes.Pointer).ToInt64() + i2 * CRYPTOAPI_CRYPT_ATTRIBUTE.GetSize())));
			}
			unAuthAttributes = (CryptoAttribute[]) list3.ToArray(typeof (CryptoAttribute));
		}

		/// <summary>
		/// Requires certificate to be set; it builds the identifier from that certificate's issuer
		/// and serial number, not from signerId.
		/// </summary>
		internal CertificateId GetCertificateId()
		{
			return new CertificateId(certificate.CertInfo.Issuer.GetValue(), certificate.CertInfo.SerialNumber.GetValue());
		}
	}
}
