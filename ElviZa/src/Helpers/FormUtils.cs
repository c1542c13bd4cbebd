namespace ElviZa
{
	/// <summary>
	/// Small form helpers of the older generation that screens still call.
	/// </summary>
	public static class FormUtils
	{
		/// <summary>
		/// Opens the eBay site (the one the program's item links use) in the system's browser.
		/// </summary>
		public static void GotoEbay()
		{
			AppEngine.FileManager.ShowFile("https://www.ebay.de");
		}
	}
}
