/*
 * Stored shipping details for one item: own, environment, site and item database IDs, eBay item
 * ID, and ShippingDetailsType data.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface IShippingDetail
	{
		int DBID					{get; set;}

		int EnvironmentDBID			{get; set;}

		int SiteID					{get; set;}

		int ItemDBID				{get; set;}
			
		string ItemID				{get; set;}

		ShippingDetailsType ShippingDetailInfo	{get; set;}
	}

} // eBay.Service.SDK.Integration
