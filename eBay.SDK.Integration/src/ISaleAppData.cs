/*
 * Application-side sale data: ids for the sale, item, user, buyer and checkout details, feedback
 * ids in both directions, currency, item type, site, SKU and title, payment status, type and
 * dates, shipping date, carrier and tracking number, notes, status and sale date.
 * ModifiedProperties is get-only and exposes the list of changed property names.
 */
using System;
using eBay.SDK.Model;
using eBay.SDK.Model.Item;

namespace eBay.SDK.Integration 
{
	public interface ISaleAppData
	{
        IStringCollection   ModifiedProperties {get;}

        int                 FeedbackIdToBuyer {get;set;}
        int                 FeedbackIdToSeller {get;set;}
        CurrencyEnum        AppCurrencyId    {get;set;} 
        int                 AppItemId        {get;set;} 
        ItemTypes           AppItemType      {get;set;}
        DateTime            AppModDate {get;set;}
        string              AppNotes{get;set;}
		/// <summary>
		/// Payment status, payment type and AppStatus are plain ints here, not enums.
		/// </summary>
		int					AppPaymentStatus {get;set;}
		int					AppPaymentType {get;set;}
        DateTime            AppPaymentReceived {get;set;}
        DateTime            AppPaymentCleared {get;set;}
        int                 AppSaleId {get;set;}
        DateTime            AppShippingDate {get;set;}
        int                 AppShippingCarrier {get;set;}
        string              AppShippingTrackingNumber {get;set;}
        SiteIdEnum          AppSiteId {get;set;}
        string              AppSku {get;set;}
		int					AppStatus{get;set;}
		int                 AppUserId {get;set;}
        DateTime            SaleDate {get;set;}
        string              Title {get;set;}
        string              BuyerUserId {get;set;}
        int                 AppBuyerId {get;set;}

        int                 AppCheckoutDetailsId { get; set; }
    }
}
