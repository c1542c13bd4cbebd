namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for AppStatusEnum.
	/// </summary>
	public enum AppStatusEnum
	{
		/// <summary>
		/// These numbers may be stored, so changing one would alter how saved statuses are read.
		/// </summary>
		NewItem = 0,
		Saved = 1,
		PendingAdd = 2,
		PendingRelist = 3,
		Active = 4,
		Unsold = 5,
		Sold = 6,
		Template = 7,
		Deleted = 8,
		Archived = 9
	}
}
