/*
 * Generates and checks six-digit time-based one-time pins from a shared secret held in Key. The
 * secret is set through the constructor, KeyEncoded (base32 text) or GenerateKey, and must be
 * present before GeneratePin or VerifyPin run. The provisioning URL wraps an otpauth URI with the
 * company, the account identifier and the base32 secret in a chart-service QR request. Each pin is
 * an HMAC-SHA1 of the number of whole 30-second periods since the Unix epoch, cut down to six
 * digits.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace ElviZa.Helpers.Misc
{
	public class GoogleAuthenticator
	{
		/// <summary>
		/// 10^6 = 1,000,000, so the remainder keeps the last six decimal digits of the truncated
		/// hash.
		/// </summary>
		private static readonly int PinModulo = (int)Math.Pow(10, 6);
		private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		private string Company;
		public byte[] Key { get; set; }

		public GoogleAuthenticator(string x_Company, string x_KeyEncoded = null)
		{
			this.Company = x_Company;
			// Assigning through the KeyEncoded setter decodes the base32 text into Key, or clears
			// Key when the text is null.
			this.KeyEncoded = x_KeyEncoded;
		}
		public string KeyEncoded
		{
			get { return this.Key != null ? Encoder.Base32Encode(this.Key) : null; }
			set
			{
				if (value == null)
				{
					this.Key = null;
					return;
				}

				const string base32Chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
				// Spaces and trailing '=' padding are removed and letters upper-cased, so "jbsw
				// y3dp==" is handled as "JBSWY3DP".
				string input = value.Replace(" ", "").TrimEnd('=').ToUpperInvariant();
				List<byte> bytes = new List<byte>();
				int buffer = 0;
				int bitsLeft = 0;

				foreach (char symbol in input)
				{
					int charValue = base32Chars.IndexOf(symbol);
					// Characters outside the base32 alphabet, such as '0', '1' or '8', are skipped
					// without error.
					if (charValue < 0)
					{
						continue;
					}

					// Each character adds 5 bits; once 8 or more are buffered, the top 8 become a
					// byte and the mask keeps only the leftover bits. For example, 16 characters
					// give 80 bits, which is 10 bytes, and a trailing remainder under 8 bits is
					// dropped.
					buffer = (buffer << 5) | charValue;
					bitsLeft += 5;
					if (bitsLeft >= 8)
					{
						bytes.Add((byte)(buffer >> (bitsLeft - 8)));
						bitsLeft -= 8;
						buffer &= (1 << bitsLeft) - 1;
					}
				}

				this.Key = bytes.ToArray();
			}
		}
		private static long CurrentInterval
		{
			get
			{
				var currentTimeSeconds = (long)(DateTime.UtcNow - UnixEpoch).TotalSeconds;
				// Integer division makes every second of one 30-second window map to the same
				// counter: 59 s gives 1 and 60 s gives 2.
				return currentTimeSeconds / 30;
			}
		}
		public byte[] GetRandomKey()
		{
			var rng = new RNGCryptoServiceProvider();
			// 10 bytes encode to 16 base32 characters.
			var key = new byte[10]; // 80 bits
			rng.GetBytes(key);
			return key;
		}
		public void GenerateKey(bool x_OnlyIfEmpty = false)
		{
			// With x_OnlyIfEmpty true, an existing key is kept; otherwise the key is always
			// replaced.
			if (this.Key == null || !x_OnlyIfEmpty)
			{
				this.Key = GetRandomKey();
			}
		}
		public byte[] GenerateProvisioningImage(string identifier, int width = 300, int height = 300)
		{
			// The URL is built with its default 300x300 size; width and height here only go to
			// QrCodeHelper.Generate.
			var bytes = QrCodeHelper.Generate(this.GenerateProvisioningImageUrl(identifier), width, height);
			return bytes;
		}
		public string GenerateProvisioningImageUrl(string identifier, int width = 300, int height = 300)
		{
			var encodedCompanyAndIdentifier = Encoder.UrlEncode(this.Company) + ":" + Encoder.UrlEncode(identifier);
			// Because the issuer separator is written as %26, it stays inside the chl value
			// instead of starting a new chart parameter.
			var url = $"https://chart.apis.google.com/chart?cht=qr&chs={width}x{height}&chld=M|0&cht=qr&chl=otpauth://totp/{encodedCompanyAndIdentifier}?secret={Encoder.UrlEncode(this.KeyEncoded)}%26issuer={Encoder.UrlEncode(this.Company)}";
			return url;
		}
		public string GeneratePin()
		{
			return GeneratePin(this.Key, CurrentInterval);
		}
		private static string GeneratePin(byte[] key, long counter)
		{
			int pin;
			// The 8-byte counter is made big-endian before hashing, which is the byte order the
			// pin algorithm expects.
			var counterBytes = BitConverter.GetBytes(counter);

			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(counterBytes);
			}

			byte[] hash;
			using (var hmac = new HMACSHA1(key))
			{
				hash = hmac.ComputeHash(counterBytes);
			}

			// The low nibble of the last hash byte picks an offset from 0 to 15, so offset+3 stays
			// inside the 20-byte SHA-1 hash.
			var offset = hash[hash.Length - 1] & 0xF;

			var selectedBytes = new byte[4];
			for (var i = 0; i < 4; i++)
			{
				selectedBytes[i] = hash[offset + i];
			}

			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(selectedBytes);
			}

			var selectedInteger = BitConverter.ToInt32(selectedBytes, 0);

			// remove the most significant bit for interoperability per spec
			var truncatedHash = selectedInteger & 0x7FFFFFFF;

			// generate number of digits for given pin
			pin = truncatedHash % PinModulo;

			// Zero pad 6 digits because leading zeros are valid
			return pin.ToString("D6");
		}
		public bool VerifyPin(string x_Pin)
		{
			// Only the pin for the current 30-second window matches; a pin from the previous
			// window fails.
			return x_Pin == GeneratePin(this.Key, CurrentInterval);
		}

		private static class Encoder
		{
			/// <summary>
			/// Only upper-case letters, digits and "-_.~" pass through. Every other character
			/// becomes '%' plus its code in hex, so a space becomes "%20", 'a' becomes "%61", and
			/// code points above 0xFF give more than two hex digits.
			/// </summary>
			static public string UrlEncode(string value)
			{
				const string urlEncodeAlphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-_.~";
				StringBuilder result = new StringBuilder();

				foreach (char symbol in value)
				{
					if (urlEncodeAlphabet.IndexOf(symbol) != -1)
					{
						result.Append(symbol);
					}
					else
					{
						result.Append('%' + String.Format("{0:X2}", (int)symbol));
					}
				}

				return result.ToString();
			}

			/// <summary>
			/// Emits one character per 5-bit group, most significant bits first. index is the bit
			/// position inside the current byte; a group that crosses a byte boundary takes the
			/// next byte's high bits, or zeros past the end. No '=' padding is added. For example,
			/// [0xFF] gives 31 and then 28, which is "7C".
			/// </summary>
			static public string Base32Encode(byte[] data)
			{
				int inByteSize = 8;
				int outByteSize = 5;
				const string Base32Char = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

				int i = 0, index = 0;
				StringBuilder sb = new StringBuilder(((data.Length + 7) * inByteSize) / outByteSize);

				while (i < data.Length)
				{
					int currentByte = data[i];
					int digit;

					if (index > (inByteSize - outByteSize))
					{
						int nextByte;

						if ((i + 1) < data.Length)
						{
							nextByte = data[i + 1];
						}
						else
						{
							nextByte = 0;
						}

						digit = currentByte & (0xFF >> index);
						index = (index + outByteSize) % inByteSize;
						digit <<= index;
						digit |= nextByte >> (inByteSize - index);
						i++;
					}
					else
					{
						digit = (currentByte >> (inByteSize - (index + outByteSize))) & 0x1F;
						index = (index + outByteSize) % inByteSize;

						if (index == 0)
						{
							i++;
						}
					}
					sb.Append(Base32Char[digit]);
				}

				return sb.ToString();
			}
		}
	}
}
