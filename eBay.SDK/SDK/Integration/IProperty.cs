/*
 * A site-specific named property with a group, ID, value and display text; new redeclares ToString
 * on the interface.
 */
namespace eBay.SDK.Integration
{
	using eBay.SDK.Model;

	public interface IProperty
	{
		#region Interface "IProperty"

        new string ToString();

		#region Properties

		string DisplayText { set; get; }

		
        string Group { set; get; }

		
        int ID { set; get; }

		
		string Name { set; get; }

		
		SiteIdEnum SiteId { set; get; }

		
		string Value { set; get; }

		#endregion
		#endregion
	}
}
