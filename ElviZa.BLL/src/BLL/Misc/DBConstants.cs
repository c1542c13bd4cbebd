namespace ElviZa.BLL
{
	/// <summary>
	/// Marker values the managers use for "no value" in database keys and for data a user may not see.
	/// </summary>
	public static class DBConstants
	{
		/// <summary>No database ID (keys count from 1; generator keys of the Firebird schema never give -1).</summary>
		public const int C_INT_NULL = -1;
		/// <summary>Shown instead of buyer data the marketplace does not let the seller keep (Amazon).</summary>
		public const string C_STR_NOT_ALLOWED = "***";
	}
}
