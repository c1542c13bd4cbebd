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

		/// <summary>
		/// Caption prefix of a pick list run's stock location and title of its pick lists; the
		/// location's Db-ID follows it.
		/// </summary>
		public static string PickListLocationPrefix
		{
			get { return "PickList"; }
		}
	}
}
