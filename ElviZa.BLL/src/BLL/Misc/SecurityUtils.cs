namespace ElviZa.BLL
{
	/// <summary>
	/// Encrypts the passwords the business layer stores (app users); hands on to Utils.Strings.
	/// </summary>
	public static class SecurityUtils
	{
		/// <summary>x_KeyIndex names the key set; the program uses one (0).</summary>
		public static string Encrypt(string x_Text, int x_KeyIndex)
		{
			return Utils.Strings.PwEncrypt(x_Text);
		}

		public static string Decrypt(string x_Encrypted, int x_KeyIndex)
		{
			return Utils.Strings.PwDecrypt(x_Encrypted);
		}
	}
}
