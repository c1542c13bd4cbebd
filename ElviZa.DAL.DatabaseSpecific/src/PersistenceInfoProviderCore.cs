/*
 * Builds the mapping metadata that ties entities and typed views to tables and columns in the
 * AUCTIONSTUDIO catalog for the LLBLGen Pro persistence layer. The constructor calls Init, which
 * calls InitClass and then a fixed series of per-element methods. Each of those methods registers
 * one element with AddElementMapping, then adds one AddElementFieldMapping per column. A field
 * mapping carries the entity and field names, the source column, nullability, database type name,
 * length and numeric settings, an optional sequence name, an optional type converter, the .NET
 * type and a zero-based field index. Registration runs from the constructor, so an instance is
 * populated before any caller receives it.
 */
using System; 
using SD.LLBLGen.Pro.ORMSupportClasses; 

#pragma warning disable
namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Implementation of the PersistenceInfoProvider holding the mappings of all entities and typed views.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal PersistenceInfoProviderCore()
		{
			// Init runs inside the constructor, so every mapping below is registered as part of
			// creating the object.
			Init();
		}
		
		/// <summary>Inits this instance</summary>
		private void Init()
		{
			// InitClass is called before any element is registered, and the per-element calls
			// below add their mappings on top of it, so it should stay first.
			this.InitClass();
			// Entity mappings are registered first and typed-view mappings after them. Each
			// entity's method registers only under its own element name.
			InitAddressEntityMappings();
			InitApImagesEntityMappings();
			InitApItemdescriptionImagesMappingEntityMappings();
			InitApItemImagesMappingEntityMappings();
			InitApOrderRelationEntityMappings();
			InitApOrdersEntityMappings();
			InitApOrderSalesMappingEntityMappings();
			InitApPaymentOrderMappingEntityMappings();
			InitApPaymentsEntityMappings();
			InitAppsettingsEntityMappings();
			InitAppUsersEntityMappings();
			InitApUploadedImageEntityMappings();
			InitCategoriesEntityMappings();
			InitCategoryFeaturesEntityMappings();
			InitCommodityGroupEntityMappings();
			InitCompanyInfoEntityMappings();
			InitCurrencyExchangeRateEntityMappings();
			InitDbuserEntityMappings();
			InitDocumentEntityMappings();
			InitEbayuserEntityMappings();
			InitEnvironmentEntityMappings();
			InitFeedbacksEntityMappings();
			InitFilterEntityMappings();
			InitHistoryEntityMappings();
			InitItemImagesEntityMappings();
			InitItemsEntityMappings();
			InitItemVariationEntityMappings();
			InitItemVariationImagesMappingEntityMappings();
			InitListingdetailsEntityMappings();
			InitLogActEntityMappings();
			InitMailAttachmentsEntityMappings();
			InitMailFoldersEntityMappings();
			InitMailInboxEntityMappings();
			InitMailOutboxEntityMappings();
			InitManufacturerEntityMappings();
			InitMasterVehicleEntityMappings();
			InitMemberMessageEntityMappings();
			InitMemberMessageFolderEntityMappings();
			InitNewsletterBlockEntityMappings();
			InitNewsletterGroupEntityMappings();
			InitNewsletterProjectEntityMappings();
			InitNewsletterRecipientEntityMappings();
			InitParcelEntityMappings();
			InitParcelSNTransMappingEntityMappings();
			InitPickItemEntityMappings();
			InitPickListEntityMappings();
			InitPickListWorkflowEntityMappings();
			InitPlaceholderEntityMappings();
			InitPrintJobEntityMappings();
			InitPrintJobMappingEntityMappings();
			InitPromotionalSaleEntityMappings();
			InitResourcesEntityMappings();
			InitSellingstatusEntityMappings();
			InitShippingdetailsEntityMappings();
			InitShopConnectorStockItemMappingsEntityMappings();
			InitStatisticTransactionEntityMappings();
			InitStatusEntityMappings();
			InitStockEntityMappings();
			InitStockItemEntityMappings();
			InitStockItemAlternateDataEntityMappings();
			InitStockItemCommodityGroupMappingEntityMappings();
			InitStockItemDetailEntityMappings();
			InitStockItemHistoryEntityMappings();
			InitStockItemIdentifierEntityMappings();
			InitStockItemImagesMappingEntityMappings();
			InitStockItemPartsListEntityMappings();
			InitStockItemPriceEntityMappings();
			InitStockItemPriceGroupEntityMappings();
			InitStockItemRelationEntityMappings();
			InitStockItemStockMappingEntityMappings();
			InitStockItemSupplierMappingEntityMappings();
			InitStockLocationEntityMappings();
			InitTagEntityMappings();
			InitTagItemMappingEntityMappings();
			InitTagOrderMappingEntityMappings();
			InitTagStockItemMappingEntityMappings();
			InitTagTransactionMappingEntityMappings();
			InitTagUserMappingEntityMappings();
			InitTaxClassEntityMappings();
			InitTicketEntityMappings();
			InitTransactionBookStatusEntityMappings();
			InitTransactionsEntityMappings();
			InitVendorOrderEntityMappings();
			InitAutoExportEntityMappings();
			InitDocumentStatusEntityMappings();
			InitSynchronizersSyncDataEntityMappings();
			InitApOrderFullFillmentDetailsEntityMappings();
			InitTemplateMapsEntityMappings();
			InitCustomPropertyEntityMappings();
			InitDeliveryTerminEntityMappings();
			InitTimeSlotEntityMappings();
			InitConfigPartsEntityMappings();
			InitEbaystorecategoryEntityMappings();
			InitDbconfigEntityMappings();
			InitEbayuserOptionsEntityMappings();
			InitNumberRangeIntermediateEntityMappings();
			InitResourcetranslationsEntityMappings();
			InitResourcetranslationtypesEntityMappings();
			InitSiteEntityMappings();
			InitEnvironmentsiteEntityMappings();
			// From here on the calls register typed views rather than entities, after every entity
			// mapping above has been added.
			InitVwDocumentVATTypedViewMappings();
			InitVwEbayUsersTypedViewMappings();
			InitVwExportFeedbacksTypedViewMappings();
			InitVwExportItemsTypedViewMappings();
			InitVwExportOrdersTypedViewMappings();
			InitVwExportStockItemsTypedViewMappings();
			InitVwExportTransactionsTypedViewMappings();
			InitVwExportUsersTypedViewMappings();
			InitVwExtOrderListTypedViewMappings();
			InitVwFeedbackTypedViewMappings();
			InitVwImageInfoTypedViewMappings();
			InitVwImageInfoWithThumbnailsTypedViewMappings();
			InitVwImagesForUploadTypedViewMappings();
			InitVwItemsTypedViewMappings();
			InitVwMailAttachmentInfosTypedViewMappings();
			InitVwMemberMessagesTypedViewMappings();
			InitVwOrdersTypedViewMappings();
			InitVwOrphanedTransactionsTypedViewMappings();
			InitVwStatisticTransactionsTypedViewMappings();
			InitVwStockItemsTypedViewMappings();
			InitVwTransactionsTypedViewMappings();
			InitVwTransactionsWithoutGivenFbTypedViewMappings();
			InitVwTransactionsWithoutGivenFbExTypedViewMappings();
		}

		/// <summary>Inits AddressEntity's mappings</summary>
		private void InitAddressEntityMappings()
		{
			// Registers AddressEntity against the "address" table; 34 is the field count, and it
			// must equal the number of field mappings that follow, whose indexes run 0 through 33
			// with no gaps.
			this.AddElementMapping("AddressEntity", @"AUCTIONSTUDIO", @"Default", "address", 34, 0);
			// Arguments per field are: entity, field name, source column, nullable flag, database
			// type name, max length, two numeric settings, a boolean that is false for every field
			// here, sequence name, type converter, .NET type and field index. ID and EnvironmentID
			// are the only non-nullable columns, and ID is the only one with a sequence name. That
			// name is passed verbatim, so it must match the database object exactly.
			this.AddElementFieldMapping("AddressEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_ADDRESSIDGEN0", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("AddressEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// Field and column names may differ, here only in the case of the first letter: the
			// entity field EBayUserDBID is stored in the column eBayUserDBID.
			this.AddElementFieldMapping("AddressEntity", "EBayUserDBID", "eBayUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("AddressEntity", "SiteID", "SiteID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			// For VarChar columns the length argument is the column size, so Name holds at most 64
			// characters. Integer and SmallInt columns pass 0 because their size is fixed by the
			// type.
			this.AddElementFieldMapping("AddressEntity", "Name", "Name", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("AddressEntity", "Company", "Company", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("AddressEntity", "Phone", "Phone", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("AddressEntity", "Street1", "Street1", true, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("AddressEntity", "Street2", "Street2", true, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("AddressEntity", "CityName", "CityName", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("AddressEntity", "StateOrProvince", "StateOrProvince", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 10);
			// The field CountryBasevalue is stored in the column Country. Renaming the table
			// column means changing the third argument here, while the entity keeps exposing
			// CountryBasevalue.
			this.AddElementFieldMapping("AddressEntity", "CountryBasevalue", "Country", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("AddressEntity", "CountryName", "CountryName", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("AddressEntity", "PostalCode", "PostalCode", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("AddressEntity", "AddressID", "AddressID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("AddressEntity", "ExternalAddressID", "ExternalAddressID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("AddressEntity", "AddressOwnerBasevalue", "AddressOwner", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("AddressEntity", "AddressStatusBasevalue", "AddressStatus", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("AddressEntity", "IntlStreet", "IntlStreet", true, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 18);
			// Ts is a 38-character Char column and is the only field of this entity with a
			// GuidStringConverter. The declared .NET type stays System.String, the type of the
			// column itself, while the converter handles the value between entity and column.
			this.AddElementFieldMapping("AddressEntity", "Ts", "ts", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("AddressEntity", "Salutation", "Salutation", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping("AddressEntity", "Mobilephone", "Mobilephone", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping("AddressEntity", "Fax", "Fax", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 22);
			this.AddElementFieldMapping("AddressEntity", "Firstname", "Firstname", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 23);
			// 2147483647 is Int32.MaxValue (2^31 − 1). It is used as the length of the unbounded
			// Text and Binary columns.
			this.AddElementFieldMapping("AddressEntity", "IntlName", "IntlName", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 24);
			this.AddElementFieldMapping("AddressEntity", "IntlStateAndCity", "IntlStateAndCity", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 25);
			// IsValid, IsColdArchived and IncludeCountryName are all Char(1) columns with a
			// BooleanStringConverter. Each call creates its own converter instance rather than
			// sharing one.
			this.AddElementFieldMapping("AddressEntity", "IsValid", "IsValid", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 26);
			// EncryptionType is SmallInt mapped to System.Int16, so only values from −32768 to
			// 32767 fit.
			this.AddElementFieldMapping("AddressEntity", "EncryptionType", "EncryptionType", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 27);
			this.AddElementFieldMapping("AddressEntity", "IsColdArchived", "IsColdArchived", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 28);
			this.AddElementFieldMapping("AddressEntity", "Addresstype", "Addresstype", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 29);
			this.AddElementFieldMapping("AddressEntity", "Structure", "Structure", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			this.AddElementFieldMapping("AddressEntity", "Email", "Email", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 31);
			this.AddElementFieldMapping("AddressEntity", "Name2", "Name2", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 32);
			this.AddElementFieldMapping("AddressEntity", "IncludeCountryName", "IncludeCountryName", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 33);
		}

		/// <summary>Inits ApImagesEntity's mappings</summary>
		private void InitApImagesEntityMappings()
		{
			// apImages is registered with 16 fields, matching indexes 0 through 15. A new column
			// here would take index 16, and this count would become 17.
			this.AddElementMapping("ApImagesEntity", @"AUCTIONSTUDIO", @"Default", "apImages", 16, 0);
			// ApImageId is the only non-nullable field of this entity and the only one with a
			// sequence name. Every other field accepts null.
			this.AddElementFieldMapping("ApImagesEntity", "ApImageId", "ApImageId", false, "Integer", 0, 0, 0, false, "G_APIMAGESAPIMAGEIDGEN1", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ApImagesEntity", "RelativePath", "RelativePath", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("ApImagesEntity", "Filename", "Filename", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("ApImagesEntity", "Hash", "Hash", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("ApImagesEntity", "Width", "Width", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("ApImagesEntity", "Height", "Height", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("ApImagesEntity", "Size", "Size", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("ApImagesEntity", "ParentId", "ParentId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
			// ImageData and ThumbnailData map unbounded Binary columns to System.Byte[], with no
			// converter.
			this.AddElementFieldMapping("ApImagesEntity", "ImageData", "ImageData", true, "Binary", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 8);
			this.AddElementFieldMapping("ApImagesEntity", "ThumbnailData", "ThumbnailData", true, "Binary", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 9);
			this.AddElementFieldMapping("ApImagesEntity", "Type", "Type", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("ApImagesEntity", "ParentHash", "ParentHash", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("ApImagesEntity", "AutoGenerated", "AutoGenerated", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 12);
			// Modified uses the TimeStamp type with length 8 and maps to System.DateTime directly.
			// Unlike Ts in AddressEntity, it has no converter.
			this.AddElementFieldMapping("ApImagesEntity", "Modified", "Modified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 13);
			this.AddElementFieldMapping("ApImagesEntity", "Comment", "Comment", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("ApImagesEntity", "Url", "Url", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 15);
		}

		/// <summary>Inits ApItemdescriptionImagesMappingEntity's mappings</summary>
		private void InitApItemdescriptionImagesMappingEntityMappings()
		{
			// This entity has three fields: its key, plus two nullable integer columns, AppItemId
			// and ApImageId.
			this.AddElementMapping("ApItemdescriptionImagesMappingEntity", @"AUCTIONSTUDIO", @"Default", "apItemdescriptionImagesMapping", 3, 0);
			// The sequence name is used exactly as written and must match the name defined in the
			// database. Unlike most other keys in this file, it has no G_ prefix.
			this.AddElementFieldMapping("ApItemdescriptionImagesMappingEntity", "Id", "Id", false, "Integer", 0, 0, 0, false, "EMDESCRIPTIONIMAGESMAPPINGIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ApItemdescriptionImagesMappingEntity", "AppItemId", "AppItemId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ApItemdescriptionImagesMappingEntity", "ApImageId", "ApImageId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
		}

		/// <summary>Inits ApItemImagesMappingEntity's mappings</summary>
		private void InitApItemImagesMappingEntityMappings()
		{
			// Uses the same three-column layout as the description-images mapping, but in its own
			// table and with the key field named ID instead of Id.
			this.AddElementMapping("ApItemImagesMappingEntity", @"AUCTIONSTUDIO", @"Default", "apItemImagesMapping", 3, 0);
			// Its sequence name differs from the one used by ApItemdescriptionImagesMappingEntity,
			// so the two tables draw key values from separate sequences.
			this.AddElementFieldMapping("ApItemImagesMappingEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_APITEMIMAGESMAPPINGIDGEN3", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ApItemImagesMappingEntity", "AppItemId", "AppItemId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ApItemImagesMappingEntity", "ApImageId", "ApImageId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
		}

		/// <summary>Inits ApOrderRelationEntity's mappings</summary>
		private void InitApOrderRelationEntityMappings()
		{
			this.AddElementMapping("ApOrderRelationEntity", @"AUCTIONSTUDIO", @"Default", "apOrderRelation", 5, 0);
			// ID is the only BigInt key in this group and maps to System.Int64, so code reading it
			// must use long. OrderDBID and ParentOrderDBID stay 32-bit integers.
			this.AddElementFieldMapping("ApOrderRelationEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "APORDERRELATION_ID_GEN", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("ApOrderRelationEntity", "OrderDBID", "OrderDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ApOrderRelationEntity", "ParentOrderDBID", "ParentOrderDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("ApOrderRelationEntity", "RelationType", "RelationType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("ApOrderRelationEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
		}

		/// <summary>Inits ApOrdersEntity's mappings</summary>
		private void InitApOrdersEntityMappings()
		{
			// The field count of 20 matches the twenty field mappings below, indexed 0 through 19.
			// Index 0 here is a flag column and not a generator-backed key.
			this.AddElementMapping("ApOrdersEntity", @"AUCTIONSTUDIO", @"Default", "apOrders", 20, 0);
			// Every field of ApOrdersEntity is nullable and none carries a sequence name, so this
			// mapping declares no sequence-filled key.
			this.AddElementFieldMapping("ApOrdersEntity", "DontSendAutoEmails", "DontSendAutoEmails", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("ApOrdersEntity", "HasBuyerMessage", "HasBuyerMessage", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("ApOrdersEntity", "IsCustomerActionAwaiting", "IsCustomerActionAwaiting", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("ApOrdersEntity", "InvoiceLocked", "InvoiceLocked", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 3);
			// InvoiceRevision, like InvoiceUploadedState below, is a SmallInt column mapped to
			// System.Int16 rather than Int32.
			this.AddElementFieldMapping("ApOrdersEntity", "InvoiceRevision", "InvoiceRevision", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 4);
			this.AddElementFieldMapping("ApOrdersEntity", "ShippingOriginCountryCode", "ShippingOriginCountryCode", true, "VarChar", 5, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("ApOrdersEntity", "ShippingOriginWarehouseCode", "ShippingOriginWarehouseCode", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("ApOrdersEntity", "ExternalOrderID", "ExternalOrderID", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("ApOrdersEntity", "InvoiceUploadedState", "InvoiceUploadedState", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 8);
			this.AddElementFieldMapping("ApOrdersEntity", "LastInvoiceDataModified", "LastInvoiceDataModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 9);
			this.AddElementFieldMapping("ApOrdersEntity", "State", "State", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("ApOrdersEntity", "Folder", "Folder", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			// The field OrganisationIdentifiedTransactionId is stored in the shorter column
			// OrgIdentifiedTransactionId. The column name is what appears in SQL, and the field
			// name is what the entity exposes.
			this.AddElementFieldMapping("ApOrdersEntity", "OrganisationIdentifiedTransactionId", "OrgIdentifiedTransactionId", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("ApOrdersEntity", "MarketPlaceCode", "MarketPlaceCode", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("ApOrdersEntity", "OrdersConfigParts", "OrdersConfigParts", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			this.AddElementFieldMapping("ApOrdersEntity", "IncludeParcelBuilder", "IncludeParcelBuilder", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 15);
			this.AddElementFieldMapping("ApOrdersEntity", "OrderInvoiceUploadedDuration", "OrderInvoiceUploadedDuration", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 16);
			this.AddElementFieldMapping("ApOrdersEntity", "PathName", "PathName", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("ApOrdersEntity", "StateRemarksServerForceUpload", "StateRemarksServerForceUpload", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 18);
			this.AddElementFieldMapping("ApOrdersEntity", "OwnerAppUserDBID", "OwnerAppUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
		}

		/// <summary>Inits ApOrderSalesMappingEntity's mappings</summary>
		private void InitApOrderSalesMappingEntityMappings()
		{
			// The entity name and the table name differ: ApOrderSalesMappingEntity is stored in
			// apOrderTransactionsMapping, and SQL for this entity targets that table.
			this.AddElementMapping("ApOrderSalesMappingEntity", @"AUCTIONSTUDIO", @"Default", "apOrderTransactionsMapping", 3, 0);
			// ApId is the key, filled through its own sequence. AppSaleId and ApAppOrderId are
			// nullable integers.
			this.AddElementFieldMapping("ApOrderSalesMappingEntity", "ApId", "ApId", false, "Integer", 0, 0, 0, false, "ORDERTRANSACTIONSMAPPINGAPIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ApOrderSalesMappingEntity", "AppSaleId", "AppSaleId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ApOrderSalesMappingEntity", "ApAppOrderId", "ApAppOrderId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
		}

		/// <summary>Inits ApPaymentOrderMappingEntity's mappings</summary>
		private void InitApPaymentOrderMappingEntityMappings()
		{
			// Has four fields, indexed 0 to 3. Besides its key and two integer ids, it carries a
			// value column.
			this.AddElementMapping("ApPaymentOrderMappingEntity", @"AUCTIONSTUDIO", @"Default", "apPaymentOrderMapping", 4, 0);
			this.AddElementFieldMapping("ApPaymentOrderMappingEntity", "Id", "Id", false, "Integer", 0, 0, 0, false, "G_APPAYMENTORDERMAPPINGIDGEN6", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ApPaymentOrderMappingEntity", "ApPaymentId", "ApPaymentId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ApPaymentOrderMappingEntity", "ApOrderId", "ApOrderId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// PaymentAmountUsed is stored in the column Amount as a Decimal. Its length is 0, and
			// 18 and 4 carry the column's precision and scale. It is the only field in this file
			// with non-zero numeric settings.
			this.AddElementFieldMapping("ApPaymentOrderMappingEntity", "PaymentAmountUsed", "Amount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 3);
		}
		
	}
}
#pragma warning restore
