namespace ElviZa.DAL
{
	/// <summary>Fixed ids the application compares stored values with.</summary>
	public static class ApplicationConstants
	{
		/// <summary>The variations provider id of eBay Large Merchant Service (the item variations dialog shows its instance list for it).</summary>
		public const int eBayLargeMerchantServiceVariations = 1;
	}
}
