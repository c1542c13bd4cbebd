/*
 * Encrypts and decrypts byte arrays, strings and files with Rijndael. The overloads that take a
 * password derive a 32-byte key and a 16-byte IV from it with PasswordDeriveBytes, using the same
 * salt array in every method. So anything encrypted with a password comes back through the
 * matching Decrypt overload with the same password. The string overloads turn text into UTF-16
 * bytes and carry the ciphertext as Base64, then pass on to the byte-array overloads. Those end in
 * the key-and-IV methods, which write through a CryptoStream into a MemoryStream. The file
 * overloads stream the data in 1024-byte chunks instead.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace Utils
{
	/// <summary>
	/// Summary description for Crypto.
	/// </summary>
	public class Crypto
	{
		public Crypto()
		{
		}

		/// <summary>
		/// Encrypt the given data with given key and IV
		/// </summary>
		/// <param name="clearData">Data to be encrypted</param>
		/// <param name="Key">secret key</param>
		/// <param name="IV">Initialization Vector</param>
		/// <returns>encrypted data</returns>
		public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
		{
			// The result is gathered in memory. Closing cs flushes the last padded block into ms,
			// so ToArray must come after Close. With Rijndael.Create's default PKCS7 padding, 100
			// clear bytes give 112 encrypted bytes.
			MemoryStream ms = new MemoryStream();
			Rijndael Alg = Rijndael.Create();
			Alg.Key = Key;
			Alg.IV = IV;
			CryptoStream cs = new CryptoStream(ms, Alg.CreateEncryptor(), CryptoStreamMode.Write);
			cs.Write(clearData, 0, clearData.Length);
			cs.Close();
			byte[] encryptedData = ms.ToArray();
			return encryptedData;
		}

		public static string Encrypt(string clearText, string Password)
		{
			// Encoding.Unicode gives two bytes per character, and Decrypt(string, string) decodes
			// with the same encoding. Another encoding on either side would garble the text.
			byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);

			byte[] encryptedData = Encrypt(clearBytes, Password);
			return System.Convert.ToBase64String(encryptedData);
		}

		public static byte[] Encrypt(byte[] clearData, string Password)
		{
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] {0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c});
			// C# evaluates arguments left to right, so the first 32 derived bytes become the key
			// and the next 16 the IV. Decrypt asks for them in the same order, so both sides get
			// the same pair.
			return Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
		}

		public static void Encrypt(string fileIn, string fileOut, string Password)
		{
			using (FileStream fin = new FileStream(fileIn, FileMode.Open, FileAccess.Read))
			using (FileStream fout = new FileStream(fileOut, FileMode.OpenOrCreate, FileAccess.Write))
			{
			// OpenOrCreate keeps an existing file's old bytes. Without this, a shorter output
			// would leave old data at its end.
			fout.SetLength(0);		// ensure the file is empty
			byte[] clearData = new byte[1024];
			int bytesRead = 0;
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] {0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c});
			byte[] Key = pdb.GetBytes(32);
			byte[] IV = pdb.GetBytes(16);
			MemoryStream ms = new MemoryStream();
			Rijndael Alg = Rijndael.Create();
			Alg.Key = Key;
			Alg.IV = IV;
			CryptoStream cs = new CryptoStream(ms, Alg.CreateEncryptor(), CryptoStreamMode.Write);

			try
			{
				while ((bytesRead = fin.Read(clearData, 0, clearData.Length)) > 0)
				{
					// encrypt
					cs.Write(clearData, 0, bytesRead);
					// GetBuffer returns the stream's whole internal array, which can be longer
					// than the data. Only ms.Length bytes are written, and the stream is then
					// emptied so the next chunk is not written twice. The CryptoStream can hold
					// back a partial block, so ms may be empty after a write.
					byte[] encryptedData = ms.GetBuffer();
					fout.Write(encryptedData, 0, (int)ms.Length);
					ms.SetLength(0);
				}
				fin.Close();
				// The last block and its padding appear only now, after all input has been read.
				// They must be written before fout closes.
				cs.FlushFinalBlock();
				fout.Write(ms.GetBuffer(), 0, (int)ms.Length);
				cs.Close();
				fout.Close();
			}
			catch (Exception ex)
			{
				// The message goes to the console and the exception is rethrown. The using blocks
				// still close both files.
				Console.WriteLine("Error: " + ex.Message);
				throw;
			}
			}
		}

		/// <summary>
		/// Dcrypt the given data with given key and IV
		/// </summary>
		/// <param name="cipherData">Data to be decrypted</param>
		/// <param name="Key">Secret Key</param>
		/// <param name="IV">Initialization Vector</param>
		/// <returns>decrypted data</returns>
		public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
		{
			MemoryStream ms = new MemoryStream();
			Rijndael Alg = Rijndael.Create();
		
			Alg.Key = Key;
			Alg.IV = IV;
			CryptoStream cs = new CryptoStream(ms, Alg.CreateDecryptor(), CryptoStreamMode.Write);
			// Closing removes the padding. A wrong key or IV usually fails that check and throws
			// here.
			cs.Write(cipherData, 0, cipherData.Length);
			cs.Close();
			byte[] decryptedData = ms.ToArray();
			return decryptedData;
		}


		public static string Decrypt(string cipherText, string Password)
		{
			// Text that is not valid Base64 throws a FormatException before any decryption starts.
			byte[] cipherBytes = System.Convert.FromBase64String(cipherText);
			byte[] decryptedData = Decrypt(cipherBytes, Password);

			return System.Text.Encoding.Unicode.GetString(decryptedData);
		}

		public static byte[] Decrypt(byte[] cipherData, string Password)
		{
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] {0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c});
			// The salt and the order of GetBytes calls match Encrypt, so the same password gives
			// the same key and IV.
			return Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
		}



		public static void Decrypt(string fileIn, string fileOut, string Password)
		{
			using (FileStream fin = new FileStream(fileIn, FileMode.Open, FileAccess.Read))
			using (FileStream fout = new FileStream(fileOut, FileMode.OpenOrCreate, FileAccess.Write))
			{
			fout.SetLength(0);		// ensure the file is empty
			byte[] cipherData = new byte[1024];
			int bytesRead = 0;
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] {0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c});
			byte[] Key = pdb.GetBytes(32);
			byte[] IV = pdb.GetBytes(16);
			MemoryStream ms = new MemoryStream();
			Rijndael Alg = Rijndael.Create();
			Alg.Key = Key;
			Alg.IV = IV;
			CryptoStream cs = new CryptoStream(ms, Alg.CreateDecryptor(), CryptoStreamMode.Write);

			try
			{
				// The decryptor holds back the last block until FlushFinalBlock, where the padding
				// is removed. So the final write after the loop carries the end of the clear data.
				while ((bytesRead = fin.Read(cipherData, 0, cipherData.Length)) > 0)
				{
					// decrypt
					cs.Write(cipherData, 0, bytesRead);
					byte[] decryptedData = ms.GetBuffer();
					fout.Write(decryptedData, 0, (int)ms.Length);
					ms.SetLength(0);
				}
				fin.Close();
				cs.FlushFinalBlock();
				fout.Write(ms.GetBuffer(), 0, (int)ms.Length);
				cs.Close();
				fout.Close();
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error: " + ex.Message);
				throw;
			}
			}
		}
	}
}
