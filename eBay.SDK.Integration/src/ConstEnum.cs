namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for ConstEnum.
	/// </summary>
	public enum ConstEnum
	{
		/// <summary>
		/// A shared -1 marker kept apart from zero.
		/// </summary>
		NONE = -1
	}
}
