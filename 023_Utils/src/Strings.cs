namespace Utils
{
    public static class Strings
    {
        /// <summary>
        /// Key the stored passwords of settings are encrypted with.
        /// </summary>
        private const string PasswordKey = "PASSWORD_KEY_PLACEHOLDER";

        /// <summary>
        /// A password as it is stored in settings (encrypted, see Crypto); null stays null.
        /// </summary>
        public static string PwEncrypt(string x_Password)
        {
            return x_Password == null ? null : Crypto.Encrypt(x_Password, PasswordKey);
        }

        public static string PwDecrypt(string x_Encrypted)
        {
            return string.IsNullOrEmpty(x_Encrypted) ? x_Encrypted : Crypto.Decrypt(x_Encrypted, PasswordKey);
        }
    }
}
