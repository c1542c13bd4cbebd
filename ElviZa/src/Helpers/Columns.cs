/*
 * Gathers column and field names as string constants, in one class per kind of record: transaction
 * and order exports, orders, transactions, addresses, member messages, feedback, stock items,
 * stock item identifiers and an extended order list. Most names are compile-time const literals,
 * which the compiler copies into each caller. OrderColumns, TransactionColumns and
 * VwFeedbackColumns also have public static string fields that a static constructor fills from the
 * ToString() of a generated LLBLGen field index enum. Those values come from enum member names
 * rather than from literals typed here. The classes do not call each other and share no state
 * beyond these static fields.
 */
using System;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL;
using ElviZa.Helpers;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Names for rows of the transaction export, covering sale, item, price, fee, shipping, both
    /// address sets and email. SiteID here ends in uppercase ID, while VwExportOrdersColumns uses
    /// SiteId. Under exact (ordinal) comparison "SiteID" and "SiteId" are different strings, so the
    /// two classes' constants are not interchangeable.
    /// </summary>
    public class VwExportTransactionsColumns
    {
        public const string SiteID = "SiteID";
        public const string AmountPaid = "AmountPaid";
        public const string BuyerID = "BuyerID";
        public const string CreatedDate = "CreatedDate";
        public const string ItemID = "ItemID";
        public const string ItemTitle = "ItemTitle";
        public const string Sku = "Sku";
        public const string QuantityPurchased = "QuantityPurchased";
        public const string TransactionID = "TransactionID";
        public const string TransactionPrice = "TransactionPrice";
        public const string VATPercent = "VATPercent";
        public const string AdjustAmount = "AdjustAmount";
        public const string CurrencyCode = "CurrencyCode";
        public const string Notes = "Notes";
        public const string AppShippingCarrier = "AppShippingCarrier";
        public const string AppShippingDate = "AppShippingDate";
        public const string AppShippingTrackingNumber = "AppShippingTrackingNumber";
        public const string Fee = "Fee";
        public const string ShipAddressName = "ShipAddressName";
        public const string ShipAddressCompany = "ShipAddressCompany";
        public const string ShipAddressPhone = "ShipAddressPhone";
        public const string ShipAddressStreet1 = "ShipAddressStreet1";
        public const string ShipAddressStreet2 = "ShipAddressStreet2";
        public const string ShipAddressCityName = "ShipAddressCityName";
        public const string ShipAddressStateOrProvince = "ShipAddressStateOrProvince";
        public const string ShipAddressCountry = "ShipAddressCountry";
        public const string ShipAddressCountryName = "ShipAddressCountryName";
        public const string ShipAddressPostalCode = "ShipAddressPostalCode";
		/// <summary>
		/// The RegAddress block uses the same ten suffixes as the ShipAddress block above. Each
		/// name pairs with the ShipAddress name that has the same suffix, for example
		/// RegAddressPostalCode with ShipAddressPostalCode.
		/// </summary>
		public const string RegAddressName = "RegAddressName";
		public const string RegAddressCompany = "RegAddressCompany";
		public const string RegAddressPhone = "RegAddressPhone";
		public const string RegAddressStreet1 = "RegAddressStreet1";
		public const string RegAddressStreet2 = "RegAddressStreet2";
		public const string RegAddressCityName = "RegAddressCityName";
		public const string RegAddressStateOrProvince = "RegAddressStateOrProvince";
		public const string RegAddressCountry = "RegAddressCountry";
		public const string RegAddressCountryName = "RegAddressCountryName";
		public const string RegAddressPostalCode = "RegAddressPostalCode";
		/// <summary>
		/// Email is the last name in this class. The order export declares the same "Email"
		/// literal.
		/// </summary>
		public const string Email = "Email";
	}

    /// <summary>
    /// Names for the order-level export. Buyer and currency use different names from the
    /// transaction export: BuyerUserId instead of BuyerID, and OrderCurrency instead of
    /// CurrencyCode. Code that handles both exports needs the constant from the matching class.
    /// </summary>
    public class VwExportOrdersColumns
    {
        public const string OrderTime = "OrderTime";
        public const string OrderStatus = "OrderStatus";
        public const string OrderCurrency = "OrderCurrency";
        public const string AdjustmentAmount = "AdjustmentAmount";
        public const string SubTotal = "SubTotal";
        public const string TotalCost = "TotalCost";
        public const string ShippingCost = "ShippingCost";
        /// <summary>
        /// The value stays exactly as spelled here. The same "TotalShippingHanldingCost" literal
        /// also appears in OrderColumns and VwExtOrderListColumns, so changing the spelling in one
        /// class alone makes it differ from the other two.
        /// </summary>
        public const string TotalShippingHanldingCost = "TotalShippingHanldingCost";
        public const string AmountPaid = "AmountPaid";
        public const string BuyerUserId = "BuyerUserId";
        public const string AppNotes = "AppNotes";
        public const string AppShippingDate = "AppShippingDate";
        public const string AppShippingCarrier = "AppShippingCarrier";
        public const string AppShippingTrackingNumber = "AppShippingTrackingNumber";
        public const string AppOrderConfirmationSent = "AppOrderConfirmationSent";
        public const string AppPaymentConfirmationSent = "AppPaymentConfirmationSent";
        public const string AppShippingConfirmationSent = "AppShippingConfirmationSent";
        public const string AppReminderLevel = "AppReminderLevel";
        public const string AppPaid = "AppPaid";
        public const string AppShipped = "AppShipped";
        public const string AppPaymentReceived = "AppPaymentReceived";
        public const string AppOrderProcessingState = "AppOrderProcessingState";
        public const string OrderNr = "OrderNr";
        public const string AppLastRemind = "AppLastRemind";
        public const string AppShippingDiscountOption = "AppShippingDiscountOption";
        /// <summary>
        /// SiteId here ends in lowercase d, matching OrderColumns.SiteId but not SiteID in the
        /// transaction export.
        /// </summary>
        public const string SiteId = "SiteId";
        public const string Approved = "Approved";
        public const string PaymentMethodUsed = "PaymentMethodUsed";
        public const string Email = "Email";
        public const string ShipAddressName = "ShipAddressName";
        public const string ShipAddressCompany = "ShipAddressCompany";
        public const string ShipAddressPhone = "ShipAddressPhone";
        public const string ShipAddressStreet1 = "ShipAddressStreet1";
        public const string ShipAddressStreet2 = "ShipAddressStreet2";
        public const string ShipAddressCityName = "ShipAddressCityName";
        public const string ShipAddressStateOrProvince = "ShipAddressStateOrProvince";
        public const string ShipAddressCountry = "ShipAddressCountry";
        public const string ShipAddressCountryName = "ShipAddressCountryName";
        public const string ShipAddressPostalCode = "ShipAddressPostalCode";
        public const string RegAddressName = "RegAddressName";
        public const string RegAddressCompany = "RegAddressCompany";
        public const string RegAddressPhone = "RegAddressPhone";
        public const string RegAddressStreet1 = "RegAddressStreet1";
        public const string RegAddressStreet2 = "RegAddressStreet2";
        public const string RegAddressCityName = "RegAddressCityName";
        public const string RegAddressStateOrProvince = "RegAddressStateOrProvince";
        public const string RegAddressCountry = "RegAddressCountry";
        public const string RegAddressCountryName = "RegAddressCountryName";
        public const string RegAddressPostalCode = "RegAddressPostalCode";
    }

	/// <summary>
	/// Order names, mixing const literals with the static fields below. Several names exist both
	/// plain and with a BaseValue suffix, such as OrderStatus and OrderStatusBaseValue, or
	/// PaymentMethodUsed and PaymentMethodUsedBaseValue. Each is its own string, so choosing one
	/// constant over the other selects a different name.
	/// </summary>
	public class OrderColumns
	{
		public const string ApAppId = "ApAppId";
		public const string OrderId = "OrderId";
		public const string OrderTime = "OrderTime";
		public const string OrderRole = "OrderRole";
		public const string OrderStatusBaseValue = "OrderStatusBaseValue";
		public const string AllowPaymentEdit = "AllowPaymentEdit";
		public const string PaymentTerms = "PaymentTerms";
		public const string SellerEmail = "SellerEmail";
		public const string OrderCurrencyBaseValue = "OrderCurrencyBaseValue";
		public const string AdjustmentAmount = "AdjustmentAmount";
		public const string AmountSaved = "AmountSaved";
		public const string SubTotal = "SubTotal";
		public const string TotalCost = "TotalCost";
		public const string ShippingCost = "ShippingCost";
		public const string AmountPaid = "AmountPaid";
		public const string TotalShippingHanldingCost = "TotalShippingHanldingCost";
		public const string BuyerDbID = "BuyerDbID";
		public const string BuyerUserId = "BuyerUserId";
		public const string AppModDate = "AppModDate";
		public const string AppNotes = "AppNotes";
		public const string AppShippingDate = "AppShippingDate";
		public const string AppShippingCarrier = "AppShippingCarrier";
		public const string AppShippingTrackingNumber = "AppShippingTrackingNumber";
		public const string AppError = "AppError";
		public const string AppOrderConfirmationSent = "AppOrderConfirmationSent";
		public const string DbUserID = "DbUserID";
		public const string EnvID = "EnvID";
		public const string AppPaymentConfirmationSent = "AppPaymentConfirmationSent";
		public const string AppShippingConfirmationSent = "AppShippingConfirmationSent";
		public const string AppReminderLevel = "AppReminderLevel";
		public const string AppPaid = "AppPaid";
		public const string AppShipped = "AppShipped";
		public const string AppPaymentReceived = "AppPaymentReceived";
		public const string AppOrderProcessingState = "AppOrderProcessingState";
		public const string AppReview = "AppReview";
		public const string AppLastRemind = "AppLastRemind";
		public const string OrderNr = "OrderNr";
		public const string AppShippingDiscountOptionBaseValue = "AppShippingDiscountOptionBaseValue";
		public const string AppNoAutoUpdate = "AppNoAutoUpdate";
		public const string SiteId = "SiteId";
		public const string Approved = "Approved";
		public const string ShippingDetailsId = "ShippingDetailsId";
		public const string ShippingAddressID = "ShippingAddressID";
		public const string PaymentMethodUsedBaseValue = "PaymentMethodUsedBaseValue";
		public const string EbayPaymentStatusBaseValue = "EbayPaymentStatusBaseValue";
		public const string CheckoutStatusBaseValue = "CheckoutStatusBaseValue";
		public const string ShippingServiceSelectedBaseValue = "ShippingServiceSelectedBaseValue";
		public const string PostText = "PostText";
		public const string PaymentMethodUsed = "PaymentMethodUsed";
		public const string ApOrderSalesMapping = "ApOrderSalesMapping";
		public const string SiteCode = "SiteCode";
		public const string ApPaymentOrderMapping = "ApPaymentOrderMapping";

		/// <summary>
		/// These plain names sit apart from the BaseValue variants declared above. For example,
		/// CheckoutStatus is "CheckoutStatus" and CheckoutStatusBaseValue is
		/// "CheckoutStatusBaseValue".
		/// </summary>
		public const string CheckoutStatus = "CheckoutStatus";
		public const string OrderStatus = "OrderStatus";
		public const string EbayPaymentStatus = "EbayPaymentStatus";
		public const string ApPaymentsCollectionViaApPaymentOrderMapping = "ApPaymentsCollectionViaApPaymentOrderMapping";

		public const string OrderCurrencyCode = "OrderCurrencyCode";
		public const string TransactionsCollectionViaApOrderSalesMapping = "TransactionsCollectionViaApOrderSalesMapping";
		public const string AppShippingDiscountOption = "AppShippingDiscountOption";

		/// <summary>
		/// These fields are not const, so they hold null until the static constructor below assigns
		/// them. They are public, static and not readonly, so any assignment elsewhere replaces the
		/// value for every later reader in the same application domain.
		/// </summary>
		public static string Summary;
		public static string ActualShippingCosts;
		public static string CurrencyCode;
		public static string Archived;
		public static string PaymentMethod;
		public static string PaymentMethodCosts;
		public static string ShippingServiceDescr;
		public static string Flag;
		public static string AppFeedbackReminderSent;
		public static string UsedPaymentType;
        public static string BuyerMessage;

		/// <summary>
		/// Runs once, before the first access to any static field of OrderColumns. Reading only a
		/// const such as OrderColumns.OrderId does not trigger it, because const values are
		/// compiled into the caller. Each line turns an ApOrdersFieldIndex member into its name;
		/// for example, ApOrdersFieldIndex.Summary.ToString() yields "Summary". If one of these
		/// enum members is renamed or removed, this constructor stops compiling until it is
		/// updated.
		/// </summary>
		static OrderColumns()
		{
			Summary =	ApOrdersFieldIndex.Summary.ToString();
			ActualShippingCosts =  ApOrdersFieldIndex.ActualShippingCosts.ToString();
			CurrencyCode =  ApOrdersFieldIndex.CurrencyCode.ToString();
			Archived =  ApOrdersFieldIndex.Archived.ToString();
			PaymentMethod =  ApOrdersFieldIndex.PaymentMethod.ToString();
			PaymentMethodCosts =  ApOrdersFieldIndex.PaymentMethodCosts.ToString();
			ShippingServiceDescr =   ApOrdersFieldIndex.ShippingServiceDescr.ToString();
			Flag =  ApOrdersFieldIndex.Flag.ToString();
			AppFeedbackReminderSent =	ApOrdersFieldIndex.AppFeedbackReminderSent.ToString();
			// UsedPaymentType is set from a literal, not from ApOrdersFieldIndex, so it does not
			// follow that enum. Its value equals the const VwExtOrderListColumns.UsedPaymentType.
			UsedPaymentType = "UsedPaymentType";
			BuyerMessage = ApOrdersFieldIndex.BuyerMessage.ToString();
		}
	}

	/// <summary>
	/// Transaction names, following the same const-plus-static-field pattern as OrderColumns. The
	/// suffix here is "Basevalue" with a lowercase v, while OrderColumns uses "BaseValue". Exact
	/// comparison treats the two spellings as different strings.
	/// </summary>
	public class TransactionColumns
	{
		public const string ID = "ID";
		public const string EnvironmentID = "EnvironmentID";
		public const string DbUserID = "DbUserID";
		public const string SiteID = "SiteID";
		public const string DbItemID = "DbItemID";
		public const string AmountPaid = "AmountPaid";
		public const string BuyerDBID = "BuyerDBID";
		public const string ShippingDetailsDBID = "ShippingDetailsDBID";
		public const string BuyerID = "BuyerID";
		public const string ConvertedAmountPaid = "ConvertedAmountPaid";
		public const string ConvertedTransactionPrice = "ConvertedTransactionPrice";
		public const string CreatedDate = "CreatedDate";
		public const string DepositBasevalue = "DepositBasevalue";
		public const string ItemID = "ItemID";
		public const string QuantityPurchased = "QuantityPurchased";
		public const string ItemTitle = "ItemTitle";
		/// <summary>
		/// The ST_ names come in pairs, a Basevalue form and a plain form. For example,
		/// ST_CheckoutStatusBasevalue here pairs with ST_CheckoutStatus further down, and each
		/// constant yields only its own string.
		/// </summary>
		public const string ST_eBayPaymentStatusBasevalue = "ST_eBayPaymentStatusBasevalue";
		public const string ST_CompleteStatusBasevalue = "ST_CompleteStatusBasevalue";
		public const string ST_LastTimeModified = "ST_LastTimeModified";
		public const string ST_BuyerPaymentMethodBasevalue = "ST_BuyerPaymentMethodBasevalue";
		public const string ST_CheckoutStatusBasevalue = "ST_CheckoutStatusBasevalue";
		public const string TransactionID = "TransactionID";
		public const string TransactionPrice = "TransactionPrice";
		public const string VATPercent = "VATPercent";
		public const string AdjustAmount = "AdjustAmount";
		public const string ConvertedAdjustAmount = "ConvertedAdjustAmount";
		public const string ShippingAddressID = "ShippingAddressID";
		public const string CurrencyBasevalue = "CurrencyBasevalue";
		public const string Notes = "Notes";
		public const string ShippingServiceSelectedBasevalue = "ShippingServiceSelectedBasevalue";
		public const string AddressDBID = "AddressDBID";
		public const string AppShippingCarrier = "AppShippingCarrier";
		public const string AppShippingDate = "AppShippingDate";
		public const string AppShippingTrackingNumber = "AppShippingTrackingNumber";
		public const string AppModDate = "AppModDate";
		public const string Fee = "Fee";
		public const string DisputeID = "DisputeID";
		public const string ST_CompleteStatus = "ST_CompleteStatus";
		public const string ST_eBayPaymentStatus = "ST_eBayPaymentStatus";
		public const string CurrencyCode = "CurrencyCode";
		public const string ST_CheckoutStatus = "ST_CheckoutStatus";
		public const string SiteIdEnum = "SiteIdEnum";
		public const string SiteCode = "SiteCode";
		public const string StatusInfo = "StatusInfo";
		public const string ST_BuyerPaymentMethod = "ST_BuyerPaymentMethod";
		public const string ApOrdersCollectionViaApOrderSalesMapping = "ApOrdersCollectionViaApOrderSalesMapping";
		public const string Deposit = "Deposit";
		public const string ApOrderSalesMapping = "ApOrderSalesMapping";

		/// <summary>
		/// Filled from TransactionsFieldIndex by the static constructor below, and null until then.
		/// Archived here and OrderColumns.Archived come from two different enums, so each holds its
		/// own enum's member name.
		/// </summary>
		public static string ListingFee;
		public static string CostPrice;
		public static string FeedbackLeft;
		public static string FeedbackReceived;
		public static string Archived;
		public static string SourceType;

		/// <summary>
		/// Runs once, on the first access to one of these static fields. Reading
		/// TransactionColumns.ID or another const does not run it.
		/// TransactionsFieldIndex.CostPrice.ToString(), for example, gives "CostPrice".
		/// </summary>
		static TransactionColumns()
		{
			ListingFee = TransactionsFieldIndex.ListingFee.ToString();
			CostPrice = TransactionsFieldIndex.CostPrice.ToString();
			FeedbackLeft = TransactionsFieldIndex.FeedbackLeft.ToString();
			FeedbackReceived = TransactionsFieldIndex.FeedbackReceived.ToString();
			Archived = TransactionsFieldIndex.Archived.ToString();
			SourceType = TransactionsFieldIndex.SourceType.ToString();
		}
	}

	/// <summary>
	/// Unprefixed names for an address record. Some of the export views' address names consist of
	/// one of these with a ShipAddress or RegAddress prefix, for example CityName and
	/// ShipAddressCityName. Here the country appears both as CountryBasevalue and as CountryName.
	/// </summary>
	public class AddressColumns
	{
        public const string ID = "ID";
		public const string EnvironmentID = "EnvironmentID";
		public const string EBayUserDBID = "EBayUserDBID";
		public const string SiteID = "SiteID";
		public const string Name = "Name";
		public const string Phone = "Phone";
		public const string Company = "Company";
		public const string Street1 = "Street1";
		public const string Street2 = "Street2";
		public const string CityName = "CityName";
		public const string StateOrProvince = "StateOrProvince";
		public const string CountryBasevalue = "CountryBasevalue";
		public const string CountryName = "CountryName";
		public const string PostalCode = "PostalCode";
		public const string AddressID = "AddressID";
		public const string ExternalAddressID = "ExternalAddressID";
		public const string AddressOwnerBasevalue = "AddressOwnerBasevalue";
		public const string AddressStatusBasevalue = "AddressStatusBasevalue";
        /// <summary>
        /// The three Intl names have no ShipAddress or RegAddress counterpart in either export
        /// class.
        /// </summary>
        public const string IntlName = "IntlName";
        public const string IntlStateAndCity = "IntlStateAndCity";
        public const string IntlStreet = "IntlStreet";
    }

	/// <summary>
	/// Names for member messages. DateCreated, LastModified and DateSent are three separate date
	/// names, and ItemID and ItemDBID are separate item names, so each must be chosen explicitly.
	/// </summary>
	public class VwMemberMsgsColumns
	{
		public const string ID = "ID";
		public const string ItemID = "ItemID";
		public const string ItemDBID = "ItemDBID";
		public const string ParentMsgDBID = "ParentMsgDBID";
		public const string Type = "Type";
		public const string QuestionType = "QuestionType";
		public const string Status = "Status";
		public const string SenderUserID = "SenderUserID";
		public const string SenderEmail = "SenderEmail";
		public const string Subject = "Subject";
		public const string Body = "Body";
		public const string DateCreated = "DateCreated";
		public const string LastModified = "LastModified";
		public const string Title = "Title";
		public const string EndTime = "EndTime";
		public const string DbUserID = "DbUserID";
		public const string EnvID = "EnvID";
		public const string DateSent = "DateSent";
	}

	public partial class VwFeedbackColumns
	{
		/// <summary>
		/// Feedback names. The consts below are literals, and the four static fields further down
		/// are filled from VwFeedbackFieldIndex. AppFeedbackId, ItemId and TransactionId end in
		/// lowercase d, unlike SiteID in this same class.
		/// </summary>
		public const string AppFeedbackId = "AppFeedbackId";
		public const string ItemId = "ItemId";
		public const string TransactionId = "TransactionId";
		public const string ItemTitle = "ItemTitle";
		public const string FeedbackRole = "FeedbackRole";
		public const string CommentingUserId = "CommentingUserId";
		public const string TargetUser = "TargetUser";
		public const string CommentText = "CommentText";
		public const string CommentType = "CommentType";
		public const string Followup = "Followup";
		public const string Response = "Response";
		public const string AppError = "AppError";
		public const string AppEnvId = "AppEnvId";
		public const string AppUserId = "AppUserId";
		public const string SiteID = "SiteID";
		public const string AppPending = "AppPending";
		
		/// <summary>
		/// Null until the static constructor below runs. Because they are not readonly, a later
		/// assignment anywhere changes what every reader sees.
		/// </summary>
		public static string TimeOfComment;
		public static string OtherComment;
		public static string OtherCommentType;
		public static string Tries;

		/// <summary>
		/// Runs once, on first access to TimeOfComment, OtherComment, OtherCommentType or Tries.
		/// For example, VwFeedbackFieldIndex.Tries.ToString() gives "Tries". Reading a const such
		/// as AppFeedbackId does not run it.
		/// </summary>
		static VwFeedbackColumns()
		{
			TimeOfComment = VwFeedbackFieldIndex.TimeOfComment.ToString();
			OtherComment = VwFeedbackFieldIndex.OtherComment.ToString();
			OtherCommentType = VwFeedbackFieldIndex.OtherCommentType.ToString();
			Tries = VwFeedbackFieldIndex.Tries.ToString();
		}
	}

	public partial class VwStockItemsColumns
	{
		/// <summary>
		/// Stock item names. "CurrencyCode" is the same literal that TransactionColumns and
		/// VwExportTransactionsColumns use. "CostPrice" matches the value
		/// TransactionColumns.CostPrice gets only while the TransactionsFieldIndex member keeps
		/// that name.
		/// </summary>
		public const string ID = "ID";
		public const string RefCode = "RefCode";
		public const string Title = "Title";
		public const string CostPrice = "CostPrice";
		public const string MinSalePrice = "MinSalePrice";
		public const string Stock = "Stock";
		public const string EnvID = "EnvID";
		public const string CurrencyCode = "CurrencyCode";
		public const string TypeID = "TypeID";
		public const string HasListingErrors = "HasListingErrors";
	}
    
    public partial class StockItemIdentifiersColumns
    {
        /// <summary>
        /// StockItemDBID and StockItem are two different names, and this class pairs ID with
        /// StockItemDBID.
        /// </summary>
        public const string ID = "ID";
        public const string StockItemDBID = "StockItemDBID";
        public const string ItemTitle = "ItemTitle";
        public const string UseWildcards = "UseWildcards";
        public const string EnvID = "EnvID";
        public const string StockItem = "StockItem";
    }

	/// <summary>
	/// Names for the extended order list, all declared as const. Summary, Archived, Flag and
	/// AppFeedbackReminderSent are literals here, while OrderColumns reads the same names from
	/// ApOrdersFieldIndex at run time. The two sets stay equal only while those enum member names
	/// match these literals.
	/// </summary>
	public class VwExtOrderListColumns
	{
		public const string ID = "ID";
		public const string BuyerUserId = "BuyerUserId";
		public const string AmountPaid = "AmountPaid";
		public const string ShippingCost = "ShippingCost";
		public const string SubTotal = "SubTotal";
		public const string TotalCost = "TotalCost";
		public const string OrderTime = "OrderTime";
		public const string AppShippingDate = "AppShippingDate";
		public const string OrderCurrency = "OrderCurrency";
		public const string OrderStatus = "OrderStatus";
		public const string EnvID = "EnvID";
		public const string DbUserID = "DbUserID";
		public const string AppOrderConfirmationSent = "AppOrderConfirmationSent";
		public const string AppPaymentConfirmationSent = "AppPaymentConfirmationSent";
		public const string AppShippingConfirmationSent = "AppShippingConfirmationSent";
		public const string AppReminderLevel = "AppReminderLevel";
		public const string AppPaid = "AppPaid";
		public const string AppShipped = "AppShipped";
		/// <summary>
		/// SalesCount, FeedbackRatingStar, ApplyShippingDiscount, SalesTaxAmount, InvoiceNr, Name,
		/// Email and Country have no constant of the same name in OrderColumns.
		/// </summary>
		public const string SalesCount = "SalesCount";
		public const string AppPaymentReceived = "AppPaymentReceived";
		public const string AppOrderProcessingState = "AppOrderProcessingState";
		public const string AppReview = "AppReview";
		public const string Approved = "Approved";
		public const string OrderNr = "OrderNr";
		public const string AppError = "AppError";
		public const string Name = "Name";
		public const string Email = "Email";
		public const string Summary = "Summary";
		public const string Archived = "Archived";
		public const string Flag = "Flag";
		public const string AppFeedbackReminderSent = "AppFeedbackReminderSent";
		public const string FeedbackRatingStar = "FeedbackRatingStar";
		/// <summary>
		/// The spelling is the same as in OrderColumns and VwExportOrdersColumns, so all three
		/// classes yield the identical string.
		/// </summary>
		public const string TotalShippingHanldingCost = "TotalShippingHanldingCost";
		public const string ApplyShippingDiscount = "ApplyShippingDiscount";
		public const string SalesTaxAmount = "SalesTaxAmount";
		public const string AdjustmentAmount = "AdjustmentAmount";
		public const string AppLastRemind = "AppLastRemind";
		public const string AppShippingDiscountOption = "AppShippingDiscountOption";
		public const string AppNoAutoUpdate = "AppNoAutoUpdate";
		public const string AppNotes = "AppNotes";
		public const string InvoiceNr = "InvoiceNr";
		public const string UsedPaymentType = "UsedPaymentType";
		public const string Country = "Country";
        /// <summary>
        /// OrderType, HasBuyerMessage and IsCanceled appear only in this class among all the
        /// holders here.
        /// </summary>
        public const string OrderType = "OrderType";
        public const string HasBuyerMessage = "HasBuyerMessage";
        public const string IsCanceled = "IsCanceled";
    }

}
