namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for CloneItemEnum.
	/// </summary>
	public enum CloneItemEnum
	{
		/// <summary>
		/// Passed to CloneItem as its option argument.
		/// </summary>
		NoChange = 0,
		ResetTime = 1,
	}
}
