/*
 * Attribute set stored per item: environment, site and item keys, eBay item ID, the attribute
 * collection, and an InDatabase flag.
 */
using  eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface IAttributeSet
	{
		int EnvironmentDBID	{get; set;}

		int SiteID {get; set;}

		AttributeSetTypeCollection AttributeSetCollection	{get; set;}

		int ItemDBID {get; set;}

		bool InDatabase {get; set;}

		string ItemID {get; set;}
	}

}
