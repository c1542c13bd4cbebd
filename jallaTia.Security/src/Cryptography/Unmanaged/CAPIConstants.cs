/*
 * Gathers the integer values the interop code passes to crypt32 or compares against its results:
 * encoding types, message control codes, parameter ids, key blob markers and query flags. These
 * are plain constants and enums with no behaviour, and each must equal its native value bit for
 * bit, since changing one changes what the native call is asked to do. The encoding types appear
 * in both CAPIConstants and Defines with the same values.
 */
using System;

namespace jallaTia.Security.Cryptography.Unmanaged
{
#pragma warning disable 1591
	/// <summary>
	/// wincrypt.h values that the message and certificate code passes to crypt32.
	/// </summary>
	internal class CAPIConstants
	{
		/// <summary>
		/// Calls that accept both encodings take the two values ORed together, giving 0x00010001.
		/// </summary>
		internal const int X509_ASN_ENCODING = 0x00000001;
		internal const int PKCS_7_ASN_ENCODING = 0x00010000;
		internal const int CMSG_ENVELOPED = 3;
		/// <summary>
		/// These are CryptMsgControl codes for decryption. The key-agree form is used for key
		/// agreement recipients, the plain form for key transport.
		/// </summary>
		internal const int CMSG_CTRL_DECRYPT = 2;
		internal const int CMSG_CTRL_KEY_AGREE_DECRYPT = 17;
		internal const int CRYPT_ACQUIRE_USE_PROV_INFO_FLAG = 0x00000002;
		internal const int CRYPT_ACQUIRE_COMPARE_KEY_FLAG = 0x00000004;
		internal const int HCCE_LOCAL_MACHINE = 1;
		internal const int PROV_RSA_FULL = 1;
		/// <summary>
		/// These are the values for CAPICertChainParameters.RequestedUsagedwType. AND requires
		/// every listed usage and OR accepts any one; a reset record holds 0 and so means AND.
		/// </summary>
		internal const int USAGE_MATCH_TYPE_AND = 0;
		internal const int USAGE_MATCH_TYPE_OR = 1;
	}

	/// <summary>
	/// Values of the CryptMsgGetParam parameter types the message code reads.
	/// </summary>
	internal class CryptMessageParameters
	{
		/// <summary>
		/// Has the same value as CryptMsgParamType.CMSG_CONTENT_PARAM.
		/// </summary>
		internal const int CMSG_CONTENT = 2;
		internal const int CMSG_ENVELOPE_ALGORITHM_PARAM = 15;
		internal const int CMSG_UNPROTECTED_ATTR_PARAM = 37;
	}

	internal class Defines
	{
		internal const int X509_ASN_ENCODING = 0x00000001;
		internal const int PKCS_7_ASN_ENCODING = 0x00010000;
		internal const int CMSG_ENCODED_SIGNER = 28;
	}

	/// <summary>
	/// The CMSG_* message types CryptMsgGetParam(CMSG_TYPE_PARAM) reports.
	/// </summary>
	internal class CmsMessageType
	{
		/// <summary>
		/// These are compared with the value read through CMSG_TYPE_PARAM. Enveloped equals
		/// CAPIConstants.CMSG_ENVELOPED.
		/// </summary>
		internal const int Data = 1;
		internal const int Signed = 2;
		internal const int Enveloped = 3;
		internal const int SignedAndEnveloped = 4;
		internal const int Hashed = 5;
	}

	/// <summary>
	/// The CALG values go into CAPIPublicKeyBlob.aiKeyAlg, and RSA1 and RSA2 are the values for its
	/// magic field for public and private RSA blobs.
	/// </summary>
	internal enum X509CERT_CONST
	{
		CALG_DSS_SIGN = 0x00002200,
		CALG_RSA_SIGN = 0x00002400,
		CALG_RSA_KEYX = 0x0000a400,
		RSA1 = 0x31415352,
		RSA2 = 0x32415352
	}

	internal enum ALG_ID
	{
		CALG_RSA_KEYX = 0x0000a400,
		CALG_DH_SF = 0x0000aa01,
		CALG_DH_EPHEM = 0x0000aa02
	}

	/// <summary>
	/// These are the bType values of CAPIPublicKeyBlob.
	/// </summary>
	internal enum CAPIONSTS_PUBLICKEYBLOB
	{
		PUBLICKEYBLOB = 0x06,
		PRIVATEKEYBLOB = 0x07
	}

	/// <summary>
	/// The count and info ids come in pairs: a caller reads the count first, then requests each
	/// index from 0 to count minus 1 with the matching info id.
	/// </summary>
	internal enum CryptMsgParamType
	{
		CMSG_TYPE_PARAM = 1,
		CMSG_CONTENT_PARAM = 2,
		CMSG_INNER_CONTENT_TYPE_PARAM = 4,
		CMSG_CERT_COUNT_PARAM = 11,
		CMSG_CERT_PARAM = 12,
		CMSG_RECIPIENT_COUNT_PARAM = 17,
		CMSG_RECIPIENT_INFO_PARAM = 19,
		CMSG_VERSION_PARAM = 30,
		CMSG_CMS_RECIPIENT_COUNT_PARAM = 33,
		CMSG_CMS_RECIPIENT_INFO_PARAM = 36
	}

	internal enum CMSGParamType
	{
		CMSG_SIGNER_COUNT_PARAM = 5,
		CMSG_SIGNER_INFO_PARAM = 6
	}

	internal enum CMSGControlType
	{
		CMSG_CTRL_VERIFY_SIGNATURE = 1,
		CMSG_CTRL_VERIFY_SIGNATURE_EX = 19
	}

	internal enum CMSG_KEY
	{
		CMSG_KEY_TRANS_RECIPIENT = 1,
		CMSG_KEY_AGREE_RECIPIENT = 2
	}

	internal enum ContextPropType
	{
		CERT_DSS_PARAMETERS_PROP_ID = 22
	}

	internal enum SCode
	{
		S_OK = 0
	}

	internal enum CertStrToNameFlags
	{
		CERT_SIMPLE_NAME_STR = 1,
		CERT_OID_NAME_STR = 2,
		CERT_X500_NAME_STR = 3
	}

	/// <summary>
	/// CERT_QUERY_CONTENT_FLAG_ALL.
	/// </summary>
	internal enum CAPIContentType : uint
	{
		All = 0x00003ffe
	}

	/// <summary>
	/// CERT_QUERY_FORMAT_FLAG_ALL.
	/// </summary>
	internal enum CAPIFormatType : uint
	{
		Any = 0x0000000e
	}
#pragma warning restore 1591
}

namespace jallaTia.Security.Cryptography.Certificates
{
	/// <summary>
	/// What a blob of certificate data holds.
	/// </summary>
	public enum CertificateContentType
	{
		Unknown = 0,
		Certificate = 1,
		Pkcs7 = 8
	}
}
