using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

using jallaTia.Licensing.Structs;

namespace jallaTia.Licensing
{
	/// <summary>
	/// Helpers of the licence search: reading content from its location, the machine code and the
	/// conversion between RSA parameters and strong-name key blobs.
	/// </summary>
	internal class LicenseUtils
	{
		internal const byte PublicKeyBlob = 0x06;
		internal const byte PrivateKeyBlob = 0x07;
		internal const int CalgRsaSign = 0x00002400;
		internal const uint MagicRsa1 = 0x31415352;
		internal const uint MagicRsa2 = 0x32415352;

		public static readonly CultureInfo EnglishCulture = new CultureInfo("en-US");
		public static readonly string DirectorySeperator = Path.DirectorySeparatorChar.ToString();

		/// <summary>
		/// Hex of an MD5 over the machine name and operating system, so it stays the same on one
		/// computer and differs between computers.
		/// </summary>
		public static string MachineCode
		{
			get
			{
				string seed = Environment.MachineName + "|" + Environment.OSVersion.Platform;
				byte[] hash = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(seed.ToUpper(EnglishCulture)));
				return BitConverter.ToString(hash).Replace("-", "");
			}
		}

		/// <summary>
		/// Reads the licence bytes the location names; null when the location holds nothing.
		/// </summary>
		public static byte[] GetContent(string content, ContentDisposition disposition)
		{
			if (content == null || content.Length == 0)
			{
				return null;
			}
			string value;
			switch (disposition)
			{
				case ContentDisposition.InlineBase64:
					return Convert.FromBase64String(content);
				case ContentDisposition.InlineBinHex:
					return FromHex(content);
				case ContentDisposition.File:
					return File.Exists(content) ? File.ReadAllBytes(content) : null;
				case ContentDisposition.RegistryInline:
					value = ReadRegistry(content);
					return value == null ? null : Convert.FromBase64String(value);
				case ContentDisposition.Registry:
					value = ReadRegistry(content);
					return value == null ? null : GetContent(value, ContentDisposition.File);
				case ContentDisposition.ConfigInline:
					value = ReadConfig(content);
					return value == null ? null : Convert.FromBase64String(value);
				case ContentDisposition.Config:
					value = ReadConfig(content);
					return value == null ? null : GetContent(value, ContentDisposition.File);
			}
			return null;
		}

		internal static byte[] FromHex(string hex)
		{
			hex = hex.Replace(" ", "").Replace("\r", "").Replace("\n", "");
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber);
			}
			return bytes;
		}

		/// <summary>
		/// The path is hive\key\...\value name, as in hkey_current_user\software\x\Licenses.
		/// </summary>
		internal static string ReadRegistry(string path)
		{
			int first = path.IndexOf('\\');
			int last = path.LastIndexOf('\\');
			if (first < 0 || last <= first)
			{
				return null;
			}
			RegistryKey hive;
			switch (path.Substring(0, first).ToLower(EnglishCulture))
			{
				case "hkey_current_user":
					hive = Registry.CurrentUser;
					break;
				case "hkey_local_machine":
					hive = Registry.LocalMachine;
					break;
				default:
					return null;
			}
			using (RegistryKey key = hive.OpenSubKey(path.Substring(first + 1, last - first - 1)))
			{
				return key == null ? null : key.GetValue(path.Substring(last + 1)) as string;
			}
		}

		/// <summary>
		/// Reads an appSettings entry; a "license://" or "license-file://" prefix is not part of
		/// the key.
		/// </summary>
		internal static string ReadConfig(string key)
		{
			foreach (string prefix in new string[] { "license://", "license-file://" })
			{
				if (key.StartsWith(prefix))
				{
					key = key.Substring(prefix.Length);
				}
			}
			string value = ConfigurationManager.AppSettings[key];
			return ("" + value).Length == 0 ? null : value;
		}

		/// <summary>
		/// Reads a CryptoAPI key blob (PUBLICKEYBLOB or PRIVATEKEYBLOB), also when it follows the
		/// 12-byte header of a strong-name public key.
		/// </summary>
		public static RSAParameters GetRSAParametersFromSNPair(byte[] blob)
		{
			int offset = 0;
			if (!(blob.Length > 8 && (blob[0] == PublicKeyBlob || blob[0] == PrivateKeyBlob) && blob[1] == 2))
			{
				offset = 12;
			}
			BinaryReader reader = new BinaryReader(new MemoryStream(blob, offset, blob.Length - offset));
			BlobHeader header = new BlobHeader();
			header.Type = reader.ReadByte();
			header.Version = reader.ReadByte();
			header.Reserved = reader.ReadInt16();
			header.AlgID = reader.ReadInt32();
			uint magic = reader.ReadUInt32();
			int bitLength = reader.ReadInt32();
			uint publicExponent = reader.ReadUInt32();
			if (magic != MagicRsa1 && magic != MagicRsa2)
			{
				throw new CryptographicException("Not an RSA key blob.");
			}
			RSAParameters parameters = new RSAParameters();
			byte[] exponent = new byte[] { (byte)(publicExponent >> 24), (byte)(publicExponent >> 16), (byte)(publicExponent >> 8), (byte)publicExponent };
			int skip = 0;
			while (skip < 3 && exponent[skip] == 0)
			{
				skip++;
			}
			parameters.Exponent = new byte[4 - skip];
			Array.Copy(exponent, skip, parameters.Exponent, 0, parameters.Exponent.Length);
			parameters.Modulus = ReadReversed(reader, bitLength / 8);
			if (header.Type == PrivateKeyBlob && magic == MagicRsa2)
			{
				parameters.P = ReadReversed(reader, bitLength / 16);
				parameters.Q = ReadReversed(reader, bitLength / 16);
				parameters.DP = ReadReversed(reader, bitLength / 16);
				parameters.DQ = ReadReversed(reader, bitLength / 16);
				parameters.InverseQ = ReadReversed(reader, bitLength / 16);
				parameters.D = ReadReversed(reader, bitLength / 8);
			}
			return parameters;
		}

		/// <summary>
		/// Writes the parameters as a CryptoAPI key blob: a PRIVATEKEYBLOB (the form of a
		/// strong-name key pair) when they hold the private part, else a PUBLICKEYBLOB.
		/// </summary>
		public static byte[] MakeStrongNameKeyPair(RSAParameters parameters)
		{
			bool isPrivate = parameters.D != null && parameters.P != null;
			int length = parameters.Modulus.Length;
			MemoryStream ms = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(ms);
			writer.Write(isPrivate ? PrivateKeyBlob : PublicKeyBlob);
			writer.Write((byte)2);
			writer.Write((short)0);
			writer.Write(CalgRsaSign);
			writer.Write(isPrivate ? MagicRsa2 : MagicRsa1);
			writer.Write(length * 8);
			uint publicExponent = 0;
			foreach (byte b in parameters.Exponent)
			{
				publicExponent = (publicExponent << 8) | b;
			}
			writer.Write(publicExponent);
			WriteReversed(writer, parameters.Modulus, length);
			if (isPrivate)
			{
				WriteReversed(writer, parameters.P, length / 2);
				WriteReversed(writer, parameters.Q, length / 2);
				WriteReversed(writer, parameters.DP, length / 2);
				WriteReversed(writer, parameters.DQ, length / 2);
				WriteReversed(writer, parameters.InverseQ, length / 2);
				WriteReversed(writer, parameters.D, length);
			}
			writer.Flush();
			return ms.ToArray();
		}

		internal static byte[] ReadReversed(BinaryReader reader, int length)
		{
			byte[] bytes = reader.ReadBytes(length);
			Array.Reverse(bytes);
			return bytes;
		}

		internal static void WriteReversed(BinaryWriter writer, byte[] bigEndian, int length)
		{
			byte[] bytes = new byte[length];
			int count = System.Math.Min(length, bigEndian.Length);
			Array.Copy(bigEndian, bigEndian.Length - count, bytes, length - count, count);
			Array.Reverse(bytes);
			writer.Write(bytes);
		}
	}
}
