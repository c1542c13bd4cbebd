/*
 * Implements RC4 as a SymmetricAlgorithm. CreateEncryptor and CreateDecryptor both build the same
 * keystream transform from the key and ignore the IV, and the transform XORs each input byte with
 * the next keystream byte. A transform keeps its position across calls, so one instance serves one
 * stream from its start.
 */
using System;
using System.Security.Cryptography;

namespace jallaTia.Security.Cryptography
{
	/// <summary>
	/// The RC4 stream cipher, as the PVK export encrypts private keys with it. Encrypting and
	/// decrypting are the same operation; there is no IV.
	/// </summary>
	public class RC4 : SymmetricAlgorithm
	{
		public RC4()
		{
			// The default key size of 128 bits makes GenerateKey produce 16 bytes. Legal key sizes
			// run from 40 to 2048 bits in steps of 8.
			KeySizeValue = 128;
			BlockSizeValue = 8;
			FeedbackSizeValue = 8;
			LegalKeySizesValue = new KeySizes[] { new KeySizes(40, 2048, 8) };
			LegalBlockSizesValue = new KeySizes[] { new KeySizes(8, 8, 0) };
		}

		public static new RC4 Create()
		{
			return new RC4();
		}

		public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
		{
			return new RC4Transform(rgbKey);
		}

		public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
		{
			return new RC4Transform(rgbKey);
		}

		public override void GenerateIV()
		{
			IVValue = new byte[0];
		}

		public override void GenerateKey()
		{
			KeyValue = new byte[KeySizeValue / 8];
			new RNGCryptoServiceProvider().GetBytes(KeyValue);
		}

		internal class RC4Transform : ICryptoTransform
		{
			internal byte[] m_state = new byte[256];
			internal int m_x;
			internal int m_y;

			internal RC4Transform(byte[] key)
			{
				for (int i = 0; i < 256; i++)
				{
					m_state[i] = (byte)i;
				}
				int j = 0;
				// During key scheduling the key bytes repeat cyclically: a 5-byte key is used 51
				// full times and then its first byte once more. An empty key throws
				// DivideByZeroException at i % key.Length.
				for (int i = 0; i < 256; i++)
				{
					j = (j + m_state[i] + key[i % key.Length]) & 0xFF;
					byte t = m_state[i];
					m_state[i] = m_state[j];
					m_state[j] = t;
				}
			}

			public bool CanReuseTransform { get { return false; } }
			public bool CanTransformMultipleBlocks { get { return true; } }
			public int InputBlockSize { get { return 1; } }
			public int OutputBlockSize { get { return 1; } }

			public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
			{
				for (int i = 0; i < inputCount; i++)
				{
					// m_x and m_y wrap at 256 through & 0xFF. The permutation changes with every
					// byte and persists between calls, which is why CanReuseTransform is false.
					m_x = (m_x + 1) & 0xFF;
					m_y = (m_y + m_state[m_x]) & 0xFF;
					byte t = m_state[m_x];
					m_state[m_x] = m_state[m_y];
					m_state[m_y] = t;
					outputBuffer[outputOffset + i] = (byte)(inputBuffer[inputOffset + i] ^ m_state[(m_state[m_x] + m_state[m_y]) & 0xFF]);
				}
				return inputCount;
			}

			public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
			{
				byte[] output = new byte[inputCount];
				TransformBlock(inputBuffer, inputOffset, inputCount, output, 0);
				return output;
			}

			public void Dispose()
			{
				// Only the permutation is zeroed; m_x and m_y keep their values.
				Array.Clear(m_state, 0, m_state.Length);
			}
		}
	}
}
