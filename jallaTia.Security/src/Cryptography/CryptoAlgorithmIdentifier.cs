/*
 * Describes a content-encryption algorithm as an object identifier, a CryptoAPI algorithm id, a
 * key length in bits and a parameter byte array. CryptoUtils.GetOIDInfo lookups keep the
 * identifier and the algorithm id in step. Setting either one through its property clears the key
 * length and parameters, so the constructors assign those afterwards. Parameters built from a
 * ContentEncryptionAlgorithm and an IV are ASN.1-encoded, but Reset stores the decoded IV or key
 * bytes instead. GetMaxKeyLength asks a provider handle for the largest key it supports for the
 * id.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Unmanaged;
using jallaTia.Security.Utils;

namespace jallaTia.Security.Cryptography
{
   public class CryptoAlgorithmIdentifier
   {
      /// <summary>
      /// These algorithm ids are matched against the values GetOIDInfo returns and the values a
      /// provider reports when it enumerates algorithms.
      /// </summary>
      private const int	CALG_DES						= 0x6601;
      private const int	CALG_RC2						= 0x6602;
      private const int	CALG_3DES					= 0x6603;
      private const int	CALG_RC4						= 0x6801;
      /// <summary>
      /// Structure-type selectors passed to DecodeASNStruct as pointer-sized values, to pick the
      /// decoder for octet strings and for RC2-CBC parameters.
      /// </summary>
      private const int	X509_OCTET_STRING			= 25;
      private const int	PKCS_RC2_CBC_PARAMETERS	= 41;

      internal Oid		m_oid				= null;
      internal byte[]	m_parameters	= null;
      internal int		m_keyLength		= 0;
      internal int		m_algorithmId	= 0;

      public CryptoAlgorithmIdentifier() :
         this("1.2.840.113549.3.7")
      {
      }

      public CryptoAlgorithmIdentifier(int algorithmId)
      {
         this.AlgorithmId = algorithmId;
      }

      /// <summary>
      /// AlgorithmId must be assigned first, because its setter resets the key length to 0.
      /// </summary>
      public CryptoAlgorithmIdentifier(int algorithmId, int keyLength)
      {
         this.AlgorithmId = algorithmId;
         this.m_keyLength = keyLength;
      }

      public CryptoAlgorithmIdentifier(ContentEncryptionAlgorithm algorithm, byte[] iv)
      {
         // Enum.IsDefined catches integers cast to the enum that name no member. Defined members
         // that have no case below, such as Unknown, reach the default branch instead.
         if(!Enum.IsDefined(typeof(ContentEncryptionAlgorithm), algorithm))
         {
            throw new ArgumentOutOfRangeException(
               "algorithm", 
               algorithm, 
               "You must specify valid encryption algorithm.");
         }

         this.m_parameters = null;

         switch(algorithm)
         {
            case ContentEncryptionAlgorithm.RC2_40:
            case ContentEncryptionAlgorithm.RC2_56:
            case ContentEncryptionAlgorithm.RC2_64:
            case ContentEncryptionAlgorithm.RC2_128:
            {
               // The AlgorithmId setter clears the key length and parameters, so it runs before
               // they are filled in.
               this.AlgorithmId = CALG_RC2;
               CAPIRC2CBCParameters rc2CbcParams = new CAPIRC2CBCParameters();
               
               rc2CbcParams.fIV = false;
               switch(algorithm)
               {
                  case ContentEncryptionAlgorithm.RC2_128:
                  {
                     this.m_keyLength = 128;
                     rc2CbcParams.dwVersion = CAPI.CRYPT_RC2_128BIT_VERSION;
                     break;
                  }
                  case ContentEncryptionAlgorithm.RC2_64:
                  {
                     this.m_keyLength = 64;
                     rc2CbcParams.dwVersion = CAPI.CRYPT_RC2_64BIT_VERSION;
                     break;
                  }
                  case ContentEncryptionAlgorithm.RC2_56:
                  {
                     this.m_keyLength = 56;
                     rc2CbcParams.dwVersion = CAPI.CRYPT_RC2_56BIT_VERSION;
                     break;
                  }
                  case ContentEncryptionAlgorithm.RC2_40:
                  {
                     this.m_keyLength = 40;
                     rc2CbcParams.dwVersion = CAPI.CRYPT_RC2_40BIT_VERSION;
                     break;
                  }
               }
               // Only the first eight bytes of the IV are read into the 64-bit rgbIV, and an IV
               // shorter than eight bytes makes BitConverter.ToInt64 throw. A null or empty IV
               // leaves fIV false, so the encoded parameters carry only the version.
               if((iv != null) && (iv.Length > 0))
               {
                  rc2CbcParams.fIV = true;
                  rc2CbcParams.rgbIV = BitConverter.ToInt64(iv, 0);
               }
               this.m_parameters = CAPI.EncodeASNRC2CBC(rc2CbcParams);
               break;
            }

            case ContentEncryptionAlgorithm.DES:
            {
               this.AlgorithmId = CALG_DES;
               this.m_keyLength = 64;
               // Without an IV the parameters stay null; with one they become the IV encoded as an
               // ASN.1 octet string.
               if((iv != null) && (iv.Length > 0))
               {
                  this.m_parameters = CAPI.EncodeASNOctetString(iv);
               }
               break;
            }

            case ContentEncryptionAlgorithm.TripleDES:
            {
               this.AlgorithmId = CALG_3DES;
               this.m_keyLength = 192;
               if((iv != null) && (iv.Length > 0))
               {
                  this.m_parameters = CAPI.EncodeASNOctetString(iv);
               }
               break;
            }

            default:
            {
               throw new ArgumentOutOfRangeException(
                  "algorithm", 
                  algorithm, 
                  "This value can not be used in this context.");
            }
         }
      }

      /// <summary>
      /// The string goes through new Oid, which also accepts a friendly name and resolves it to the
      /// dotted value when the table knows it.
      /// </summary>
      public CryptoAlgorithmIdentifier(string oid) :
         this(new Oid(oid))
      {
      }

      public CryptoAlgorithmIdentifier(Oid oid) :
         this(oid, 0, new byte[] {})
      {
      }

      public CryptoAlgorithmIdentifier(string oid, byte[] parameters) :
         this(oid, 0, parameters)
      {
      }

      public CryptoAlgorithmIdentifier(string oid, int keyLength, byte[] parameters) :
         this(new Oid(oid), keyLength, parameters)
      {
      }

      public CryptoAlgorithmIdentifier(Oid oid, byte[] parameters) :
         this(oid, 0, parameters)
      {
      }
      
      /// <summary>
      /// The Oid is copied, so later changes to the caller's instance do not reach this one, while
      /// the parameters array is kept by reference. The algorithm id comes from the OID table entry
      /// for the identifier.
      /// </summary>
      public CryptoAlgorithmIdentifier(Oid oid, int keyLength, byte[] parameters)
      {
         this.m_oid = new Oid(oid);
         this.m_parameters = parameters;
         this.m_keyLength = keyLength;
         CAPIOIDInfo oidInfo = CryptoUtils.GetOIDInfo(CAPI.CRYPT_OID_INFO_OID_KEY, this.m_oid.Value);
         this.m_algorithmId	= oidInfo.dwValue_AlgId_dwLength;
      }

      internal CryptoAlgorithmIdentifier(CAPIAlgorithmIdentifier algID)
      {
         this.Initialize(algID);
      }

      internal CryptoAlgorithmIdentifier(IntPtr pAlgID)
      {
         this.Initialize(pAlgID);
      }

      public Oid ObjectIdentifier 
      {
         get { return this.m_oid; }
         
         set 
         {
            if(value == null)
            {
               throw new ArgumentNullException("value");
            }

            // Unlike the constructors, the setter stores the caller's Oid instance itself. It then
            // re-derives the algorithm id and discards the key length and parameters.
            this.m_oid = value;

            CAPIOIDInfo oidInfo				= CryptoUtils.GetOIDInfo(CAPI.CRYPT_OID_INFO_OID_KEY, value.Value);
            this.m_algorithmId				= oidInfo.dwValue_AlgId_dwLength;
            this.m_keyLength				= 0;
            this.m_parameters				= new byte[0];
         }
      }

      public byte[] Parameters 
      {
         get { return this.m_parameters; }
         set { this.m_parameters = value; }
      }

      public int KeyLength 
      {
         get { return this.m_keyLength; }
         set { this.m_keyLength = value; }
      }

      public int AlgorithmId 
      {
         get { return this.m_algorithmId; }
         
         set 
         {
            this.m_algorithmId = value;

            // GetOIDInfo takes the id by address here, so the boxed int is pinned to keep that
            // address fixed during the lookup. The finally block releases the pin even if the
            // lookup throws.
            System.Runtime.InteropServices.GCHandle gcHandle = 
               System.Runtime.InteropServices.GCHandle.Alloc(value, System.Runtime.InteropServices.GCHandleType.Pinned);

            try
            {
               CAPIOIDInfo oidInfo		= CryptoUtils.GetOIDInfo(CAPI.CRYPT_OID_INFO_ALGID_KEY, gcHandle.AddrOfPinnedObject());
               this.m_oid				= new Oid(oidInfo.pszOID);
               this.m_parameters		= new byte[]{};
               this.m_keyLength			= 0;
            }
            finally
            {
               gcHandle.Free();
            }
         }
      }

      public ContentEncryptionAlgorithm Algorithm
      {
         get
         {
            // Maps the id and key length back to the enum. For RC2, any key length other than 64,
            // 56 or 128, including 0, maps to RC2_40. An id matching none of the three cases, RC4
            // included, maps to Unknown.
            switch(this.AlgorithmId)
            {
               case CALG_RC2:
               {
                  int keyLength			= this.KeyLength;
                  switch(keyLength)
                  {
                     case 64:
                     {
                        return ContentEncryptionAlgorithm.RC2_64;
                     }
                     case 56:
                     {
                        return ContentEncryptionAlgorithm.RC2_56;
                     }
                     case 128:
                     {
                        return ContentEncryptionAlgorithm.RC2_128;
                     }
                     default:
                     {
                        return ContentEncryptionAlgorithm.RC2_40;
                     }
                  }
               }
               case CALG_DES:
               {
                  return ContentEncryptionAlgorithm.DES;
               }
               case CALG_3DES:
               {
                  return ContentEncryptionAlgorithm.TripleDES;
               }
               default:
               {
                  return ContentEncryptionAlgorithm.Unknown;
               }
            }
         }
      }

      internal void Initialize(IntPtr pAlgID)
      {
         if(pAlgID == IntPtr.Zero)
         {
            throw new ArgumentException("pAlgID can not be null pointer.");
         }
         CAPIAlgorithmIdentifier algID = CAPIAlgorithmIdentifier.FromIntPtr(pAlgID);
         this.Initialize(algID);
      }

      internal void Initialize(CAPIAlgorithmIdentifier algID)
      {
         // Delegates to Reset by identifier string, which resolves the algorithm id and then
         // decodes the parameters.
         this.Reset(algID.pszObjId, algID.Parameters.ToArray());
      }

      internal void Reset(string oid, byte[] parameters)
      {
         CAPIOIDInfo oidInfo	= CryptoUtils.GetOIDInfo(CAPI.CRYPT_OID_INFO_OID_KEY, oid);
         this.Reset(oidInfo.dwValue_AlgId_dwLength, parameters);
         // Reset by id never touches m_oid, so the identifier is assigned here, after it.
         this.m_oid				= new Oid(oid);
      }

      /// <summary>
      /// Stores the decoded result, not the encoded bytes. For RC2, DES, 3DES and RC4, m_parameters
      /// ends up holding the IV or the octet-string contents, or an empty array when there are
      /// none, while other ids keep the raw bytes. All three fields are written only at the end, so
      /// a decoding exception leaves the object unchanged.
      /// </summary>
      internal void Reset(int algId, byte[] parameters)
      {
         byte[] key		= new byte[] {};
         int keyLength	= 0;
         switch(algId)
         {
            case CALG_RC2	:
            {
               if((parameters != null) && (parameters.Length > 0))
               {
                  int castedSize	= 0;
                  using(GlobalHandle paramBag = CAPI.DecodeASNStruct(parameters, new IntPtr(PKCS_RC2_CBC_PARAMETERS), ref castedSize))
                  {
                     CAPIRC2CBCParameters capiParams = CAPIRC2CBCParameters.FromIntPtr(paramBag.Handle);
                     // An unrecognized version leaves keyLength at 0.
                     switch(capiParams.dwVersion)
                     {
                        case CAPI.CRYPT_RC2_40BIT_VERSION :
                        {
                           keyLength		= 40;
                           break;
                        }
                        case CAPI.CRYPT_RC2_56BIT_VERSION :
                        {
                           keyLength		= 56;
                           break;
                        }
                        case CAPI.CRYPT_RC2_64BIT_VERSION :
                        {
                           keyLength		= 64;
                           break;
                        }
                        case CAPI.CRYPT_RC2_128BIT_VERSION :
                        {
                           keyLength		= 128;
                           break;
                        }
                     }
                     if(capiParams.fIV)
                     {
                        // rgbIV is a 64-bit integer, so the IV comes back as eight bytes in
                        // BitConverter's machine byte order, matching how the constructor packed
                        // it.
                        key						= BitConverter.GetBytes(capiParams.rgbIV);
                     }
                  }
               }
               break;
            }

            case CALG_RC4	:
            case CALG_DES	:
            case CALG_3DES	:
            {
               if((parameters != null) && (parameters.Length > 0))
               {
                  int castedSize	= 0;
                  using(GlobalHandle paramBag = CAPI.DecodeASNStruct(parameters, new IntPtr(X509_OCTET_STRING), ref castedSize))
                  {
                     if(castedSize > 0)
                     {
                        // For RC4 the decoded buffer is read as a blob structure and its bytes
                        // taken through ToArray. For the block ciphers, castedSize bytes are read
                        // directly from the decoded buffer.
                        if(algId == CALG_RC4)
                        {
                           CAPIBlob blob				= CAPIBlob.FromIntPtr(paramBag.Handle);
                           key						= blob.ToArray();
                        }
                        else
                        {
                           key						= SecurityUtils.MakeByteArray(paramBag.Handle, castedSize);
                        }
                     }
                  }
               }

               if(algId == CALG_RC4)
               {
                  // The RC4 key length comes from the decoded byte count: an 11-byte value gives
                  // 128 - 88 = 40 bits, and no parameters give the full 128.
                  keyLength					= 128 - key.Length * 8;
               }
               else if(algId == CALG_DES)
               {
                  keyLength					= 64;
               }
               else
               {
                  keyLength					= 192;
               }
               break;
            }

            default            :
            {
               // Unknown algorithms keep the parameters as given, with a key length of 0.
               if((parameters != null) && (parameters.Length > 0))
               {
                  key						= parameters;
               }
               break;
            }
         }

         this.m_algorithmId				= algId;
         this.m_parameters					= key;
         this.m_keyLength					= keyLength;
      }

      internal int GetMaxKeyLength(IntPtr provider)
      {
         return GetMaxKeyLength(provider, this.m_algorithmId);
      }

      internal static int GetMaxKeyLength(IntPtr provider, int algorithmId)
      {
         // CRYPT_FIRST starts the provider's enumeration on the first call, and later calls pass 0
         // to fetch the next entry. The loop ends when the provider returns false.
         int flags								= CAPI.CRYPT_FIRST;
         int castedSize							= Marshal.SizeOf(typeof(CAPIProvEnumAlgEx));
         using(GlobalHandle enumAlgs				= new GlobalHandle(castedSize))
         {
            while(CAPI.CryptGetProvParam(provider, CAPI.PP_ENUMALGS_EX, enumAlgs.Handle, ref castedSize, flags))
            {
               flags									= 0;

               CAPIProvEnumAlgEx enumAlgEx			= (CAPIProvEnumAlgEx)Marshal.PtrToStructure(enumAlgs.Handle, typeof(CAPIProvEnumAlgEx));
               if(enumAlgEx.aiAlgid == algorithmId)
               {
                  return enumAlgEx.dwMaxLen;
               }
            }
         }

         // Reached when the provider lists no entry with this id, including when the first call
         // already fails.
         throw new CryptographicException("Unknown cryptographic algorithm.");
      }
   }   
}
