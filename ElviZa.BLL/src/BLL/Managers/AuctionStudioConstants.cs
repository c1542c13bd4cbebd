namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Names the managers share, such as the trace switches they write their traces under.
	/// </summary>
	public static class AuctionStudioConstants
	{
		/// <summary>
		/// Trace switch of the listing plan (ListingPlanManager).
		/// </summary>
		public const string TraceSwitcheBayListingPlan = "eBayListingPlan";
	}
}
