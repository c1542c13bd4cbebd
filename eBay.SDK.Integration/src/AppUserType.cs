namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for AppUserType.
	/// </summary>
	internal enum AppUserType
	{
		/// <summary>
		/// Internal only; the values are fixed explicitly, so reordering the members keeps their
		/// numbers.
		/// </summary>
		Buyer = 0,
		Bidder = 1,
		AppUser = 2,
	}
}
