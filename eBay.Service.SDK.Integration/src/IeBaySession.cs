/*
 * Exposes an environment, a user account, an ApiContext and the data store together. It hands out
 * the synchronizer, the app settings manager and one factory per stored entity type: items,
 * transactions, eBay users, categories, addresses, attributes, shipping and listing details,
 * selling statuses, finance offers, feedback, orders and category finance offers.
 */
using System;

using eBay.Service.Core.Sdk;

namespace eBay.Service.SDK.Integration
{
	public interface IeBaySession
	{
		IeBaySynchronizer GeteBaySynchronizer();

		IItemFactory GetItemFactory();

		ITransactionFactory GetTransactionFactory();

		IeBayUserFactory GeteBayUserFactory();

		ICategoryFactory GetCategoryFactory();

		IAddressFactory GetAddressFactory();

		IAttributeFactory GetAttributeFactory();

		IShippingDetailFactory GetShippingDetailFactory();

		IListingDetailFactory GetListingDetailFactory();

		ISellingStatusFactory GetSellingStatusFactory();

		IFinanceOfferFactory GetFinanceOfferFactory();

		IFeedbackFactory GetFeedbackFactory();

		IOrderFactory GetOrderFactory();

		ICategoryFinanceOfferFactory GetCategoryFinanceOfferFactory();

		AppSettingsMgr GetAppSettingsMgr();

		IDataStore DataStore
		{
			get;
		}

		IEnvironment Environment
		{
			get;
		}

		IUserAccount UserAccount
		{
			get;
		}

		ApiContext ApiContext
		{
			get;
		}

	} // IeBaySession
} // eBay.Service.SDK.Integration
