/*
 * An enum with one member, Test1, whose implicit value is 0.
 */
namespace eBay.SDK.API
{
	public enum Dummy
	{
		Test1
	}
}
