namespace Utils
{
    public static class Strings
    {
        /// <summary>
        /// Key the stored passwords of settings are encrypted with.
        /// </summary>
        private const string PasswordKey = "PASSWORD_KEY_PLACEHOLDER";

        /// <summary>
        /// The text with the first letter of each word (after a space, '_' or '-') upper case.
        /// </summary>
        public static string UppercaseWords(string x_Text)
        {
            if (string.IsNullOrEmpty(x_Text))
                return x_Text;
            char[] chars = x_Text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                if (i == 0 || chars[i - 1] == ' ' || chars[i - 1] == '_' || chars[i - 1] == '-')
                    chars[i] = char.ToUpper(chars[i]);
            return new string(chars);
        }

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
