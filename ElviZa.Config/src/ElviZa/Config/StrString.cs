namespace ElviZa.Config
{
    /// <summary>
    /// Encrypts the passwords the settings files hold (AES over a password-derived key, as
    /// Utils.Crypto does it) and decrypts them again; null stays null.
    /// </summary>
    internal static class StrString
    {
        private const string EncryptionPassword = "ENCRYPTION_PASSWORD_PLACEHOLDER";

        internal static string Encrypt(string x_ClearText)
        {
            return x_ClearText == null ? null : Utils.Crypto.Encrypt(x_ClearText, EncryptionPassword);
        }

        internal static string Decrypt(string x_CipherText)
        {
            return x_CipherText == null ? null : Utils.Crypto.Decrypt(x_CipherText, EncryptionPassword);
        }
    }

    /// <summary>
    /// The string encryption ConfigUtils hands its settings values to.
    /// </summary>
    internal static class StringEncrypter
    {
        internal static string EncryptString(string x_Content)
        {
            return StrString.Encrypt(x_Content);
        }

        internal static string DecryptString(string x_Content)
        {
            return StrString.Decrypt(x_Content);
        }
    }
}
