/*
 * Mirrors CryptoAPI records as managed structs so that Marshal.PtrToStructure can read what
 * crypt32 returns and StructureToPtr can hand records back; field order and types must match the
 * native layout exactly. Reading goes through FromIntPtr and then a helper such as GetNameEntries,
 * GetPolicies, ToOidCollection or ToArray, which walks a counted array by a fixed stride and
 * builds managed objects. Writing, through CAPIBlob.SetValue, CAPIAttribute.SetValue and the
 * public key info constructor, allocates global memory that the record holds until Free. The Reset
 * methods zero a record and set cbSize to its marshalled size.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Certificates.Extensions;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.Unmanaged
{
#pragma warning disable 1591

	/// <summary>
	/// Copy in and out of native memory for the CryptoAPI records below.
	/// </summary>
	internal class CAPIMarshal
	{
		internal static GlobalHandle ToHandle(object structure)
		{
			// The memory is sized by the marshalled size of the struct, not its managed size.
			// fDeleteOld is false because the new memory holds nothing to release yet.
			GlobalHandle handle = new GlobalHandle(Marshal.SizeOf(structure));
			Marshal.StructureToPtr(structure, handle.Handle, false);
			return handle;
		}

		internal static IntPtr ToIntPtr(object structure)
		{
			// The caller must release the returned pointer with FreeHGlobal. Fields marshalled as
			// strings get their own native copies, which only DestroyStructure releases.
			IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(structure));
			Marshal.StructureToPtr(structure, ptr, false);
			return ptr;
		}

		internal static IntPtr[] ReadPointers(IntPtr array, int count)
		{
			IntPtr[] result = new IntPtr[count];
			// Reads count values at a stride of IntPtr.Size, so on a 64-bit process entries 0, 1
			// and 2 sit at offsets 0, 8 and 16. A zero array pointer leaves every slot IntPtr.Zero
			// instead of reading.
			for (int i = 0; i < count && array != IntPtr.Zero; i++)
			{
				result[i] = Marshal.ReadIntPtr(new IntPtr(array.ToInt64() + i * IntPtr.Size));
			}
			return result;
		}
	}

	/// <summary>
	/// CRYPT_INTEGER_BLOB / CRYPT_DATA_BLOB and the other byte blobs. Blobs made by SetValue own
	/// their bytes (global memory) until Free.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPIBlob
	{
		internal int cbData;
		internal IntPtr pbData;

		internal CAPIBlob(int size, IntPtr data)
		{
			cbData = size;
			pbData = data;
		}

		internal CAPIBlob(byte[] data)
		{
			// Every field must be assigned before a struct constructor may call an instance method
			// such as SetValue.
			cbData = 0;
			pbData = IntPtr.Zero;
			SetValue(data);
		}

		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(CAPIBlob)); }
		}

		internal static CAPIBlob FromIntPtr(IntPtr ptr)
		{
			return (CAPIBlob)Marshal.PtrToStructure(ptr, typeof(CAPIBlob));
		}

		internal void SetValue(byte[] data)
		{
			// A null array gives cbData 0. At least one byte is always allocated, so pbData is
			// nonzero after the call even for empty input, and the blob holds that memory until
			// Free.
			cbData = data == null ? 0 : data.Length;
			pbData = Marshal.AllocHGlobal(System.Math.Max(cbData, 1));
			if (cbData > 0)
			{
				Marshal.Copy(data, 0, pbData, cbData);
			}
		}

		internal byte[] ToArray()
		{
			// Returns cbData bytes. When cbData is positive but pbData is zero, nothing is read
			// and the result is that many zero bytes.
			byte[] result = new byte[cbData];
			if (cbData > 0 && pbData != IntPtr.Zero)
			{
				Marshal.Copy(pbData, result, 0, cbData);
			}
			return result;
		}

		internal void Free()
		{
			// Only memory from AllocHGlobal may be released here, so blobs that point into buffers
			// crypt32 returned must not be freed. After the first call the fields are zero and
			// further calls do nothing.
			if (pbData != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(pbData);
			}
			pbData = IntPtr.Zero;
			cbData = 0;
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(this);
		}

		internal IntPtr ToIntPtr()
		{
			return CAPIMarshal.ToIntPtr(this);
		}

		internal void WriteTo(IntPtr ptr)
		{
			// Writes the two fields into memory the caller provides; CAPIAttribute.SetValue uses
			// this to fill its value array slot by slot.
			Marshal.StructureToPtr(this, ptr, false);
		}
	}

	/// <summary>
	/// CRYPT_KEY_PROV_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct CAPIKeyProviderInfo
	{
		/// <summary>
		/// The strings are marshalled as UTF-16 pointers. FromIntPtr copies them into managed
		/// strings, so the result does not depend on the native buffer afterwards.
		/// </summary>
		[MarshalAs(UnmanagedType.LPWStr)]
		internal string pwszContainerName;
		[MarshalAs(UnmanagedType.LPWStr)]
		internal string pwszProvName;
		internal int dwProvType;
		internal int dwFlags;
		internal int cProvParam;
		internal IntPtr rgProvParam;
		internal int dwKeySpec;

		internal static CAPIKeyProviderInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPIKeyProviderInfo)Marshal.PtrToStructure(ptr, typeof(CAPIKeyProviderInfo));
		}
	}
#pragma warning restore 1591
}

namespace jallaTia.Security.Cryptography.CMS
{
	/// <summary>
	/// CMSG_SIGNER_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGSignerInfo
	{
		internal int dwVersion;
		internal Unmanaged.CAPIBlob Issuer;
		internal Unmanaged.CAPIBlob SerialNumber;
		internal CAPIAlgorithmIdentifier HashAlgorithm;
		internal CAPIAlgorithmIdentifier HashEncryptionAlgorithm;
		internal Unmanaged.CAPIBlob EncryptedHash;
		internal CAPIAttributes AuthAttrs;
		internal CAPIAttributes UnauthAttrs;

		internal static CMSGSignerInfo FromIntPtr(IntPtr ptr)
		{
			return (CMSGSignerInfo)Marshal.PtrToStructure(ptr, typeof(CMSGSignerInfo));
		}

		/// <summary>
		/// Reads the record from a decoded buffer. Its pointers point into that buffer, so the
		/// bytes are pinned for good.
		/// </summary>
		internal static CMSGSignerInfo FromByteArray(byte[] data)
		{
			GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
			return FromIntPtr(handle.AddrOfPinnedObject());
		}
	}
}

namespace jallaTia.Security.Cryptography
{
#pragma warning disable 1591

	/// <summary>
	/// CRYPT_BIT_BLOB.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPIBitBlob
	{
		internal int cbData;
		internal IntPtr pbData;
		internal int cUnusedBits;

		internal static CAPIBitBlob FromIntPtr(IntPtr ptr)
		{
			return (CAPIBitBlob)Marshal.PtrToStructure(ptr, typeof(CAPIBitBlob));
		}

		internal byte[] ToArray()
		{
			// Returns whole bytes; cUnusedBits is not applied, so padding bits in the last byte
			// come back as they are.
			return new CAPIBlob(cbData, pbData).ToArray();
		}

		/// <summary>
		/// Up to the first four bytes, first byte lowest, as flags.
		/// </summary>
		internal int GetFlags32()
		{
			byte[] bytes = ToArray();
			int flags = 0;
			// For bytes {0xA0, 0x01} the result is 0xA0 | 0x01 << 8 = 0x01A0. Bytes after the
			// fourth are ignored, and a high bit in the fourth byte makes the result negative.
			for (int i = 0; i < bytes.Length && i < 4; i++)
			{
				flags |= bytes[i] << (8 * i);
			}
			return flags;
		}
	}

	/// <summary>
	/// CRYPT_ALGORITHM_IDENTIFIER.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPIAlgorithmIdentifier
	{
		/// <summary>
		/// When read, the OID string is copied into a managed string; when written, the marshaller
		/// allocates a native copy.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		internal string pszObjId;
		internal CAPIBlob Parameters;

		internal static CAPIAlgorithmIdentifier FromIntPtr(IntPtr ptr)
		{
			return (CAPIAlgorithmIdentifier)Marshal.PtrToStructure(ptr, typeof(CAPIAlgorithmIdentifier));
		}
	}

	/// <summary>
	/// CRYPT_ATTRIBUTE: an OID and an array of value blobs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPIAttribute
	{
		[MarshalAs(UnmanagedType.LPStr)]
		internal string pszObjId;
		internal int cValue;
		internal IntPtr rgValue;

		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(CAPIAttribute)); }
		}

		internal static CAPIAttribute FromIntPtr(IntPtr ptr)
		{
			return (CAPIAttribute)Marshal.PtrToStructure(ptr, typeof(CAPIAttribute));
		}

		/// <summary>
		/// Fills the record from a managed attribute; the value array is global memory that Free
		/// releases.
		/// </summary>
		internal void SetValue(CryptoAttribute attribute)
		{
			pszObjId = attribute.ObjectIdentifier.Value;
			AsnDataCollection values = attribute.Values;
			// A null collection gives a count of 0. The array is still sized for at least one blob
			// slot, so rgValue is nonzero and Free can tell a filled record from an empty one.
			cValue = values == null ? 0 : values.Count;
			rgValue = Marshal.AllocHGlobal(System.Math.Max(cValue, 1) * CAPIBlob.Size);
			for (int i = 0; i < cValue; i++)
			{
				// Each value gets its own CAPIBlob allocation, written at a stride of
				// CAPIBlob.Size. With two values, the second blob lands at rgValue +
				// CAPIBlob.Size.
				new CAPIBlob(values[i].Data).WriteTo(new IntPtr(rgValue.ToInt64() + i * CAPIBlob.Size));
			}
		}

		/// <summary>
		/// Releases what the marshaller allocated for the record at ptr.
		/// </summary>
		internal void Destroy(IntPtr ptr)
		{
			// Frees the native OID string that StructureToPtr created for the record at ptr.
			// rgValue and its blobs are left for Free.
			Marshal.DestroyStructure(ptr, typeof(CAPIAttribute));
		}

		internal void Free()
		{
			// Frees each value blob before the array that holds them; the order matters, because
			// the blobs are read out of that array. A record with a zero rgValue returns at once,
			// so Free after Free does nothing.
			if (rgValue == IntPtr.Zero)
			{
				return;
			}
			for (int i = 0; i < cValue; i++)
			{
				CAPIBlob.FromIntPtr(new IntPtr(rgValue.ToInt64() + i * CAPIBlob.Size)).Free();
			}
			Marshal.FreeHGlobal(rgValue);
			rgValue = IntPtr.Zero;
			cValue = 0;
		}
	}

	/// <summary>
	/// CRYPT_ATTRIBUTE_TYPE_VALUE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPIAttributeType
	{
		[MarshalAs(UnmanagedType.LPStr)]
		internal string pszObjId;
		internal CAPIBlob Value;

		internal static CAPIAttributeType FromIntPtr(IntPtr ptr)
		{
			return (CAPIAttributeType)Marshal.PtrToStructure(ptr, typeof(CAPIAttributeType));
		}
	}

	/// <summary>
	/// CRYPT_ATTRIBUTES.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPIAttributes
	{
		internal int cAttr;
		internal IntPtr rgAttr;

		internal static CAPIAttributes FromIntPtr(IntPtr ptr)
		{
			return (CAPIAttributes)Marshal.PtrToStructure(ptr, typeof(CAPIAttributes));
		}
	}

	/// <summary>
	/// CERT_PUBLIC_KEY_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertPublicKeyInfo
	{
		internal CAPIAlgorithmIdentifier Algorithm;
		internal CAPIBitBlob PublicKey;

		/// <summary>
		/// The key bytes and algorithm parameters are copied to global memory owned by the record.
		/// </summary>
		internal CAPICertPublicKeyInfo(byte[] publicKey, int unusedBits, CryptoAlgorithmIdentifier algorithm)
		{
			Algorithm = new CAPIAlgorithmIdentifier();
			Algorithm.pszObjId = algorithm.ObjectIdentifier.Value;
			// The parameters and the key each get their own global memory. The key blob's pointer
			// is moved into the bit blob, and CAPIBitBlob has no Free, so releasing it means
			// rebuilding a CAPIBlob from PublicKey.cbData and PublicKey.pbData.
			Algorithm.Parameters = new CAPIBlob(algorithm.Parameters);
			CAPIBlob key = new CAPIBlob(publicKey);
			PublicKey = new CAPIBitBlob();
			PublicKey.cbData = key.cbData;
			PublicKey.pbData = key.pbData;
			PublicKey.cUnusedBits = unusedBits;
		}

		internal static CAPICertPublicKeyInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPICertPublicKeyInfo)Marshal.PtrToStructure(ptr, typeof(CAPICertPublicKeyInfo));
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(this);
		}
	}

	/// <summary>
	/// CERT_ISSUER_SERIAL_NUMBER.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertIssuerSerialNumber
	{
		internal CAPIBlob Issuer;
		internal CAPIBlob SerialNumber;
	}

	/// <summary>
	/// CERT_ID: a choice of issuer and serial number, key id or SHA-1 hash, all sharing one
	/// place; the three views read that place in their own way.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertID
	{
		/// <summary>
		/// This holds one of the CertificateIdChoice values and says which view of the shared place
		/// is meaningful.
		/// </summary>
		internal int dwIdChoice;
		internal CAPICertIssuerSerialNumber IssuerSerialNumber;

		internal CAPIBlob KeyId
		{
			// The key id and hash id blobs sit where the issuer blob starts, so both views read
			// IssuerSerialNumber.Issuer. The serial number half has no meaning for those choices.
			get { return IssuerSerialNumber.Issuer; }
		}

		internal CAPIBlob HashId
		{
			get { return IssuerSerialNumber.Issuer; }
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(this);
		}
	}

	/// <summary>
	/// CERT_ALT_NAME_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertAltNameInfo
	{
		internal int cAltEntry;
		internal IntPtr rgAltEntry;

		internal static CAPICertAltNameInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPICertAltNameInfo)Marshal.PtrToStructure(ptr, typeof(CAPICertAltNameInfo));
		}

		internal AlternateNameEntry[] GetNameEntries()
		{
			AlternateNameEntry[] entries = new AlternateNameEntry[cAltEntry];
			// Entry i is read at rgAltEntry + i * CAPICertAltNameEntry.Size. A count of 0 returns
			// an empty array without reading rgAltEntry.
			for (int i = 0; i < cAltEntry; i++)
			{
				entries[i] = new AlternateNameEntry((CAPICertAltNameEntry)Marshal.PtrToStructure(new IntPtr(rgAltEntry.ToInt64() + i * CAPICertAltNameEntry.Size), typeof(CAPICertAltNameEntry)));
			}
			return entries;
		}
	}

	/// <summary>
	/// CERT_NAME_BLOB as used in the subtrees constraint.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertNameInfo
	{
		internal CAPIBlob Name;

		internal byte[] ToArray()
		{
			return Name.ToArray();
		}
	}

	/// <summary>
	/// CERT_PRIVATE_KEY_VALIDITY.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertPrivateKeyValidity
	{
		internal long NotBefore;
		internal long NotAfter;
	}

	/// <summary>
	/// CERT_POLICIES_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertPoliciesInfo
	{
		internal int cPolicyInfo;
		internal IntPtr rgPolicyInfo;

		internal static CAPICertPoliciesInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPICertPoliciesInfo)Marshal.PtrToStructure(ptr, typeof(CAPICertPoliciesInfo));
		}

		internal CertificatePolicy[] GetPolicies()
		{
			int size = Marshal.SizeOf(typeof(CAPICertPolicyInfo));
			CertificatePolicy[] policies = new CertificatePolicy[cPolicyInfo];
			for (int i = 0; i < cPolicyInfo; i++)
			{
				// The stride is the marshalled size of CAPICertPolicyInfo, and each record is
				// copied before CertificatePolicy is built from it.
				policies[i] = new CertificatePolicy((CAPICertPolicyInfo)Marshal.PtrToStructure(new IntPtr(rgPolicyInfo.ToInt64() + i * size), typeof(CAPICertPolicyInfo)));
			}
			return policies;
		}
	}

	/// <summary>
	/// CRL_DIST_POINT_NAME: the choice and, for a full name, the alternate names.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICrlDistPointName
	{
		internal int dwDistPointNameChoice;
		internal CAPICertAltNameInfo FullName;

		/// <summary>
		/// Any choice other than a full name, including 0, yields an empty array, so callers cannot
		/// tell an absent name from a name of another form.
		/// </summary>
		internal AlternateNameEntry[] GetNameEntries()
		{
			// CRL_DIST_POINT_FULL_NAME
			if (dwDistPointNameChoice != 1)
			{
				return new AlternateNameEntry[0];
			}
			return FullName.GetNameEntries();
		}
	}

	/// <summary>
	/// CRL_DIST_POINTS_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICrlDistPointsInfo
	{
		internal int cDistPoint;
		internal IntPtr rgDistPoint;

		internal static CAPICrlDistPointsInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPICrlDistPointsInfo)Marshal.PtrToStructure(ptr, typeof(CAPICrlDistPointsInfo));
		}

		internal CRLDistributionPoint[] GetDistributionPoints()
		{
			int size = Marshal.SizeOf(typeof(CAPICrlDistPoint));
			CRLDistributionPoint[] points = new CRLDistributionPoint[cDistPoint];
			for (int i = 0; i < cDistPoint; i++)
			{
				// The stride is the marshalled size of CAPICrlDistPoint, which embeds the name,
				// reason bits and issuer names inline.
				points[i] = new CRLDistributionPoint((CAPICrlDistPoint)Marshal.PtrToStructure(new IntPtr(rgDistPoint.ToInt64() + i * size), typeof(CAPICrlDistPoint)));
			}
			return points;
		}
	}

	/// <summary>
	/// CTL_USAGE / CERT_ENHKEY_USAGE: an array of OID string pointers.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertTrustListUsage
	{
		internal int cUsageIdentifier;
		internal IntPtr rgpszUsageIdentifier;

		internal CAPICertTrustListUsage(int count, IntPtr identifiers)
		{
			// identifiers must point to count consecutive pointers, each naming an ANSI OID
			// string.
			cUsageIdentifier = count;
			rgpszUsageIdentifier = identifiers;
		}

		internal static CAPICertTrustListUsage FromIntPtr(IntPtr ptr)
		{
			return (CAPICertTrustListUsage)Marshal.PtrToStructure(ptr, typeof(CAPICertTrustListUsage));
		}

		internal OidCollection ToOidCollection()
		{
			OidCollection oids = new OidCollection();
			// Each pointer is read as an ANSI OID string; ReadPointers leaves slots zero when
			// rgpszUsageIdentifier is zero.
			foreach (IntPtr p in CAPIMarshal.ReadPointers(rgpszUsageIdentifier, cUsageIdentifier))
			{
				oids.Add(new Oid(Marshal.PtrToStringAnsi(p)));
			}
			return oids;
		}
	}

	/// <summary>
	/// CRYPT_OID_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct CAPIOIDInfo
	{
		internal int cbSize;
		[MarshalAs(UnmanagedType.LPStr)]
		internal string pszOID;
		[MarshalAs(UnmanagedType.LPWStr)]
		internal string pwszName;
		internal int dwGroupId;
		/// <summary>
		/// A single int stands in for a native union; the name lists the three readings it can
		/// have.
		/// </summary>
		internal int dwValue_AlgId_dwLength;
		internal CAPIBlob ExtraInfo;

		internal static CAPIOIDInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPIOIDInfo)Marshal.PtrToStructure(ptr, typeof(CAPIOIDInfo));
		}
	}

	/// <summary>
	/// CRYPT_RC2_CBC_PARAMETERS.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPIRC2CBCParameters
	{
		internal int dwVersion;
		[MarshalAs(UnmanagedType.Bool)]
		internal bool fIV;
		/// <summary>
		/// The eight IV bytes are held inline as one 64-bit field, so reading them means splitting
		/// the long into bytes.
		/// </summary>
		internal long rgbIV;

		internal static CAPIRC2CBCParameters FromIntPtr(IntPtr ptr)
		{
			return (CAPIRC2CBCParameters)Marshal.PtrToStructure(ptr, typeof(CAPIRC2CBCParameters));
		}

		internal IntPtr ToIntPtr()
		{
			return CAPIMarshal.ToIntPtr(this);
		}
	}

	/// <summary>
	/// CERT_DSS_PARAMETERS.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertDssParameters
	{
		internal CAPIBlob p;
		internal CAPIBlob q;
		internal CAPIBlob g;

		internal static CAPICertDssParameters FromIntPtr(IntPtr ptr)
		{
			return (CAPICertDssParameters)Marshal.PtrToStructure(ptr, typeof(CAPICertDssParameters));
		}
	}

	/// <summary>
	/// PUBLICKEYSTRUC followed by RSAPUBKEY: the head of a CryptoAPI key blob.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct CAPIPublicKeyBlob
	{
		/// <summary>
		/// Pack = 1 keeps the head at 20 bytes with no padding: 8 bytes of PUBLICKEYSTRUC, then
		/// magic, bitlen and pubexp. The key material follows the head in the same buffer.
		/// </summary>
		internal byte bType;
		internal byte bVersion;
		internal short reserved;
		internal int aiKeyAlg;
		internal int magic;
		internal int bitlen;
		internal int pubexp;
	}

	/// <summary>
	/// CERT_USAGE_MATCH and CERT_CHAIN_PARA, flattened.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertChainParameters
	{
		internal int cbSize;
		/// <summary>
		/// The nested usage and issuance policy records are written out field by field so that
		/// their offsets match the native nesting.
		/// </summary>
		internal int RequestedUsagedwType;
		internal int RequestedUsagecUsageIdentifier;
		internal IntPtr RequestedUsagergpszUsageIdentifier;
		internal int RequestedIssuancePolicydwType;
		internal int RequestedIssuancePolicycUsageIdentifier;
		internal IntPtr RequestedIssuancergpszPolicyIdentifier;
		internal int dwUrlRetrievalTimeout;
		[MarshalAs(UnmanagedType.Bool)]
		internal bool fCheckRevocationFreshnessTime;
		internal int dwRevocationFreshnessTime;

		internal void Reset()
		{
			// Assigning a new value clears every field, so a reset record requests no usage or
			// issuance policy and sets no timeout or freshness check; only cbSize is set
			// afterwards.
			this = new CAPICertChainParameters();
			cbSize = Marshal.SizeOf(typeof(CAPICertChainParameters));
		}
	}

	/// <summary>
	/// CERT_CHAIN_CONTEXT.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertChainContext
	{
		internal int cbSize;
		/// <summary>
		/// The chain-wide status fields hold CertificateChainErrorStatus and
		/// CertificateChainInfoStatus bits. rgpChain points to cChain pointers to
		/// CAPICertSimpleChain records.
		/// </summary>
		internal int dwErrorStatus;
		internal int dwInfoStatus;
		internal int cChain;
		internal IntPtr rgpChain;
		internal int cLowerQualityChainContext;
		internal IntPtr rgpLowerQualityChainContext;
		[MarshalAs(UnmanagedType.Bool)]
		internal bool fHasRevocationFreshnessTime;
		internal int dwRevocationFreshnessTime;

		internal static CAPICertChainContext FromIntPtr(IntPtr ptr)
		{
			return (CAPICertChainContext)Marshal.PtrToStructure(ptr, typeof(CAPICertChainContext));
		}

		/// <summary>
		/// An empty chain whose error and information status are both the given value.
		/// </summary>
		internal void Reset(int status)
		{
			this = new CAPICertChainContext();
			cbSize = Marshal.SizeOf(typeof(CAPICertChainContext));
			// Both status fields receive the same value, and cChain stays 0 with null arrays, so
			// any code that walks the chains finds none.
			dwErrorStatus = status;
			dwInfoStatus = status;
		}
	}

	/// <summary>
	/// CERT_SIMPLE_CHAIN.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertSimpleChain
	{
		internal int cbSize;
		internal int dwErrorStatus;
		internal int dwInfoStatus;
		/// <summary>
		/// rgpElement points to cElement pointers, each to a CAPICertChainElement.
		/// </summary>
		internal int cElement;
		internal IntPtr rgpElement;
		internal IntPtr pTrustListInfo;
		[MarshalAs(UnmanagedType.Bool)]
		internal bool fHasRevocationFreshnessTime;
		internal int dwRevocationFreshnessTime;

		internal static CAPICertSimpleChain FromIntPtr(IntPtr ptr)
		{
			return (CAPICertSimpleChain)Marshal.PtrToStructure(ptr, typeof(CAPICertSimpleChain));
		}
	}

	/// <summary>
	/// CERT_CHAIN_POLICY_PARA.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertChainPolicyParams
	{
		internal int cbSize;
		internal int dwFlags;
		internal IntPtr pvExtraPolicyPara;

		internal void Reset()
		{
			// Clears dwFlags and pvExtraPolicyPara; callers set CertificateVerificationOptions
			// bits into dwFlags afterwards.
			this = new CAPICertChainPolicyParams();
			cbSize = Marshal.SizeOf(typeof(CAPICertChainPolicyParams));
		}
	}

	/// <summary>
	/// CERT_CHAIN_POLICY_STATUS.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertChainPolicyStatus
	{
		internal int cbSize;
		/// <summary>
		/// Holds the HRESULT that CertificatePolicyVerificationError names, with 0 meaning no
		/// error. The two indexes locate the chain and element the error belongs to.
		/// </summary>
		internal int dwError;
		internal int lChainIndex;
		internal int lElementIndex;
		internal IntPtr pvExtraPolicyStatus;

		internal void Reset()
		{
			this = new CAPICertChainPolicyStatus();
			cbSize = Marshal.SizeOf(typeof(CAPICertChainPolicyStatus));
		}
	}

	/// <summary>
	/// SSL_EXTRA_CERT_CHAIN_POLICY_PARA.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal struct CAPICertChainSslPolicyParams
	{
		internal int cbSize;
		internal int dwAuthType;
		internal int fdwChecks;
		[MarshalAs(UnmanagedType.LPWStr)]
		internal string pwszServerName;

		/// <summary>
		/// The server name is marshalled into a native string that stays allocated until
		/// DestroyStructure runs on the pointer, in addition to the FreeHGlobal of the record.
		/// </summary>
		internal IntPtr ToIntPtr()
		{
			return CAPIMarshal.ToIntPtr(this);
		}
	}

	/// <summary>
	/// CRYPTUI_SELECTCERTIFICATE_STRUCT.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal class CRYPTUISelectCertificateStruct
	{
		/// <summary>
		/// As a class with sequential layout, the record is marshalled by reference when passed to
		/// a native call. dwSize must hold its marshalled size.
		/// </summary>
		internal int dwSize;
		internal IntPtr hwndParent;
		internal int dwFlags;
		[MarshalAs(UnmanagedType.LPWStr)]
		internal string szTitle;
		internal int dwDontUseColumn;
		[MarshalAs(UnmanagedType.LPWStr)]
		internal string szDisplayString;
		internal IntPtr pFilterCallback;
		internal IntPtr pDisplayCallback;
		internal IntPtr pvCallbackData;
		internal int cDisplayStores;
		internal IntPtr rghDisplayStores;
		internal int cStores;
		internal IntPtr rghStores;
		internal int cPropSheetPages;
		internal IntPtr rgPropSheetPages;
		internal IntPtr hSelectedCertStore;
	}

	/// <summary>
	/// CMSG_KEY_TRANS_RECIPIENT_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGKeyTransportRecipientInfo
	{
		internal int dwVersion;
		internal CAPICertID RecipientId;
		internal CAPIAlgorithmIdentifier KeyEncryptionAlgorithm;
		internal CAPIBlob EncryptedKey;

		internal static CMSGKeyTransportRecipientInfo FromIntPtr(IntPtr ptr)
		{
			return (CMSGKeyTransportRecipientInfo)Marshal.PtrToStructure(ptr, typeof(CMSGKeyTransportRecipientInfo));
		}
	}

	/// <summary>
	/// CMSG_KEY_AGREE_RECIPIENT_INFO; the originator is a certificate id or a public key
	/// sharing one place.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	internal struct CMSGKeyAgreementRecipientInfoLayout
	{
		/// <summary>
		/// Both views start at offset 0, so writing one overwrites the other.
		/// </summary>
		[FieldOffset(0)]
		internal CAPICertID OriginatorCertId;
		[FieldOffset(0)]
		internal CAPICertPublicKeyInfo OriginatorPublicKeyInfo;
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGKeyAgreementRecipientInfo
	{
		internal int dwVersion;
		internal int dwOriginatorChoice;
		/// <summary>
		/// The sequential record keeps only the public key view at the originator place;
		/// OriginatorCertId builds its id view from that view's parameter blob.
		/// </summary>
		internal CAPICertPublicKeyInfo OriginatorPublicKeyInfo;
		internal CAPIBlob UserKeyingMaterial;
		internal CAPIAlgorithmIdentifier KeyEncryptionAlgorithm;
		internal int cRecipientEncryptedKeys;
		internal IntPtr rgpRecipientEncryptedKeys;

		/// <summary>
		/// The certificate-id view of the originator place.
		/// </summary>
		internal CAPICertID OriginatorCertId
		{
			get
			{
				CAPICertID id = new CAPICertID();
				id.dwIdChoice = OriginatorPublicKeyInfo.Algorithm.Parameters.cbData;
				id.IssuerSerialNumber.Issuer = OriginatorPublicKeyInfo.Algorithm.Parameters;
				return id;
			}
		}

		internal static CMSGKeyAgreementRecipientInfo FromIntPtr(IntPtr ptr)
		{
			return (CMSGKeyAgreementRecipientInfo)Marshal.PtrToStructure(ptr, typeof(CMSGKeyAgreementRecipientInfo));
		}
	}

	/// <summary>
	/// CMSG_RECIPIENT_ENCRYPTED_KEY_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGRecipientEncryptedKeyInfo
	{
		internal CAPICertID RecipientId;
		internal CAPIBlob EncryptedKey;
		/// <summary>
		/// A FILETIME read as a 64-bit value.
		/// </summary>
		internal long Date;
		internal IntPtr pOtherAttr;

		internal static CMSGRecipientEncryptedKeyInfo FromIntPtr(IntPtr ptr)
		{
			return (CMSGRecipientEncryptedKeyInfo)Marshal.PtrToStructure(ptr, typeof(CMSGRecipientEncryptedKeyInfo));
		}
	}

	/// <summary>
	/// CMSG_CMS_RECIPIENT_INFO: the choice and a pointer to the matching record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CMSGCMSRecipientInfo
	{
		internal int dwRecipientChoice;
		internal IntPtr pRecipient;

		internal IntPtr pKeyTrans
		{
			// pKeyTrans and pKeyAgree return the same pointer. dwRecipientChoice, which takes
			// CMSG_KEY values (1 for key transport, 2 for key agreement), decides which record's
			// FromIntPtr the caller must use on it.
			get { return pRecipient; }
		}

		internal IntPtr pKeyAgree
		{
			get { return pRecipient; }
		}

		internal static CMSGCMSRecipientInfo FromIntPtr(IntPtr ptr)
		{
			return (CMSGCMSRecipientInfo)Marshal.PtrToStructure(ptr, typeof(CMSGCMSRecipientInfo));
		}
	}


	/// <summary>
	/// CERT_EXTENSION.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertExtension
	{
		[MarshalAs(UnmanagedType.LPStr)]
		internal string pszObjId;
		[MarshalAs(UnmanagedType.Bool)]
		internal bool fCritical;
		internal CAPIBlob Value;

		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(CAPICertExtension)); }
		}

		internal static CAPICertExtension FromIntPtr(IntPtr ptr)
		{
			return (CAPICertExtension)Marshal.PtrToStructure(ptr, typeof(CAPICertExtension));
		}
	}

	/// <summary>
	/// CERT_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertInfo
	{
		internal int dwVersion;
		internal CAPIBlob SerialNumber;
		internal CAPIAlgorithmIdentifier SignatureAlgorithm;
		internal CAPIBlob Issuer;
		/// <summary>
		/// NotBefore and NotAfter are FILETIME values read as 64-bit integers.
		/// </summary>
		internal long NotBefore;
		internal long NotAfter;
		internal CAPIBlob Subject;
		internal CAPICertPublicKeyInfo SubjectPublicKeyInfo;
		internal CAPIBitBlob IssuerUniqueId;
		internal CAPIBitBlob SubjectUniqueId;
		internal int cExtension;
		/// <summary>
		/// Points to cExtension CAPICertExtension records laid out at a stride of
		/// CAPICertExtension.Size.
		/// </summary>
		internal IntPtr rgExtension;

		internal static CAPICertInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPICertInfo)Marshal.PtrToStructure(ptr, typeof(CAPICertInfo));
		}

		internal GlobalHandle GetHandle()
		{
			return CAPIMarshal.ToHandle(this);
		}
	}

	/// <summary>
	/// CERT_CONTEXT.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertContext
	{
		internal int dwCertEncodingType;
		internal IntPtr pbCertEncoded;
		internal int cbCertEncoded;
		/// <summary>
		/// Points to the decoded CERT_INFO, which CAPICertInfo.FromIntPtr reads.
		/// </summary>
		internal IntPtr pCertInfo;
		internal IntPtr hCertStore;
	}

	/// <summary>
	/// CERT_ALT_NAME_ENTRY: the choice and the place holding a string pointer, a blob or a
	/// name.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertAltNameEntry
	{
		/// <summary>
		/// The enum is int-sized, so it takes the native four-byte choice field directly.
		/// </summary>
		internal CertificateAlternateNameType dwAltNameChoice;
		internal IntPtr pValue;
		internal IntPtr pValue2;

		internal static int Size
		{
			get { return Marshal.SizeOf(typeof(CAPICertAltNameEntry)); }
		}

		/// <summary>
		/// Strings for the e-mail, DNS and URL choices, the OID for a registered id, bytes for
		/// the rest.
		/// </summary>
		internal object GetValue()
		{
			// E-mail, DNS and URL values are UTF-16 strings, and a registered id is an ANSI OID
			// string.
			switch (dwAltNameChoice)
			{
				case CertificateAlternateNameType.Rfc822Name:
				case CertificateAlternateNameType.DnsName:
				case CertificateAlternateNameType.Url:
					return Marshal.PtrToStringUni(pValue);
				case CertificateAlternateNameType.RegisteredId:
					return Marshal.PtrToStringAnsi(pValue);
				default:
					// For the remaining choices the union holds a blob: the first pointer-sized
					// field is read through ToInt32 as the byte count and the second as the data
					// pointer, and the bytes are copied out.
					return new CAPIBlob(pValue.ToInt32(), pValue2).ToArray();
			}
		}
	}

	/// <summary>
	/// CERT_AUTHORITY_KEY_ID_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertAuthorityKeyIdInfo
	{
		internal CAPIBlob KeyId;
		internal CAPIBlob CertIssuer;
		internal CAPIBlob CertSerialNumber;

		internal static CAPICertAuthorityKeyIdInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPICertAuthorityKeyIdInfo)Marshal.PtrToStructure(ptr, typeof(CAPICertAuthorityKeyIdInfo));
		}
	}

	/// <summary>
	/// CERT_AUTHORITY_KEY_ID2_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertAuthorityKeyId2Info
	{
		internal CAPIBlob KeyId;
		internal CAPICertAltNameInfo CertIssuer;
		internal CAPIBlob CertSerialNumber;

		internal static CAPICertAuthorityKeyId2Info FromIntPtr(IntPtr ptr)
		{
			return (CAPICertAuthorityKeyId2Info)Marshal.PtrToStructure(ptr, typeof(CAPICertAuthorityKeyId2Info));
		}
	}

	/// <summary>
	/// CERT_BASIC_CONSTRAINTS_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertBasicConstraints
	{
		/// <summary>
		/// GetFlags32 on this field yields CertificateSubjectType bits, where 0x80 marks a CA and
		/// 0x40 an end entity.
		/// </summary>
		internal CAPIBitBlob SubjectType;
		[MarshalAs(UnmanagedType.Bool)]
		internal bool fPathLenConstraint;
		internal int dwPathLenConstraint;
		internal int cSubtreesConstraint;
		internal IntPtr rgSubtreesConstraint;

		internal static CAPICertBasicConstraints FromIntPtr(IntPtr ptr)
		{
			return (CAPICertBasicConstraints)Marshal.PtrToStructure(ptr, typeof(CAPICertBasicConstraints));
		}

		internal CAPICertNameInfo[] GetNameInfos()
		{
			CAPICertNameInfo[] infos = new CAPICertNameInfo[cSubtreesConstraint];
			for (int i = 0; i < cSubtreesConstraint; i++)
			{
				// Each subtree name blob is read at a stride of CAPIBlob.Size. These blobs point
				// into the decoded buffer, so they must not be passed to CAPIBlob.Free.
				infos[i].Name = CAPIBlob.FromIntPtr(new IntPtr(rgSubtreesConstraint.ToInt64() + i * CAPIBlob.Size));
			}
			return infos;
		}
	}

	/// <summary>
	/// CERT_BASIC_CONSTRAINTS2_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertBasicConstraints2
	{
		[MarshalAs(UnmanagedType.Bool)]
		internal bool fCA;
		[MarshalAs(UnmanagedType.Bool)]
		internal bool fPathLenConstraint;
		internal int dwPathLenConstraint;

		internal static CAPICertBasicConstraints2 FromIntPtr(IntPtr ptr)
		{
			return (CAPICertBasicConstraints2)Marshal.PtrToStructure(ptr, typeof(CAPICertBasicConstraints2));
		}
	}

	/// <summary>
	/// CERT_KEY_ATTRIBUTES_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertKeyAttributesInfo
	{
		internal CAPIBlob KeyId;
		/// <summary>
		/// The bits follow CertificateKeyUsage with the first byte lowest, so bytes {0x80, 0x80}
		/// read through GetFlags32 give DigitalSignature | DecipherOnly, 0x8080.
		/// </summary>
		internal CAPIBitBlob IntendedKeyUsage;
		internal IntPtr pPrivateKeyUsagePeriod;

		internal static CAPICertKeyAttributesInfo FromIntPtr(IntPtr ptr)
		{
			return (CAPICertKeyAttributesInfo)Marshal.PtrToStructure(ptr, typeof(CAPICertKeyAttributesInfo));
		}

		internal CAPICertPrivateKeyValidity GetPrivateKeyUsagePeriod()
		{
			// A missing period yields a zeroed record rather than null, which
			// PrivateKeyUsagePeriodExtension.Initialize turns into the FILETIME epoch.
			if (pPrivateKeyUsagePeriod == IntPtr.Zero)
			{
				return new CAPICertPrivateKeyValidity();
			}
			return (CAPICertPrivateKeyValidity)Marshal.PtrToStructure(pPrivateKeyUsagePeriod, typeof(CAPICertPrivateKeyValidity));
		}
	}

	/// <summary>
	/// CERT_POLICY_QUALIFIER_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertPolicyQualifierInfo
	{
		[MarshalAs(UnmanagedType.LPStr)]
		internal string pszPolicyQualifierId;
		internal CAPIBlob Qualifier;
	}

	/// <summary>
	/// CERT_POLICY_INFO.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertPolicyInfo
	{
		[MarshalAs(UnmanagedType.LPStr)]
		internal string pszPolicyIdentifier;
		internal int cPolicyQualifier;
		internal IntPtr rgPolicyQualifier;

		internal CertificatePolicyQualifier[] GetCertificatePolicyQualifiers()
		{
			int size = Marshal.SizeOf(typeof(CAPICertPolicyQualifierInfo));
			CertificatePolicyQualifier[] qualifiers = new CertificatePolicyQualifier[cPolicyQualifier];
			for (int i = 0; i < cPolicyQualifier; i++)
			{
				// The stride is the marshalled size of CAPICertPolicyQualifierInfo; a count of 0
				// gives an empty array.
				qualifiers[i] = new CertificatePolicyQualifier((CAPICertPolicyQualifierInfo)Marshal.PtrToStructure(new IntPtr(rgPolicyQualifier.ToInt64() + i * size), typeof(CAPICertPolicyQualifierInfo)));
			}
			return qualifiers;
		}
	}

	/// <summary>
	/// CRL_DIST_POINT.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICrlDistPoint
	{
		internal CAPICrlDistPointName DistPointName;
		/// <summary>
		/// GetFlags32 on these bits gives CRLReason values.
		/// </summary>
		internal CAPIBitBlob ReasonFlags;
		internal CAPICertAltNameInfo CRLIssuer;
	}

	/// <summary>
	/// CERT_CHAIN_ELEMENT.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAPICertChainElement
	{
		internal int cbSize;
		internal IntPtr pCertContext;
		/// <summary>
		/// These hold CertificateChainErrorStatus and CertificateChainInfoStatus bits for this one
		/// certificate.
		/// </summary>
		internal int dwErrorStatus;
		internal int dwInfoStatus;
		internal IntPtr pRevocationInfo;
		internal IntPtr pIssuanceUsage;
		internal IntPtr pApplicationUsage;
		internal IntPtr pwszExtendedErrorInfo;

		internal static CAPICertChainElement FromIntPtr(IntPtr ptr)
		{
			return (CAPICertChainElement)Marshal.PtrToStructure(ptr, typeof(CAPICertChainElement));
		}
	}

#pragma warning restore 1591
}
