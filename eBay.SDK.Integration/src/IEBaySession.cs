/*
 * A per-user working session over stored eBay data. It exposes the user, environment, API session,
 * status publisher, synchronizer and image manager, and groups load, save and search calls for
 * items, buyers, sales, feedback, fees, finance offers, orders and checkout data. Items are
 * addressed both by application ids (appItemId) and by eBay item id strings, and several Find
 * methods map eBay-side ids back to application ids. Bulk item loads filter by AppStatusEnum, and
 * some also take ILoadItemOptions to choose which parts of an item get filled in.
 */
using System;
using eBay.SDK.API;
using eBay.SDK.Model;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Catalog;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;
using eBay.SDK.Model.Feedback;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IEBaySession.
	/// </summary>
	public interface IEBaySession
	{
		IApiSession		        ApiCallSession{get;}
		IAppUser		        AppUser{get;}
		IEnvironment	        Environment{get;}
		IStatusPublisher        StatusPublisher{get;}
		/// <summary>
		/// This is the only settable member of the session, so the synchronizer a session uses can
		/// be replaced after it is created.
		/// </summary>
		IEBaySynchronizer       EBaySynchronizer{get;set;}
        IImageManager           ImageManager {get;}

		// Items
        IIntCollection          FindItemsByEBayId(string eBayItemId);
        void                    SaveItems(IItemCollection items);
		int 					SaveItem(IItem item);
		/// <summary>
		/// Takes a source appItemId, the new status, a new app user id and a CloneItemEnum option
		/// (NoChange or ResetTime), and returns an int.
		/// </summary>
		int 					CloneItem(int appItemId, AppStatusEnum newStatus, int newAppUserId, CloneItemEnum option);
		int						RelistUnsoldItem(int appItemId);
        /// <summary>
        /// buyItNowPrice is marshalled to COM as Currency, a 64-bit integer scaled by 10,000, so it
        /// carries at most four decimal places.
        /// </summary>
        int                     MakeSecondChanceOffer(int appItemId, int duration, string recipientUserId,
                                    bool copyEmailToSeller,
                                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal buyItNowPrice);

		// Set the status of a group of items
        void                    SetItemStatus(IIntCollection appItemIds, AppStatusEnum status);

		// Load a single item 
		IItem 				    LoadItem(int appItemId, ILoadItemOptions options);
		
		// Load a group of items by status 
		IItemCollection 	    LoadItems(AppStatusEnum status);
		/// <summary>
		/// Same status filter as LoadItems, plus an ILoadItemOptions argument.
		/// </summary>
		IItemCollection 	    LoadItemsEx(AppStatusEnum status, ILoadItemOptions options);
        IItemCollection         LoadItemSet(IIntCollection appItemIdList);
	
		void                    LoadItemDetails(IItem item, ILoadItemOptions options);
		
		IIntCollection          GetAppItemIdList(AppStatusEnum status);
		
		int                     GetPendingItemsCount();
		int                     GetItemsCount(AppStatusEnum status);

		ITemplateCollection		LoadItemTemplates();
		
		// Buyers
		IUser                   LoadBuyer(string eBayUserId);
		IUser                   LoadBuyerById(int appBuyerId);
		IUserCollection         LoadBuyers();
        StringCollection        GetBuyerIdList();
		int						SaveBuyer(IUser user);

		// Sales
		ISale           LoadSale(int saleId);
		ISaleCollection LoadSales();
		ISaleCollection LoadSalesOfBuyer(int appBuyerId);
		ISaleCollection LoadItemSales(int appItemId);
        ISaleCollection LoadItemSalesByEBayId(string eBayItemId);
        IIntCollection  GetSaleIdList();
		void            SaveSale(ISale sale);

		// Feedbacks
		IFeedback LoadFeedback(int appSaleId, FeedbackRoleEnum role);
        IFeedbackCollection LoadBothFeedbacks(int appSaleId);

		int             FindFeedback(string eBayUserId, FeedbackRoleEnum role, string itemId);
		IIntCollection  FindSaleOfBuyer(string buyerUserId, string itemId);
		int             FindSale(string itemId, string transactionId);
		void            SaveFeedback(IFeedback feedback);
		int             LeaveFeedbackToBuyer(int appSaleId, string commentText, CommentTypes commentType);
		void            DeleteFeedbackToBuyer(int appSaleId);
        void            CalculateListingFees(IItem item);

        IIntCollection  GetFinanceOfferIDs(SiteIdEnum siteID, int categoryID);
        FinanceOffer    GetFinanceOffer(SiteIdEnum siteID, int financeOfferID);
        IOrdersManager  OrdersManager { get; }
        ICheckoutDetailsManager CheckoutDetailsManager { get; }
        ICheckoutStatusManager CheckoutStatusManager { get; }
    }
}
