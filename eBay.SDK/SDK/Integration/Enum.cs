/*
 * ConstEnum's NONE is -1; EnvironmentEnum picks sandbox, production or QA.
 */
namespace eBay.SDK.Integration
{
	#region Enums

	public enum ConstEnum
	{
		NONE = -1,
	}

	public enum EnvironmentEnum
	{
		SANDBOX = 0,
		PRODUCTION = 1,
		QA = 2,
	}

	#endregion
}
