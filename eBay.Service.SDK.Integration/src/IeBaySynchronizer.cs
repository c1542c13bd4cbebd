/*
 * Declares operations that move data between eBay and the local store for one session.
 * ImportDataFromEBay returns item, user and transaction counts in a DataImportInfo. The other
 * calls list pending items, pull prices, transactions, feedback and orders, sync categories and
 * finance offers per site, leave feedback, import a user, and map an ItemType to an ItemDbStatus.
 */
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	public interface IeBaySynchronizer
	{
		DataImportInfo ImportDataFromEBay(int lookBackDays, int lookForwardDays);

		int ListPendingItemsToEBay();

		int UpdatePricesFromEBay(int lookbackDays);

		int UpdateTransactionsFromEBay(int lookbackDays);

		int SynchronizeCategories(int siteID, bool ForceUpdate);

		int SynchronizeFinanceOffers(int siteID);

		int SynchronizeCategoryFinanceOffers(int siteID);

		int LeaveFeedbacksToEBay(int siteID);

		int UpdateFeedbacksFromEBay(int siteID);

		int UpdateOrdersFromEBay(int siteID, int lookBackDays);

		ItemDbStatus DetermineItemDbStatus(ItemType item);

		int ImportUserFromeBay(string userLogin, string itemId);

		IeBaySession eBaySession
		{
			get;
		}

	} // IeBaySynchronizer
} // eBay.Service.SDK.Integration
