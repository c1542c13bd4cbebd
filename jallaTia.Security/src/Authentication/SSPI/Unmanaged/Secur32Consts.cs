/*
 * Names the numeric values that the Windows SSPI functions in secur32 take and return, so interop
 * code can use names instead of bare numbers. The groups are credential-use flags, attribute
 * selectors for context queries, request and return flag bits for InitializeSecurityContext and
 * AcceptSecurityContext, status codes, and security buffer types. Flag groups are bit masks meant
 * to be combined with |, while attribute selectors, status codes and buffer types are single
 * values compared for equality. Every member is a compile-time const, so its value is copied into
 * each place that uses it, and the class has no access modifier, so it is internal to this
 * assembly.
 */
using System;
namespace jallaTia.Security.Authentication.SSPI.Unmanaged
{
    /// <summary>
    /// Unmanaged Constants of DLL SECUR32
    /// Source: MinGW 4.1
    /// </summary>
    class Secur32Consts
    {
        /// <summary>
        /// Value written into the version field of a buffer descriptor; 0 is the only descriptor
        /// version this class defines.
        /// </summary>
        public const int SECBUFFER_VERSION = 0;

        /// <summary>
        /// The two representation values differ only in bit 0x10, so an argument left at 0 selects
        /// NETWORK rather than NATIVE.
        /// </summary>
        public const int SECURITY_NATIVE_DREP = 0x10;
        public const int SECURITY_NETWORK_DREP = 0x00;

        /// <summary>
        /// ANSI (1) and UNICODE (2) are alternatives, not bits to combine; the one set on an
        /// identity tells the package whether to read its user, domain and password strings as
        /// single-byte or UTF-16, so it has to match how those strings were marshaled.
        /// </summary>
        public const int SEC_WINNT_AUTH_IDENTITY_ANSI
             = 0x00000001;
        public const int SEC_WINNT_AUTH_IDENTITY_UNICODE
             = 0x00000002;

        /////////////////// Credential Use flags
        public const UInt32 SECPKG_CRED_INBOUND = 0x00000001;
        /// <summary>
        /// OUTBOUND marks credentials used to start contexts, the client side; INBOUND (1) marks
        /// credentials used to accept them.
        /// </summary>
        public const UInt32 SECPKG_CRED_OUTBOUND = 0x00000002;
        /// <summary>
        /// BOTH is INBOUND | OUTBOUND, 0x1 | 0x2 = 0x3, so a test such as (use &amp;
        /// SECPKG_CRED_OUTBOUND) != 0 is also true for BOTH.
        /// </summary>
        public const UInt32 SECPKG_CRED_BOTH = 0x00000003;
        /// <summary>
        /// DEFAULT is bit 0x4, outside the 0x3 direction field, so it does not change which
        /// direction BOTH, INBOUND or OUTBOUND selects.
        /// </summary>
        public const UInt32 SECPKG_CRED_DEFAULT = 0x00000004;
        /// <summary>
        /// The reserved mask covers the top four bits; the highest use flag defined here is 0x4, so
        /// none of them overlap it.
        /// </summary>
        public const UInt32 SECPKG_CRED_RESERVED = 0xF0000000;

        ////////////////// Standard Context Attribute for Microsoft
        public const int SECPKG_ATTR_SIZES = 0;
        /// <summary>
        /// Attribute selectors name one query each and are never ORed together; they are typed int,
        /// unlike most of this class, but C# converts a nonnegative int constant to uint
        /// implicitly, so they still fit uint parameters.
        /// </summary>
        public const int SECPKG_ATTR_NAMES = 1;
        public const int SECPKG_ATTR_LIFESPAN = 2;
        public const int SECPKG_ATTR_DCE_INFO = 3;
        public const int SECPKG_ATTR_STREAM_SIZES = 4;
        public const int SECPKG_ATTR_KEY_INFO = 5;
        public const int SECPKG_ATTR_AUTHORITY = 6;
        public const int SECPKG_ATTR_PROTO_INFO = 7;
        public const int SECPKG_ATTR_PASSWORD_EXPIRY = 8;
        public const int SECPKG_ATTR_SESSION_KEY = 9;
        public const int SECPKG_ATTR_PACKAGE_INFO = 10;
        public const int SECPKG_ATTR_USER_FLAGS = 11;
        public const int SECPKG_ATTR_NEGOTIATION_INFO = 12;
        public const int SECPKG_ATTR_NATIVE_NAMES = 13;
        public const int SECPKG_ATTR_FLAGS = 14;
        public const int SECPKG_ATTR_USE_VALIDATED = 15;
        public const int SECPKG_ATTR_CREDENTIAL_NAME = 16;
        public const int SECPKG_ATTR_TARGET_INFORMATION = 17;
        public const int SECPKG_ATTR_ACCESS_TOKEN = 18;
        /// <summary>
        /// After 18 the numbering jumps to 80 and a second run, 80 to 92, begins; by name these
        /// query certificates, issuers, root stores, ciphers and connection details, the TLS side
        /// of the attribute set.
        /// </summary>
        public const int SECPKG_ATTR_ISSUER_LIST = 80;
        public const int SECPKG_ATTR_REMOTE_CRED = 81;
        public const int SECPKG_ATTR_LOCAL_CRED = 82;
        public const int SECPKG_ATTR_REMOTE_CERT_CONTEXT = 83;
        public const int SECPKG_ATTR_LOCAL_CERT_CONTEXT = 84;
        public const int SECPKG_ATTR_ROOT_STORE = 85;
        public const int SECPKG_ATTR_SUPPORTED_ALGS = 86;
        public const int SECPKG_ATTR_CIPHER_STRENGTHS = 87;
        public const int SECPKG_ATTR_SUPPORTED_PROTOCOLS = 88;
        public const int SECPKG_ATTR_ISSUER_LIST_EX = 89;
        public const int SECPKG_ATTR_CONNECTION_INFO = 90;
        public const int SECPKG_ATTR_EAP_KEY_BLOCK = 91;
        public const int SECPKG_ATTR_MAPPED_CRED_ATTR = 92;

        //
        //  InitializeSecurityContext Requirement and return flags
        //

        public const UInt32 ISC_REQ_DELEGATE =              0x00000001;
        /// <summary>
        /// Request bits are ORed into the requirement argument; for example MUTUAL_AUTH |
        /// CONFIDENTIALITY | STREAM gives 0x2 | 0x10 | 0x8000 = 0x8012.
        /// </summary>
        public const UInt32 ISC_REQ_MUTUAL_AUTH =           0x00000002;
        public const UInt32 ISC_REQ_REPLAY_DETECT =         0x00000004;
        public const UInt32 ISC_REQ_SEQUENCE_DETECT =       0x00000008;
        public const UInt32 ISC_REQ_CONFIDENTIALITY =       0x00000010;
        public const UInt32 ISC_REQ_USE_SESSION_KEY =       0x00000020;
        public const UInt32 ISC_REQ_PROMPT_FOR_CREDS =      0x00000040;
        public const UInt32 ISC_REQ_USE_SUPPLIED_CREDS =    0x00000080;
        public const UInt32 ISC_REQ_ALLOCATE_MEMORY =       0x00000100;
        public const UInt32 ISC_REQ_USE_DCE_STYLE =         0x00000200;
        public const UInt32 ISC_REQ_DATAGRAM =              0x00000400;
        public const UInt32 ISC_REQ_CONNECTION =            0x00000800;
        /// <summary>
        /// Up to CONNECTION (0x800) each ISC_REQ bit matches the ISC_RET bit of the same name, but
        /// CALL_LEVEL is 0x1000 here and 0x2000 on return, where 0x1000 means INTERMEDIATE_RETURN,
        /// so returned flags have to be tested only with ISC_RET constants.
        /// </summary>
        public const UInt32 ISC_REQ_CALL_LEVEL =            0x00001000;
        public const UInt32 ISC_REQ_FRAGMENT_SUPPLIED =     0x00002000;
        public const UInt32 ISC_REQ_EXTENDED_ERROR =        0x00004000;
        public const UInt32 ISC_REQ_STREAM =                0x00008000;
        public const UInt32 ISC_REQ_INTEGRITY =             0x00010000;
        public const UInt32 ISC_REQ_IDENTIFY =              0x00020000;
        public const UInt32 ISC_REQ_NULL_SESSION =          0x00040000;
        public const UInt32 ISC_REQ_MANUAL_CRED_VALIDATION = 0x00080000;
        public const UInt32 ISC_REQ_RESERVED1 =             0x00100000;
        public const UInt32 ISC_REQ_FRAGMENT_TO_FIT =       0x00200000;
        

        /// <summary>
        /// Return bits describe the context that was actually set up; checking them against what
        /// was requested shows what was granted, e.g. a request of 0x8012 answered without bit 0x10
        /// means confidentiality was not granted.
        /// </summary>
        public const UInt32 ISC_RET_DELEGATE =              0x00000001;
        public const UInt32 ISC_RET_MUTUAL_AUTH =           0x00000002;
        public const UInt32 ISC_RET_REPLAY_DETECT =         0x00000004;
        public const UInt32 ISC_RET_SEQUENCE_DETECT =       0x00000008;
        public const UInt32 ISC_RET_CONFIDENTIALITY =       0x00000010;
        public const UInt32 ISC_RET_USE_SESSION_KEY =       0x00000020;
        /// <summary>
        /// Bits 0x40 and 0x80 mean prompting for and using supplied credentials on request, but
        /// collected and supplied credentials used on return.
        /// </summary>
        public const UInt32 ISC_RET_USED_COLLECTED_CREDS =  0x00000040;
        public const UInt32 ISC_RET_USED_SUPPLIED_CREDS =   0x00000080;
        public const UInt32 ISC_RET_ALLOCATED_MEMORY =      0x00000100;
        public const UInt32 ISC_RET_USED_DCE_STYLE =        0x00000200;
        public const UInt32 ISC_RET_DATAGRAM =              0x00000400;
        public const UInt32 ISC_RET_CONNECTION =            0x00000800;
        public const UInt32 ISC_RET_INTERMEDIATE_RETURN =   0x00001000;
        public const UInt32 ISC_RET_CALL_LEVEL =            0x00002000;
        public const UInt32 ISC_RET_EXTENDED_ERROR =        0x00004000;
        public const UInt32 ISC_RET_STREAM =                0x00008000;
        public const UInt32 ISC_RET_INTEGRITY =             0x00010000;
        public const UInt32 ISC_RET_IDENTIFY =              0x00020000;
        public const UInt32 ISC_RET_NULL_SESSION =          0x00040000;
        public const UInt32 ISC_RET_MANUAL_CRED_VALIDATION = 0x00080000;
        public const UInt32 ISC_RET_RESERVED1 =             0x00100000;
        public const UInt32 ISC_RET_FRAGMENT_ONLY =         0x00200000;

        /// <summary>
        /// The accept-side request bits match the ISC values only up to CONNECTION (0x800);
        /// EXTENDED_ERROR is 0x8000 here against 0x4000 in ISC, STREAM 0x10000 against 0x8000,
        /// INTEGRITY 0x20000 against 0x10000, so ISC constants cannot be reused for
        /// AcceptSecurityContext.
        /// </summary>
        public const UInt32 ASC_REQ_DELEGATE =              0x00000001;
        public const UInt32 ASC_REQ_MUTUAL_AUTH =           0x00000002;
        public const UInt32 ASC_REQ_REPLAY_DETECT =         0x00000004;
        public const UInt32 ASC_REQ_SEQUENCE_DETECT =       0x00000008;
        public const UInt32 ASC_REQ_CONFIDENTIALITY =       0x00000010;
        public const UInt32 ASC_REQ_USE_SESSION_KEY =       0x00000020;
        public const UInt32 ASC_REQ_ALLOCATE_MEMORY =       0x00000100;
        public const UInt32 ASC_REQ_USE_DCE_STYLE =         0x00000200;
        public const UInt32 ASC_REQ_DATAGRAM =              0x00000400;
        public const UInt32 ASC_REQ_CONNECTION =            0x00000800;
        public const UInt32 ASC_REQ_CALL_LEVEL =            0x00001000;
        public const UInt32 ASC_REQ_EXTENDED_ERROR =        0x00008000;
        public const UInt32 ASC_REQ_STREAM =                0x00010000;
        public const UInt32 ASC_REQ_INTEGRITY =             0x00020000;
        public const UInt32 ASC_REQ_LICENSING =             0x00040000;
        public const UInt32 ASC_REQ_IDENTIFY =              0x00080000;
        public const UInt32 ASC_REQ_ALLOW_NULL_SESSION =    0x00100000;
        public const UInt32 ASC_REQ_ALLOW_NON_USER_LOGONS = 0x00200000;
        public const UInt32 ASC_REQ_ALLOW_CONTEXT_REPLAY =  0x00400000;
        public const UInt32 ASC_REQ_FRAGMENT_TO_FIT =       0x00800000;
        /// <summary>
        /// This value, 0x2000, sits out of ascending order, and in the return set the same bit
        /// means ASC_RET_CALL_LEVEL, while ASC_REQ_CALL_LEVEL is 0x1000.
        /// </summary>
        public const UInt32 ASC_REQ_FRAGMENT_SUPPLIED =     0x00002000;
        public const UInt32 ASC_REQ_NO_TOKEN =              0x01000000;

        public const UInt32 ASC_RET_DELEGATE =              0x00000001;
        public const UInt32 ASC_RET_MUTUAL_AUTH =           0x00000002;
        public const UInt32 ASC_RET_REPLAY_DETECT =         0x00000004;
        public const UInt32 ASC_RET_SEQUENCE_DETECT =       0x00000008;
        public const UInt32 ASC_RET_CONFIDENTIALITY =       0x00000010;
        public const UInt32 ASC_RET_USE_SESSION_KEY =       0x00000020;
        public const UInt32 ASC_RET_ALLOCATED_MEMORY =      0x00000100;
        public const UInt32 ASC_RET_USED_DCE_STYLE =        0x00000200;
        public const UInt32 ASC_RET_DATAGRAM =              0x00000400;
        public const UInt32 ASC_RET_CONNECTION =            0x00000800;
        public const UInt32 ASC_RET_CALL_LEVEL =            0x00002000;

        /// <summary>
        /// 0x4000 occurs only among the return bits; no ASC_REQ constant uses it.
        /// </summary>
        public const UInt32 ASC_RET_THIRD_LEG_FAILED =         0x00004000;
        public const UInt32 ASC_RET_EXTENDED_ERROR =           0x00008000;
        public const UInt32 ASC_RET_STREAM =                   0x00010000;
        public const UInt32 ASC_RET_INTEGRITY =                0x00020000;
        public const UInt32 ASC_RET_LICENSING =                0x00040000;
        public const UInt32 ASC_RET_IDENTIFY =                 0x00080000;
        public const UInt32 ASC_RET_NULL_SESSION =             0x00100000;
        public const UInt32 ASC_RET_ALLOW_NON_USER_LOGONS =    0x00200000;
        public const UInt32 ASC_RET_ALLOW_CONTEXT_REPLAY =     0x00400000;
        public const UInt32 ASC_RET_FRAGMENT_ONLY =            0x00800000;
        public const UInt32 ASC_RET_NO_TOKEN =                 0x01000000;

        // 
        // Error Codes
        //

        public const UInt32 SEC_E_OK                     = 0x00000000;
        /// <summary>
        /// Every SEC_E_ failure code has bit 31 set, so as UInt32 each is at least 0x80000000 while
        /// SEC_E_OK is 0; a status held as int has to be compared through an unchecked conversion,
        /// since unchecked((int)0x80090300) is negative.
        /// </summary>
        public const UInt32 SEC_E_INSUFFICIENT_MEMORY     = 0x80090300;
        public const UInt32 SEC_E_INVALID_HANDLE          = 0x80090301;
        public const UInt32 SEC_E_UNSUPPORTED_FUNCTION    = 0x80090302;
        public const UInt32 SEC_E_TARGET_UNKNOWN          = 0x80090303;
        public const UInt32 SEC_E_INTERNAL_ERROR          = 0x80090304;
        public const UInt32 SEC_E_SECPKG_NOT_FOUND        = 0x80090305;
        public const UInt32 SEC_E_NOT_OWNER               = 0x80090306;
        public const UInt32 SEC_E_CANNOT_INSTALL          = 0x80090307;
        public const UInt32 SEC_E_INVALID_TOKEN           = 0x80090308;
        public const UInt32 SEC_E_CANNOT_PACK             = 0x80090309;
        public const UInt32 SEC_E_QOP_NOT_SUPPORTED       = 0x8009030A;
        public const UInt32 SEC_E_NO_IMPERSONATION        = 0x8009030B;
        public const UInt32 SEC_E_LOGON_DENIED            = 0x8009030C;
        public const UInt32 SEC_E_UNKNOWN_CREDENTIALS     = 0x8009030D;
        public const UInt32 SEC_E_NO_CREDENTIALS          = 0x8009030E;
        public const UInt32 SEC_E_MESSAGE_ALTERED         = 0x8009030F;
        public const UInt32 SEC_E_OUT_OF_SEQUENCE         = 0x80090310;
        public const UInt32 SEC_E_NO_AUTHENTICATING_AUTHORITY = 0x80090311;

        // Informational success codes

        public const UInt32 SEC_I_CONTINUE_NEEDED        = 0x00090312;
        /// <summary>
        /// SEC_I_ codes keep bit 31 clear: they report success that still needs work, so a check
        /// that treats only SEC_E_OK as success turns CONTINUE_NEEDED (0x00090312) into a failure,
        /// and the sign bit is what separates success from failure.
        /// </summary>
        public const UInt32 SEC_I_COMPLETE_NEEDED        = 0x00090313;
        public const UInt32 SEC_I_COMPLETE_AND_CONTINUE  = 0x00090314;

        public const UInt32 SEC_I_LOCAL_LOGON            = 0x00090315;

        // Security package errors

        public const UInt32 SEC_E_BAD_PKGID               = 0x80090316;
        public const UInt32 SEC_E_CONTEXT_EXPIRED         = 0x80090317;
        public const UInt32 SEC_I_CONTEXT_EXPIRED         = 0x00090317;

        public const UInt32 SEC_E_INCOMPLETE_MESSAGE      = 0x80090318;
        /// <summary>
        /// INCOMPLETE_CREDENTIALS also exists in both forms, 0x80090320 here and 0x00090320 below,
        /// and only the severity bit tells them apart.
        /// </summary>
        public const UInt32 SEC_E_INCOMPLETE_CREDENTIALS  = 0x80090320;

        public const UInt32 SEC_E_BUFFER_TOO_SMALL        = 0x80090321;

        // Informational success codes
        public const UInt32 SEC_I_INCOMPLETE_CREDENTIALS = 0x00090320;
        /// <summary>
        /// RENEGOTIATE (0x00090321) shares its low bits with SEC_E_BUFFER_TOO_SMALL (0x80090321)
        /// but means something unrelated, so statuses must be compared on all 32 bits.
        /// </summary>
        public const UInt32 SEC_I_RENEGOTIATE            = 0x00090321;

        public const UInt32 SEC_E_WRONG_PRINCIPAL        = 0x80090322;

        // informational success code
        public const UInt32 SEC_I_NO_LSA_CONTEXT         = 0x00090323;

        public const UInt32 SEC_E_TIME_SKEW              = 0x80090324;
        public const UInt32 SEC_E_UNTRUSTED_ROOT         = 0x80090325;
        public const UInt32 SEC_E_ILLEGAL_MESSAGE        = 0x80090326;
        public const UInt32 SEC_E_CERT_UNKNOWN           = 0x80090327;
        public const UInt32 SEC_E_CERT_EXPIRED           = 0x80090328;
        public const UInt32 SEC_E_ENCRYPT_FAILURE        = 0x80090329;

        public const UInt32 SEC_E_DECRYPT_FAILURE        = 0x80090330;

        public const UInt32 SEC_E_ALGORITHM_MISMATCH     = 0x80090331;
        public const UInt32 SEC_E_SECURITY_QOS_FAILED    = 0x80090332;
        public const UInt32 SEC_E_UNFINISHED_CONTEXT_DELETED = 0x80090333;
        public const UInt32 SEC_E_NO_TGT_REPLY           = 0x80090334;
        public const UInt32 SEC_E_NO_IP_ADDRESSES        = 0x80090335;
        public const UInt32 SEC_E_WRONG_CREDENTIAL_HANDLE = 0x80090336;
        public const UInt32 SEC_E_CRYPTO_SYSTEM_INVALID  = 0x80090337;
        public const UInt32 SEC_E_MAX_REFERRALS_EXCEEDED = 0x80090338;

        public const UInt32 SEC_E_MUST_BE_KDC            = 0x80090339;
        public const UInt32 SEC_E_STRONG_CRYPTO_NOT_SUPPORTED = 0x8009033A;
        public const UInt32 SEC_E_TOO_MANY_PRINCIPALS    = 0x8009033B;

        public const UInt32 SEC_E_NO_PA_DATA             = 0x8009033C;
        public const UInt32 SEC_E_PKINIT_NAME_MISMATCH   = 0x8009033D;
        public const UInt32 SEC_E_SMARTCARD_LOGON_REQUIRED = 0x8009033E;
        public const UInt32 SEC_E_SHUTDOWN_IN_PROGRESS   = 0x8009033F;
        public const UInt32 SEC_E_KDC_INVALID_REQUEST    = 0x80090340;
        public const UInt32 SEC_E_KDC_UNABLE_TO_REFER    = 0x80090341;
        public const UInt32 SEC_E_KDC_UNKNOWN_ETYPE      = 0x80090342;

        public const UInt32 SEC_E_UNSUPPORTED_PREAUTH    = 0x80090343;

        public const UInt32 SEC_E_DELEGATION_REQUIRED    = 0x80090345;
        public const UInt32 SEC_E_BAD_BINDINGS           = 0x80090346;
        public const UInt32 SEC_E_MULTIPLE_ACCOUNTS      = 0x80090347;
        public const UInt32 SEC_E_NO_KERB_KEY            = 0x80090348;

        /* Certificate Verification Error Codes */
        public const UInt32 SEC_E_CERT_WRONG_USAGE       = 0x80090349;
        public const UInt32 SEC_E_DOWNGRADE_DETECTED     = 0x80090350;
        public const UInt32 SEC_E_SMARTCARD_CERT_REVOKED = 0x80090351;

        public const UInt32 SEC_E_ISSUING_CA_UNTRUSTED   = 0x80090352;
        public const UInt32 SEC_E_REVOCATION_OFFLINE_C   = 0x80090353;
        public const UInt32 SEC_E_PKINIT_CLIENT_FAILURE  = 0x80090354;
        public const UInt32 SEC_E_SMARTCARD_CERT_EXPIRED = 0x80090355;

        public const UInt32 SEC_E_NO_S4U_PROT_SUPPORT    = 0x80090356;
        public const UInt32 SEC_E_CROSSREALM_DELEGATION_FAILURE = 0x80090357;

        public const UInt32 SEC_E_REVOCATION_OFFLINE_KDC = 0x80090358;
        public const UInt32 SEC_E_ISSUING_CA_UNTRUSTED_KDC = 0x80090359;
        public const UInt32 SEC_E_KDC_CERT_EXPIRED        = 0x8009035A;
        public const UInt32 SEC_E_KDC_CERT_REVOKED       = 0x8009035B;

        // 
        //  Security Buffer Types
        //

        public const UInt32 SECBUFFER_EMPTY               = 0;
        /// <summary>
        /// Buffer types are plain values from 0 to 14 held in the low bits of a buffer's type field
        /// and compared for equality, not bits to combine.
        /// </summary>
        public const UInt32 SECBUFFER_DATA                = 1;
        public const UInt32 SECBUFFER_TOKEN               = 2;
        public const UInt32 SECBUFFER_PKG_PARAMS          = 3;
        public const UInt32 SECBUFFER_MISSING             = 4;
        public const UInt32 SECBUFFER_EXTRA               = 5;
        public const UInt32 SECBUFFER_STREAM_TRAILER      = 6;
        public const UInt32 SECBUFFER_STREAM_HEADER       = 7;
        public const UInt32 SECBUFFER_NEGOTIATION_INFO    = 8;
        public const UInt32 SECBUFFER_PADDING             = 9;
        public const UInt32 SECBUFFER_STREAM              = 10;
        public const UInt32 SECBUFFER_MECHLIST            = 11;
        public const UInt32 SECBUFFER_MECHLIST_SIGNATURE  = 12;
        public const UInt32 SECBUFFER_TARGET              = 13;
        public const UInt32 SECBUFFER_CHANNEL_BINDINGS    = 14;

        /// <summary>
        /// READONLY is ORed onto a buffer type, so SECBUFFER_TOKEN | SECBUFFER_READONLY =
        /// 0x80000002; ANDing with ~(0x80000000 | 0x60000000) = 0x1FFFFFFF gives back 2 before the
        /// type is compared.
        /// </summary>
        public const UInt32 SECBUFFER_READONLY            = 0x80000000;
        /// <summary>
        /// RESERVED covers bits 29 and 30, so together with READONLY the top three bits are flags
        /// and 0x1FFFFFFF is left for the type.
        /// </summary>
        public const UInt32 SECBUFFER_RESERVED            = 0x60000000;
    }
}
