/*
 * Builds and releases the native CryptoAPI records used to encode, decrypt and verify CMS
 * messages, next to small managed value types for content and S/MIME capabilities. Each builder
 * (signer, signed, enveloped) fills a sequential-layout struct from managed signer, recipient or
 * message objects. Every unmanaged buffer it allocates along the way goes into a CMSGAllocations.
 * GetHandle turns the finished struct into a GlobalHandle through CAPIMarshal.ToHandle, and the
 * nested pointers stay usable only until Free runs, so the native call must finish before Free.
 * Many fields point straight into certificate contexts, so those certificates must also stay alive
 * until the call returns.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Certificates.Extensions;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography
{
	/// <summary>
	/// A cryptographic message handle (HCRYPTMSG), closed with CryptMsgClose.
	/// </summary>
	internal class CAPIMsgHandle : GlobalHandle
	{
		public CAPIMsgHandle(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Each read builds a fresh wrapper around a zero handle; `new` hides the base class member
		/// of the same name.
		/// </summary>
		public static new CAPIMsgHandle NullHandle { get { return new CAPIMsgHandle(IntPtr.Zero); } }

		public override void ReleaseHandle()
		{
			// CryptMsgClose is skipped whenever the base class reports the handle invalid.
			if (!IsInvalid) CAPI.CryptMsgClose(Handle);
		}
	}
}

namespace jallaTia.Security.Cryptography.CMS
{
	/// <summary>
	/// The content of a CMS message: its type (id-data when none is given) and its bytes.
	/// </summary>
	public class CmsContent
	{
		internal Oid m_cmsContentType;
		internal byte[] m_content;

		/// <summary>
		/// The OID is id-data, and the content is an empty array rather than null.
		/// </summary>
		public CmsContent() : this(new Oid("1.2.840.113549.1.7.1"), new byte[0])
		{
		}

		public CmsContent(byte[] content) : this(new Oid("1.2.840.113549.1.7.1"), content)
		{
		}

		/// <summary>
		/// Both references are stored as given, with no null check, and the getters below return
		/// these same objects.
		/// </summary>
		public CmsContent(Oid contentType, byte[] content)
		{
			m_cmsContentType = contentType;
			m_content = content;
		}

		public Oid ContentType
		{
			get { return m_cmsContentType; }
		}

		public byte[] Content
		{
			get { return m_content; }
		}
	}

	/// <summary>
	/// One S/MIME capability: an algorithm and its encoded parameters.
	/// </summary>
	public class SMimeCapability
	{
		internal Oid m_oid;
		internal byte[] m_parameters;

		public SMimeCapability(Oid oid, byte[] parameters)
		{
			m_oid = oid;
			m_parameters = parameters;
		}

		/// <summary>
		/// pCapability must point at a native CRYPT_SMIME_CAPABILITY laid out as
		/// CMSGSMimeCapability, for example one element of the rgCapability array.
		/// </summary>
		internal SMimeCapability(IntPtr pCapability)
		{
			CMSGSMimeCapability capability = (CMSGSMimeCapability)Marshal.PtrToStructure(pCapability, typeof(CMSGSMimeCapability));
			m_oid = new Oid(capability.pszObjId);
			m_parameters = capability.Parameters.ToArray();
		}

		public Oid ObjectIdentifier
		{
			get { return m_oid; }
		}

		public byte[] Parameters
		{
			get { return m_parameters; }
		}
	}

	/// <summary>
	/// A typed list of SMimeCapability values; its elements are marshaled by
	/// CMSGSMimeCapabilites.From in index order.
	/// </summary>
	public class SMimeCapabilityCollection : CollectionBase
	{
		public SMimeCapability this[int index]
		{
			get { return (SMimeCapability)InnerList[index]; }
		}

		/// <summary>
		/// Returns the index the new capability landed at.
		/// </summary>
		public int Add(SMimeCapability capability)
		{
			return InnerList.Add(capability);
		}

		public void AddRange(SMimeCapability[] capabilities)
		{
			InnerList.AddRange(capabilities);
		}

		public void AddRange(SMimeCapabilityCollection capabilities)
		{
			InnerList.AddRange(capabilities.InnerList);
		}
	}

	/// <summary>
	/// CRYPT_SMIME_CAPABILITY.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGSMimeCapability
	{
		/// <summary>
		/// LPStr makes StructureToPtr allocate a native ANSI copy of the OID string, which
		/// DestroyStructure in Free releases.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		internal string pszObjId;
		internal CAPIBlob Parameters;

		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(CMSGSMimeCapability)); }
		}
	}

	/// <summary>
	/// CRYPT_SMIME_CAPABILITIES; From allocates the array, Free releases it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGSMimeCapabilites
	{
		internal int cCapability;
		internal IntPtr rgCapability;

		internal static CMSGSMimeCapabilites FromIntPtr(IntPtr ptr)
		{
			return (CMSGSMimeCapabilites)Marshal.PtrToStructure(ptr, typeof(CMSGSMimeCapabilites));
		}

		internal static CMSGSMimeCapabilites From(SMimeCapabilityCollection capabilities)
		{
			CMSGSMimeCapabilites pack = new CMSGSMimeCapabilites();
			pack.cCapability = capabilities.Count;
			// At least one element is allocated so AllocHGlobal is never asked for zero bytes;
			// with no capabilities cCapability stays 0 and the loop never runs.
			pack.rgCapability = Marshal.AllocHGlobal(System.Math.Max(1, pack.cCapability) * CMSGSMimeCapability.Size);
			for (int i = 0; i < pack.cCapability; i++)
			{
				CMSGSMimeCapability capability = new CMSGSMimeCapability();
				capability.pszObjId = capabilities[i].ObjectIdentifier.Value;
				capability.Parameters = new CAPIBlob(capabilities[i].Parameters);
				// Element i goes at rgCapability + i * Size, so element 2 sits at offset 2 * Size.
				// fDeleteOld is false because the memory is fresh and holds no earlier structure
				// to destroy.
				Marshal.StructureToPtr(capability, new IntPtr(pack.rgCapability.ToInt64() + i * CMSGSMimeCapability.Size), false);
			}
			return pack;
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(this);
		}

		/// <summary>
		/// Releases each element's parameter blob, then its marshaled string, then the array
		/// itself. Because this is a struct, the reset at the end only affects the copy Free is
		/// called on.
		/// </summary>
		internal void Free()
		{
			for (int i = 0; i < cCapability; i++)
			{
				IntPtr p = new IntPtr(rgCapability.ToInt64() + i * CMSGSMimeCapability.Size);
				CMSGSMimeCapability capability = (CMSGSMimeCapability)Marshal.PtrToStructure(p, typeof(CMSGSMimeCapability));
				capability.Parameters.Free();
				Marshal.DestroyStructure(p, typeof(CMSGSMimeCapability));
			}
			if (rgCapability != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(rgCapability);
			}
			// After the reset, a second Free on the same value loops zero times and skips
			// FreeHGlobal.
			rgCapability = IntPtr.Zero;
			cCapability = 0;
		}
	}

	/// <summary>
	/// CMSG_CTRL_DECRYPT_PARA.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGDecryptParameters
	{
		internal int cbSize;
		internal IntPtr hCryptProv;
		internal int dwKeySpec;
		internal int dwRecipientIndex;

		/// <summary>
		/// Nothing here fills cbSize; whoever builds this record must set it to Size before
		/// GetHandle.
		/// </summary>
		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(CMSGDecryptParameters)); }
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(this);
		}
	}

	/// <summary>
	/// CMSG_CTRL_KEY_AGREE_DECRYPT_PARA.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGKeyAgreementDecryptParameters
	{
		internal int cbSize;
		internal IntPtr hCryptProv;
		internal int dwKeySpec;
		internal IntPtr pKeyAgree;
		internal int dwRecipientIndex;
		internal int dwRecipientEncryptedKeyIndex;
		internal CAPIBitBlob OriginatorPublicKey;

		/// <summary>
		/// As with the decrypt record, cbSize must be set to Size by the caller.
		/// </summary>
		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(CMSGKeyAgreementDecryptParameters)); }
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(this);
		}
	}

	/// <summary>
	/// CMSG_CTRL_VERIFY_SIGNATURE_EX_PARA.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGVerifySignatureExParams
	{
		internal int cbSize;
		internal IntPtr hCryptProv;
		internal int dwSignerIndex;
		internal int dwSignerType;
		internal IntPtr pvSigner;

		internal CMSGVerifySignatureExParams(IntPtr cryptProv, int signerIndex, int signerType, IntPtr signer)
		{
			// Unlike the decrypt records, this constructor fills cbSize itself.
			cbSize = Marshal.SizeOf(typeof(CMSGVerifySignatureExParams));
			hCryptProv = cryptProv;
			dwSignerIndex = signerIndex;
			dwSignerType = signerType;
			pvSigner = signer;
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(this);
		}
	}

	/// <summary>
	/// Memory the encode records below allocate, released together by Free.
	/// </summary>
	internal class CMSGAllocations
	{
		/// <summary>
		/// Plain handles released by Free through Dispose.
		/// </summary>
		internal ArrayList m_handles = new ArrayList();
		/// <summary>
		/// Each entry is an object[] of { bag handle, attribute count }, because FreeAttributesBag
		/// needs the count to walk the bag.
		/// </summary>
		internal ArrayList m_attributeBags = new ArrayList();

		/// <summary>
		/// Takes ownership of the handle and returns its raw pointer, which stays valid until Free.
		/// </summary>
		internal IntPtr Keep(GlobalHandle handle)
		{
			m_handles.Add(handle);
			return handle.Handle;
		}

		internal IntPtr KeepAttributes(CryptoAttributeCollection attributes)
		{
			// A null or empty collection yields a zero pointer and records nothing. Callers set
			// the matching count field themselves.
			if (attributes == null || attributes.Count == 0)
			{
				return IntPtr.Zero;
			}
			GlobalHandle bag = attributes.MakeAttributesBag();
			m_attributeBags.Add(new object[] { bag, attributes.Count });
			return bag.Handle;
		}

		/// <summary>
		/// An array of blobs holding the encoded certificates; the blobs point into the
		/// certificates' own contexts.
		/// </summary>
		internal IntPtr KeepCertificates(CertificateCollection certificates, out int count)
		{
			count = certificates == null ? 0 : certificates.Count;
			if (count == 0)
			{
				return IntPtr.Zero;
			}
			// One blob per certificate; for 3 certificates the buffer is 3 * CAPIBlob.Size bytes
			// and blob i starts at offset i * CAPIBlob.Size.
			GlobalHandle array = new GlobalHandle(count * CAPIBlob.Size);
			for (int i = 0; i < count; i++)
			{
				Certificate c = certificates[i];
				new CAPIBlob(c.m_context.cbCertEncoded, c.m_context.pbCertEncoded).WriteTo(new IntPtr(array.Handle.ToInt64() + i * CAPIBlob.Size));
			}
			return Keep(array);
		}

		/// <summary>
		/// Attribute bags are emptied with FreeAttributesBag before their handles are disposed.
		/// Both lists are then cleared, so a second Free releases nothing twice.
		/// </summary>
		internal void Free()
		{
			foreach (object[] bag in m_attributeBags)
			{
				GlobalHandle handle = (GlobalHandle)bag[0];
				CryptoAttributeCollection.FreeAttributesBag(handle.Handle, (int)bag[1], false);
				handle.Dispose();
			}
			foreach (GlobalHandle handle in m_handles)
			{
				handle.Dispose();
			}
			m_attributeBags.Clear();
			m_handles.Clear();
		}
	}

	/// <summary>
	/// CMSG_SIGNER_ENCODE_INFO with the CMS fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGSignerEncodeInfoNative
	{
		internal int cbSize;
		internal IntPtr pCertInfo;
		internal IntPtr hCryptProv;
		internal int dwKeySpec;
		internal CAPIAlgorithmIdentifier HashAlgorithm;
		internal IntPtr pvHashAuxInfo;
		internal int cAuthAttr;
		internal IntPtr rgAuthAttr;
		internal int cUnauthAttr;
		internal IntPtr rgUnauthAttr;
		internal CAPICertID SignerId;
		internal CAPIAlgorithmIdentifier HashEncryptionAlgorithm;
		internal IntPtr pvHashEncryptionAuxInfo;
	}

	/// <summary>
	/// Builds the signer record for a CmsSigner: its certificate, private key, digest algorithm,
	/// attributes and signer id.
	/// </summary>
	internal class CMSGSignerEncodeInfo
	{
		internal CMSGSignerEncodeInfoNative m_info;
		internal CMSGAllocations m_allocations = new CMSGAllocations();
		internal IntPtr m_cryptProv = IntPtr.Zero;
		internal bool m_freeProv;

		/// <summary>
		/// Steps run in order: certificate check, digest and attributes, private key (unless
		/// NoSignature), then signer id. An exception after the key is acquired leaves result
		/// unreturned, so nothing calls its Free.
		/// </summary>
		internal static CMSGSignerEncodeInfo FromCmsSigner(CmsSigner signer)
		{
			if (signer.SigningCertificate == null)
			{
				throw new ArgumentException("The signer has no signing certificate.");
			}
			Certificate cert = signer.SigningCertificate;
			CMSGSignerEncodeInfo result = new CMSGSignerEncodeInfo();
			CMSGSignerEncodeInfoNative info = new CMSGSignerEncodeInfoNative();
			info.cbSize = Marshal.SizeOf(typeof(CMSGSignerEncodeInfoNative));
			// Points into the certificate's own context, so the certificate must outlive the
			// native call.
			info.pCertInfo = cert.m_context.pCertInfo;
			info.HashAlgorithm.pszObjId = signer.DigestAlgorithm.Value;
			// The counts come from the collections, while KeepAttributes returns a zero pointer
			// when a collection is empty, which keeps count and pointer consistent.
			info.cAuthAttr = signer.SignedAttributes.Count;
			info.rgAuthAttr = result.m_allocations.KeepAttributes(signer.SignedAttributes);
			info.cUnauthAttr = signer.UnsignedAttributes.Count;
			info.rgUnauthAttr = result.m_allocations.KeepAttributes(signer.UnsignedAttributes);

			if (signer.IdentifySignerAs == CmsSubjectIdentification.NoSignature)
			{
				// szOID_PKIX_NO_SIGNATURE: the hash is stored without a signature.
				info.HashEncryptionAlgorithm.pszObjId = "1.3.6.1.5.5.7.6.2";
			}
			else
			{
				IntPtr prov = IntPtr.Zero;
				int keySpec = 0;
				int callerFree = 0;
				// CRYPT_ACQUIRE_COMPARE_KEY_FLAG has CryptoAPI check that the acquired key matches
				// the certificate's public key. callerFree tells whether this code must release
				// the provider, which Free honours.
				if (!CAPI.CryptAcquireCertificatePrivateKey(cert.m_handle, CAPIConstants.CRYPT_ACQUIRE_COMPARE_KEY_FLAG, IntPtr.Zero, ref prov, ref keySpec, ref callerFree))
				{
					// The Win32 error code is formatted as eight hex digits.
					throw new System.Security.Cryptography.CryptographicException(String.Format("Unable to get certificate private key. Error: {0:x8}", Marshal.GetLastWin32Error()));
				}
				info.hCryptProv = prov;
				info.dwKeySpec = keySpec;
				result.m_cryptProv = prov;
				result.m_freeProv = callerFree != 0;
			}

			// NoSignature falls to the else branch below, so such a signer is named by issuer and
			// serial number.
			if (signer.IdentifySignerAs == CmsSubjectIdentification.SubjectKeyIdentifier)
			{
				SubjectKeyIdentifierExtension ski = cert.FindExtension("2.5.29.14") as SubjectKeyIdentifierExtension;
				if (ski == null)
				{
					throw new ArgumentException("The signing certificate has no subject key identifier.");
				}
				info.SignerId.dwIdChoice = (int)CertificateIdChoice.KeyIdentifier;
				// CERT_ID holds a union whose key-identifier blob shares its offset with the
				// issuer blob, so the key id is written through the Issuer field. Its bytes are
				// copied into a GlobalHandle held until Free.
				info.SignerId.IssuerSerialNumber.Issuer = new CAPIBlob(ski.KeyIdentifier.Length, result.m_allocations.Keep(new GlobalHandle(ski.KeyIdentifier)));
			}
			else
			{
				info.SignerId.dwIdChoice = (int)CertificateIdChoice.IssuerAndSerialNumber;
				// Both blobs are taken from the certificate's decoded info and point into its
				// memory.
				info.SignerId.IssuerSerialNumber.Issuer = cert.m_certInfo.Issuer;
				info.SignerId.IssuerSerialNumber.SerialNumber = cert.m_certInfo.SerialNumber;
			}
			result.m_info = info;
			return result;
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(m_info);
		}

		/// <summary>
		/// The provider is released only when CryptoAPI asked the caller to free it. Zeroing
		/// m_cryptProv stops a second Free from releasing it again.
		/// </summary>
		internal void Free()
		{
			m_allocations.Free();
			if (m_freeProv && m_cryptProv != IntPtr.Zero)
			{
				CAPI.CryptReleaseContext(m_cryptProv, 0);
			}
			m_cryptProv = IntPtr.Zero;
		}
	}

	/// <summary>
	/// CMSG_SIGNED_ENCODE_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGSignedEncodeInfoNative
	{
		internal int cbSize;
		internal int cSigners;
		internal IntPtr rgSigners;
		internal int cCertEncoded;
		internal IntPtr rgCertEncoded;
		internal int cCrlEncoded;
		internal IntPtr rgCrlEncoded;
	}

	/// <summary>
	/// The signed-message record for one signer and the certificates it brings along.
	/// </summary>
	internal class CMSGSignedEncodeInfo
	{
		internal CMSGSignedEncodeInfoNative m_info;
		internal CMSGSignerEncodeInfo m_signer;
		internal CMSGAllocations m_allocations = new CMSGAllocations();

		internal static CMSGSignedEncodeInfo FromCmsSigner(CmsSigner signer)
		{
			CMSGSignedEncodeInfo result = new CMSGSignedEncodeInfo();
			CMSGSignedEncodeInfoNative info = new CMSGSignedEncodeInfoNative();
			info.cbSize = Marshal.SizeOf(typeof(CMSGSignedEncodeInfoNative));
			// The signer record must be built first, because its handle becomes the single element
			// of rgSigners.
			result.m_signer = CMSGSignerEncodeInfo.FromCmsSigner(signer);
			info.cSigners = 1;
			info.rgSigners = result.m_allocations.Keep(result.m_signer.GetHandle());
			// Encoded CRLs are never filled in; cCrlEncoded and rgCrlEncoded stay zero.
			info.rgCertEncoded = result.m_allocations.KeepCertificates(signer.CollectCertificates(), out info.cCertEncoded);
			result.m_info = info;
			return result;
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(m_info);
		}

		/// <summary>
		/// The signed allocations, including the signer record's handle, are released before the
		/// signer's own buffers and provider.
		/// </summary>
		internal void Free()
		{
			m_allocations.Free();
			m_signer.Free();
		}
	}

	/// <summary>
	/// CMSG_KEY_TRANS_RECIPIENT_ENCODE_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGKeyTransportRecipientEncodeInfo
	{
		internal int cbSize;
		internal CAPIAlgorithmIdentifier KeyEncryptionAlgorithm;
		internal IntPtr pvKeyEncryptionAuxInfo;
		internal IntPtr hCryptProv;
		internal CAPIBitBlob RecipientPublicKey;
		internal CAPICertID RecipientId;
	}

	/// <summary>
	/// CMSG_RECIPIENT_ENCODE_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGRecipientEncodeInfo
	{
		internal int dwRecipientChoice;
		internal IntPtr pRecipient;
	}

	/// <summary>
	/// CMSG_ENVELOPED_ENCODE_INFO with the CMS fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGEnvelopedEncodeInfoNative
	{
		internal int cbSize;
		internal IntPtr hCryptProv;
		internal CAPIAlgorithmIdentifier ContentEncryptionAlgorithm;
		internal IntPtr pvEncryptionAuxInfo;
		internal int cRecipients;
		internal IntPtr rgpRecipients;
		internal IntPtr rgCmsRecipients;
		internal int cCertEncoded;
		internal IntPtr rgCertEncoded;
		internal int cCrlEncoded;
		internal IntPtr rgCrlEncoded;
		internal int cAttrCertEncoded;
		internal IntPtr rgAttrCertEncoded;
		internal int cUnprotectedAttr;
		internal IntPtr rgUnprotectedAttr;
	}

	/// <summary>
	/// The enveloped-message record: content encryption algorithm, the recipients (as
	/// certificate infos, or as CMS key transport records when CMS is needed), certificates and
	/// unprotected attributes of the message.
	/// </summary>
	internal class CMSGEnvelopedEncodeInfo
	{
		internal CMSGEnvelopedEncodeInfoNative m_info;
		internal CMSGAllocations m_allocations = new CMSGAllocations();

		/// <summary>
		/// cms picks the recipient layout. When false, only rgpRecipients is filled, as an array of
		/// CERT_INFO pointers. When true, only rgCmsRecipients is filled, with one
		/// CMSG_RECIPIENT_ENCODE_INFO per recipient.
		/// </summary>
		internal static CMSGEnvelopedEncodeInfo From(CmsRecipientCollection recipients, EnvelopedCmsMessage message, bool cms)
		{
			CMSGEnvelopedEncodeInfo result = new CMSGEnvelopedEncodeInfo();
			CMSGEnvelopedEncodeInfoNative info = new CMSGEnvelopedEncodeInfoNative();
			info.cbSize = Marshal.SizeOf(typeof(CMSGEnvelopedEncodeInfoNative));
			info.ContentEncryptionAlgorithm.pszObjId = message.m_encryptionAlgorithm.ObjectIdentifier.Value;
			byte[] parameters = message.m_encryptionAlgorithm.Parameters;
			// Null or empty parameters leave the algorithm's parameter blob zeroed.
			if (parameters != null && parameters.Length > 0)
			{
				info.ContentEncryptionAlgorithm.Parameters = new CAPIBlob(parameters.Length, result.m_allocations.Keep(new GlobalHandle(parameters)));
			}
			// This pointer is passed through unchanged and stays owned by the message.
			info.pvEncryptionAuxInfo = message.m_auxEncryptionParameters;
			info.cRecipients = recipients.Count;
			if (!cms)
			{
				// With 2 recipients on a 64-bit process this is 16 bytes, and pointer i is written
				// at offset 8 * i. Max(1, …) avoids a zero-byte allocation when there are no
				// recipients.
				GlobalHandle array = new GlobalHandle(System.Math.Max(1, recipients.Count) * IntPtr.Size);
				for (int i = 0; i < recipients.Count; i++)
				{
					Marshal.WriteIntPtr(new IntPtr(array.Handle.ToInt64() + i * IntPtr.Size), recipients[i].Certificate.m_context.pCertInfo);
				}
				info.rgpRecipients = result.m_allocations.Keep(array);
			}
			else
			{
				int size = Marshal.SizeOf(typeof(CMSGRecipientEncodeInfo));
				GlobalHandle array = new GlobalHandle(System.Math.Max(1, recipients.Count) * size);
				for (int i = 0; i < recipients.Count; i++)
				{
					CmsRecipient recipient = recipients[i];
					// In CMS mode only key transport recipients are encoded; any other type
					// throws.
					if (recipient.RecipientType != RecipientType.KeyTransport)
					{
						throw new System.Security.Cryptography.CryptographicException("Only key transport recipients can be encoded.");
					}
					CAPICertInfo certInfo = recipient.Certificate.m_certInfo;
					CMSGKeyTransportRecipientEncodeInfo keyTrans = new CMSGKeyTransportRecipientEncodeInfo();
					keyTrans.cbSize = Marshal.SizeOf(typeof(CMSGKeyTransportRecipientEncodeInfo));
					// The key encryption algorithm and public key are taken from the recipient
					// certificate's own subject public key info.
					keyTrans.KeyEncryptionAlgorithm = certInfo.SubjectPublicKeyInfo.Algorithm;
					keyTrans.RecipientPublicKey = certInfo.SubjectPublicKeyInfo.PublicKey;
					if (recipient.IdentifyRecipientAs == CmsSubjectIdentification.SubjectKeyIdentifier)
					{
						SubjectKeyIdentifierExtension ski = recipient.Certificate.FindExtension("2.5.29.14") as SubjectKeyIdentifierExtension;
						if (ski == null)
						{
							throw new ArgumentException("The recipient certificate has no subject key identifier.");
						}
						keyTrans.RecipientId.dwIdChoice = (int)CertificateIdChoice.KeyIdentifier;
						// Same union layout as the signer id: the key identifier is written
						// through the Issuer slot, in a copy held until Free.
						keyTrans.RecipientId.IssuerSerialNumber.Issuer = new CAPIBlob(ski.KeyIdentifier.Length, result.m_allocations.Keep(new GlobalHandle(ski.KeyIdentifier)));
					}
					else
					{
						keyTrans.RecipientId.dwIdChoice = (int)CertificateIdChoice.IssuerAndSerialNumber;
						keyTrans.RecipientId.IssuerSerialNumber.Issuer = certInfo.Issuer;
						keyTrans.RecipientId.IssuerSerialNumber.SerialNumber = certInfo.SerialNumber;
					}
					CMSGRecipientEncodeInfo entry = new CMSGRecipientEncodeInfo();
					// RecipientType.KeyTransport has the value 1, which is stored directly as the
					// native recipient choice.
					entry.dwRecipientChoice = (int)RecipientType.KeyTransport;
					// Each key transport record gets its own handle, kept so the pointer in the
					// entry stays valid until Free.
					entry.pRecipient = result.m_allocations.Keep(CAPIMarshal.ToHandle(keyTrans));
					Marshal.StructureToPtr(entry, new IntPtr(array.Handle.ToInt64() + i * size), false);
				}
				info.rgCmsRecipients = result.m_allocations.Keep(array);
			}
			// Certificates carried in the message itself, separate from the recipients; a null or
			// empty collection leaves both fields zero.
			info.rgCertEncoded = result.m_allocations.KeepCertificates(message.m_certificates, out info.cCertEncoded);
			if (message.m_unprotectedAttributes != null)
			{
				// When no unprotected attributes are present, the count and pointer remain zero.
				info.cUnprotectedAttr = message.m_unprotectedAttributes.Count;
				info.rgUnprotectedAttr = result.m_allocations.KeepAttributes(message.m_unprotectedAttributes);
			}
			result.m_info = info;
			return result;
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(m_info);
		}

		/// <summary>
		/// Releases every buffer From allocated; the recipient certificates and the message's aux
		/// parameters are not touched.
		/// </summary>
		internal void Free()
		{
			m_allocations.Free();
		}
	}
}
