using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;


namespace ElviZa.DAL.Utility
{
	using Convert = System.Convert;
	/// <summary>
	/// Provides encryption/decrypton methods based on the Rijndael algorithm.
	/// </summary>
	/// <remarks>
	/// All methods are static or shared, so you only have to call them directly.
	/// Remember this code uses Streams, for which you might need to include <code>using System.IO</code> inside your code.<br>
	/// </remarks>
	internal class Crypto
	{
		#region Byte[] Encrypt/Decrypt
		/// <summary>
		/// Encrypts a block of data using the given key and initialization vector.
		/// </summary>
		/// <param name="clearData">A <see cref="Byte"/>[] representing ClearText.</param>
		/// <param name="Key">A <see cref="Byte"/>[] Private Key</param>
		/// <param name="IV">A <see cref="Byte"/>[] Initialization Vector</param>
		/// <returns>A <see cref="Byte"/>[] of Cipherdata</returns>
		internal static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
		{
		    // Rijndael.Create defaults to a 128-bit block, CBC mode and PKCS7 padding. Key must be
		    // 16, 24 or 32 bytes and IV 16 bytes, or the setters throw. Padding always adds bytes:
		    // 5 bytes of input give 16 bytes of output, and 16 bytes give 32.
		    MemoryStream ms = new MemoryStream();

		    Rijndael alg = Rijndael.Create();

		    alg.Key = Key;
		    alg.IV = IV;

		    CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);

		    cs.Write(clearData, 0, clearData.Length);

		    // Close writes the final padded block, so it must come before ToArray.
		    // MemoryStream.ToArray still works after the stream is closed.
		    cs.Close();

		    return ms.ToArray();
		}
		#endregion

		#region String Encryption with Passphrase
		/// <summary>
		/// Encrypts a string based on a passphrase (ie. encryption password) 
		/// and returns a Base64 conversion of the encrypted string.
		/// </summary>
		/// <remarks>
		/// A Rijndael 32byte Key and 16byte IV are derived from the passphrase, using the passphrase bytes as salt.
		/// </remarks>
		/// <param name="clearText">A <see cref="String"/> representing ClearText.</param>
		/// <param name="Password">A <see cref="String"/> used as PassPhrase.</param>
		/// <returns>A <see cref="String"/> representing the encrypted string.</returns>
		internal static string Encrypt(string clearText, string Password)
		{
		    // The text is encoded as UTF-16, so "ab" becomes 4 bytes. Decrypt(string, string) must
		    // decode with the same encoding.
		    byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);

			// The salt is the password's ASCII bytes, with non-ASCII characters turned into '?'.
			// Key and IV depend only on the password, so the same text and password always produce
			// the same ciphertext.
			byte[] salt = System.Text.Encoding.ASCII.GetBytes(Password);

			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, salt);

            // Successive GetBytes calls continue one output stream. The key must be drawn before
            // the IV, 32 then 16 bytes, and decryption must draw them in the same order.
            byte[] encryptedData = Crypto.Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16));

		    // Base64 output has 4 * ceil(n / 3) characters, so 16 cipher bytes become 24
		    // characters.
		    return Convert.ToBase64String(encryptedData);
		}
		#endregion

		#region ByteArray Encryption with Passphrase
		/// <summary>
		/// Encrypts a byte[] using a passphrase (ie. encryption password) and returns a encrypted byte[].
		/// </summary>
		/// <remarks>
		/// A Rijndael 32byte Key and 16byte IV are derived from the passphrase, using the passphrase bytes as salt.
		/// </remarks>
		/// <param name="clearData">A <see cref="Byte"/>[] representing ClearText.</param>
		/// <param name="Password">A <see cref="String"/> used as PassPhrase.</param>
		/// <returns>A <see cref="Byte"/>[] representing the encrypted string.</returns>
		internal static byte[] Encrypt(byte[] clearData, string Password)
		{
			// This derivation matches the string overload, so data encrypted by one overload can
			// be decrypted by the other at the byte level.
			byte[] salt = Encoding.ASCII.GetBytes(Password);

			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, salt);

            //32Bytes = 256bits Key
            //16Bytes = 128bits IV

            return Crypto.Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
		}
		#endregion

		#region File Encryption with PassPhrase
		internal static void Encrypt(string fileIn, string fileOut, string Password)
		{
			// The output file is created or truncated before anything is read.
			FileStream source = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
			FileStream destination = null;
			try
			{
			destination = new FileStream(fileOut, FileMode.Create, FileAccess.Write);

			byte[] salt = System.Text.Encoding.ASCII.GetBytes(Password);

			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, salt);

			// Create an instance of the Rijndael security class and get our Key and IV
			Rijndael alg = Rijndael.Create();

            alg.Key = pdb.GetBytes(32);		//32Bytes = 256bits Key
			alg.IV	= pdb.GetBytes(16);		//16Bytes = 128bits = Block Size is 16 bytes IV

			// Closing cs flushes the last padded block and also closes the destination stream.
			CryptoStream cs = new CryptoStream(destination, alg.CreateEncryptor(), CryptoStreamMode.Write);

            int bufferLen = 4096;
			byte[] buffer = new byte[bufferLen]; 
			int bytesRead;

			do
			{
				// At end of file Read returns 0, and the loop's final Write of zero bytes does
				// nothing.
				bytesRead = source.Read(buffer, 0, bufferLen);
				cs.Write(buffer, 0, bytesRead);
			}
			while(bytesRead != 0);

			// Close everything
			cs.Close();
			}
			finally
			{
				if (destination != null)
					destination.Close();
				source.Close();
			}
		}
		#endregion

		#region Byte[] Decrypt/Decrypt
		/// <summary>
		/// Decrypts a <see cref="Byte"/>[].
		/// </summary>
		/// <param name="cipherData">Encrypted <see cref="Byte"/>[] that should be decrypted.</param>
		/// <param name="Key">The Secret Key to use for the symmetric algorithm.</param>
		/// <param name="IV">The Initialization Vector to use for the symmetric algorithm.</param>
		/// <returns>A <see cref="Byte"/>[] representing the decyrpted data.</returns>
		internal static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
		{
			MemoryStream ms = new MemoryStream();

            Rijndael alg = Rijndael.Create();

			alg.Key = Key;
            alg.IV = IV;

			// Decryption also runs through a write-mode stream. A wrong password or truncated data
			// usually surfaces as a CryptographicException from Close, when the padding is
			// checked.
			CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
			
			cs.Write(cipherData, 0, cipherData.Length);
            
			cs.Close();

			return ms.ToArray();
        }
		#endregion

		#region String Decrypt using PassPhrase
		/// <summary>
		/// Decrypts a string using a passphrase (ie. encryption password) and returns a string.
		/// </summary>
		/// <remarks>
		/// A Rijndael 32byte Key and 16byte IV are derived from the passphrase, using the passphrase bytes as salt.
		/// </remarks>
		/// <param name="cipherText">An encrypted <see cref="String"/> that should be decrypted.</param>
		/// <param name="Password">A <see cref="String"/> used as PassPhrase.</param>
		/// <returns>A <see cref="String"/> representing the decyrpted text.</returns>
		internal static string Decrypt(string cipherText, string Password)
		{
			// Input that is not Base64 throws FormatException before any key is derived.
			byte[] cipherBytes = Convert.FromBase64String(cipherText);

			byte[] salt = System.Text.Encoding.ASCII.GetBytes(Password);

			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, salt);

            byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
			
			// UTF-16 matches the encoding used by Encrypt(string, string).
			return System.Text.Encoding.Unicode.GetString(decryptedData); 
		}
		#endregion

		#region ByteArray Decrypt using PassPhrase
		/// <summary>
		/// Decrypts a string using a passphrase (ie. encryption password) and returns a decrypted byte[].
		/// </summary>
		/// <param name="cipherData">An encrypted <see cref="Byte"/>[] that should be decrypted.</param>
		/// <param name="Password">A <see cref="String"/> used as PassPhrase.</param>
		/// <returns>A <see cref="Byte"/>[] representing the decyrpted data.</returns>
		/// <remarks>
		/// A Rijndael 32byte Key and 16byte IV are derived from the passphrase, using the passphrase bytes as salt.
		/// </remarks>
		internal static byte[] Decrypt(byte[] cipherData, string Password)
		{
			byte[] salt = System.Text.Encoding.ASCII.GetBytes(Password);

			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, salt);

            //32Bytes = 256bits Key
            //16Bytes = 128bits IV

            return Crypto.Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
		}
		#endregion

		#region File Decrypt using PassPhrase
		/// <summary>
		/// Decrypts an encrypted file into an unencrypted file.
		/// </summary>
		/// <param name="fileIn">Encrypted file to be decrypted.</param>
		/// <param name="fileOut">Unencrypted output file.</param>
		/// <param name="Password">A <see cref="String"/> used as PassPhrase.</param>
        internal static void Decrypt(string fileIn, string fileOut, string Password)
        {
			// This mirrors the file Encrypt step for step: same key and IV order, same buffer
			// loop.
			FileStream source = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
			FileStream destination = null;
			try
			{
			destination = new FileStream(fileOut, FileMode.Create, FileAccess.Write);

			byte[] salt = System.Text.Encoding.ASCII.GetBytes(Password);

			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, salt);

			Rijndael alg = Rijndael.Create();

            alg.Key = pdb.GetBytes(32);//32Bytes = 256bits Key
			alg.IV	= pdb.GetBytes(16);//16Bytes = 128bits = Block Size is 16 bytes IV

			// Close flushes and checks the final block, and may throw on bad data.
			CryptoStream cs = new CryptoStream(destination, alg.CreateDecryptor(), CryptoStreamMode.Write);
						
            int bufferLen = 4096;
			byte[] buffer = new byte[bufferLen]; 
			int bytesRead;

			do
			{
				bytesRead = source.Read(buffer, 0, bufferLen);
				cs.Write(buffer, 0, bytesRead);
			}
			while(bytesRead != 0);

            // Close everything
 			cs.Close();
			}
			finally
			{
				if (destination != null)
					destination.Close();
				source.Close();
			}
        }
		#endregion

	}
}
