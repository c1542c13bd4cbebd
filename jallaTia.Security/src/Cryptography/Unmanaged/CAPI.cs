/*
 * Collects Win32 CryptoAPI constants and P/Invoke signatures for crypt32, advapi32, cryptui and
 * kernel32. On top of them it adds managed helpers that encode and decode ASN.1 structures, report
 * the content type of a byte blob and acquire a provider context. The encode and decode helpers
 * follow the native two-pass pattern. A first call with a null output buffer reports the size
 * needed, unmanaged memory of that size is allocated, a second call fills it, and each allocation
 * is released in a finally block. Byte-array overloads pin the array and forward its address to
 * the IntPtr overloads. Every encode and decode helper calls crypt32 through the Optional
 * wrappers, which choose the Ex or the legacy entry point from a cached probe for
 * CryptDecodeObjectEx.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Security;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Utils;

using Microsoft.Win32.SafeHandles;


// CryptQueryObject:
// http://msdn.microsoft.com/msdnmag/issues/01/08/newbies/default.aspx
// 
// Check Win32 codes @ 
// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/debug/base/system_error_codes.asp
//

namespace jallaTia.Security.Cryptography.Unmanaged
{
    /// <summary>
    /// Every member is static and no instance state is kept; the only mutable values are the two
    /// probe caches near the end.
    /// </summary>
    internal class CAPI
    {
        #region Common constants 
        /// <summary>
        /// Passed as the encoding type by every encode and decode helper below; it carries the same
        /// bits as MY_ENCODING_TYPE.
        /// </summary>
        internal const Int32 X509_OR_PKCS7             = 0x00010001;
        internal const Int32 X509_ASN_ENCODING         = 0x00000001;
        internal const Int32 PKCS_7_ASN_ENCODING       = 0x00010000;
        /// <summary>
        /// X509_ASN_ENCODING | PKCS_7_ASN_ENCODING is 0x00000001 | 0x00010000 = 0x00010001, so one
        /// flag word accepts both certificate and message encodings.
        /// </summary>
        internal const Int32 MY_ENCODING_TYPE          = X509_ASN_ENCODING | PKCS_7_ASN_ENCODING;
        internal const Int32 CALG_RSA_SIGN             = 0x00002400;
        internal const Int32 CALG_RSA_KEYX             = 0x0000a400;
        /// <summary>
        /// The find type decides what pvFindPara of CertFindCertificateInStore must point at, which
        /// is why that function has several overloads below.
        /// </summary>
        internal const Int32 CERT_FIND_SHA1_HASH       = 0x00010000;
        internal const Int32 CERT_FIND_ISSUER_NAME     = 0x00020004;
        internal const Int32 CERT_FIND_SUBJECT_NAME    = 0x00020007;
        internal const Int32 CERT_FIND_MD5_HASH        = 0x00040000;
        internal const Int32 CERT_FIND_PUBLIC_KEY      = 0x00060000;
        internal const Int32 CERT_FIND_SUBJECT_STR     = 0x00080007;
        internal const Int32 CERT_FIND_CTL_USAGE       = 0x000A0000;
        internal const Int32 CERT_FIND_KEY_IDENTIFIER  = 0x000F0000;
        internal const Int32 CERT_FIND_CERT_ID         = 0x00100000;
        /// <summary>
        /// Store provider ids are small integers that CertOpenStore receives through its IntPtr
        /// lpszStoreProvider parameter, for example new IntPtr(CERT_STORE_PROV_MEMORY) for provider
        /// 2.
        /// </summary>
        internal const Int32 CERT_STORE_PROV_MEMORY    = 2;
        internal const Int32 CERT_STORE_PROV_PKCS7     = 5;
        internal const Int32 CERT_STORE_PROV_SERIALIZED = 6;
        internal const Int32 CERT_STORE_PROV_SYSTEM    = 10;
        internal const Int32 CERT_STORE_PROV_COLLECTION = 11;
        internal const Int32 CERT_STORE_ADD_NEW        = 1;
        internal const Int32 CERT_STORE_SAVE_TO_MEMORY = 2;
        /// <summary>
        /// The CMSG_ values are a message type, a flag, parameter ids and control codes: the _PARAM
        /// ids go to CryptMsgGetParam and the CMSG_CTRL_ codes go to CryptMsgControl.
        /// </summary>
        internal const Int32 CMSG_SIGNED               = 2;
        internal const Int32 CMSG_DETACHED_FLAG        = 0x00000004;
        internal const Int32 CMSG_CONTENT_PARAM        = 2;
        internal const Int32 CMSG_SIGNER_COUNT_PARAM   = 5;
        internal const Int32 CMSG_ENCODED_MESSAGE      = 29;
        internal const Int32 CMSG_CTRL_ADD_SIGNER      = 6;
        internal const Int32 CMSG_CTRL_DEL_SIGNER      = 7;
        internal const Int32 CMSG_CTRL_ADD_CERT        = 10;
        internal const Int32 CRYPT_EXPORTABLE          = 0x00000001;
        /// <summary>
        /// For CryptGetProvParam with PP_ENUMALGS_EX, CRYPT_FIRST starts the algorithm enumeration
        /// and later calls pass 0 to continue it.
        /// </summary>
        internal const Int32 CRYPT_FIRST               = 1;
        internal const Int32 PP_ENUMALGS_EX            = 22;
        /// <summary>
        /// These HRESULTs exceed Int32.MaxValue, so unchecked casts store them as negative Int32
        /// values that compare equal to what Marshal.GetLastWin32Error returns for the same code.
        /// </summary>
        internal const Int32 CRYPT_E_NOT_FOUND         = unchecked((Int32)0x80092004);
        internal const Int32 CRYPT_E_EXISTS            = unchecked((Int32)0x80092005);
        /// <summary>
        /// dwKeyType values for CryptFindOIDInfo, telling it whether pvKey points at an OID string,
        /// a name or an algorithm id.
        /// </summary>
        internal const Int32 CRYPT_OID_INFO_OID_KEY    = 1;
        internal const Int32 CRYPT_OID_INFO_NAME_KEY   = 2;
        internal const Int32 CRYPT_OID_INFO_ALGID_KEY  = 3;
        /// <summary>
        /// RC2 parameter version numbers keyed by the key length in the name; they are not the bit
        /// lengths themselves, for example the 128-bit entry is 58, not 128.
        /// </summary>
        internal const Int32 CRYPT_RC2_40BIT_VERSION   = 160;
        internal const Int32 CRYPT_RC2_56BIT_VERSION   = 52;
        internal const Int32 CRYPT_RC2_64BIT_VERSION   = 120;
        internal const Int32 CRYPT_RC2_128BIT_VERSION  = 58;
        /// <summary>
        /// OIDs in dotted text form, suitable for the string overloads such as
        /// DecodeASNStruct(byte[], string).
        /// </summary>
        internal const String szOID_OIWSEC_sha1        = "1.3.14.3.2.26";
        internal const String szOID_RSA_SIGNING_TIME   = "1.2.840.113549.1.9.5";
        internal const String szOID_RSA_SMIMECapabilities = "1.2.840.113549.1.9.15";
        #endregion

        #region Unmanaged API Signatures 

        /// <summary>
        /// Binds to the ANSI entry point and marshals lpFileName explicitly as LPStr; the probe
        /// methods at the end use it with GetProcAddress and FreeLibrary to test for an export
        /// without binding to it.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryA", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(
                [In, MarshalAs(UnmanagedType.LPStr)]
   	        String lpFileName);

        /// <summary>
        /// Returns IntPtr.Zero when the export is absent, and that zero test is the only thing the
        /// probes read from it.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr GetProcAddress(
                [In]
   	        IntPtr hModule,
                [In, MarshalAs(UnmanagedType.LPStr)]
   	        String lpProcName);

        /// <summary>
        /// Balances each LoadLibrary call made by the probes.
        /// </summary>
        [DllImport( "kernel32.dll", SetLastError=true)]
        public static extern bool FreeLibrary(
	        [In]
	        IntPtr hModule
	        );

        /// <summary>
        /// The three CertOpenStore overloads differ only in how pvPara is marshalled: a CAPIBlob by
        /// reference, a string, or a raw pointer. The right one depends on the provider given in
        /// lpszStoreProvider.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Auto, SetLastError=true)] 
        internal static extern IntPtr CertOpenStore(
              IntPtr    lpszStoreProvider,
              Int32   dwMsgAndCertEncodingType,
              IntPtr   hCryptProv,
              Int32   dwFlags,
              ref CAPIBlob pvPara);	

        [DllImport("crypt32.dll", CharSet = CharSet.Auto, SetLastError=true)] 
        internal static extern IntPtr CertOpenStore(
              IntPtr	lpszStoreProvider,
              Int32   dwMsgAndCertEncodingType,
              IntPtr   hCryptProv,
              Int32   dwFlags,
              String  pvPara);

        /// <summary>
        /// Raw-pointer form, for providers whose parameter is neither a blob nor a string, or for
        /// passing IntPtr.Zero.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)] 
        internal static extern IntPtr CertOpenStore(
              IntPtr	lpszStoreProvider,
              Int32   dwMsgAndCertEncodingType,
              IntPtr   hCryptProv,
              Int32   dwFlags,
              IntPtr  pvPara);

        /// <summary>
        /// Each handle from CertOpenStore or CertDuplicateStore needs its own close.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CertCloseStore(
              IntPtr		hCertStore,
              Int32         dwFlags);

        /// <summary>
        /// Adds a sibling store to a store opened with CERT_STORE_PROV_COLLECTION; dwPriority
        /// orders the siblings when the collection is searched.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CertAddStoreToCollection(
              IntPtr		hCollectionStore,
              IntPtr		hSiblingStore,
              Int32         dwUpdateFlag,
              Int32         dwPriority); 

        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern void CertRemoveStoreFromCollection(
              IntPtr		hCollectionStore,
              IntPtr		hSiblingStore);     

        /// <summary>
        /// The PFX functions take the PFX bytes as a CAPIBlob by reference; PFXVerifyPassword and
        /// PFXImportCertStore marshal the password as UTF-16 through CharSet.Unicode.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool PFXIsPFXBlob(ref CAPIBlob pPFX);      

        [DllImport("crypt32.dll", CharSet = CharSet.Unicode , SetLastError=true)]
        internal static extern bool PFXVerifyPassword(ref CAPIBlob pPFX, String szPassword, Int32 dwFlags); 

        [DllImport("crypt32.dll", CharSet = CharSet.Unicode , SetLastError=true)]
        internal static extern IntPtr PFXImportCertStore(ref CAPIBlob pPFX, String szPassword, Int32 dwFlags);
 
        /// <summary>
        /// Two-pass: a call with an empty blob reports the size in pPFX, then the caller supplies a
        /// buffer of that size.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Unicode , SetLastError=true)]
        internal static extern bool PFXExportCertStoreEx(IntPtr hStore, ref CAPIBlob pPFX, String szPassword, IntPtr pvReserved, Int32 dwFlags);

        /// <summary>
        /// Returns the same store with its reference count raised, so each duplicate must be closed
        /// separately.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern IntPtr CertDuplicateStore(IntPtr hCertStore);

        /// <summary>
        /// Reads cbCertEncoded bytes at pbCertEncoded, so that memory must stay valid, for example
        /// pinned, for the duration of the call; the returned context is released with
        /// CertFreeCertificateContext.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern IntPtr CertCreateCertificateContext(
              Int32   dwCertEncodingType,
              IntPtr   pbCertEncoded,
              Int32   cbCertEncoded) ;

        /// <summary>
        /// Raises the context's reference count; each duplicate needs its own
        /// CertFreeCertificateContext.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern IntPtr CertDuplicateCertificateContext(
              IntPtr		pCertContext);

        /// <summary>
        /// Start with IntPtr.Zero and pass the previous result on each next call; the context
        /// passed in is released by the call, and IntPtr.Zero marks the end of the store.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern IntPtr CertEnumCertificatesInStore( 
              IntPtr        	hCertStore,
              IntPtr            pPrevCertContext);

        /// <summary>
        /// The overloads differ by pvFindPara: a raw pointer, a CAPICertTrustListUsage for
        /// CERT_FIND_CTL_USAGE, a CAPIBlob for hash finds such as CERT_FIND_SHA1_HASH, or a UTF-16
        /// string for CERT_FIND_SUBJECT_STR.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern IntPtr CertFindCertificateInStore(
              IntPtr		hCertStore,
              Int32         dwCertEncodingType,
              Int32		dwFindFlags,
              Int32 		dwFindType,
              IntPtr	pvFindPara,
              IntPtr		pPrevCertContext);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern IntPtr CertFindCertificateInStore(
              IntPtr		hCertStore,
              Int32	        dwCertEncodingType,
              Int32		dwFindFlags,
              Int32 		dwFindType,
              ref CAPICertTrustListUsage     pvFindPara,
              IntPtr		pPrevCertContext);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern IntPtr CertFindCertificateInStore(
              IntPtr		    hCertStore,
              Int32	    dwCertEncodingType,
              Int32         dwFindFlags,
              Int32 		dwFindType,
              ref CAPIBlob 	pvFindPara,
              IntPtr		pPrevCertContext);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern IntPtr CertFindCertificateInStore(
              IntPtr		    hCertStore,
              Int32	    dwCertEncodingType,
              Int32         dwFindFlags,
              Int32 		dwFindType,
              [MarshalAs(UnmanagedType.LPWStr)] String pvFindPara,
              IntPtr		pPrevCertContext);

        /// <summary>
        /// pName points at a decoded name structure; the returned attribute pointer lies inside
        /// that structure and is only valid while it lives.
        /// </summary>
        [DllImport("crypt32.dll", CharSet=CharSet.Ansi, SetLastError=true )]
        internal static extern IntPtr CertFindRDNAttr(
              String       pszObjId,
              IntPtr           pName );

        /// <summary>
        /// Two-pass through pcbEncoded with pbEncoded zero first; this import has no SetLastError,
        /// so GetLastWin32Error after a failure does not reflect this call.
        /// </summary>
        [DllImport("crypt32.dll", CharSet=CharSet.Unicode)]
        internal static extern bool CertStrToName(
              Int32         dwCertEncodingType,
              String      pszX500,
              Int32           dwStrType,
              IntPtr pvReserved,
              IntPtr          pbEncoded, 
              ref Int32      pcbEncoded,
              IntPtr ppszError);

        /// <summary>
        /// With CERT_STORE_SAVE_TO_MEMORY the blob receives the bytes; a first call with an empty
        /// blob reports the size needed.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CertSaveStore(
              IntPtr		hCertStore,
              Int32         dwMsgAndCertEncodingType,
              Int32         dwSaveAs,
              Int32         dwSaveTo,
              ref	CAPIBlob	pvSaveToPara,
              Int32         dwFlags);

        /// <summary>
        /// ppStoreContext receives the context held by the store; with CERT_STORE_ADD_NEW the call
        /// fails with CRYPT_E_EXISTS if the store already has a matching certificate.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CertAddCertificateContextToStore( 
              IntPtr		hCertStore,
              IntPtr		pCertContext,
              Int32         dwAddDisposition,
              ref IntPtr		ppStoreContext);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CertAddCertificateLinkToStore( 
              IntPtr		hCertStore,
              IntPtr		pCertContext,
              Int32         dwAddDisposition,
              ref IntPtr		ppStoreContext);

        /// <summary>
        /// The context passed in is consumed by the call, so it must not be freed again afterwards.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CertDeleteCertificateFromStore( 
              IntPtr		pCertContext);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CertFreeCertificateContext( 
              IntPtr		pCertContext);

        /// <summary>
        /// The byte[] and IntPtr overloads share the same in/out size contract: pass a null buffer
        /// to learn pcbData, then call again with a buffer of that size.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CertGetCertificateContextProperty(
              IntPtr pCertContext,
              Int32 dwPropId,
              byte[] pvData,
              ref Int32 pcbData);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CertGetCertificateContextProperty(
              IntPtr pCertContext,
              Int32 dwPropId,
              IntPtr pvData,
              ref Int32 pcbData);

        /// <summary>
        /// pvdata is a raw pointer whose layout depends on dwPropId.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Auto, SetLastError=true )]
        internal static extern bool CertSetCertificateContextProperty(
	    [In] IntPtr pCertContext,
	    [In] Int32 dwPropId,
	    [In] Int32 dwFlags,
	    [In] IntPtr pvdata);

        /// <summary>
        /// Returns a character count that includes the terminating null; with cchNameString 0 it
        /// reports the size, and the caller then allocates that many UTF-16 characters at
        /// pszNameString.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Unicode, SetLastError=true )]
        internal static extern Int32 CertGetNameString(
              IntPtr    pCertContext,
              Int32 dwType,
              Int32 dwFlags,
              IntPtr  pvTypePara,
              IntPtr  pszNameString,
              Int32 cchNameString);

        /// <summary>
        /// Same sizing contract as CertGetNameString: psz zero and csz 0 returns the character
        /// count needed.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Unicode, SetLastError=true )]
        internal static extern Int32 CertNameToStr(
            Int32 dwCertEncodingType,
            IntPtr pName,
            Int32 dwStrType,
            IntPtr psz,
            Int32 csz
        );

        /// <summary>
        /// Returns the key length in bits, or 0 when the key cannot be measured.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)] 
        internal static extern Int32 CertGetPublicKeyLength( 
            Int32 dwCertEncodingType,
            IntPtr pPublicKey );

        [DllImport("crypt32.dll", SetLastError=true)] 
        internal static extern bool CertCompareCertificate( 
              Int32 dwCertEncodingType,
              IntPtr pCertId1,
              IntPtr pCertId2 );

        /// <summary>
        /// pTimeToVerify IntPtr.Zero means the current time; the result is negative, zero or
        /// positive for before, within or after the validity period.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern Int32 CertVerifyTimeValidity(
              IntPtr 	pTimeToVerify,
              IntPtr		pCertInfo );

        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CertGetIntendedKeyUsage( 
            Int32	dwCertEncodingType,
            IntPtr  pCertInfo,
            IntPtr	pbKeyUsage,
            Int32	cbKeyUsage
        );

        /// <summary>
        /// Two-pass: pUsage IntPtr.Zero fills pcbUsage with the size of the usage structure.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Ansi, SetLastError=true)]
        internal static extern bool CertGetEnhancedKeyUsage(
            IntPtr	pCertContext,
            Int32	dwFlags,
            IntPtr   pUsage,
            ref int		pcbUsage
        );

        /// <summary>
        /// A cNumOIDs of -1 on return means every usage is valid for the given certificates.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)] 
        internal static extern bool CertGetValidUsages(
            Int32		cCerts,
            IntPtr      rghCerts,
            ref Int32   cNumOIDs, 
            IntPtr   	rghOIDs,
            ref Int32	pcbOIDs
        );

        /// <summary>
        /// The chain arrives through ppChainContext and must be released with
        /// CertFreeCertificateChain.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CertGetCertificateChain(
              IntPtr		hChainEngine,
              IntPtr		pCertContext,
              IntPtr pTime,
              IntPtr			hAdditionalStore,
              ref CAPICertChainParameters pChainPara,
              Int32	dwFlags,
              IntPtr		pvReserved,
              ref IntPtr			ppChainContext ); 

        /// <summary>
        /// pszPolicyOID is an IntPtr so predefined numeric policy ids can be passed; the bool only
        /// says whether the check ran, and the verdict is in pPolicyStatus.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Auto, SetLastError=true)] 
        internal static extern bool CertVerifyCertificateChainPolicy(
	    [In] IntPtr pszPolicyOID,
	    [In] IntPtr pChainContext,
	    [In] ref CAPICertChainPolicyParams pPolicyPara,
	    [In, Out] ref CAPICertChainPolicyStatus pPolicyStatus);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern void CertFreeCertificateChain( 
              IntPtr		pChainContext );

        /// <summary>
        /// pdwFlags both selects the checks to run and, on return, reports which of them failed.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern IntPtr CertGetIssuerCertificateFromStore( 
              IntPtr		hCertStore,
              IntPtr		pSubjectContext,
              IntPtr		pPrevIssuerContext,
              ref Int32			pdwFlags );

        /// <summary>
        /// The class is marshalled as a pointer in both directions; the result is the chosen
        /// certificate context, or IntPtr.Zero when nothing was chosen.
        /// </summary>
        [DllImport("cryptui.dll", CharSet =CharSet.Unicode, SetLastError=true )]
        protected internal static extern IntPtr CryptUIDlgSelectCertificateW( 
            [In, Out, MarshalAs(UnmanagedType.LPStruct)] 
	    CRYPTUISelectCertificateStruct csc);

        /// <summary>
        /// pfCallerFreeProv reports whether the caller must release phCryptProv with
        /// CryptReleaseContext.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptAcquireCertificatePrivateKey( 
              IntPtr		pCert,
              Int32			dwFlags,
              IntPtr		pvReserved,
              ref IntPtr			phCryptProv,
              ref Int32			pdwKeySpec,
              ref Int32			pfCallerFreeProv	);

        /// <summary>
        /// The key handle returned in phUserKey is released with CryptDestroyKey.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Ansi, SetLastError=true)]
        internal static extern bool CryptGetUserKey(
              IntPtr hProv,
              Int32 dwKeySpec,
              ref IntPtr phUserKey);

        /// <summary>
        /// Two-pass: pbData IntPtr.Zero reports the blob size in pdwDataLen.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError=true )]
        internal static extern bool CryptExportKey(
              IntPtr hKey,
              Int32 hExpKey,
              Int32 dwBlobType,
              Int32 dwFlags,
              IntPtr pbData,
              ref Int32 pdwDataLen);

        [DllImport("advapi32.dll", SetLastError=true )]
        internal static extern bool CryptReleaseContext(
              IntPtr    hProv,
              Int32     dwFlags);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CryptFindCertificateKeyProvInfo( 
              IntPtr		pCert,
              Int32	dwFlags,
              IntPtr		pvReserved);

        /// <summary>
        /// Raw form with an IntPtr container so a null container can be passed as IntPtr.Zero; the
        /// string-taking wrapper below builds that pointer.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Ansi, SetLastError=true)]
        internal static extern bool CryptAcquireContext(
              ref IntPtr				phProv,
              IntPtr				pszContainer,
              String				pszProvider,
              Int32         dwProvType,
              Int32       dwFlags);

        /// <summary>
        /// Imports the public key into hCryptProv and returns it through phKey, to be released with
        /// CryptDestroyKey.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)] 
        internal static extern bool CryptImportPublicKeyInfoEx(
              IntPtr					hCryptProv,
              Int32                    dwCertEncodingType,
              ref CAPICertPublicKeyInfo      pInfo,
              Int32						aiKeyAlg,
              Int32 						dwFlags,
              IntPtr					pvAuxInfo,
              ref IntPtr						phKey );

        [DllImport("advapi32.dll", SetLastError=true)]
        internal static extern bool CryptDestroyKey(
              IntPtr	hKey);

        /// <summary>
        /// With PP_ENUMALGS_EX, pass CRYPT_FIRST on the first call and 0 afterwards; failure marks
        /// the end of the list.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError=true)]
        internal static extern bool CryptGetProvParam(
              IntPtr		hProv,
              Int32		dwParam,
              IntPtr	pbData,
              ref Int32		pdwDataLen,
              Int32		dwFlags);

        [DllImport("kernel32.dll", SetLastError=true)]
        internal static extern void SetLastError(Int32 dwErrorCode);

        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern string CertAlgIdToOID(Int32 algId);

        /// <summary>
        /// The pointer returned refers to crypt32's own table entry and is not freed by the caller.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern IntPtr CryptFindOIDInfo(Int32 dwKeyType, IntPtr pvKey, Int32 dwGroupId);
 
        #region Certificate Message API signatures

        /// <summary>
        /// The output parameters are IntPtr so callers can pass IntPtr.Zero to skip them; only
        /// pdwContentType is written through a managed reference.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Auto, SetLastError=true)]
        protected internal static extern bool CryptQueryObject(
	    [In] UInt32 dwObjectType,
	    [In] IntPtr pvObject,
	    [In] UInt32 dwExpectedContentTypeFlags,
	    [In] UInt32 dwExpectedFormatTypeFlags,
	    [In] UInt32 dwFlags,
	    [Out] IntPtr pdwMsgAndCertEncodingType,
	    ref UInt32 pdwContentType,
	    [Out] IntPtr pdwFormatType,
	    [In, Out] IntPtr phCertStore,
	    [In, Out] IntPtr phMsg,
	    [In, Out] IntPtr ppvContext);

        /// <summary>
        /// The message is then fed with CryptMsgUpdate, read back with CryptMsgGetParam and
        /// released with CryptMsgClose.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern IntPtr CryptMsgOpenToEncode(
              Int32			dwMsgEncodingType,
              Int32			dwFlags,
              Int32			dwMsgType,
              IntPtr			pvMsgEncodeInfo,
              IntPtr pszInnerContentObjID,
              IntPtr			pStreamInfo);

        /// <summary>
        /// A dwMsgType of 0 leaves the message type to be detected from the data.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern IntPtr CryptMsgOpenToDecode(
              Int32                       dwMsgEncodingType,
              Int32                       dwFlags,
              Int32                       dwMsgType,
              IntPtr                      hCryptProv,
              IntPtr                      pRecipientInfo,
              IntPtr                      pStreamInfo);
                    
        /// <summary>
        /// Returns the size needed for the encoded message, or 0 on failure.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern Int32 CryptMsgCalculateEncodedLength(
              Int32			dwMsgEncodingType,
              Int32			dwFlags,
              Int32			dwMsgType,
              IntPtr			pvMsgEncodeInfo,
              IntPtr pszInnerContentObjID,
              Int32			cbData);

        /// <summary>
        /// Raises the message's reference count; each duplicate needs its own CryptMsgClose.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern IntPtr CryptMsgDuplicate( 
              IntPtr		hCryptMsg);

        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CryptMsgClose(
              IntPtr		hCryptMsg);


        /// <summary>
        /// fFinal must be true on the last chunk; no output parameter of the message is complete
        /// before that.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CryptMsgUpdate( 
              IntPtr		hCryptMsg,
              IntPtr		pbData,
              Int32			cbData,
              bool		fFinal);              
                        
        /// <summary>
        /// Buffer form, two-pass through pcbData; the ref Int32 overload below suits integer
        /// parameters such as CMSG_SIGNER_COUNT_PARAM, with pcbData set to 4.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CryptMsgGetParam(
              IntPtr		hCryptMsg,
              Int32         dwParamType,
              Int32			dwIndex,
              IntPtr			pvData,
              ref Int32			pcbData); 
                        
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CryptMsgGetParam(
              IntPtr		hCryptMsg,
              Int32         dwParamType,
              Int32			dwIndex,
              ref Int32			pvData,
              ref Int32			pcbData); 
                        
        /// <summary>
        /// pvCtrlPara depends on dwCtrlType, for example CMSG_CTRL_ADD_SIGNER, CMSG_CTRL_DEL_SIGNER
        /// or CMSG_CTRL_ADD_CERT.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true )]
        internal static extern bool CryptMsgControl(
              IntPtr			hCryptMsg,
              Int32         dwFlags,
              Int32			dwCtrlType,
              IntPtr			pvCtrlPara);

        /// <summary>
        /// ppSigner may be IntPtr.Zero when the signer certificate is not needed; pdwSignerIndex
        /// receives the index of the signer that verified.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptMsgGetAndVerifySigner(
              IntPtr hCryptMsg,
              Int32 cSignerStore,
              IntPtr rghSignerStore,
              Int32 dwFlags,
              IntPtr ppSigner,
              ref Int32 pdwSignerIndex);

        [DllImport("crypt32.dll", CharSet = CharSet.Auto, SetLastError=true)]
        internal static extern bool CryptMsgVerifyCountersignatureEncoded(
	    [In] IntPtr hCryptProv,
	    [In] Int32 dwEncodingType,
	    [In] IntPtr pbSignerInfo,
	    [In] Int32 cbSignerInfo,
	    [In] IntPtr pbSignerInfoCountersignature,
	    [In] Int32 cbSignerInfoCountersignature,
	    [In] IntPtr pciCountersigner);     

        /// <summary>
        /// rgCountersigners points at cCountersigners entries, which countersign the signer at
        /// dwIndex.
        /// </summary>
        [DllImport("crypt32.dll", CharSet = CharSet.Auto, SetLastError=true)]
        protected internal static extern bool CryptMsgCountersign(
	    [In] IntPtr hCryptMsg,
	    [In] Int32 dwIndex,
	    [In] Int32 cCountersigners,
	    [In] IntPtr rgCountersigners);
 
         /// <summary>
        /// CryptDecodeObjectEx implementation
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptDecodeObjectEx(
            Int32 dwCertEncodingType,
            [MarshalAs(UnmanagedType.LPStr)] String lpszStructType,
            IntPtr pbEncoded,
            Int32 cbEncoded,
            Int32 dwFlags,
            IntPtr pDecodePara,
            IntPtr pvStructInfo,
            ref Int32 pcbStructInfo);

        /// <summary>
        /// The IntPtr struct type carries predefined numeric ids; the LPStr overload above carries
        /// OID text.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptDecodeObjectEx(
            Int32 dwCertEncodingType,
            IntPtr lpszStructType,
            IntPtr pbEncoded,
            Int32 cbEncoded,
            Int32 dwFlags,
            IntPtr pDecodePara,
            IntPtr pvStructInfo,
            ref Int32 pcbStructInfo);

        /// <summary>
        /// Legacy entry point, without the flags and decode parameter of the Ex form; used only
        /// when the probe finds no CryptDecodeObjectEx.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptDecodeObject(
            Int32 dwCertEncodingType,
            IntPtr lpszStructType,
            IntPtr pbEncoded,
            Int32 cbEncoded,
            Int32 dwFlags,
            IntPtr pvStructInfo,
            ref Int32 pcbStructInfo);

        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptDecodeObject(
            Int32 dwCertEncodingType,
            [MarshalAs(UnmanagedType.LPStr)] String lpszStructType,
            IntPtr pbEncoded,
            Int32 cbEncoded,
            Int32 dwFlags,
            IntPtr pvStructInfo,
            ref Int32 pcbStructInfo);

        /// <summary>
        /// CryptEncodeObjectEx implementation
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptEncodeObjectEx(
            Int32 dwCertEncodingType,
            IntPtr lpszStructType,
            IntPtr pvStructInfo,
            Int32 dwFlags,
            IntPtr pEncodePara,
            IntPtr pvEncoded,
            ref Int32 pcbEncoded);

        /// <summary>
        /// The LPStr overload takes OID text for the structure type; the IntPtr overload above
        /// takes numeric ids.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptEncodeObjectEx(
            Int32 dwCertEncodingType,
            [MarshalAs(UnmanagedType.LPStr)] String lpszStructType,
            IntPtr pvStructInfo,
            Int32 dwFlags,
            IntPtr pEncodePara,
            IntPtr pvEncoded,
            ref Int32 pcbEncoded);

        /// <summary>
        /// Legacy entry point, without flags and encode parameter; chosen by
        /// CryptEncodeObjectExOptional when the probe fails.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptEncodeObject(
            Int32 dwCertEncodingType,
            IntPtr lpszStructType,
            IntPtr pvStructInfo,
            IntPtr pbEncoded,
            ref Int32 pcbEncoded);

        [DllImport("crypt32.dll", SetLastError=true)]
        internal static extern bool CryptEncodeObject(
            Int32 dwCertEncodingType,
            [MarshalAs(UnmanagedType.LPStr)] String lpszStructType,
            IntPtr pvStructInfo,
            IntPtr pbEncoded,
            ref Int32 pcbEncoded);

        #endregion /* Certificate Message API Signatures */

        #endregion /* Unmanaged API Signatures */

        #region Wrapper Function
        /// <summary>
        /// Asks CryptQueryObject what the bytes in rawData hold, accepting every content and format
        /// type, and returns the content type flags it reports; failure throws a
        /// CryptographicException with the Win32 error.
        /// </summary>
        static internal UInt32	CryptQueryBlobType(byte[] rawData)
        {
            // The first entry of the handle's Handles is passed as pvObject, and the handle stays
            // undisposed until CryptQueryObject has returned.
            CAPIBlob blob = new CAPIBlob(rawData);
            GlobalHandle handle = blob.GetHandle();
            UInt32 contentType = 0;
            // The encoding type, format type, store, message and context outputs are all
            // IntPtr.Zero, so CryptQueryObject hands back nothing that would need closing.
            if ( !CryptQueryObject(
            2, // CERT_QUERY_OBJECT_BLOB
            handle.Handles[0],
            (UInt32)CAPIContentType.All,
            (UInt32)CAPIFormatType.Any,
            0,
            new IntPtr(0),
            ref contentType,
            new IntPtr(0),
            new IntPtr(0),
            new IntPtr(0),
            new IntPtr(0)))
            {
                // The error is read before Dispose so that any calls made while disposing cannot
                // replace it.
                int error = Marshal.GetLastWin32Error();
                handle.Dispose();
                throw new CryptographicException(error);
            }
            // The blob handle is disposed on both the failure and the success path. The function returns the raw
            // content type flags from CryptQueryObject.
            handle.Dispose();
            return contentType;        
        }

        /// <summary>
        /// Builds the container pointer from a string and retries once when the first call fails
        /// with NTE_EXISTS.
        /// </summary>
        static internal bool CryptAcquireContext(
	      ref IntPtr				phProv,
              String				pszContainer,
              String				pszProvider,
              Int32         dwProvType,
              Int32       dwFlags)
	{    
            // A null container becomes IntPtr.Zero; any other name is copied to unmanaged ANSI
            // memory that the finally block frees.
            IntPtr szPointer = pszContainer == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(pszContainer); 
            try
            {
	            bool bSuccess = CryptAcquireContext(ref phProv, szPointer, pszProvider, dwProvType, dwFlags);
			       // Only NTE_EXISTS triggers a second call, with flag 0x8 (CRYPT_NEWKEYSET)
			       // added; any other error returns false at once, and the second call's result is
			       // returned as it is.
			       if (!bSuccess)
				       if (Marshal.GetLastWin32Error() == /* NTE_EXISTS */ unchecked((Int32)0x80090016))
				       {
					       bSuccess = CryptAcquireContext(ref phProv, szPointer, pszProvider, dwProvType, dwFlags | /* CRYPT_NEWKEYSET */ 0x8);
				       }
			       return bSuccess;
            }
            finally
            {
                if (szPointer != IntPtr.Zero)
                    Marshal.FreeHGlobal( szPointer );
            }
	}

        /// <summary>
        /// Encodes value as X509_INTEGER (type 27) and returns the DER bytes, for example 5 becomes
        /// 02 01 05; a zero encoded size returns null.
        /// </summary>
        static public byte[] EncodeASNInteger(Int32 value)
        {
            // Marshal.SizeOf of an Int32 is 4, so the buffer holds exactly the integer that the
            // encoder reads.
            IntPtr iPtr = Marshal.AllocHGlobal(Marshal.SizeOf(value));
            Marshal.WriteInt32(iPtr, value);
            IntPtr encodedPtr = IntPtr.Zero;
            Int32 encodedSize = 0;
            try
            {
                // get encoded blob size
                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7, new IntPtr(/* X509_INTEGER */ 27), iPtr, 0, IntPtr.Zero, encodedPtr, ref encodedSize))
                    throw new CryptographicException("Unable to encode ASN.1 Octet String.");

                // The second pass may lower encodedSize, so the size finally used for the copy is
                // the one it reports.
                encodedPtr = Marshal.AllocHGlobal(encodedSize);

                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7, new IntPtr(/* X509_INTEGER */ 27), iPtr, 0, IntPtr.Zero, encodedPtr, ref encodedSize))
                    throw new CryptographicException("Unable to encode ASN.1 Octet String.");
                if (encodedSize > 0)
                    return SecurityUtils.MakeByteArray(encodedPtr, encodedSize);
                else
                    return null;            
            }
            finally
            {
                // encodedPtr stays IntPtr.Zero if the size query throws, and the checks stop the
                // finally from freeing a pointer that was never allocated.
                if (iPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(iPtr);
                if (encodedPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(encodedPtr);
            }
        }

        /// <summary>
        /// Encodes value as X509_OCTET_STRING (type 25); null or empty input returns null without
        /// calling crypt32.
        /// </summary>
        static public byte[] EncodeASNOctetString(byte[] value)
        {
            if (value == null || value.Length == 0)
                return null;

            // The blob structure, not the raw bytes, is what the encoder receives, so lpPtr points
            // at a CAPIBlob image.
            CAPIBlob oBlob = new CAPIBlob();
            oBlob.SetValue(value);
            IntPtr lpPtr = oBlob.ToIntPtr();
            IntPtr encodedPtr = IntPtr.Zero;
            Int32 encodedSize = 0;
            try
            {
                // get encoded blob size
                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7, new IntPtr(/* X509_OCTET_STRING */ 25), lpPtr, 0, IntPtr.Zero, encodedPtr, ref encodedSize))
                    throw new CryptographicException("Unable to encode ASN.1 Octet String.");

                encodedPtr = Marshal.AllocHGlobal(encodedSize);

                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7, new IntPtr(/* X509_OCTET_STRING */ 25), lpPtr, 0, IntPtr.Zero, encodedPtr, ref encodedSize))
                    throw new CryptographicException("Unable to encode ASN.1 Octet String.");
                if (encodedSize > 0)
                    return SecurityUtils.MakeByteArray(encodedPtr, encodedSize);
                else
                    return null;
            }
            finally
            {
                // Two separate allocations are released: the blob's own storage through Free and
                // the pointer from ToIntPtr through FreeHGlobal.
                oBlob.Free();
                if (lpPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(lpPtr);
                if (encodedPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(encodedPtr);
            }
        }

        /// <summary>
        /// Encodes RC2 CBC parameters (type 41) and returns the DER bytes, or null when the encoded
        /// size is 0.
        /// </summary>
        static public byte[] EncodeASNRC2CBC(CAPIRC2CBCParameters parameters)
        {
            // The finally frees this pointer with FreeHGlobal, so this method owns the memory
            // ToIntPtr returns.
            IntPtr lpPtr = parameters.ToIntPtr();
            IntPtr encodedPtr = IntPtr.Zero;
            Int32 encodedSize = 0;
            try
            {
                // get encoded blob size
                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7, new IntPtr(/* PKCS_RC2_CBC_PARAMETERS */ 41), lpPtr, 0, IntPtr.Zero, encodedPtr, ref encodedSize))
                    throw new CryptographicException("Unable to encode ASN.1 Octet String.");

                encodedPtr = Marshal.AllocHGlobal(encodedSize);

                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7, new IntPtr(/* PKCS_RC2_CBC_PARAMETERS */ 41), lpPtr, 0, IntPtr.Zero, encodedPtr, ref encodedSize))
                    throw new CryptographicException("Unable to encode ASN.1 Octet String.");
                if (encodedSize > 0)
                    return SecurityUtils.MakeByteArray(encodedPtr, encodedSize);
                else
                    return null;
            }
            finally
            {
                if (lpPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(lpPtr);
                if (encodedPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(encodedPtr);
            }
        }

        /// <summary>
        /// Core decoder: queries the decoded size, allocates a GlobalHandle of that size and
        /// decodes into it. The caller owns and disposes the returned handle, and size receives the
        /// byte count.
        /// </summary>
        static public GlobalHandle DecodeASNStruct(
            IntPtr encodedValue,
            Int32 encodedSize,
            IntPtr structType,
            ref Int32 size)
        {
            // The first pass passes the null handle's pointer as the output buffer, which turns
            // the call into a size query.
            GlobalHandle decodedPtr = GlobalHandle.NullHandle;
            size = 0;
            
            // Values below 1000 are taken as predefined numeric type ids and printed as eight hex
            // digits, so 27 becomes "0000001b"; larger values are read as an ANSI OID string. The
            // text only appears in error messages.
            String oidString = structType.ToInt64() < 1000 ?
                string.Format("{0:x8}", structType.ToInt32()) :
                Marshal.PtrToStringAnsi(structType) ;

            // Get the decoded structure size
            if (!CryptDecodeObjectExOptional(
            X509_OR_PKCS7,
            structType,
            encodedValue,
            encodedSize,
            0,
            IntPtr.Zero,
            decodedPtr.Handle,
            ref size)) 
            {
                // ERROR_MORE_DATA from the size query falls through to the allocation; error 2
                // returns the null handle, so the caller gets no structure; any other error throws
                // with the code in hex.
                switch (Marshal.GetLastWin32Error()) {
                    case /* ERROR_MORE_DATA */ 234 : break;
                    case /* ERROR_FILE_NOT_FOUND */ 2 : return decodedPtr;
                    default :  throw new CryptographicException(string.Format("Unable to decode ASN.1 Structure whose object id is {0}. Error: {1:x8}", oidString, Marshal.GetLastWin32Error()));
                }
            }

            // A successful size query also reaches this allocation, sized from the value the first
            // pass wrote.
            decodedPtr = new GlobalHandle(size);

            // Decode the structure
            if (!CryptDecodeObjectExOptional(
            X509_OR_PKCS7,
            structType,
            encodedValue,
            encodedSize,
            0,
            IntPtr.Zero,
            decodedPtr.Handle,
            ref size)) 
            {
                // On a failed second pass the buffer is disposed before throwing, so ownership
                // passes to the caller only on success.
                decodedPtr.Dispose();
                throw new CryptographicException(string.Format("Unable to decode ASN.1 Structure whose object id is {0}.", oidString ));
            }

            return decodedPtr;
        }

        static public GlobalHandle DecodeASNStruct(
            IntPtr encodedValue,
            Int32 encodedSize,
            String oid,
            ref Int32 size)
        {
            // The OID is copied to unmanaged ANSI memory; a heap address lies far above the 1000
            // threshold, so the core overload reads it back as text.
            IntPtr oidPtr = Marshal.StringToHGlobalAnsi(oid);
            try
            {
                return DecodeASNStruct(encodedValue, encodedSize, oidPtr, ref size);
            }
            finally
            {
                // The core overload uses the pointer only during its own calls, so freeing it once
                // that overload has returned is enough.
                Marshal.FreeHGlobal(oidPtr);
            }
        }


        static public GlobalHandle DecodeASNStruct(
            byte[] encodedValue,
            String oid,
            ref Int32 size)
        {
            // Pinning keeps the array from moving while native code reads it through
            // AddrOfPinnedObject; the pin is released in the finally block.
            GCHandle handle = GCHandle.Alloc(encodedValue, GCHandleType.Pinned);
            try
            {
                return DecodeASNStruct(
                    handle.AddrOfPinnedObject(),
                    encodedValue.Length,
                    oid,
                    ref size);
            }
            finally
            {
                handle.Free();
            }
        }

        static public GlobalHandle DecodeASNStruct(
            byte[] encodedValue,
            IntPtr structType,
            ref Int32 size)
        {
            // Same pinning as the OID overload, but the structure type is passed on as a pointer,
            // so numeric ids below 1000 are accepted.
            GCHandle handle = GCHandle.Alloc(encodedValue, GCHandleType.Pinned);
            try
            {
                return DecodeASNStruct(
                    handle.AddrOfPinnedObject(),
                    encodedValue.Length,
                    structType,
                    ref size);
            }
            finally
            {
                handle.Free();
            }
        }


        /// <summary>
        /// Decodes and returns the decoded structure's bytes as a managed array, then disposes the
        /// unmanaged buffer in the finally block.
        /// </summary>
        static public byte[] DecodeASNStruct(byte[] encodedValue, string oid)
        {
            GCHandle handle = GCHandle.Alloc(encodedValue, GCHandleType.Pinned);
            GlobalHandle decodedHandle = null;
            try
            {
                Int32 size = 0;
                decodedHandle = DecodeASNStruct(
                    handle.AddrOfPinnedObject(),
                    encodedValue.Length,
                    oid,
                    ref size);

                return SecurityUtils.MakeByteArray(decodedHandle.Handle, size);
            }
            finally
            {
                handle.Free();
                // decodedHandle stays null if the decode throws, and this check skips the dispose
                // in that case.
                if (decodedHandle != null)
                    decodedHandle.Dispose();
            }
        }


        /// <summary>
        /// Same as the OID overload, with the structure type given as a pointer or numeric id.
        /// </summary>
        static public byte[] DecodeASNStruct(byte[] encodedValue, IntPtr structType)
        {
            GCHandle handle = GCHandle.Alloc(encodedValue, GCHandleType.Pinned);
            GlobalHandle decodedHandle = null;
            try
            {
                Int32 size = 0;
                decodedHandle = DecodeASNStruct(
                    handle.AddrOfPinnedObject(),
                    encodedValue.Length,
                    structType,
                    ref size);

                return SecurityUtils.MakeByteArray(decodedHandle.Handle, size);
            }
            finally
            {
                handle.Free();
                if (decodedHandle != null)
                    decodedHandle.Dispose();
            }
        }

        /// <summary>
        /// The bytes of value are handed over as the in-memory structure that the OID's encoder
        /// expects, not as already encoded data.
        /// </summary>
        static public byte[]	EncodeASNStruct(byte[] value, string oid)
        {
            GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);
		    try {
                return EncodeASNStruct(handle.AddrOfPinnedObject(), oid);
            }
    		finally {
			    handle.Free();
		    }
        }

        /// <summary>
        /// Same as the OID overload, with the structure type given as a pointer or numeric id.
        /// </summary>
        static public byte[]	EncodeASNStruct(byte[] value, IntPtr structType)
        {
            GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);
		    try {
                return EncodeASNStruct(handle.AddrOfPinnedObject(), structType);
            }
    		finally {
			    handle.Free();
		    }
        }

        /// <summary>
        /// Two-pass encoding by OID string; structPtr belongs to the caller and is not freed here.
        /// </summary>
        static public byte[]	EncodeASNStruct(IntPtr structPtr, string oid)
        {
            IntPtr encodedPtr = IntPtr.Zero;
            Int32 encodedSize = 0;
            try {
                // get encoded blob size
                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7,
                    oid,
                    structPtr,
                    0, 
                    IntPtr.Zero, encodedPtr, ref encodedSize)) {                    
                    throw new CryptographicException(string.Format("Unable to decode ASN.1 Structure whose object id is {0}.", oid ));
                }
                // Sized from the first pass; if that pass throws, encodedPtr stays IntPtr.Zero and
                // the finally skips the free.
                encodedPtr = Marshal.AllocHGlobal(encodedSize);

                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7, 
                    oid, 
                    structPtr,
                    0, 
                    IntPtr.Zero, encodedPtr, ref encodedSize)) {                    
                    throw new CryptographicException(string.Format("Unable to decode ASN.1 Structure whose object id is {0}.", oid ));
                }
                return SecurityUtils.MakeByteArray(encodedPtr, encodedSize);
            }
            finally {
                if (encodedPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(encodedPtr);
            }
        }

        /// <summary>
        /// Two-pass encoding with the structure type as a pointer or numeric id; structPtr is not
        /// freed here.
        /// </summary>
        static public byte[]	EncodeASNStruct(IntPtr structPtr, IntPtr structType)
        {
            IntPtr encodedPtr = IntPtr.Zero;
            Int32 encodedSize = 0;
            try {
                // get encoded blob size
                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7,
                    structType,
                    structPtr, 
                    0, 
                    IntPtr.Zero, encodedPtr, ref encodedSize)) {                    
                    throw new CryptographicException(string.Format("Unable to decode ASN.1 Structure."));
                    }
                // Sized from the first pass; the second pass writes the final size that is copied
                // out.
                encodedPtr = Marshal.AllocHGlobal(encodedSize);

                if (!CryptEncodeObjectExOptional(X509_OR_PKCS7, 
                    structType,
                    structPtr, 
                    0, 
                    IntPtr.Zero, encodedPtr, ref encodedSize)) {                    
                    throw new CryptographicException(string.Format("Unable to decode ASN.1 Structure."));
                }
                return SecurityUtils.MakeByteArray(encodedPtr, encodedSize);
            }
            finally {
                if (encodedPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(encodedPtr);
            }
        }

        #endregion /* Wrapper functions */

        // Check to see if CryptDecodeObject or CryptDecodeObjectEx should be called internally
        // Crypt32.dll version 5.131.3600.xxx and greater should do fine
        // CryptDecodeObject is deprecated with version 5.131.3600.xxx
        #region Static Methods

        internal static int sm_decodeObjectExSupported = -1;
        /// <summary>
        /// Tri-state cache: -1 not yet probed, 0 export absent, 1 present;
        /// sm_decodeObjectExSupported above uses the same scheme.
        /// </summary>
        internal static int sm_cmsSupported = -1;

        /// <summary>
        /// On the legacy path dwFlags and pDecodePara are dropped; every caller in this class
        /// passes 0 and IntPtr.Zero, so nothing is lost there.
        /// </summary>
        internal static bool CryptDecodeObjectExOptional(
            Int32 dwCertEncodingType,
            IntPtr lpszStructType,
            IntPtr pbEncoded,
            Int32 cbEncoded,
            Int32 dwFlags,
            IntPtr pDecodePara,
            IntPtr pvStructInfo,
            ref Int32 pcbStructInfo)
        {
            if (DecodeObjectExSupported())
            {
                return CryptDecodeObjectEx(dwCertEncodingType, lpszStructType, pbEncoded, cbEncoded, dwFlags, pDecodePara, pvStructInfo, ref pcbStructInfo);
            }
            else
            {
                return CryptDecodeObject(dwCertEncodingType, lpszStructType, pbEncoded, cbEncoded, dwFlags, pvStructInfo, ref pcbStructInfo);
            }
        }

        /// <summary>
        /// The encode wrappers reuse the decode probe, so CryptEncodeObjectEx is called whenever
        /// CryptDecodeObjectEx was found.
        /// </summary>
        internal static bool CryptEncodeObjectExOptional(
            Int32 dwCertEncodingType,
            IntPtr lpszStructType,
            IntPtr pvStructInfo,
            Int32 dwFlags,
            IntPtr pEncodePara,
            IntPtr pvEncoded,
            ref Int32 pcbEncoded)
        {
            if (DecodeObjectExSupported())
            {
                return CryptEncodeObjectEx(dwCertEncodingType, lpszStructType, pvStructInfo, dwFlags, pEncodePara, pvEncoded, ref pcbEncoded);
            }
            else
            {
                return CryptEncodeObject(dwCertEncodingType, lpszStructType, pvStructInfo, pvEncoded, ref pcbEncoded);
            }
        }

        /// <summary>
        /// String OID form of the wrapper above; the choice follows the same probe.
        /// </summary>
        internal static bool CryptEncodeObjectExOptional(
            Int32 dwCertEncodingType,
            string lpszStructType,
            IntPtr pvStructInfo,
            Int32 dwFlags,
            IntPtr pEncodePara,
            IntPtr pvEncoded,
            ref Int32 pcbEncoded)
        {
            if (DecodeObjectExSupported())
            {
                return CryptEncodeObjectEx(dwCertEncodingType, lpszStructType, pvStructInfo, dwFlags, pEncodePara, pvEncoded, ref pcbEncoded);
            }
            else
            {
                return CryptEncodeObject(dwCertEncodingType, lpszStructType, pvStructInfo, pvEncoded, ref pcbEncoded);
            }
        }

        /// <summary>
        /// If LoadLibrary fails the cache stays at -1, this call returns false, and the next call
        /// probes again.
        /// </summary>
        public static bool DecodeObjectExSupported()
        {
            if (sm_decodeObjectExSupported == -1)
            {
                // Check Crypt32.dll
                IntPtr hModule = LoadLibrary("Crypt32.dll");

                if (hModule != IntPtr.Zero)
                {
                    IntPtr fnPtr = GetProcAddress(hModule, "CryptDecodeObjectEx");
                    sm_decodeObjectExSupported = fnPtr == IntPtr.Zero ? 0 : 1;

                    // Only the presence of the export matters, so the module is released and the
                    // function pointer is not kept.
                    FreeLibrary(hModule);
                }
            }

            return sm_decodeObjectExSupported > 0;
        }

        /// <summary>
        /// Probes for CryptMsgVerifyCountersignatureEncodedEx with the same load, look up and free
        /// steps and the same -1, 0, 1 cache as DecodeObjectExSupported.
        /// </summary>
        public static bool CmsSupported()
        {
            if (sm_cmsSupported == -1)
            {
                // Check Crypt32.dll
                IntPtr hModule = LoadLibrary("Crypt32.dll");

                if (hModule != IntPtr.Zero)
                {
                    IntPtr fnPtr = GetProcAddress(hModule, "CryptMsgVerifyCountersignatureEncodedEx");
                    sm_cmsSupported = fnPtr == IntPtr.Zero ? 0 : 1;

                    FreeLibrary(hModule);
                }
            }

            return sm_cmsSupported > 0;
        }
        #endregion /* Static methods */
    }
}
