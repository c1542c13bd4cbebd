namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Names of the older shop-order model that the order dialogs (FCombineOrders) read, over this DAL's fields:
	/// the order's id, its fulfilment and payment states (0 = new, as ElviZa.Config.GarmenixConst.SHOP_ORDER_STATUS_NEW)
	/// and its shipping service.
	/// </summary>
	public partial class ApOrdersEntity
	{
		/// <summary>The order's id (ApAppId).</summary>
		public int ApOrderID => ApAppId;

		/// <summary>0 (new) until the order is shipped, then 1.</summary>
		public int Status_Fulfillment => AppShipped ? 1 : 0;

		public string Status_FulfillmentAsStr => Status_Fulfillment.ToString();

		/// <summary>0 (new) until the order is paid, then 1.</summary>
		public int Status_AuctionPayment => AppPaid ? 1 : 0;

		public string Status_AuctionPaymentAsStr => Status_AuctionPayment.ToString();

		/// <summary>The shipping service chosen for the order.</summary>
		public string ShippingOrderService => ShippingServiceSelectedBV;

		/// <summary>The id of the order's selling account (DbUserID).</summary>
		public int DbUser => DbUserID;
	}
}
