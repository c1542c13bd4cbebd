/*
 * Checks RSA signatures using the imported public key and LargeInteger arithmetic.
 * ImportParameters stores the key, and m_hasKey guards EncryptValue and ExportParameters. The base
 * class's VerifyData hashes through HashData and then calls VerifyHash. VerifyHash raises the
 * signature to e through EncryptValue and compares the result, byte by byte, with the PKCS #1 v1.5
 * layout it builds for the hash. ToBlock pads each result to exactly the modulus length, so
 * VerifyHash can index the padding and digest from fixed positions.
 */
using System;
using System.Security.Cryptography;

using jallaTia.Security.Math;

namespace jallaTia.Licensing.Security
{
	/// <summary>
	/// RSA worked out with LargeInteger, so licence signatures are checked the same way on every
	/// runtime. It holds the imported key only; it makes no key of its own.
	/// </summary>
	internal class RSAManaged : RSA
	{
		internal RSAParameters m_parameters;
		internal bool m_hasKey = false;

		public RSAManaged(int keySize)
		{
			KeySizeValue = keySize;
			// Allows sizes from the given size up to 16384 bits, in steps of 8.
			LegalKeySizesValue = new KeySizes[] { new KeySizes(keySize, 16384, 8) };
		}

		public override void ImportParameters(RSAParameters parameters)
		{
			m_parameters = parameters;
			// A key needs both modulus and exponent; the private parts may be absent.
			m_hasKey = parameters.Modulus != null && parameters.Exponent != null;
			if (m_hasKey)
			{
				// The key size follows the modulus, so a 128-byte modulus gives 1024 bits.
				KeySizeValue = parameters.Modulus.Length * 8;
			}
		}

		public override RSAParameters ExportParameters(bool includePrivateParameters)
		{
			if (!m_hasKey)
			{
				throw new CryptographicException("No key imported.");
			}
			RSAParameters parameters = new RSAParameters();
			parameters.Modulus = m_parameters.Modulus;
			parameters.Exponent = m_parameters.Exponent;
			if (includePrivateParameters)
			{
				if (m_parameters.D == null)
				{
					throw new CryptographicException("No private key imported.");
				}
				parameters.D = m_parameters.D;
				parameters.P = m_parameters.P;
				parameters.Q = m_parameters.Q;
				parameters.DP = m_parameters.DP;
				parameters.DQ = m_parameters.DQ;
				parameters.InverseQ = m_parameters.InverseQ;
			}
			return parameters;
		}

		/// <summary>
		/// The public operation, value ^ e mod n, as a big-endian block of the modulus length.
		/// </summary>
		public override byte[] EncryptValue(byte[] rgb)
		{
			if (!m_hasKey)
			{
				throw new CryptographicException("No key imported.");
			}
			LargeInteger n = new LargeInteger(1, m_parameters.Modulus);
			LargeInteger value = new LargeInteger(1, rgb);
			if (value >= n)
			{
				throw new CryptographicException("Value is larger than the modulus.");
			}
			LargeInteger result = value.ModPow(new LargeInteger(1, m_parameters.Exponent), n);
			// Small results come back short, and ToBlock left-pads them with zeros to the modulus
			// length.
			return ToBlock(result.GetBytes(), m_parameters.Modulus.Length);
		}

		protected override byte[] HashData(byte[] data, int offset, int count, HashAlgorithmName hashAlgorithm)
		{
			using (HashAlgorithm hash = HashAlgorithm.Create(hashAlgorithm.Name))
			{
				return hash.ComputeHash(data, offset, count);
			}
		}

		/// <summary>
		/// PKCS #1 v1.5: the signature raised to e must give 00 01 FF..FF 00, the DigestInfo of
		/// the hash algorithm, and the hash.
		/// </summary>
		public override bool VerifyHash(byte[] hash, byte[] signature, HashAlgorithmName hashAlgorithm, RSASignaturePadding padding)
		{
			if (padding != RSASignaturePadding.Pkcs1)
			{
				throw new CryptographicException("Only PKCS #1 v1.5 signatures are supported.");
			}
			int length = m_parameters.Modulus.Length;
			if (signature == null || signature.Length > length)
			{
				return false;
			}
			byte[] block = EncryptValue(signature);
			byte[] digestInfo = CryptoConfig.EncodeOID(CryptoConfig.MapNameToOID(hashAlgorithm.Name));
			// The outer SEQUENCE length counts the inner SEQUENCE header (2 bytes), the OID, the
			// NULL (2 bytes), the OCTET STRING header (2 bytes) and the hash. For SHA-1, with a
			// 7-byte encoded OID and a 20-byte hash, this gives 33 and 9.
			byte[] prefix = new byte[] { 0x30, (byte)(digestInfo.Length + hash.Length + 6), 0x30, (byte)(digestInfo.Length + 2) };
			// For SHA-1 this is 4 + 7 + 4 + 20 = 35 bytes.
			int tail = prefix.Length + digestInfo.Length + 4 + hash.Length;
			// The extra 11 bytes allow for 00 01, at least eight FF bytes and the 00 separator.
			// With a 128-byte modulus and SHA-1, the separator sits at index 92 and bytes 2 to 91
			// must be FF.
			if (length < tail + 11 || block[0] != 0 || block[1] != 1 || block[length - tail - 1] != 0)
			{
				return false;
			}
			for (int i = 2; i < length - tail - 1; i++)
			{
				if (block[i] != 0xFF)
				{
					return false;
				}
			}
			byte[] expected = new byte[tail];
			prefix.CopyTo(expected, 0);
			digestInfo.CopyTo(expected, prefix.Length);
			// 05 00 is the NULL algorithm parameter, and 04 followed by the hash length opens the
			// OCTET STRING.
			expected[prefix.Length + digestInfo.Length] = 0x05;
			expected[prefix.Length + digestInfo.Length + 1] = 0x00;
			expected[prefix.Length + digestInfo.Length + 2] = 0x04;
			expected[prefix.Length + digestInfo.Length + 3] = (byte)hash.Length;
			hash.CopyTo(expected, prefix.Length + digestInfo.Length + 4);
			for (int i = 0; i < tail; i++)
			{
				if (block[length - tail + i] != expected[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static byte[] ToBlock(byte[] bigEndian, int length)
		{
			int skip = 0;
			// Drops leading zero bytes only while the value is longer than the block, for example
			// a 129-byte value that starts with 00.
			while (skip < bigEndian.Length && bigEndian.Length - skip > length && bigEndian[skip] == 0)
			{
				skip++;
			}
			byte[] block = new byte[length];
			Array.Copy(bigEndian, skip, block, length - (bigEndian.Length - skip), bigEndian.Length - skip);
			return block;
		}
	}
}
