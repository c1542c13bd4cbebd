using System;

namespace ElviZa.DAL.TypeClasses
{
	/// <summary>How an order was paid.</summary>
	public enum PaymentType
	{
		NotKnown = 0,
		Not_Determined_Yet,
		Paypal,
		Prepayment,
		Cash,
		Card,
		Invoice,
		Amazon,
		Unknown
	}

	/// <summary>Payment state of an eBay order as stored in EbayPaymentStatusBaseValue.</summary>
	public enum PaymentStatusCodeType
	{
		NoPaymentFailure = 0,
		BuyerECheckBounced,
		BuyerCreditCardFailed,
		BuyerFailedPaymentReportedBySeller,
		PayPalPaymentInProcess,
		PaymentInProcess,
		CustomCode
	}

	/// <summary>Checkout state of an eBay order as stored in CheckoutStatusBaseValue.</summary>
	public enum CheckoutStatusCodeType
	{
		CheckoutComplete = 0,
		CheckoutIncomplete,
		BuyerRequestsTotal,
		SellerResponded,
		CustomCode
	}

	/// <summary>State of an order in its processing.</summary>
	public enum OrderTypeCode
	{
		Unknown = 0,
		Offered,
		NotPaid,
		Paid,
		Recived,
		Suceeded,
		Cancelled
	}

	/// <summary>Order status as stored in OrderStatusBaseValue.</summary>
	public enum OrderStatusTypeCode
	{
		Active = 0,
		Inactive,
		Completed,
		Cancelled,
		Shipped,
		Default,
		Authenticated,
		InProcess,
		Invalid,
		CustomCode
	}

	/// <summary>Shipping discount option of an order as stored in AppShippingDiscountOptionBV.</summary>
	public enum OrderShippingDiscountOptionTypeCode
	{
		None = 0,
		CombinedItemWeight,
		EachAdditionalAmount,
		EachAdditionalAmountOff,
		EachAdditionalPercentOff,
		IndividualItemWeight,
		CombinedItemWeightAndCost,
		ShippingCostXForAmountY,
		ShippingCostXForItemCountN,
		MaximumShippingCostPerOrder
	}

	/// <summary>Where an item's pictures are hosted (PictureService).</summary>
	public enum PictureServiceTypeCode
	{
		Gallery = 0,
		Ftp,
		ExternalUrl,
		EBayStore
	}

	/// <summary>Life state of an item (DbItemStatus).</summary>
	public enum ItemStatusTypeCode
	{
		ItemDraft = 0,
		ItemSelected,
		ItemScheduled,
		ItemListed,
		ItemSold,
		ItemEnded,
		TemplateShow,
		TemplateAllways
	}

	/// <summary>State of an item variation (ItemVariation.Status).</summary>
	public enum ItemStatus
	{
		Active = 0,
		Deleted
	}

	/// <summary>Stock state of a stock item: whether it has pieces in stock.</summary>
	public enum StockStatus
	{
		NotInStock = 0,
		InStock
	}

	/// <summary>Delivery option of an order (Document.ShippingOption).</summary>
	public enum ShippingOption
	{
		Default = 0,
		Night,
		Saturday,
		NextMorning
	}

	/// <summary>When an item is listed (ScheduleType).</summary>
	public enum ItemScheduleType
	{
		Now = 0,
		Scheduled,
		Intervall
	}

	/// <summary>Where a transaction came from (SourceType).</summary>
	public enum TransactionSourceTypeCode
	{
		Unknown = 0,
		Ebay,
		Manual,
		Import
	}

	/// <summary>How shipping cost of a transaction is calculated (ShippingCalcTypeBasevalue).</summary>
	public enum ShippingCalcType
	{
		Unknown = 0,
		Flat,
		Calculated,
		Freight,
		Free
	}

	/// <summary>Kind of a feedback comment.</summary>
	public enum FeedbackTypeCode
	{
		Unknown = 0,
		Positive,
		Neutral,
		Negative,
		FeedbackPositive,
		FeedbackNeutral,
		FeedbackNegative,
		FollowUp
	}

	/// <summary>Whether an item is relisted when it sells or ends unsold (AutoRelistWhenSold/Unsold).</summary>
	public enum AutoRelistCodeType
	{
		UseStoreSetting = 0,
		DoNotRelist,
		Relist
	}

	/// <summary>A tax class by its database ID.</summary>
	public enum TaxClassTypeEnum
	{
	}

	public static class TaxClassTypeEnumExtensions
	{
		/// <summary>The database ID (TaxClasses.ID) of the tax class.</summary>
		public static int GetDbId(this TaxClassTypeEnum taxClassType)
		{
			return (int)taxClassType;
		}
	}
}
