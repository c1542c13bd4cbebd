namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Texts the managers put into stored data (captions and keys of stock locations they create).
	/// </summary>
	public static class LanguageSetting
	{
		/// <summary>
		/// Caption and key prefix of a pick cart's stock location; the cart number follows it.
		/// </summary>
		public static string CartLocationPrefix
		{
			get { return "Cart"; }
		}
	}
}
