namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The kind of a marketplace environment (Environment.Environmenttype); an eBay environment is
	/// a production one, the sandbox is eBay's test system.
	/// </summary>
	public enum EnvironmentTypeTypeCode
	{
		Production = 0,
		Sandbox = 1,
		Ebay = Production,
	}
}

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The default site of a new environment (Environment.Defaultsiteid), as eBay numbers its sites.
	/// </summary>
	public enum EnvironmentDefaultsiteid
	{
		None = -1,
		UnitedStates = 0,
		Germany = 77,
	}
}
