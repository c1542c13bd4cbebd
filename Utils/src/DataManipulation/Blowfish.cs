using System;

namespace Utils.DataManipulation
{
    /// <summary>
    /// Word handling of the Blowfish cipher: 32-bit words.
    /// </summary>
    public class Blowfish32CustomHandler
    {
    }

    /// <summary>
    /// Blowfish-based password hashing as PHP's crypt() does it ("$2a$"/"$2y$" salts), handed on to
    /// the BCrypt.Net-Next package.
    /// </summary>
    public class Blowfish : IDisposable
    {
        public Blowfish(Blowfish32CustomHandler x_Handler)
        {
        }

        /// <summary>
        /// Hash of x_Value with x_Salt, in crypt() form (salt and hash in one string).
        /// </summary>
        public string EksBlowfishCrypt(string x_Value, string x_Salt)
        {
            return BCrypt.Net.BCrypt.HashPassword(x_Value, x_Salt);
        }

        public void Dispose()
        {
        }
    }
}
