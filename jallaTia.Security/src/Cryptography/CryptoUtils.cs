/*
 * Helpers that look up CryptoAPI OID information and turn a CryptoAPI RSA key blob into
 * RSAParameters. The string GetOIDInfo overload copies the key into unmanaged memory, passes it to
 * the IntPtr overload and frees it afterwards. The byte-array, stream and file overloads of
 * CreateRSAFromPublicKeyBlob all end in the BinaryReader overload. That overload reads the blob
 * header, checks the type, algorithm and magic, then reverses each little-endian number into the
 * big-endian order RSAParameters uses.
 */
using System;
using System.IO;
using System.Resources;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using DateTime = System.DateTime;
using jallaTia.Security.Utils;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography
{
	#region CryptoUtils

	internal class CryptoUtils
	{
		/// <summary>
		/// ALG_CLASS_* and ALG_TYPE_* parts of a CryptoAPI algorithm id.
		/// </summary>
		internal enum AlgorithmFlags
		{
			AlgorithmTypeDssSign = 0x0200,
			AlgorithmClassSignature = 0x2000
		}

		internal const int PUBLICKEYBLOB = 0x6;
		internal const int PRIVATEKEYBLOB = 0x7;
		internal const int RSA1 = 0x31415352;
		internal const int RSA2 = 0x32415352;

		public static CAPIOIDInfo GetOIDInfo(int dwkeyType, string oid)
		{
			IntPtr ptr = IntPtr.Zero;

			// Any other key type leaves ptr at zero, and that zero is passed on unchanged.
			if (dwkeyType == CAPI.CRYPT_OID_INFO_OID_KEY) 	//szoid (ANSI string)
				ptr = Marshal.StringToHGlobalAnsi(oid);
			else if (dwkeyType == CAPI.CRYPT_OID_INFO_NAME_KEY)	//wsz(Unicode string)
				ptr = Marshal.StringToHGlobalUni(oid);

			try
			{
				return CryptoUtils.GetOIDInfo(dwkeyType, ptr);
			}
			finally
			{
				if(ptr != IntPtr.Zero) Marshal.FreeHGlobal(ptr);
			}
		}

		public static CAPIOIDInfo GetOIDInfo(int dwkeyType, IntPtr key)
		{
			IntPtr ptr = CAPI.CryptFindOIDInfo(dwkeyType, key, 0);
			if (ptr == IntPtr.Zero)	//No OID found
				return new CAPIOIDInfo();
			CAPIOIDInfo info = CAPIOIDInfo.FromIntPtr(ptr);
			return info;
		}

		public static RSAParameters CreateRSAFromPublicKeyBlob(byte[] publicKeyBlob)
		{
			if(publicKeyBlob == null) throw new ArgumentNullException("publicKeyBlob");
			MemoryStream stream = new MemoryStream(publicKeyBlob);
			try
			{
				return CreateRSAFromPublicKeyBlob(stream);
			}
			finally
			{
				// Closing in finally releases the stream even when parsing throws.
				stream.Close();
			}
		}

		public static RSAParameters CreateRSAFromPublicKeyBlob(Stream publicKeyBlobStream)
		{
			if(publicKeyBlobStream == null) throw new ArgumentNullException("publicKeyBlobStream");
			BinaryReader reader = new BinaryReader(publicKeyBlobStream);
			return CreateRSAFromPublicKeyBlob(reader);
		}

		public static RSAParameters CreateRSAFromPublicKeyBlob(string fileName)
		{
			if(fileName == null) throw new ArgumentNullException("fileName");
			using (Stream stream = File.OpenRead(fileName))
			{
				return CreateRSAFromPublicKeyBlob(stream);
			}
		}

		public static RSAParameters CreateRSAFromPublicKeyBlob(BinaryReader reader)
		{
			if(reader == null) throw new ArgumentNullException("reader");
			byte type = reader.ReadByte();
			if (type != PUBLICKEYBLOB && type != PRIVATEKEYBLOB)
				throw new CryptographicException("Invalid BLOB Type.");
			// Skips the version byte and the reserved 16-bit field.
			reader.ReadByte();
			reader.ReadInt16();
			int aiKeyAlg = reader.ReadInt32();
			switch (aiKeyAlg)
			{
				case CAPI.CALG_RSA_SIGN:
				case CAPI.CALG_RSA_KEYX:
					// Despite its name, this holds the blob's magic value, not a length.
					int length = reader.ReadInt32();
					switch (length)
					{
						case RSA1:
						case RSA2:
							// The key size is in bits, so a 2048-bit key gives a 256-byte modulus
							// (>> 3) and 128-byte primes and CRT values (>> 4).
							int modulusLength = reader.ReadInt32();
							// An exponent of 65537 is stored as 01 00 01 00 and becomes 00 01 00
							// 01 after the reverse.
							byte[] bytes = reader.ReadBytes(4);
							Array.Reverse(bytes);
							RSAParameters r = new RSAParameters();
							r.Exponent = SecurityUtils.TrimBytes(bytes);
							r.Modulus = reader.ReadBytes(modulusLength >> 3);
							Array.Reverse(r.Modulus);
							// The RSA1 magic carries only the public part, so reading stops after
							// the modulus.
							if (length == RSA1) return r;
							// Private fields follow in the order P, Q, DP, DQ, InverseQ, D.
							r.P = reader.ReadBytes(modulusLength >> 4);
							Array.Reverse(r.P);
							r.Q = reader.ReadBytes(modulusLength >> 4);
							Array.Reverse(r.Q);
							r.DP = reader.ReadBytes(modulusLength >> 4);
							Array.Reverse(r.DP);
							r.DQ = reader.ReadBytes(modulusLength >> 4);
							Array.Reverse(r.DQ);
							r.InverseQ = reader.ReadBytes(modulusLength >> 4);
							Array.Reverse(r.InverseQ);
							r.D = reader.ReadBytes(modulusLength >> 3);
							Array.Reverse(r.D);
							return r;
						default:
							// An unknown magic raises FormatException, while a bad type or
							// algorithm raises CryptographicException.
							throw new FormatException("Invalid format for Key Pair Blob.");
					}
				default:
					throw new CryptographicException("Invalid Algorithm.");
			}
		}
	}

	#endregion CryptoUtils
}
