/*
 * Holds a subject public key as raw key bytes, an unused-bit count, an algorithm OID and encoded
 * algorithm parameters, and converts it to and from other key forms. Instances are filled from an
 * RSA key, RSAParameters, encoded key bytes or a native public-key structure, through native
 * encode and decode calls. They are turned back into encoded bytes or into a .NET DSA or RSA
 * object. Lookups are cached: AlgorithmId is resolved lazily and CreateKey keeps the first key it
 * builds. Static helpers read and write a key blob made of a fixed header followed by the key
 * components in reversed byte order.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Certificates;
using jallaTia.Security.Cryptography.Unmanaged;
using jallaTia.Security.Utils;

namespace jallaTia.Security.Cryptography
{
	public class PublicKeyInfo
	{
		/// <summary>
		/// Raw key bytes as carried in the bit string. The unused-bit count below belongs to the
		/// same bit string.
		/// </summary>
		internal byte[] m_publicKey;
		internal int m_unusedBits;
		internal Oid m_algorithmOID;
		internal byte[] m_algorithmParameters;
		/// <summary>
		/// Zero means not yet resolved; the AlgorithmId getter fills it from the OID on first read.
		/// </summary>
		internal int m_algorithmId =0;
		/// <summary>
		/// Built once by CreateKey and returned unchanged on every later call.
		/// </summary>
		internal AsymmetricAlgorithm m_key =null;

		public PublicKeyInfo()
		{
		}

		public PublicKeyInfo(RSA publicKey)
		{
			// Only public parameters are exported (false), so private components are never stored
			// here.
			RSAParameters rsaParams=publicKey.ExportParameters(false);
			Initialize (rsaParams);
		}

		public PublicKeyInfo(RSAParameters  publicKey)
		{
			Initialize (publicKey);
		}

		public PublicKeyInfo(byte[] x509PublicKey)
		{
			Initialize(x509PublicKey);
		}

		public PublicKeyInfo(byte[] publicKey,int unusedBits,string algorithmOID,byte[] algorithmParameters)
		{
			// The arrays are kept by reference, not copied, so later changes by the caller show
			// through.
			m_publicKey=publicKey;
			m_unusedBits=unusedBits;
			m_algorithmOID=new Oid(algorithmOID);
			m_algorithmParameters=algorithmParameters;
		}
		internal PublicKeyInfo(CAPICertPublicKeyInfo publicKeyInfo)
		{
			Initialize (publicKeyInfo);
		}
		public byte[] PublicKey
		{
			get{ return m_publicKey;}
			set{ m_publicKey=value;}
		}
		public int UnusedBits
		{
			get{ return m_unusedBits;}
			set{ m_unusedBits=value;}
		}
		public Oid AlgorithmOID
		{
			get{ return m_algorithmOID;}
			set{ m_algorithmOID=value;}
		}
		public byte[] AlgorithmParameters
		{
			get{ return m_algorithmParameters;}
			set{ m_algorithmParameters=value;}
		}
		public int AlgorithmId
		{
			get
			{
				if (m_algorithmId==0)
				{
				        // Needs m_algorithmOID to be set. If the lookup yields 0, the lookup runs
				        // again on every read.
				        CAPIOIDInfo oidInfo=CryptoUtils.GetOIDInfo(1,m_algorithmOID.m_oid);
						m_algorithmId=oidInfo.dwValue_AlgId_dwLength;
				}
				return m_algorithmId;
			}
		}

		public AsymmetricAlgorithm Key
		{
			get
			{
				// Each read goes through CreateKey, so repeated reads return the same cached
				// instance.
				return CreateKey();
			}
		}
		#region Initialization Methods
		internal void Initialize(CAPICertPublicKeyInfo publicKeyInfo)
		{
			// Copies out of native memory into managed arrays, so the object does not depend on
			// the native buffer's lifetime. A zero length gives an empty array and skips the copy.
			m_publicKey=new byte[publicKeyInfo.PublicKey.cbData];
			if(publicKeyInfo.PublicKey.cbData>0)
			{
				System.Runtime.InteropServices.Marshal.Copy(publicKeyInfo.PublicKey.pbData,m_publicKey,0,publicKeyInfo.PublicKey.cbData);
			}	
			
			m_unusedBits=publicKeyInfo.PublicKey.cUnusedBits;
			
			m_algorithmOID=new Oid(publicKeyInfo.Algorithm.pszObjId);

			m_algorithmParameters=new byte[publicKeyInfo.Algorithm.Parameters.cbData];

			if(publicKeyInfo.Algorithm.Parameters.cbData>0)
			{
				System.Runtime.InteropServices.Marshal.Copy(publicKeyInfo.Algorithm.Parameters.pbData,m_algorithmParameters,0,publicKeyInfo.Algorithm.Parameters.cbData);
			}	
		}		
		
		internal void Initialize(CAPIBitBlob publicKey)
		{
			// Sets only the key bytes and unused bits; the algorithm fields are left as they were.
			m_publicKey=new byte[publicKey.cbData];
			
			if(publicKey.cbData>0)
			{
				System.Runtime.InteropServices.Marshal.Copy(publicKey.pbData,m_publicKey,0,publicKey.cbData);
			}	
			m_unusedBits=publicKey.cUnusedBits;
		}		

		internal void Initialize(RSAParameters publicKey)
		{
			CAPIBlob modulus=new CAPIBlob();
			// RSAParameters hold big-endian integers and are reversed before SetValue.
			// Array.Reverse works in place on the caller's array, so each reversal is undone right
			// after to leave the caller's parameters as given.
			Array.Reverse(publicKey.Modulus);
			modulus.SetValue(publicKey.Modulus);
			Array.Reverse(publicKey.Modulus);
			GlobalHandle hModulus= modulus.GetHandle();

			CAPIBlob exponent=new CAPIBlob();
			Array.Reverse(publicKey.Exponent);
			exponent.SetValue(publicKey.Exponent);
			Array.Reverse(publicKey.Exponent);
			GlobalHandle hExponent=exponent.GetHandle();

			// Native buffer laid out as an int count of 2 at offset 0, a pointer at offset 4 to
			// offset 8, then the modulus and exponent blobs back to back from offset 8.
			GlobalHandle hPublicKeyBlob=new GlobalHandle(8+2*CAPIBlob.Size);
   
			try 
			{
				
				// Each component is encoded on its own first. The encoded bytes then replace the
				// blob values, so the outer structure refers to the encoded forms.
				byte[] encodedModulus=CAPI.EncodeASNStruct(hModulus.Handle,new IntPtr(38));
				
				byte[] encodedExponent=CAPI.EncodeASNStruct(hExponent.Handle,new IntPtr(38));

				System.Runtime.InteropServices.Marshal.WriteInt32(hPublicKeyBlob.Handle,2);

				System.Runtime.InteropServices.Marshal.WriteIntPtr(new IntPtr(hPublicKeyBlob.Handle.ToInt64()+4),new IntPtr(hPublicKeyBlob.Handle.ToInt64()+8));

				modulus.SetValue(encodedModulus);
				exponent.SetValue(encodedExponent);

				modulus.WriteTo(new IntPtr(hPublicKeyBlob.Handle.ToInt64()+8));
			
				exponent.WriteTo(new IntPtr(hPublicKeyBlob.Handle.ToInt64()+8+CAPIBlob.Size));

				// The inner finally frees the blob values and the outer one disposes the handles;
				// both run even if an encode call throws.
				try
				{
					m_publicKey = CAPI.EncodeASNStruct(hPublicKeyBlob.Handle,new IntPtr(34));
				}
				finally
				{
					modulus.Free();
					exponent.Free();
				}
			}
			finally
			{
				hModulus.Dispose();
				hExponent.Dispose();
				hPublicKeyBlob.Dispose();
			}

			m_unusedBits=0;

			// The algorithm comes from a fixed RSA key-exchange identifier, and m_algorithmId is
			// set directly, so the getter never needs its lookup for keys built here.
			CryptoAlgorithmIdentifier algorithmId=new CryptoAlgorithmIdentifier((int)X509CERT_CONST.CALG_RSA_KEYX);
		
			m_algorithmId=algorithmId.AlgorithmId;

			m_algorithmOID=algorithmId.ObjectIdentifier;

			m_algorithmParameters=algorithmId.Parameters;
		}		

		internal void Initialize(byte[] x509PublicKey)
		{
			using (GlobalHandle hEncodedPublicKey=new GlobalHandle(x509PublicKey))
			{
				int wt=0;
				// The decoded structure points into hPublicKeyInfo's memory, so Initialize must
				// copy its contents out inside this using block, before the handle is disposed.
				using (GlobalHandle hPublicKeyInfo=CAPI.DecodeASNStruct(hEncodedPublicKey.Handle,x509PublicKey.Length,new IntPtr(8),ref wt))
				{
					CAPICertPublicKeyInfo publickeyInfo=CAPICertPublicKeyInfo.FromIntPtr(hPublicKeyInfo.Handle);
					Initialize(publickeyInfo);
				}
			}
		}
		#endregion

		#region public Methods
		/// <summary>
		/// 检查公开密钥信息是否有效。
		/// </summary>
		internal bool Check()
		{
			// Only the key bytes and unused-bit count are checked; algorithm fields may still be
			// null.
			if(m_publicKey==null || m_publicKey.Length<=0 )
				return false;
			if(m_unusedBits<0)
				return false;

			return true;
		}

		public AsymmetricAlgorithm  CreateKey()
		{
			if (m_key==null)
			{
				// DSS maps to DSA, and both RSA identifiers map to RSA; any other algorithm
				// throws. Because of caching, the first successful call fixes the result.
				switch(AlgorithmId)
				{
					case (int)X509CERT_CONST.CALG_DSS_SIGN:
						m_key=new DSACryptoServiceProvider();
						((DSACryptoServiceProvider)m_key).ImportParameters(CreateDSAParameters());
						break;
					case (int)X509CERT_CONST.CALG_RSA_SIGN:
					case (int)X509CERT_CONST.CALG_RSA_KEYX:
						m_key=new RSACryptoServiceProvider();
						((RSACryptoServiceProvider)m_key).ImportParameters(CreateRSAParameters());
						break;
					default:
						throw new CryptographicException("Un supported publickey algorithm.");
				}
			}
			return m_key;
		}

		public RSAParameters CreateRSAParameters()
		{
			// The decoded blob is turned into RSAParameters by CryptoUtils.
			byte[] pk=CAPI.DecodeASNStruct(m_publicKey,new IntPtr(19));
			return CryptoUtils.CreateRSAFromPublicKeyBlob(pk);
		}

		public DSAParameters CreateDSAParameters()
		{
			int wt=0;
			// P, Q and G come from the algorithm parameters and Y from the key bytes. Each is
			// reversed from the decoded order into the big-endian order DSAParameters uses; null
			// components stay null.
			GlobalHandle hDssAlgParams=CAPI.DecodeASNStruct(m_algorithmParameters,new IntPtr(39),ref wt);
			CAPICertDssParameters dssParams=CAPICertDssParameters.FromIntPtr(hDssAlgParams.Handle);
			DSAParameters dsaParameters=new DSAParameters();
			dsaParameters.P=dssParams.p.ToArray();
			if(dsaParameters.P!=null)
				Array.Reverse(dsaParameters.P);
			dsaParameters.Q=dssParams.q.ToArray();
			if(dsaParameters.Q!=null)
				Array.Reverse(dsaParameters.Q);
			dsaParameters.G=dssParams.g.ToArray();
			if(dsaParameters.G!=null)
				Array.Reverse(dsaParameters.G);
			// P, Q and G have been copied out through ToArray by now, so the decoded buffer can be
			// released before Y is decoded.
			hDssAlgParams.Dispose();
			byte[] pk=CAPI.DecodeASNStruct(m_publicKey,new IntPtr(38));
			Array.Reverse(pk);
			dsaParameters.Y=pk;
			return dsaParameters;
		}
		/// <summary>
		/// 将公钥信息转换为X509公钥
		/// </summary>
		public byte[] ToX509PublicKey()
		{
			// Reverses Initialize(byte[]): the four fields go back into a native structure and are
			// encoded.
			CAPICertPublicKeyInfo publickeyInfo=new CAPICertPublicKeyInfo(m_publicKey,m_unusedBits, new CryptoAlgorithmIdentifier(m_algorithmOID,m_algorithmParameters));
			using(GlobalHandle hPublicKeyInfo=publickeyInfo.GetHandle())
			{
				return CAPI.EncodeASNStruct(hPublicKeyInfo.Handle,new IntPtr(8));
			}
		}

		public static RSAParameters  GetRSAParametersFromSNPair(byte[] snPair)
		{
			if (snPair==null)
				throw new ArgumentNullException("snPair");
			// The MemoryStream and reader are not disposed here; only the file overload closes
			// what it opens.
			return GetRSAParametersFromSNPair(new MemoryStream(snPair));
		}
		public static RSAParameters 	GetRSAParametersFromSNPair(Stream snPairStream)
		{
			if(snPairStream==null)
			    throw new ArgumentNullException("snPairStream");
			BinaryReader reader=new BinaryReader(snPairStream);
			return GetRSAParametersFromSNPair(reader);
		}
        public static RSAParameters 	GetRSAParametersFromSNPair(string fileName)
		{
			if(fileName==null)
				throw new ArgumentNullException("fileName");
			using (Stream stream=File.OpenRead(fileName))
			{
				return GetRSAParametersFromSNPair(stream);
			}
		}
		public static RSAParameters 	GetRSAParametersFromSNPair(BinaryReader reader)
		{
			if(reader==null)
				throw new ArgumentNullException("reader");
	
			// Reads exactly one header. A short read throws IOException before the type, algorithm
			// and magic checks.
			int blobLen=System.Runtime.InteropServices.Marshal.SizeOf(typeof(CAPIPublicKeyBlob));
			byte[] pkBytes=reader.ReadBytes(blobLen);

			if(pkBytes.Length!=blobLen)
				throw new IOException("Unexpected end of stream.");
			CAPIPublicKeyBlob keypair=(CAPIPublicKeyBlob)SecurityUtils.FromBytes(pkBytes,typeof(CAPIPublicKeyBlob));
			if(keypair.bType!=(byte)CAPIONSTS_PUBLICKEYBLOB.PRIVATEKEYBLOB 
				&& keypair.bType != (byte)CAPIONSTS_PUBLICKEYBLOB.PUBLICKEYBLOB)
				throw new FormatException("Invalid BLOB Type.");
			if(keypair.aiKeyAlg != (int)X509CERT_CONST.CALG_RSA_SIGN)
				throw new FormatException("Invalid Algorithm.");
			if(keypair.magic!= (int)X509CERT_CONST.RSA1 && keypair.magic!= (int)X509CERT_CONST.RSA2)
				throw new FormatException("Invalid format for Key Pair Blob.");
			// bitlen is in bits. The modulus and D take n>>3 bytes, while P, Q, DP, DQ and
			// InverseQ take n>>4 each. For a 1024-bit key that is 128 bytes for the modulus and D
			// and 64 bytes for each of the other five.
			int n=keypair.bitlen;
			// BitConverter gives machine byte order, which is little-endian on common platforms.
			// For 65537 that is 01 00 01 00, reversed to 00 01 00 01 before TrimBytes.
			byte[] exponent=BitConverter.GetBytes(keypair.pubexp);
			Array.Reverse(exponent);
			RSAParameters rsaParams=new RSAParameters();
			rsaParams.Exponent=SecurityUtils.TrimBytes(exponent);
			rsaParams.Modulus=reader.ReadBytes(n>>3);
			Array.Reverse(rsaParams.Modulus);
			// A public-only blob ends after the modulus, so the private fields stay null.
			if(keypair.magic==(int)X509CERT_CONST.RSA1)
				return rsaParams;
		
			rsaParams.P=reader.ReadBytes(n>>4);
			Array.Reverse(rsaParams.P);
			rsaParams.Q=reader.ReadBytes(n>>4);
			Array.Reverse(rsaParams.Q);
			rsaParams.DP=reader.ReadBytes(n>>4);
			Array.Reverse(rsaParams.DP);
			rsaParams.DQ=reader.ReadBytes(n>>4);
			Array.Reverse(rsaParams.DQ);
			rsaParams.InverseQ=reader.ReadBytes(n>>4);
			Array.Reverse(rsaParams.InverseQ);
			rsaParams.D=reader.ReadBytes(n>>3);
		    Array.Reverse(rsaParams.D);
			return rsaParams;
		}

		public static byte[] MakeStrongNameKeyPair(RSA masterKey,bool exportPrivateParameters)
		{
            return MakeStrongNameKeyPair(masterKey.ExportParameters(exportPrivateParameters));
		}
		public static byte[] MakeStrongNameKeyPair(RSAParameters rsaParameters)
		{
			// The key counts as private only when D is present and non-empty.
			bool privateKey=rsaParameters.D!=null && rsaParameters.D.Length>0;
			return MakeStrongNameKeyPair(rsaParameters,privateKey);
		}

		public static byte[] MakeStrongNameKeyPair(RSAParameters rsaParameters,bool privateKey)
		{
			MemoryStream stream=new MemoryStream();
			BinaryWriter writer=new BinaryWriter(stream);
			CAPIPublicKeyBlob blob=new CAPIPublicKeyBlob();
			blob.bType=(byte)(privateKey?CAPIONSTS_PUBLICKEYBLOB.PRIVATEKEYBLOB:CAPIONSTS_PUBLICKEYBLOB.PUBLICKEYBLOB);
			blob.aiKeyAlg=(int)X509CERT_CONST.CALG_RSA_SIGN;
			blob.reserved=0;
			blob.bVersion=0x02;
			blob.magic=privateKey?(int)X509CERT_CONST.RSA2:(int)X509CERT_CONST.RSA1;
			// Bit length is the modulus byte count times 8, so a 128-byte modulus gives 1024.
			blob.bitlen=rsaParameters.Modulus.Length<<3;
			byte[] exp=new byte[4];
			// The exponent is copied reversed into a 4-byte buffer; an exponent longer than 4
			// bytes makes Array.Copy throw.
			Array.Reverse(rsaParameters.Exponent);
			Array.Copy(rsaParameters.Exponent,exp,rsaParameters.Exponent.Length);
			Array.Reverse(rsaParameters.Exponent);
			blob.pubexp=(int) SecurityUtils.MakeUInt32(exp,true);
			byte[] tmp=SecurityUtils.ToBytes(blob);
			writer.Write(tmp);
			// Each component is written in reversed byte order, mirroring the reader, then
			// restored so the caller's arrays are unchanged.
			Array.Reverse(rsaParameters.Modulus);
			writer.Write(rsaParameters.Modulus);
			Array.Reverse(rsaParameters.Modulus);
			if(privateKey)
			{
				Array.Reverse(rsaParameters.P);
				writer.Write(rsaParameters.P);
				Array.Reverse(rsaParameters.P);
				Array.Reverse(rsaParameters.Q);
				writer.Write(rsaParameters.Q);
				Array.Reverse(rsaParameters.Q);
				Array.Reverse(rsaParameters.DP);
				writer.Write(rsaParameters.DP);
				Array.Reverse(rsaParameters.DP);
				Array.Reverse(rsaParameters.DQ);
				writer.Write(rsaParameters.DQ);
				Array.Reverse(rsaParameters.DQ);
				Array.Reverse(rsaParameters.InverseQ);
				writer.Write(rsaParameters.InverseQ);
				Array.Reverse(rsaParameters.InverseQ);
				Array.Reverse(rsaParameters.D);
				writer.Write(rsaParameters.D);
				Array.Reverse(rsaParameters.D);
			}
			// Closing the writer closes the MemoryStream, but ToArray still returns its contents.
			writer.Close();
			return stream.ToArray();			
		}

		public static string MakeStrongNameKeyPairAsBinHex(RSA masterKey,bool exportPrivateParameters)
		{
			// BitConverter.ToString gives dash-separated uppercase hex pairs; removing the dashes
			// leaves two hex digits per byte.
			return BitConverter.ToString(MakeStrongNameKeyPair(masterKey,exportPrivateParameters)).Replace("-","");
		}
		public static string MakeStrongNameKeyPairAsBinHex(RSAParameters rsaParameters)
		{
			return BitConverter.ToString(MakeStrongNameKeyPair(rsaParameters)).Replace("-","");
		}
		public static string MakeStrongNameKeyPairAsBase64(RSA masterKey,bool exportPrivateParameters)
		{
            // Same bytes as MakeStrongNameKeyPair, encoded as Base64 instead of hex.
            return Convert.ToBase64String(MakeStrongNameKeyPair(masterKey,exportPrivateParameters));
		}
		public static string MakeStrongNameKeyPairAsBase64(RSAParameters rsaParameters)
		{
			return Convert.ToBase64String(MakeStrongNameKeyPair(rsaParameters));
		}
		#endregion
	}
}
