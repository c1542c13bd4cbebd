/*
 * Stored item record. Beside ItemInfo, the full ItemType, it carries integer database keys for its
 * environment, user and seller and for its listing-detail, selling-status and shipping-detail
 * rows, which have their own interfaces. It also holds string IDs for the item, the high bidder
 * and the categories. DBItemStatus holds its ItemDbStatus, and a listing fee, error strings and
 * recipient fields complete the record.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface IItem
	{
        int		DBID				    {get; set;}

        int		EnvironmentDBID         {get; set;}

        int		SiteID				    {get; set;}

        string	ItemID			        {get; set;}

        int		UserDBID				{get; set;}

        int     ListingDetailDBID       {get; set;}

        int		SellingStatusDBID       {get; set;}

        int		SellerDBID		        {get; set;}

        int		ShippingDetailDBID      {get; set;}
            
        string	HighBidderUserID		{get; set;}

        string	PrimaryCategoryID	    {get; set;}

        string	SecondaryCategoryID	    {get; set;}

        ItemDbStatus DBItemStatus	    {get; set;}

        AmountType ListingFee			{get;set;}

        string ErrorType			    {get; set;}

        string ErrorMessage			    {get; set;}

        ItemType ItemInfo      			{get;set;}
        
        int AppOriginalItemID       	{get;set;}
        
        int AppRecipientUserID			{get;set;}
        string RecipientUserID      				{get;set;}

        int CopyEmailToSeller       				{get;set;}

        string SellerUserID                     	{get;set;}
	}

} // eBay.Service.SDK.Integration
