namespace ElviZa.Config
{
    /// <summary>
    /// Values of the vendor's shop-order model that the order dialogs compare with (ApOrdersEntity.Status_Fulfillment,
    /// Status_AuctionPayment).
    /// </summary>
    public static class GarmenixConst
    {
        /// <summary>An order not yet shipped or paid.</summary>
        public const int SHOP_ORDER_STATUS_NEW = 0;
    }
}
