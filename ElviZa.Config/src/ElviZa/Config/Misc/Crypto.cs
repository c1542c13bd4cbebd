using System.Security.Cryptography;

namespace ElviZa.Config.Misc
{
	/// <summary>
	/// Password overloads derive key and IV from the password and then delegate to the byte-array
	/// overloads.
	/// </summary>
	internal class Crypto
  {
    // AES/Rijndael needs a key and a init-vector
    internal static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
    {
      // Key and IV lengths must suit AES; a mismatch makes the cipher setup fail.
      return null;
    }
 
    // Encrypt a string into a string using a password 
    //    Uses Encrypt(byte[], byte[], byte[])

    internal static string Encrypt(string clearText, string Password)
    {
      // The output string must survive storage as text, which the Enc settings properties rely on.
      return null;
    }

    // Encrypt a byte array into a byte array using a password 
    //    Uses Encrypt(byte[], byte[], byte[])
    internal static byte[] Encrypt(byte[] clearData, string Password)
    {      
      return null;      
    }
  
    // Encrypt a file into another file using a password
    internal static void Encrypt(string fileIn, string fileOut, string Password)
    {
    }

    // Decrypt 
    // AES/Rijndael needs a key and a init-vector
    internal static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
    {
      // Decrypt needs the same key and IV used by Encrypt, or the padding check fails.
      return null;
    }
    
    // Decrypt a string into a string using a password 
    //    Uses Decrypt(byte[], byte[], byte[])

    internal static string Decrypt(string cipherText, string Password)
    {
      // The same password as Encrypt(string, string) must be used; a different one does not give
      // back the text.
      return null;
    }

    // Decrypt a byte array into a byte array using a password 
    //    Uses Decrypt(byte[], byte[], byte[])
    internal static byte[] Decrypt(byte[] cipherData, string Password)
    {      
      return null;      
    }
  
    // Decrypt a file into another file using a password
    internal static void Decrypt(string fileIn, string fileOut, string Password)
    {
    }
  }
}
