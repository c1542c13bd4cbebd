namespace Utils.Auth
{
    /// <summary>
    /// The rules a new password is checked against: a minimum length and the kinds of characters it
    /// must contain. Unset rules ask for nothing.
    /// </summary>
    public class PasswordPolicy
    {
        public int MinimumPasswordLength { get; set; }
        public bool ContainsLower { get; set; }
        public bool ContainsUpper { get; set; }
        public bool ContainsSpecial { get; set; }
        public bool ContainsNumber { get; set; }

        /// <summary>
        /// Reads the policy from the program's settings (appSettings "PasswordPolicy.MinimumPasswordLength",
        /// "PasswordPolicy.ContainsLower", ...); a setting that is not there keeps its rule unset.
        /// </summary>
        public void GetConfigPasswordPolicy()
        {
            MinimumPasswordLength = AppSettings.Get("PasswordPolicy.MinimumPasswordLength", 0);
            ContainsLower = AppSettings.Get("PasswordPolicy.ContainsLower", false);
            ContainsUpper = AppSettings.Get("PasswordPolicy.ContainsUpper", false);
            ContainsSpecial = AppSettings.Get("PasswordPolicy.ContainsSpecial", false);
            ContainsNumber = AppSettings.Get("PasswordPolicy.ContainsNumber", false);
        }
    }
}
