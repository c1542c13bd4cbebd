/*
 * Stored listing details for one item: own, environment, site and item database IDs, eBay item ID,
 * and ListingDetailsType data.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface IListingDetail
	{
		int DBID					{get; set;}

		int EnvironmentDBID			{get; set;}

		int SiteID					{get; set;}

		int ItemDBID				{get; set;}
			
		string ItemID				{get; set;}

		ListingDetailsType ListingDetailInfo	{get; set;}			
	}
} // eBay.Service.SDK.Integration
