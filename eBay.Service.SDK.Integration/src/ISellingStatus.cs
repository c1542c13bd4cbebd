/*
 * Stored selling status for one item: own, environment, site and item database IDs, eBay item ID,
 * the high bidder as database and user ID, and SellingStatusType data.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface ISellingStatus
	{
		int		DBID			        {get; set;}

		int		EnvironmentDBID         {get; set;}
			
		int		SiteID			        {get; set;}

		int		ItemDBID		        {get; set;}
			
		string	ItemID			        {get; set;}

		int		HighBidderDBID	        {get; set;}

		string	HighBidderUserID		{get; set;}

        SellingStatusType SellingStatusInfo		{get; set;}
	}

} // eBay.Service.SDK.Integration
