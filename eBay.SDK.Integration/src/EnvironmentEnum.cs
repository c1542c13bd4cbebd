namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for EnvironmentEnum.
	/// </summary>
	public enum EnvironmentEnum
	{
		/// <summary>
		/// The explicit numbers stay fixed even if the members are reordered.
		/// </summary>
		SANDBOX = 0,
		PRODUCTION = 1,
        QA = 2,
	}
}
