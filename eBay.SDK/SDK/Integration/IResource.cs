/*
 * A site-specific resource with a name, group and string value; new redeclares ToString on the
 * interface.
 */
namespace eBay.SDK.Integration
{
	using eBay.SDK.Model;

	public interface IResource
	{
		#region Interface "IResource"

        new string ToString();

		#region Properties

        string Group { set; get; }

		
		string Name { set; get; }

		
		SiteIdEnum SiteId { set; get; }

		
		string Value { set; get; }

		#endregion
		#endregion
	}
}
