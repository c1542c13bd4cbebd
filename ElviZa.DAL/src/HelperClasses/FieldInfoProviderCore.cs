/*
 * Registers, once at construction, the column metadata that the LLBLGen Pro runtime uses for every
 * entity and typed view in the data layer, so that field lookups by element name and field name
 * can be answered later. The constructor calls Init, which first sizes the provider, then calls
 * one private method per element, and finally builds the lookup structures. Each per-element
 * method only appends field descriptions through AddElementFieldInfo, keyed by the element's name
 * string. The base class holds all of this state, so the order of calls matters: sizing comes
 * first, every element is added, and the structures are constructed last.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Core implementation of the FieldInfoProvider.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the FieldInfoProviderCore</summary>
		internal FieldInfoProviderCore()
		{
			// Running Init here means a provider is completely populated and its lookup structures
			// are built before any caller can query it; there is no separate setup call to
			// remember.
			Init();
		}

		/// <summary>Method which initializes all the FieldInfo objects in this provider</summary>
		private void Init()
		{
			// The 60 passed here equals the number of per-element Init calls that follow: 38
			// entities and 22 typed views. Adding or removing an element method without changing
			// this count would make the two disagree.
			this.InitClass(60);
			// Each call adds every field of one element, identified by the string passed as the
			// first argument to AddElementFieldInfo. Those strings must match the names other code
			// uses to ask for field info, or lookups for that element will find nothing.
			InitAddressEntityInfos();
			InitApImagesEntityInfos();
			InitApItemdescriptionImagesMappingEntityInfos();
			InitApItemImagesMappingEntityInfos();
			InitApOrdersEntityInfos();
			InitApOrderSalesMappingEntityInfos();
			InitApPaymentOrderMappingEntityInfos();
			InitApPaymentsEntityInfos();
			InitAppsettingsEntityInfos();
			InitApUploadedImageEntityInfos();
			InitAttributeFileEntityInfos();
			InitAttributesEntityInfos();
			InitCategoriesEntityInfos();
			InitCategoryFeaturesEntityInfos();
			InitCommodityGroupEntityInfos();
			InitCsEntityInfos();
			InitDbuserEntityInfos();
			InitEbayuserEntityInfos();
			InitEnvironmentEntityInfos();
			InitFeedbacksEntityInfos();
			InitItemImagesEntityInfos();
			InitItemsEntityInfos();
			InitListingdetailsEntityInfos();
			InitMailAttachmentsEntityInfos();
			InitMailFoldersEntityInfos();
			InitMailInboxEntityInfos();
			InitMailOutboxEntityInfos();
			InitMemberMessageEntityInfos();
			InitPlaceholderEntityInfos();
			InitResourcesEntityInfos();
			InitSellingstatusEntityInfos();
			InitShippingdetailsEntityInfos();
			InitStatisticTransactionEntityInfos();
			InitStockItemEntityInfos();
			InitStockItemDetailEntityInfos();
			InitStockItemIdentifierEntityInfos();
			InitStockItemImagesMappingEntityInfos();
			InitTransactionsEntityInfos();
			// Typed views are registered through the same AddElementFieldInfo mechanism as
			// entities; from here on the calls describe view columns rather than entity fields.
			InitVwEbayUsersTypedViewInfos();
			InitVwExportFeedbacksTypedViewInfos();
			InitVwExportItemsTypedViewInfos();
			InitVwExportOrdersTypedViewInfos();
			InitVwExportStockItemsTypedViewInfos();
			InitVwExportTransactionsTypedViewInfos();
			InitVwExportUsersTypedViewInfos();
			InitVwExtOrderListTypedViewInfos();
			InitVwFeedbackTypedViewInfos();
			InitVwImageInfoTypedViewInfos();
			InitVwImageInfoWithThumbnailsTypedViewInfos();
			InitVwImagesForUploadTypedViewInfos();
			InitVwItemsTypedViewInfos();
			InitVwMailAttachmentInfosTypedViewInfos();
			InitVwMemberMessagesTypedViewInfos();
			InitVwOrdersTypedViewInfos();
			InitVwOrphanedTransactionsTypedViewInfos();
			InitVwStatisticTransactionsTypedViewInfos();
			InitVwStockItemsTypedViewInfos();
			InitVwTransactionsTypedViewInfos();
			InitVwTransactionsWithoutGivenFbTypedViewInfos();
			InitVwTransactionsWithoutGivenFbExTypedViewInfos();
			// This must stay the final step. It turns all the field infos added above into the
			// provider's lookup structures, so any AddElementFieldInfo call made after it would
			// not be part of them. The inheritance info provider singleton is passed so the
			// structures can take entity hierarchies into account.
			this.ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Inits AddressEntity's FieldInfo objects</summary>
		private void InitAddressEntityInfos()
		{
			// The arguments in order are element name, field name, .NET type, isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, max length, scale and precision.
			// For ID that means primary key, read-only, not nullable, index 0 and length 4, which
			// is the byte size of an Int32.
			this.AddElementFieldInfo("AddressEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			// EnvironmentID is the only field of this element besides ID that is not nullable, so
			// an address row cannot be saved without it. It carries no foreign-key flag.
			this.AddElementFieldInfo("AddressEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false,  1, 4, 0, 0);
			// From here to the end, every field is nullable and none is a key. Field indexes run
			// without gaps from 0 to 23, so the element has 24 fields. A new field must take the
			// next index.
			this.AddElementFieldInfo("AddressEntity", "EBayUserDBID", typeof(System.Int32), false, false, false, true,  2, 4, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "SiteID", typeof(System.Int32), false, false, false, true,  3, 4, 0, 0);
			// For string fields the max length is a character count, so Name holds at most 64
			// characters. Scale and precision stay 0 because they only apply to decimal fields.
			this.AddElementFieldInfo("AddressEntity", "Name", typeof(System.String), false, false, false, true,  4, 64, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Company", typeof(System.String), false, false, false, true,  5, 100, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Phone", typeof(System.String), false, false, false, true,  6, 32, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Street1", typeof(System.String), false, false, false, true,  7, 128, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Street2", typeof(System.String), false, false, false, true,  8, 128, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "CityName", typeof(System.String), false, false, false, true,  9, 64, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "StateOrProvince", typeof(System.String), false, false, false, true,  10, 64, 0, 0);
			// Several fields end in Basevalue and are stored as plain strings of modest length (16
			// here). Nothing in this registration ties them to an enum type.
			this.AddElementFieldInfo("AddressEntity", "CountryBasevalue", typeof(System.String), false, false, false, true,  11, 16, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "CountryName", typeof(System.String), false, false, false, true,  12, 64, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "PostalCode", typeof(System.String), false, false, false, true,  13, 32, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "AddressID", typeof(System.String), false, false, false, true,  14, 32, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "ExternalAddressID", typeof(System.String), false, false, false, true,  15, 32, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "AddressOwnerBasevalue", typeof(System.String), false, false, false, true,  16, 32, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "AddressStatusBasevalue", typeof(System.String), false, false, false, true,  17, 16, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "IntlName", typeof(System.String), false, false, false, true,  18, 64, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "IntlStateAndCity", typeof(System.String), false, false, false, true,  19, 64, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "IntlStreet", typeof(System.String), false, false, false, true,  20, 128, 0, 0);
			// Ts is a Guid and is given a length of 38, which is not the 16-byte size of the Guid
			// value. The same pairing of Guid with 38 appears for the Ts fields of the orders and
			// settings elements.
			this.AddElementFieldInfo("AddressEntity", "Ts", typeof(System.Guid), false, false, false, true,  21, 38, 0, 0);
			this.AddElementFieldInfo("AddressEntity", "Salutation", typeof(System.String), false, false, false, true,  22, 20, 0, 0);
			// Firstname is the last field, at index 23, and at 255 it is longer than Name's 64.
			this.AddElementFieldInfo("AddressEntity", "Firstname", typeof(System.String), false, false, false, true,  23, 255, 0, 0);
		}

		/// <summary>Inits ApImagesEntity's FieldInfo objects</summary>
		private void InitApImagesEntityInfos()
		{
			// ApImageId is this element's primary key and is read-only. All other fields are
			// nullable and have no key flags.
			this.AddElementFieldInfo("ApImagesEntity", "ApImageId", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "RelativePath", typeof(System.String), false, false, false, true,  1, 255, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "Filename", typeof(System.String), false, false, false, true,  2, 255, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "Hash", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			// Fixed-size types use their byte size as the length throughout this file: 4 for
			// Int32, 8 for DateTime and Double, 1 for Boolean.
			this.AddElementFieldInfo("ApImagesEntity", "Width", typeof(System.Int32), false, false, false, true,  4, 4, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "Height", typeof(System.Int32), false, false, false, true,  5, 4, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "Size", typeof(System.Int32), false, false, false, true,  6, 4, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "Comment", typeof(System.String), false, false, false, true,  7, 255, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "Url", typeof(System.String), false, false, false, true,  8, 255, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "ParentId", typeof(System.Int32), false, false, false, true,  9, 4, 0, 0);
			// The two binary payload fields use a max length of 2147483647, which is
			// Int32.MaxValue. The same value also appears on long text fields elsewhere in this
			// file.
			this.AddElementFieldInfo("ApImagesEntity", "ImageData", typeof(System.Byte[]), false, false, false, true,  10, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "ThumbnailData", typeof(System.Byte[]), false, false, false, true,  11, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "Type", typeof(System.Int32), false, false, false, true,  12, 4, 0, 0);
			// ParentHash has the same 50-character limit as Hash, so the two can hold values of
			// the same length.
			this.AddElementFieldInfo("ApImagesEntity", "ParentHash", typeof(System.String), false, false, false, true,  13, 50, 0, 0);
			this.AddElementFieldInfo("ApImagesEntity", "AutoGenerated", typeof(System.Boolean), false, false, false, true,  14, 1, 0, 0);
			// Modified is the last field, at index 15, so this element has 16 fields.
			this.AddElementFieldInfo("ApImagesEntity", "Modified", typeof(System.DateTime), false, false, false, true,  15, 8, 0, 0);
		}

		/// <summary>Inits ApItemdescriptionImagesMappingEntity's FieldInfo objects</summary>
		private void InitApItemdescriptionImagesMappingEntityInfos()
		{
			// This link element has three fields: a read-only primary key and two nullable columns
			// that are both flagged as foreign keys.
			this.AddElementFieldInfo("ApItemdescriptionImagesMappingEntity", "Id", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			// Being nullable, either side of the link may be empty when a row is saved; the
			// metadata does not require both ends to be set.
			this.AddElementFieldInfo("ApItemdescriptionImagesMappingEntity", "AppItemId", typeof(System.Int32), false, true, false, true,  1, 4, 0, 0);
			this.AddElementFieldInfo("ApItemdescriptionImagesMappingEntity", "ApImageId", typeof(System.Int32), false, true, false, true,  2, 4, 0, 0);
		}

		/// <summary>Inits ApItemImagesMappingEntity's FieldInfo objects</summary>
		private void InitApItemImagesMappingEntityInfos()
		{
			// This element has the same three-field shape as the previous link element. Here only
			// AppItemId is flagged as a foreign key, while ApImageId is registered as a plain
			// nullable Int32.
			this.AddElementFieldInfo("ApItemImagesMappingEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			this.AddElementFieldInfo("ApItemImagesMappingEntity", "AppItemId", typeof(System.Int32), false, true, false, true,  1, 4, 0, 0);
			this.AddElementFieldInfo("ApItemImagesMappingEntity", "ApImageId", typeof(System.Int32), false, false, false, true,  2, 4, 0, 0);
		}

		/// <summary>Inits ApOrdersEntity's FieldInfo objects</summary>
		private void InitApOrdersEntityInfos()
		{
			// ApAppId is the primary key at index 0. The element's indexes run up to 87, which
			// gives 88 fields, the largest set registered in this file.
			this.AddElementFieldInfo("ApOrdersEntity", "ApAppId", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "OrderId", typeof(System.String), false, false, false, true,  1, 64, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "OrderTime", typeof(System.DateTime), false, false, false, true,  2, 8, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "OrderRole", typeof(System.Int32), false, false, false, true,  3, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "OrderStatusBaseValue", typeof(System.Int32), false, false, false, true,  4, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AllowPaymentEdit", typeof(System.Int32), false, false, false, true,  5, 4, 0, 0);
			// Long free-text fields such as PaymentTerms use the Int32.MaxValue length, while
			// short codes and identifiers use bounded lengths such as 64 for OrderId.
			this.AddElementFieldInfo("ApOrdersEntity", "PaymentTerms", typeof(System.String), false, false, false, true,  6, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "SellerEmail", typeof(System.String), false, false, false, true,  7, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "OrderCurrencyBaseValue", typeof(System.Int32), false, false, false, true,  8, 4, 0, 0);
			// For decimal fields the last three arguments are max length 8, scale 4 and precision
			// 8. Every monetary amount in this element uses that triple except COD_Amount.
			this.AddElementFieldInfo("ApOrdersEntity", "AdjustmentAmount", typeof(System.Decimal), false, false, false, true,  9, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "AmountSaved", typeof(System.Decimal), false, false, false, true,  10, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "SubTotal", typeof(System.Decimal), false, false, false, true,  11, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "TotalCost", typeof(System.Decimal), false, false, false, true,  12, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "ShippingCost", typeof(System.Decimal), false, false, false, true,  13, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "TotalShippingHanldingCost", typeof(System.Decimal), false, false, false, true,  14, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "AmountPaid", typeof(System.Decimal), false, false, false, true,  15, 8, 4, 8);
			// BuyerDbID is both a foreign key and not nullable, so every order row must reference
			// a buyer. Most other foreign keys in this element are nullable.
			this.AddElementFieldInfo("ApOrdersEntity", "BuyerDbID", typeof(System.Int32), false, true, false, false,  16, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "BuyerUserId", typeof(System.String), false, false, false, true,  17, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppModDate", typeof(System.DateTime), false, false, false, true,  18, 8, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppNotes", typeof(System.String), false, false, false, true,  19, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppShippingDate", typeof(System.DateTime), false, false, false, true,  20, 8, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppShippingCarrier", typeof(System.Int32), false, false, false, true,  21, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppShippingTrackingNumber", typeof(System.String), false, false, false, true,  22, 50, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppError", typeof(System.String), false, false, false, true,  23, 2147483647, 0, 0);
			// DbUserID and EnvID are also not nullable but carry no foreign-key flag. Like
			// BuyerDbID, they must be set before an order can be saved.
			this.AddElementFieldInfo("ApOrdersEntity", "DbUserID", typeof(System.Int32), false, false, false, false,  24, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "EnvID", typeof(System.Int32), false, false, false, false,  25, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppOrderConfirmationSent", typeof(System.Boolean), false, false, false, true,  26, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppPaymentConfirmationSent", typeof(System.Boolean), false, false, false, true,  27, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppShippingConfirmationSent", typeof(System.Boolean), false, false, false, true,  28, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppReminderLevel", typeof(System.Int32), false, false, false, true,  29, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppPaid", typeof(System.Boolean), false, false, false, true,  30, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppShipped", typeof(System.Boolean), false, false, false, true,  31, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppPaymentReceived", typeof(System.DateTime), false, false, false, true,  32, 8, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppOrderProcessingState", typeof(System.Int32), false, false, false, true,  33, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppReview", typeof(System.Boolean), false, false, false, true,  34, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "OrderNr", typeof(System.String), false, false, false, true,  35, 50, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppLastRemind", typeof(System.DateTime), false, false, false, true,  36, 8, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppShippingDiscountOptionBaseValue", typeof(System.Int32), false, false, false, true,  37, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppNoAutoUpdate", typeof(System.Boolean), false, false, false, true,  38, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "SiteId", typeof(System.Int32), false, false, false, true,  39, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "Approved", typeof(System.Boolean), false, false, false, true,  40, 1, 0, 0);
			// ShippingDetailsId and ShippingAddressID are nullable foreign keys, so an order can
			// exist with no shipping details or shipping address attached.
			this.AddElementFieldInfo("ApOrdersEntity", "ShippingDetailsId", typeof(System.Int32), false, true, false, true,  41, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "ShippingAddressID", typeof(System.Int32), false, true, false, true,  42, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "PaymentMethodUsedBaseValue", typeof(System.Int32), false, false, false, true,  43, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "EbayPaymentStatusBaseValue", typeof(System.Int32), false, false, false, true,  44, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "CheckoutStatusBaseValue", typeof(System.Int32), false, false, false, true,  45, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "ShippingServiceSelectedBaseValue", typeof(System.String), false, false, false, true,  46, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "PostText", typeof(System.String), false, false, false, true,  47, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "ShippingNotes", typeof(System.String), false, false, false, true,  48, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "Summary", typeof(System.String), false, false, false, true,  49, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "ActualShippingCosts", typeof(System.Decimal), false, false, false, true,  50, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "CurrencyCode", typeof(System.String), false, false, false, true,  51, 16, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "PaymentMethod", typeof(System.String), false, false, false, true,  52, 50, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "PaymentMethodCosts", typeof(System.Decimal), false, false, false, true,  53, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "ShippingServiceDescr", typeof(System.String), false, false, false, true,  54, 50, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "Archived", typeof(System.Boolean), false, false, false, true,  55, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "Flag", typeof(System.Int32), false, false, false, true,  56, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "AppFeedbackReminderSent", typeof(System.Boolean), false, false, false, true,  57, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "FeedbackLeft", typeof(System.Int32), false, false, false, true,  58, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "FeedbackReceived", typeof(System.Int32), false, false, false, true,  59, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "UsedPaymentTypeBaseValue", typeof(System.Int32), false, false, false, true,  60, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "SupplierRefCode", typeof(System.String), false, false, false, true,  61, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "CustomField1", typeof(System.String), false, false, false, true,  62, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "CustomField2", typeof(System.String), false, false, false, true,  63, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "CustomField3", typeof(System.String), false, false, false, true,  64, 2147483647, 0, 0);
			// BillingAddressDBID is another nullable foreign key, placed at index 65, well after
			// the shipping address reference at 42.
			this.AddElementFieldInfo("ApOrdersEntity", "BillingAddressDBID", typeof(System.Int32), false, true, false, true,  65, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "Hash", typeof(System.String), false, false, false, true,  66, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "ExternalRefCode", typeof(System.String), false, false, false, true,  67, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "Email", typeof(System.String), false, false, false, true,  68, 255, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "OrderTypeBasevalue", typeof(System.Int32), false, false, false, true,  69, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "Ts", typeof(System.Guid), false, false, false, true,  70, 38, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "LastModified", typeof(System.DateTime), false, false, false, true,  71, 8, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "InvoiceNr", typeof(System.String), false, false, false, true,  72, 50, 0, 0);
			// VatPercentShippingCosts is a Double with length 8 and no scale or precision, unlike
			// the decimal amounts, whose scale and precision are recorded.
			this.AddElementFieldInfo("ApOrdersEntity", "VatPercentShippingCosts", typeof(System.Double), false, false, false, true,  73, 8, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "BuyerMessage", typeof(System.String), false, false, false, true,  74, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "VatAmount", typeof(System.Decimal), false, false, false, true,  75, 8, 4, 8);
			this.AddElementFieldInfo("ApOrdersEntity", "PrintedInvoicesCount", typeof(System.Int32), false, false, false, true,  76, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "PrintedPackingListsCount", typeof(System.Int32), false, false, false, true,  77, 4, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "ShippingTypeUsed", typeof(System.String), false, false, false, true,  78, 35, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "ShippingCarrierUsed", typeof(System.String), false, false, false, true,  79, 50, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "VatPercentShippingCostsOptions", typeof(System.Int32), false, false, false, true,  80, 4, 0, 0);
			// COD_Amount uses scale 2 instead of the scale 4 used by the other decimal fields of
			// this element, while keeping length 8 and precision 8.
			this.AddElementFieldInfo("ApOrdersEntity", "COD_Amount", typeof(System.Decimal), false, false, false, true,  81, 8, 2, 8);
			// COD_Currency is limited to 3 characters, which is shorter than the 16 allowed for
			// CurrencyCode.
			this.AddElementFieldInfo("ApOrdersEntity", "COD_Currency", typeof(System.String), false, false, false, true,  82, 3, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "PseudoCode", typeof(System.String), false, false, false, true,  83, 20, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "IsCanceled", typeof(System.Boolean), false, false, false, true,  84, 1, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "Weight", typeof(System.Double), false, false, false, true,  85, 8, 0, 0);
			this.AddElementFieldInfo("ApOrdersEntity", "CancelReason", typeof(System.Int32), false, false, false, true,  86, 4, 0, 0);
			// InvoiceDate is the last field, at index 87. A field added to this element would take
			// index 88.
			this.AddElementFieldInfo("ApOrdersEntity", "InvoiceDate", typeof(System.DateTime), false, false, false, true,  87, 8, 0, 0);
		}

		/// <summary>Inits ApOrderSalesMappingEntity's FieldInfo objects</summary>
		private void InitApOrderSalesMappingEntityInfos()
		{
			// ApId is the read-only primary key. The other two fields are nullable foreign keys,
			// so this element links one record to another through their Int32 ids.
			this.AddElementFieldInfo("ApOrderSalesMappingEntity", "ApId", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			this.AddElementFieldInfo("ApOrderSalesMappingEntity", "AppSaleId", typeof(System.Int32), false, true, false, true,  1, 4, 0, 0);
			this.AddElementFieldInfo("ApOrderSalesMappingEntity", "ApAppOrderId", typeof(System.Int32), false, true, false, true,  2, 4, 0, 0);
		}

		/// <summary>Inits ApPaymentOrderMappingEntity's FieldInfo objects</summary>
		private void InitApPaymentOrderMappingEntityInfos()
		{
			this.AddElementFieldInfo("ApPaymentOrderMappingEntity", "Id", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			// ApPaymentId and ApOrderId are both nullable foreign keys. Unlike the other link
			// elements, this one also stores a value of its own at index 3.
			this.AddElementFieldInfo("ApPaymentOrderMappingEntity", "ApPaymentId", typeof(System.Int32), false, true, false, true,  1, 4, 0, 0);
			this.AddElementFieldInfo("ApPaymentOrderMappingEntity", "ApOrderId", typeof(System.Int32), false, true, false, true,  2, 4, 0, 0);
			// PaymentAmountUsed records an amount on the link row itself, using the same 8, 4, 8
			// decimal triple as the payment and order amounts.
			this.AddElementFieldInfo("ApPaymentOrderMappingEntity", "PaymentAmountUsed", typeof(System.Decimal), false, false, false, true,  3, 8, 4, 8);
		}

		/// <summary>Inits ApPaymentsEntity's FieldInfo objects</summary>
		private void InitApPaymentsEntityInfos()
		{
			// PaymentId is the primary key. The field named Id at index 8 is a separate nullable
			// string of up to 50 characters and is not a key.
			this.AddElementFieldInfo("ApPaymentsEntity", "PaymentId", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Type", typeof(System.Int32), false, false, false, true,  1, 4, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Name1", typeof(System.String), false, false, false, true,  2, 255, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Name2", typeof(System.String), false, false, false, true,  3, 255, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Date", typeof(System.DateTime), false, false, false, true,  4, 8, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Amount", typeof(System.Decimal), false, false, false, true,  5, 8, 4, 8);
			this.AddElementFieldInfo("ApPaymentsEntity", "Reason", typeof(System.String), false, false, false, true,  6, 255, 0, 0);
			// Reason2 allows 700 characters, more than Reason's 255, while Comment and Notes use
			// the Int32.MaxValue length.
			this.AddElementFieldInfo("ApPaymentsEntity", "Reason2", typeof(System.String), false, false, false, true,  7, 700, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Id", typeof(System.String), false, false, false, true,  8, 50, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "CurrencyString", typeof(System.String), false, false, false, true,  9, 50, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Comment", typeof(System.String), false, false, false, true,  10, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "DateImported", typeof(System.DateTime), false, false, false, true,  11, 8, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "State", typeof(System.Int32), false, false, false, true,  12, 4, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "RemainingAmount", typeof(System.Decimal), false, false, false, true,  13, 8, 4, 8);
			this.AddElementFieldInfo("ApPaymentsEntity", "Completed", typeof(System.Boolean), false, false, false, true,  14, 1, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Deleted", typeof(System.Boolean), false, false, false, true,  15, 1, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "AppError", typeof(System.String), false, false, false, true,  16, 255, 0, 0);
			// PaymentType is registered with a type from this data layer's TypeClasses namespace
			// rather than a system type, and its length is 4, the same as the Int32 fields around
			// it.
			this.AddElementFieldInfo("ApPaymentsEntity", "PaymentType", typeof(ElviZa.DAL.TypeClasses.PaymentType), false, false, false, true,  17, 4, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "PayPalStatus", typeof(System.Int32), false, false, false, true,  18, 4, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "PayerPayPalEmail", typeof(System.String), false, false, false, true,  19, 255, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "ExternalTransactionID", typeof(System.String), false, false, false, true,  20, 255, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "Notes", typeof(System.String), false, false, false, true,  21, 2147483647, 0, 0);
			this.AddElementFieldInfo("ApPaymentsEntity", "EbayUser", typeof(System.String), false, false, false, true,  22, 64, 0, 0);
			// BuyerMessage is the last field, at index 23, so this element has 24 fields. It is
			// bounded at 1000 characters.
			this.AddElementFieldInfo("ApPaymentsEntity", "BuyerMessage", typeof(System.String), false, false, false, true,  23, 1000, 0, 0);
		}

		/// <summary>Inits AppsettingsEntity's FieldInfo objects</summary>
		private void InitAppsettingsEntityInfos()
		{
			// ID is the read-only primary key. EnvironmentID and DataKey are the element's only
			// other non-nullable fields.
			this.AddElementFieldInfo("AppsettingsEntity", "ID", typeof(System.Int32), true, false, true, false,  0, 4, 0, 0);
			this.AddElementFieldInfo("AppsettingsEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false,  1, 4, 0, 0);
			// DbUserID and SiteID are nullable, so a setting row can be saved with neither of them
			// set.
			this.AddElementFieldInfo("AppsettingsEntity", "DbUserID", typeof(System.Int32), false, false, false, true,  2, 4, 0, 0);
			this.AddElementFieldInfo("AppsettingsEntity", "SiteID", typeof(System.Int32), false, false, false, true,  3, 4, 0, 0);
			// DataKey is required and limited to 255 characters, so a key that is null or longer
			// than that cannot be stored in this element.
			this.AddElementFieldInfo("AppsettingsEntity", "DataKey", typeof(System.String), false, false, false, false,  4, 255, 0, 0);
			// DataValue is nullable and uses the Int32.MaxValue length, so a key may be stored
			// with no value at all.
			this.AddElementFieldInfo("AppsettingsEntity", "DataValue", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			// Ts is the last field, at index 6, so this element has 7 fields. It is also the last
			// element registered in this file.
			this.AddElementFieldInfo("AppsettingsEntity", "Ts", typeof(System.Guid), false, false, false, true,  6, 38, 0, 0);
		}
	}
}
