/*
 * Stored sale transaction: database IDs for itself, its environment, user, item, buyer and
 * shipping details, plus a site ID and TransactionType data. It also keeps string copies of the
 * currency code, item ID and buyer ID.
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public interface ITransaction
    {
        int	    DBID					{get; set;}

        int		EnvironmentDBID			{get; set;}

        int		SiteID					{get; set;}
            
        int		UserDBID				{get; set;}

        int		ItemDBID				{get; set;}

        TransactionType TransactionInfo		{get; set;}

        int		BuyerDBID				{get; set;}

        int		ShippingDetailsDBID		{get; set;}

        string	CurrencyCode			{get; set;}

        string	ItemID					{get; set;}

        string	BuyerID					{get; set;}
    }

} // eBay.Service.SDK.Integration
