/*
 * Contract for moving data between stored data and eBay. It runs per-site category, attribute and
 * finance-offer sync and clock sync, lists and relists items, and pulls prices, sales, orders,
 * feedback, user details and product selling pages. It also pushes feedback and orders, and it has
 * a separate timeout property for each bulk operation group.
 */
using eBay.SDK.Model;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Catalog;

namespace eBay.SDK.Integration
{
	public interface IEBaySynchronizer
	{
        /// <summary>
        /// There are eight int timeouts, each tied by name to one group of calls such as
        /// SynchronizeCategories or ListItemsToEBay.
        /// </summary>
        int                 TimeoutSyncCategories {get;set;}
        int                 TimeoutListItems {get;set;}
        int                 TimeoutRelistItems {get;set;}
        int                 TimeoutUpdatePrices {get;set;}
        int                 TimeoutUpdateSales {get;set;}
        int                 TimeoutImportItems {get;set;}
        int                 TimeoutGetFeedbacks {get;set;}
        int                 TimeoutLeaveFeedbacks {get;set;}

		bool                SynchronizeCategories(SiteIdEnum siteId, bool forceUpdate);
		bool                SynchronizeAttributes(SiteIdEnum siteId, bool forceUpdate);
        void                UpdateFinanceOffersFromEBay(SiteIdEnum siteId);

		void                SynchronizeClock();
		void                ListItemsToEBay();
		void                RelistItemsToEBay();
		void                UpdatePricesFromEBay();
		void                UpdateSalesFromEBay();
		void                GetFeedbacksFromEBay(SiteIdEnum siteId);
		void                UpdateOrdersFromEBay();
		void                LeaveFeedbacksToEBay();
		void                ImportItemsFromEBay();
		void                UpdateUserDetailsFromEBay();

		int                 ImportItemsAttributesFromEBay(SiteIdEnum siteId);
        int                 RefreshItemsFromEBay(IIntCollection itemIds);

		void                GetShippingRateOfSale(int appSaleId);
		int                 AddOrdersToEBay();

        IProductSellingPageCollection GetProductSellingPagesFromEBay(IProductCollection prods);

        /// <summary>
        /// IEBaySession declares a CalculateListingFees with this same signature.
        /// </summary>
        void CalculateListingFees(IItem item);
	}
}
