/*
 * Application-side order data: order and buyer ids, the buyer user id, edit and shipping dates,
 * carrier and tracking number, notes, error text, and a read-only ModifiedProperties list.
 */
using System;
using eBay.SDK.Model;
using eBay.SDK.Model.Sale;

namespace eBay.SDK.Integration
{
    public interface IOrderAppData
    {
        IStringCollection       ModifiedProperties {get;}
		
		int AppOrderId { get; set; }
		int AppBuyerId { get; set; }
		string BuyerUserId { get; set; }
		DateTime AppModDate { get; set; }
		string AppNotes { get; set; }
		DateTime AppShippingDate { get; set; }
		int AppShippingCarrier { get; set; }
		string AppShippingTrackingNumber { get; set; }
        string AppError {get;set;}
	}
}
