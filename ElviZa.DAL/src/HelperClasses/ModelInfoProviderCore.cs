///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;


using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the ModelInfoProviderCore which provides access to the models this core framework object provides. Only used internally. This class is used by the static Meta classes amongst others.</summary>
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary>Initializes the ModelInfoProviderCore object</summary>
		internal ModelInfoProviderCore()
		{
			// Init runs inside the constructor, so every entity and typed-view description below
			// is registered before any caller can reach the instance. No further setup call is
			// needed after construction.
			Init();
		}


		/// <summary>Method which initializes all meta-data about the IEntityFields used by the elements available in the model this provides access to.</summary>
		private void Init()
		{
			// base.InitClass prepares the base class before anything is added to it. Every
			// registration that follows relies on it having run first, so it stays the first
			// statement of Init.
			base.InitClass();
			// The entity registrations run from here through InitEnvironmentsiteEntityInfo. Each
			// one links a field-index enum to an entity name and then records metadata for every
			// field of that entity. A new entity's Init call belongs somewhere between InitClass
			// and BuildInternalStructures.
			InitAddressEntityInfo();
			InitApImagesEntityInfo();
			InitApItemdescriptionImagesMappingEntityInfo();
			InitApItemImagesMappingEntityInfo();
			InitApOrderRelationEntityInfo();
			// InitApOrdersEntityInfo names DocumentEntity as its supertype but runs before
			// InitDocumentEntityInfo. These calls therefore do not depend on their order relative
			// to each other. Only their place after InitClass and before BuildInternalStructures
			// matters.
			InitApOrdersEntityInfo();
			InitApOrderSalesMappingEntityInfo();
			InitApPaymentOrderMappingEntityInfo();
			InitApPaymentsEntityInfo();
			InitAppsettingsEntityInfo();
			InitAppUsersEntityInfo();
			InitApUploadedImageEntityInfo();
			InitCategoriesEntityInfo();
			InitCategoryFeaturesEntityInfo();
			InitCommodityGroupEntityInfo();
			InitCompanyInfoEntityInfo();
			InitCurrencyExchangeRateEntityInfo();
			InitDbuserEntityInfo();
			InitDocumentEntityInfo();
			InitEbayuserEntityInfo();
			InitEnvironmentEntityInfo();
			InitFeedbacksEntityInfo();
			InitFilterEntityInfo();
			InitHistoryEntityInfo();
			InitItemImagesEntityInfo();
			InitItemsEntityInfo();
			InitItemVariationEntityInfo();
			InitItemVariationImagesMappingEntityInfo();
			InitListingdetailsEntityInfo();
			InitLogActEntityInfo();
			InitMailAttachmentsEntityInfo();
			InitMailFoldersEntityInfo();
			InitMailInboxEntityInfo();
			InitMailOutboxEntityInfo();
			InitManufacturerEntityInfo();
			InitMasterVehicleEntityInfo();
			InitMemberMessageEntityInfo();
			InitMemberMessageFolderEntityInfo();
			InitNewsletterBlockEntityInfo();
			InitNewsletterGroupEntityInfo();
			InitNewsletterProjectEntityInfo();
			InitNewsletterRecipientEntityInfo();
			InitParcelEntityInfo();
			InitParcelSNTransMappingEntityInfo();
			InitPickItemEntityInfo();
			InitPickListEntityInfo();
			InitPickListWorkflowEntityInfo();
			InitPlaceholderEntityInfo();
			InitPrintJobEntityInfo();
			InitPrintJobMappingEntityInfo();
			InitPromotionalSaleEntityInfo();
			InitResourcesEntityInfo();
			InitSellingstatusEntityInfo();
			InitShippingdetailsEntityInfo();
			InitShopConnectorStockItemMappingsEntityInfo();
			InitStatisticTransactionEntityInfo();
			InitStatusEntityInfo();
			InitStockEntityInfo();
			InitStockItemEntityInfo();
			InitStockItemAlternateDataEntityInfo();
			InitStockItemCommodityGroupMappingEntityInfo();
			InitStockItemDetailEntityInfo();
			InitStockItemHistoryEntityInfo();
			InitStockItemIdentifierEntityInfo();
			InitStockItemImagesMappingEntityInfo();
			InitStockItemPartsListEntityInfo();
			InitStockItemPriceEntityInfo();
			InitStockItemPriceGroupEntityInfo();
			InitStockItemRelationEntityInfo();
			InitStockItemStockMappingEntityInfo();
			InitStockItemSupplierMappingEntityInfo();
			InitStockLocationEntityInfo();
			InitTagEntityInfo();
			InitTagItemMappingEntityInfo();
			InitTagOrderMappingEntityInfo();
			InitTagStockItemMappingEntityInfo();
			InitTagTransactionMappingEntityInfo();
			InitTagUserMappingEntityInfo();
			InitTaxClassEntityInfo();
			InitTicketEntityInfo();
			InitTransactionBookStatusEntityInfo();
			InitTransactionsEntityInfo();
			InitVendorOrderEntityInfo();
			InitAutoExportEntityInfo();
			InitDocumentStatusEntityInfo();
			InitSynchronizersSyncDataEntityInfo();
			InitApOrderFullFillmentDetailsEntityInfo();
			InitTemplateMapsEntityInfo();
			InitCustomPropertyEntityInfo();
			InitDeliveryTerminEntityInfo();
			InitTimeSlotEntityInfo();
			InitConfigPartsEntityInfo();
			InitEbaystorecategoryEntityInfo();
			InitDbconfigEntityInfo();
			InitEbayuserOptionsEntityInfo();
			InitNumberRangeIntermediateEntityInfo();
			InitResourcetranslationsEntityInfo();
			InitResourcetranslationtypesEntityInfo();
			InitSiteEntityInfo();
			InitEnvironmentsiteEntityInfo();
			// The remaining calls register the Vw typed views instead of entities. Like the entity
			// calls, they must stay ahead of BuildInternalStructures so that their field metadata
			// is included in what it builds.
			InitVwDocumentVATTypedViewInfo();
			InitVwEbayUsersTypedViewInfo();
			InitVwExportFeedbacksTypedViewInfo();
			InitVwExportItemsTypedViewInfo();
			InitVwExportOrdersTypedViewInfo();
			InitVwExportStockItemsTypedViewInfo();
			InitVwExportTransactionsTypedViewInfo();
			InitVwExportUsersTypedViewInfo();
			InitVwExtOrderListTypedViewInfo();
			InitVwFeedbackTypedViewInfo();
			InitVwImageInfoTypedViewInfo();
			InitVwImageInfoWithThumbnailsTypedViewInfo();
			InitVwImagesForUploadTypedViewInfo();
			InitVwItemsTypedViewInfo();
			InitVwMailAttachmentInfosTypedViewInfo();
			InitVwMemberMessagesTypedViewInfo();
			InitVwOrdersTypedViewInfo();
			InitVwOrphanedTransactionsTypedViewInfo();
			InitVwStatisticTransactionsTypedViewInfo();
			InitVwStockItemsTypedViewInfo();
			InitVwTransactionsTypedViewInfo();
			InitVwTransactionsWithoutGivenFbTypedViewInfo();
			InitVwTransactionsWithoutGivenFbExTypedViewInfo();

			// BuildInternalStructures works over everything registered above, so it runs last.
			// Anything registered after this line would be missing from the structures it builds,
			// so keep it as the final statement of Init.
			base.BuildInternalStructures();
		}


        /// <summary> Inits AddressEntity's FieldInfo objects</summary>
		private void InitAddressEntityInfo()
		{
			// Each entity method first ties its field-index enum to the element name and then adds
			// one AddElementFieldInfo call per field. The arguments are, in order: element name,
			// field name, .NET type, the primary-key, foreign-key, read-only and nullable flags,
			// field index, maximum length, scale and precision.
			base.AddFieldIndexEnumForElementName(typeof(AddressFieldIndex), "AddressEntity");
			// ID is a primary key that is also read-only and not nullable, so callers are not
			// meant to write its value. Compare AppUsersEntity.ID and ApOrderRelationEntity.ID,
			// which are keys without the read-only flag.
			base.AddElementFieldInfo("AddressEntity", "ID", typeof(System.Int32), true, false, true, false, (int)AddressFieldIndex.ID, 0, 0, 0);
			// EnvironmentID is the only non-key field of AddressEntity with the nullable flag set
			// to false, so the metadata describes it as a required value. It is not flagged as a
			// foreign key.
			base.AddElementFieldInfo("AddressEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false, (int)AddressFieldIndex.EnvironmentID, 0, 0, 0);
			// The field index, not the name "EBayUserDBID", ties this metadata to the entity field,
			// so neither may be renamed on its own.
			base.AddElementFieldInfo("AddressEntity", "EBayUserDBID", typeof(System.Int32), false, false, false, true, (int)AddressFieldIndex.EBayUserDBID, 0, 0, 0);
			// SiteID is a nullable Int32 without the foreign-key flag, the same description that
			// EBayUserDBID receives above.
			base.AddElementFieldInfo("AddressEntity", "SiteID", typeof(System.Int32), false, false, false, true, (int)AddressFieldIndex.SiteID, 0, 0, 0);
			// For strings, the ninth argument is the maximum length. Name allows up to 64
			// characters, so a 65-character value exceeds what is recorded here. Scale and
			// precision stay 0 on every non-decimal field.
			base.AddElementFieldInfo("AddressEntity", "Name", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Name, 64, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Company", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Company, 100, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Phone", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Phone, 32, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Street1", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Street1, 128, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Street2", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Street2, 128, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "CityName", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.CityName, 64, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "StateOrProvince", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.StateOrProvince, 64, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "CountryBasevalue", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.CountryBasevalue, 16, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "CountryName", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.CountryName, 64, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "PostalCode", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.PostalCode, 32, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "AddressID", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.AddressID, 32, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "ExternalAddressID", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.ExternalAddressID, 32, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "AddressOwnerBasevalue", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.AddressOwnerBasevalue, 32, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "AddressStatusBasevalue", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.AddressStatusBasevalue, 16, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "IntlStreet", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.IntlStreet, 128, 0, 0);
			// Ts is a nullable Guid with a recorded length of 38. AppsettingsEntity.Ts receives
			// exactly the same description.
			base.AddElementFieldInfo("AddressEntity", "Ts", typeof(System.Guid), false, false, false, true, (int)AddressFieldIndex.Ts, 38, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Salutation", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Salutation, 20, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Mobilephone", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Mobilephone, 32, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Fax", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Fax, 32, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Firstname", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Firstname, 64, 0, 0);
			// A length of int.MaxValue records no finite limit for the field, unlike the
			// 128-character street fields above. IntlStateAndCity on the next line is described
			// the same way.
			base.AddElementFieldInfo("AddressEntity", "IntlName", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.IntlName, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "IntlStateAndCity", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.IntlStateAndCity, int.MaxValue, 0, 0);
			// Throughout this file, Boolean fields record length 1, DateTime fields record length
			// 8, and Int16 and Int32 fields record 0. Only string and byte-array lengths vary from
			// field to field.
			base.AddElementFieldInfo("AddressEntity", "IsValid", typeof(System.Boolean), false, false, false, true, (int)AddressFieldIndex.IsValid, 1, 0, 0);
			// EncryptionType is described as Int16, so its values range from -32768 to 32767. A
			// value that fits only in an Int32 cannot be held by this field.
			base.AddElementFieldInfo("AddressEntity", "EncryptionType", typeof(System.Int16), false, false, false, true, (int)AddressFieldIndex.EncryptionType, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "IsColdArchived", typeof(System.Boolean), false, false, false, true, (int)AddressFieldIndex.IsColdArchived, 1, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Addresstype", typeof(System.Int32), false, false, false, true, (int)AddressFieldIndex.Addresstype, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Structure", typeof(System.Int32), false, false, false, true, (int)AddressFieldIndex.Structure, 0, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Email", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Email, 255, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "Name2", typeof(System.String), false, false, false, true, (int)AddressFieldIndex.Name2, 255, 0, 0);
			base.AddElementFieldInfo("AddressEntity", "IncludeCountryName", typeof(System.Boolean), false, false, false, true, (int)AddressFieldIndex.IncludeCountryName, 1, 0, 0);
		}
		/// <summary> Inits ApImagesEntity's FieldInfo objects</summary>
		private void InitApImagesEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApImagesFieldIndex), "ApImagesEntity");
			// ApImageId is a read-only primary key. Every other field of ApImagesEntity is
			// nullable, so only the key is described as required.
			base.AddElementFieldInfo("ApImagesEntity", "ApImageId", typeof(System.Int32), true, false, true, false, (int)ApImagesFieldIndex.ApImageId, 0, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "RelativePath", typeof(System.String), false, false, false, true, (int)ApImagesFieldIndex.RelativePath, 255, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Filename", typeof(System.String), false, false, false, true, (int)ApImagesFieldIndex.Filename, 255, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Hash", typeof(System.String), false, false, false, true, (int)ApImagesFieldIndex.Hash, 50, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Width", typeof(System.Int32), false, false, false, true, (int)ApImagesFieldIndex.Width, 0, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Height", typeof(System.Int32), false, false, false, true, (int)ApImagesFieldIndex.Height, 0, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Size", typeof(System.Int32), false, false, false, true, (int)ApImagesFieldIndex.Size, 0, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "ParentId", typeof(System.Int32), false, false, false, true, (int)ApImagesFieldIndex.ParentId, 0, 0, 0);
			// ImageData and ThumbnailData are byte arrays of length int.MaxValue, so no size limit
			// is recorded for the stored bytes. Size is a separate nullable Int32, and nothing in
			// this metadata ties it to either array.
			base.AddElementFieldInfo("ApImagesEntity", "ImageData", typeof(System.Byte[]), false, false, false, true, (int)ApImagesFieldIndex.ImageData, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "ThumbnailData", typeof(System.Byte[]), false, false, false, true, (int)ApImagesFieldIndex.ThumbnailData, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Type", typeof(System.Int32), false, false, false, true, (int)ApImagesFieldIndex.Type, 0, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "ParentHash", typeof(System.String), false, false, false, true, (int)ApImagesFieldIndex.ParentHash, 50, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "AutoGenerated", typeof(System.Boolean), false, false, false, true, (int)ApImagesFieldIndex.AutoGenerated, 1, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Modified", typeof(System.DateTime), false, false, false, true, (int)ApImagesFieldIndex.Modified, 8, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Comment", typeof(System.String), false, false, false, true, (int)ApImagesFieldIndex.Comment, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ApImagesEntity", "Url", typeof(System.String), false, false, false, true, (int)ApImagesFieldIndex.Url, int.MaxValue, 0, 0);
		}
		/// <summary> Inits ApItemdescriptionImagesMappingEntity's FieldInfo objects</summary>
		private void InitApItemdescriptionImagesMappingEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApItemdescriptionImagesMappingFieldIndex), "ApItemdescriptionImagesMappingEntity");
			// Id is this mapping's own read-only primary key. The two foreign keys below are
			// ordinary nullable fields and are not part of the key.
			base.AddElementFieldInfo("ApItemdescriptionImagesMappingEntity", "Id", typeof(System.Int32), true, false, true, false, (int)ApItemdescriptionImagesMappingFieldIndex.Id, 0, 0, 0);
			// AppItemId and ApImageId are both flagged as foreign keys and both nullable, so a
			// mapping row may have either side empty according to this metadata.
			base.AddElementFieldInfo("ApItemdescriptionImagesMappingEntity", "AppItemId", typeof(System.Int32), false, true, false, true, (int)ApItemdescriptionImagesMappingFieldIndex.AppItemId, 0, 0, 0);
			base.AddElementFieldInfo("ApItemdescriptionImagesMappingEntity", "ApImageId", typeof(System.Int32), false, true, false, true, (int)ApItemdescriptionImagesMappingFieldIndex.ApImageId, 0, 0, 0);
		}
		/// <summary> Inits ApItemImagesMappingEntity's FieldInfo objects</summary>
		private void InitApItemImagesMappingEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApItemImagesMappingFieldIndex), "ApItemImagesMappingEntity");
			// ID is a read-only primary key, as in the description-image mapping above.
			base.AddElementFieldInfo("ApItemImagesMappingEntity", "ID", typeof(System.Int32), true, false, true, false, (int)ApItemImagesMappingFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("ApItemImagesMappingEntity", "AppItemId", typeof(System.Int32), false, true, false, true, (int)ApItemImagesMappingFieldIndex.AppItemId, 0, 0, 0);
			// Unlike the description-image mapping, ApImageId here has its foreign-key flag set to
			// false. Only AppItemId is flagged as a foreign key in ApItemImagesMappingEntity.
			base.AddElementFieldInfo("ApItemImagesMappingEntity", "ApImageId", typeof(System.Int32), false, false, false, true, (int)ApItemImagesMappingFieldIndex.ApImageId, 0, 0, 0);
		}
		/// <summary> Inits ApOrderRelationEntity's FieldInfo objects</summary>
		private void InitApOrderRelationEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApOrderRelationFieldIndex), "ApOrderRelationEntity");
			// ID is an Int64 primary key without the read-only flag. Unlike most keys in this
			// file, it is not marked as a value that callers may not write.
			base.AddElementFieldInfo("ApOrderRelationEntity", "ID", typeof(System.Int64), true, false, false, false, (int)ApOrderRelationFieldIndex.ID, 0, 0, 0);
			// OrderDBID and ParentOrderDBID are both nullable foreign keys, so either one may be
			// null in a relation row. RelationType and Notes are not tied to them by this
			// metadata.
			base.AddElementFieldInfo("ApOrderRelationEntity", "OrderDBID", typeof(System.Int32), false, true, false, true, (int)ApOrderRelationFieldIndex.OrderDBID, 0, 0, 0);
			base.AddElementFieldInfo("ApOrderRelationEntity", "ParentOrderDBID", typeof(System.Int32), false, true, false, true, (int)ApOrderRelationFieldIndex.ParentOrderDBID, 0, 0, 0);
			base.AddElementFieldInfo("ApOrderRelationEntity", "RelationType", typeof(System.Int32), false, false, false, true, (int)ApOrderRelationFieldIndex.RelationType, 0, 0, 0);
			base.AddElementFieldInfo("ApOrderRelationEntity", "Notes", typeof(System.String), false, false, false, true, (int)ApOrderRelationFieldIndex.Notes, int.MaxValue, 0, 0);
		}
		/// <summary> Inits ApOrdersEntity's FieldInfo objects</summary>
		private void InitApOrdersEntityInfo()
		{
			// AddEntityInfo registers ApOrdersEntity with DocumentEntity as its supertype, passing
			// the factory that creates its instances and its EntityType value. Because of this,
			// the fields listed below are only the ones ApOrdersEntity declares itself, and no
			// primary-key field appears among them.
			base.AddEntityInfo("ApOrdersEntity", "DocumentEntity", new ApOrdersEntityFactory(), (int)EntityType.ApOrdersEntity, (short)1);
			base.AddFieldIndexEnumForElementName(typeof(ApOrdersFieldIndex), "ApOrdersEntity");
			// All fields added for ApOrdersEntity are nullable and none is a key.
			// DontSendAutoEmails and the other Boolean fields record length 1, as everywhere in
			// this file.
			base.AddElementFieldInfo("ApOrdersEntity", "DontSendAutoEmails", typeof(System.Boolean), false, false, false, true, (int)ApOrdersFieldIndex.DontSendAutoEmails, 1, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "HasBuyerMessage", typeof(System.Boolean), false, false, false, true, (int)ApOrdersFieldIndex.HasBuyerMessage, 1, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "IsCustomerActionAwaiting", typeof(System.Boolean), false, false, false, true, (int)ApOrdersFieldIndex.IsCustomerActionAwaiting, 1, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "InvoiceLocked", typeof(System.Boolean), false, false, false, true, (int)ApOrdersFieldIndex.InvoiceLocked, 1, 0, 0);
			// InvoiceRevision is an Int16, so it cannot exceed 32767. InvoiceUploadedState further
			// down is described the same way.
			base.AddElementFieldInfo("ApOrdersEntity", "InvoiceRevision", typeof(System.Int16), false, false, false, true, (int)ApOrdersFieldIndex.InvoiceRevision, 0, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "ShippingOriginCountryCode", typeof(System.String), false, false, false, true, (int)ApOrdersFieldIndex.ShippingOriginCountryCode, 5, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "ShippingOriginWarehouseCode", typeof(System.String), false, false, false, true, (int)ApOrdersFieldIndex.ShippingOriginWarehouseCode, 50, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "ExternalOrderID", typeof(System.String), false, false, false, true, (int)ApOrdersFieldIndex.ExternalOrderID, 255, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "InvoiceUploadedState", typeof(System.Int16), false, false, false, true, (int)ApOrdersFieldIndex.InvoiceUploadedState, 0, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "LastInvoiceDataModified", typeof(System.DateTime), false, false, false, true, (int)ApOrdersFieldIndex.LastInvoiceDataModified, 8, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "State", typeof(System.Int32), false, false, false, true, (int)ApOrdersFieldIndex.State, 0, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "Folder", typeof(System.Int32), false, false, false, true, (int)ApOrdersFieldIndex.Folder, 0, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "OrganisationIdentifiedTransactionId", typeof(System.String), false, false, false, true, (int)ApOrdersFieldIndex.OrganisationIdentifiedTransactionId, 64, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "MarketPlaceCode", typeof(System.Int32), false, false, false, true, (int)ApOrdersFieldIndex.MarketPlaceCode, 0, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "OrdersConfigParts", typeof(System.Int32), false, false, false, true, (int)ApOrdersFieldIndex.OrdersConfigParts, 0, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "IncludeParcelBuilder", typeof(System.Boolean), false, false, false, true, (int)ApOrdersFieldIndex.IncludeParcelBuilder, 1, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "OrderInvoiceUploadedDuration", typeof(System.Int32), false, false, false, true, (int)ApOrdersFieldIndex.OrderInvoiceUploadedDuration, 0, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "PathName", typeof(System.String), false, false, false, true, (int)ApOrdersFieldIndex.PathName, 255, 0, 0);
			base.AddElementFieldInfo("ApOrdersEntity", "StateRemarksServerForceUpload", typeof(System.Boolean), false, false, false, true, (int)ApOrdersFieldIndex.StateRemarksServerForceUpload, 1, 0, 0);
			// OwnerAppUserDBID is a nullable Int32 without the foreign-key flag, so this metadata
			// does not link it to another entity.
			base.AddElementFieldInfo("ApOrdersEntity", "OwnerAppUserDBID", typeof(System.Int32), false, false, false, true, (int)ApOrdersFieldIndex.OwnerAppUserDBID, 0, 0, 0);
		}
		/// <summary> Inits ApOrderSalesMappingEntity's FieldInfo objects</summary>
		private void InitApOrderSalesMappingEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApOrderSalesMappingFieldIndex), "ApOrderSalesMappingEntity");
			// ApId is a read-only primary key. AppSaleId and ApAppOrderId are both nullable
			// foreign keys, the same pattern as the payment-order mapping that follows.
			base.AddElementFieldInfo("ApOrderSalesMappingEntity", "ApId", typeof(System.Int32), true, false, true, false, (int)ApOrderSalesMappingFieldIndex.ApId, 0, 0, 0);
			base.AddElementFieldInfo("ApOrderSalesMappingEntity", "AppSaleId", typeof(System.Int32), false, true, false, true, (int)ApOrderSalesMappingFieldIndex.AppSaleId, 0, 0, 0);
			base.AddElementFieldInfo("ApOrderSalesMappingEntity", "ApAppOrderId", typeof(System.Int32), false, true, false, true, (int)ApOrderSalesMappingFieldIndex.ApAppOrderId, 0, 0, 0);
		}
		/// <summary> Inits ApPaymentOrderMappingEntity's FieldInfo objects</summary>
		private void InitApPaymentOrderMappingEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApPaymentOrderMappingFieldIndex), "ApPaymentOrderMappingEntity");
			base.AddElementFieldInfo("ApPaymentOrderMappingEntity", "Id", typeof(System.Int32), true, false, true, false, (int)ApPaymentOrderMappingFieldIndex.Id, 0, 0, 0);
			base.AddElementFieldInfo("ApPaymentOrderMappingEntity", "ApPaymentId", typeof(System.Int32), false, true, false, true, (int)ApPaymentOrderMappingFieldIndex.ApPaymentId, 0, 0, 0);
			base.AddElementFieldInfo("ApPaymentOrderMappingEntity", "ApOrderId", typeof(System.Int32), false, true, false, true, (int)ApPaymentOrderMappingFieldIndex.ApOrderId, 0, 0, 0);
			// PaymentAmountUsed is a Decimal with scale 4 and precision 18. That allows up to 14
			// digits before the point and 4 after, for example 12345678901234.5678. A value such
			// as 1.23456 has five decimals, which is more than the recorded scale.
			base.AddElementFieldInfo("ApPaymentOrderMappingEntity", "PaymentAmountUsed", typeof(System.Decimal), false, false, false, true, (int)ApPaymentOrderMappingFieldIndex.PaymentAmountUsed, 0, 4, 18);
		}
		/// <summary> Inits ApPaymentsEntity's FieldInfo objects</summary>
		private void InitApPaymentsEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApPaymentsFieldIndex), "ApPaymentsEntity");
			// PaymentId is the read-only primary key of ApPaymentsEntity. All other fields of this
			// entity are nullable.
			base.AddElementFieldInfo("ApPaymentsEntity", "PaymentId", typeof(System.Int32), true, false, true, false, (int)ApPaymentsFieldIndex.PaymentId, 0, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Type", typeof(System.Int32), false, false, false, true, (int)ApPaymentsFieldIndex.Type, 0, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Name1", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.Name1, 255, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Name2", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.Name2, 255, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Date", typeof(System.DateTime), false, false, false, true, (int)ApPaymentsFieldIndex.Date, 8, 0, 0);
			// Amount, RemainingAmount, PaymentFees and RefundedAmount all use scale 4 and
			// precision 18, the same as PaymentAmountUsed. Amounts moved between these fields
			// therefore keep the same range and number of decimal places.
			base.AddElementFieldInfo("ApPaymentsEntity", "Amount", typeof(System.Decimal), false, false, false, true, (int)ApPaymentsFieldIndex.Amount, 0, 4, 18);
			base.AddElementFieldInfo("ApPaymentsEntity", "Reason", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.Reason, 255, 0, 0);
			// Reason2 allows up to 700 characters, while Reason is limited to 255. The two fields
			// are independent in this metadata.
			base.AddElementFieldInfo("ApPaymentsEntity", "Reason2", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.Reason2, 700, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "ExternalPaymentID", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.ExternalPaymentID, 50, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "CurrencyString", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.CurrencyString, 50, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Comment", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.Comment, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "DateImported", typeof(System.DateTime), false, false, false, true, (int)ApPaymentsFieldIndex.DateImported, 8, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "State", typeof(System.Int32), false, false, false, true, (int)ApPaymentsFieldIndex.State, 0, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "RemainingAmount", typeof(System.Decimal), false, false, false, true, (int)ApPaymentsFieldIndex.RemainingAmount, 0, 4, 18);
			base.AddElementFieldInfo("ApPaymentsEntity", "Completed", typeof(System.Boolean), false, false, false, true, (int)ApPaymentsFieldIndex.Completed, 1, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Deleted", typeof(System.Boolean), false, false, false, true, (int)ApPaymentsFieldIndex.Deleted, 1, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "AppError", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.AppError, 255, 0, 0);
			// PaymentType is described with the .NET type ElviZa.DAL.TypeClasses.PaymentType
			// instead of a System type. It is the only field in this file described that way, so
			// code reading it gets that type rather than an Int32.
			base.AddElementFieldInfo("ApPaymentsEntity", "PaymentType", typeof(ElviZa.DAL.TypeClasses.PaymentType), false, false, false, true, (int)ApPaymentsFieldIndex.PaymentType, 0, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "PayPalStatus", typeof(System.Int32), false, false, false, true, (int)ApPaymentsFieldIndex.PayPalStatus, 0, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "PayerPayPalEmail", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.PayerPayPalEmail, 255, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "ExternalTransactionID", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.ExternalTransactionID, 255, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Notes", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.Notes, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "EbayUser", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.EbayUser, 64, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "PayPalAddress", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.PayPalAddress, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "BankCode", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.BankCode, 30, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "BankAccountNr", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.BankAccountNr, 30, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "BankAccountOwner", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.BankAccountOwner, 255, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Bankname", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.Bankname, 50, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "PaymentFees", typeof(System.Decimal), false, false, false, true, (int)ApPaymentsFieldIndex.PaymentFees, 0, 4, 18);
			base.AddElementFieldInfo("ApPaymentsEntity", "BuyerMessage", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.BuyerMessage, int.MaxValue, 0, 0);
			// DBUserID is a nullable foreign key, so this metadata does not require a payment to
			// be linked to a user. It is one of the two foreign keys in ApPaymentsEntity,
			// alongside RefundedPaymentDBID.
			base.AddElementFieldInfo("ApPaymentsEntity", "DBUserID", typeof(System.Int32), false, true, false, true, (int)ApPaymentsFieldIndex.DBUserID, 0, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "MustPostProcess", typeof(System.Boolean), false, false, false, true, (int)ApPaymentsFieldIndex.MustPostProcess, 1, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Source", typeof(System.Int16), false, false, false, true, (int)ApPaymentsFieldIndex.Source, 0, 0, 0);
			// IBAN is limited to 38 characters and BIC on the next line to 15. Longer strings
			// exceed the recorded lengths.
			base.AddElementFieldInfo("ApPaymentsEntity", "IBAN", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.IBAN, 38, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "BIC", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.BIC, 15, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "Approved", typeof(System.Boolean), false, false, false, true, (int)ApPaymentsFieldIndex.Approved, 1, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "ConnectorID", typeof(System.String), false, false, false, true, (int)ApPaymentsFieldIndex.ConnectorID, 36, 0, 0);
			base.AddElementFieldInfo("ApPaymentsEntity", "RefundedAmount", typeof(System.Decimal), false, false, false, true, (int)ApPaymentsFieldIndex.RefundedAmount, 0, 4, 18);
			base.AddElementFieldInfo("ApPaymentsEntity", "IsRefund", typeof(System.Boolean), false, false, false, true, (int)ApPaymentsFieldIndex.IsRefund, 1, 0, 0);
			// RefundedPaymentDBID is a nullable foreign key. This metadata does not connect it to
			// the IsRefund flag above, so either one can be set without the other.
			base.AddElementFieldInfo("ApPaymentsEntity", "RefundedPaymentDBID", typeof(System.Int32), false, true, false, true, (int)ApPaymentsFieldIndex.RefundedPaymentDBID, 0, 0, 0);
		}
		/// <summary> Inits AppsettingsEntity's FieldInfo objects</summary>
		private void InitAppsettingsEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(AppsettingsFieldIndex), "AppsettingsEntity");
			// ID is a read-only primary key. EnvironmentID and DataKey are the only other
			// non-nullable fields, so a setting is described by at least its environment and a key
			// of up to 255 characters.
			base.AddElementFieldInfo("AppsettingsEntity", "ID", typeof(System.Int32), true, false, true, false, (int)AppsettingsFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("AppsettingsEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false, (int)AppsettingsFieldIndex.EnvironmentID, 0, 0, 0);
			base.AddElementFieldInfo("AppsettingsEntity", "DbUserID", typeof(System.Int32), false, false, false, true, (int)AppsettingsFieldIndex.DbUserID, 0, 0, 0);
			base.AddElementFieldInfo("AppsettingsEntity", "SiteID", typeof(System.Int32), false, false, false, true, (int)AppsettingsFieldIndex.SiteID, 0, 0, 0);
			base.AddElementFieldInfo("AppsettingsEntity", "DataKey", typeof(System.String), false, false, false, false, (int)AppsettingsFieldIndex.DataKey, 255, 0, 0);
			// DataValue has length int.MaxValue, so no limit is recorded for a setting's value,
			// unlike the 255-character DataKey.
			base.AddElementFieldInfo("AppsettingsEntity", "DataValue", typeof(System.String), false, false, false, true, (int)AppsettingsFieldIndex.DataValue, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("AppsettingsEntity", "Ts", typeof(System.Guid), false, false, false, true, (int)AppsettingsFieldIndex.Ts, 38, 0, 0);
		}
		/// <summary> Inits AppUsersEntity's FieldInfo objects</summary>
		private void InitAppUsersEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(AppUsersFieldIndex), "AppUsersEntity");
			// ID is a primary key without the read-only flag, as in ApOrderRelationEntity. Every
			// other AppUsersEntity field is nullable.
			base.AddElementFieldInfo("AppUsersEntity", "ID", typeof(System.Int32), true, false, false, false, (int)AppUsersFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "Username", typeof(System.String), false, false, false, true, (int)AppUsersFieldIndex.Username, 60, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "Password", typeof(System.String), false, false, false, true, (int)AppUsersFieldIndex.Password, 100, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "IsAdmin", typeof(System.Boolean), false, false, false, true, (int)AppUsersFieldIndex.IsAdmin, 1, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "Data", typeof(System.String), false, false, false, true, (int)AppUsersFieldIndex.Data, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "LastLogin", typeof(System.DateTime), false, false, false, true, (int)AppUsersFieldIndex.LastLogin, 8, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "Email", typeof(System.String), false, false, false, true, (int)AppUsersFieldIndex.Email, 60, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "Fullname", typeof(System.String), false, false, false, true, (int)AppUsersFieldIndex.Fullname, 100, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "LastModified", typeof(System.DateTime), false, false, false, true, (int)AppUsersFieldIndex.LastModified, 8, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "IsActive", typeof(System.Boolean), false, false, false, true, (int)AppUsersFieldIndex.IsActive, 1, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "LoginMessage", typeof(System.String), false, false, false, true, (int)AppUsersFieldIndex.LoginMessage, int.MaxValue, 0, 0);
			// FailedLoginCount is an Int16, so the count it holds is bounded by 32767.
			base.AddElementFieldInfo("AppUsersEntity", "FailedLoginCount", typeof(System.Int16), false, false, false, true, (int)AppUsersFieldIndex.FailedLoginCount, 0, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "Comment", typeof(System.String), false, false, false, true, (int)AppUsersFieldIndex.Comment, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "AutoLoggedIn", typeof(System.Boolean), false, false, false, true, (int)AppUsersFieldIndex.AutoLoggedIn, 1, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "SuperAdmin", typeof(System.Boolean), false, false, false, true, (int)AppUsersFieldIndex.SuperAdmin, 1, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "UseMultifactorAuthentication", typeof(System.Boolean), false, false, false, true, (int)AppUsersFieldIndex.UseMultifactorAuthentication, 1, 0, 0);
			base.AddElementFieldInfo("AppUsersEntity", "ShouldChangePassword", typeof(System.Boolean), false, false, false, true, (int)AppUsersFieldIndex.ShouldChangePassword, 1, 0, 0);
		}
		/// <summary> Inits ApUploadedImageEntity's FieldInfo objects</summary>
		private void InitApUploadedImageEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApUploadedImageFieldIndex), "ApUploadedImageEntity");
			// Id is a read-only primary key, and every other ApUploadedImageEntity field is
			// nullable.
			base.AddElementFieldInfo("ApUploadedImageEntity", "Id", typeof(System.Int32), true, false, true, false, (int)ApUploadedImageFieldIndex.Id, 0, 0, 0);
			base.AddElementFieldInfo("ApUploadedImageEntity", "RelPath", typeof(System.String), false, false, false, true, (int)ApUploadedImageFieldIndex.RelPath, 255, 0, 0);
			base.AddElementFieldInfo("ApUploadedImageEntity", "Url", typeof(System.String), false, false, false, true, (int)ApUploadedImageFieldIndex.Url, 255, 0, 0);
			base.AddElementFieldInfo("ApUploadedImageEntity", "Uploaded", typeof(System.DateTime), false, false, false, true, (int)ApUploadedImageFieldIndex.Uploaded, 8, 0, 0);
			base.AddElementFieldInfo("ApUploadedImageEntity", "LastCheck", typeof(System.DateTime), false, false, false, true, (int)ApUploadedImageFieldIndex.LastCheck, 8, 0, 0);
			base.AddElementFieldInfo("ApUploadedImageEntity", "LastUse", typeof(System.DateTime), false, false, false, true, (int)ApUploadedImageFieldIndex.LastUse, 8, 0, 0);
			base.AddElementFieldInfo("ApUploadedImageEntity", "Hash", typeof(System.String), false, false, false, true, (int)ApUploadedImageFieldIndex.Hash, 50, 0, 0);
			// Deleted is a nullable DateTime rather than a Boolean flag, unlike
			// ApPaymentsEntity.Deleted, which is described as Boolean.
			base.AddElementFieldInfo("ApUploadedImageEntity", "Deleted", typeof(System.DateTime), false, false, false, true, (int)ApUploadedImageFieldIndex.Deleted, 8, 0, 0);
			// ApImageId is an Int32 without the foreign-key flag, so this metadata records no link
			// from an uploaded image to ApImagesEntity.
			base.AddElementFieldInfo("ApUploadedImageEntity", "ApImageId", typeof(System.Int32), false, false, false, true, (int)ApUploadedImageFieldIndex.ApImageId, 0, 0, 0);
			base.AddElementFieldInfo("ApUploadedImageEntity", "Dirty", typeof(System.Boolean), false, false, false, true, (int)ApUploadedImageFieldIndex.Dirty, 1, 0, 0);
		}
	}
}
