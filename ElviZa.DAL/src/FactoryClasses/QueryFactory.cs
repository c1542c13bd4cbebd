using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.AdapterSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class to produce DynamicQuery instances and EntityQuery instances</summary>
	public class QueryFactory : QueryFactoryBase2
	{
		/// <summary>Creates and returns a new EntityQuery for the Address entity</summary>
		public EntityQuery<AddressEntity> Address
		{
			// Every read of a property like this one builds a fresh EntityQuery through
			// Create<T>(). A query is changed in place as Where, OrderBy and similar calls are
			// chained onto it, so keeping one instance and reusing it would carry earlier filters
			// into later queries. Read the property again for each new query instead.
			get { return Create<AddressEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApImages entity</summary>
		public EntityQuery<ApImagesEntity> ApImages
		{
			// Filters on this query can use ApImagesFieldIndex for column positions. The enum
			// order must match the field order of the entity, and AmountOfFields is the field
			// count rather than a column.
			get { return Create<ApImagesEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApItemdescriptionImagesMapping entity</summary>
		public EntityQuery<ApItemdescriptionImagesMappingEntity> ApItemdescriptionImagesMapping
		{
			// This entity has the same AppItemId and ApImageId columns as ApItemImagesMapping, but
			// it is a separate table with its own query. Pick the one that matches the images
			// being looked up, because a query on one never returns rows from the other.
			get { return Create<ApItemdescriptionImagesMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApItemImagesMapping entity</summary>
		public EntityQuery<ApItemImagesMappingEntity> ApItemImagesMapping
		{
			// Join this query with the Items and ApImages queries to get the images that belong to
			// an item. Its own rows hold only the two keys and an ID.
			get { return Create<ApItemImagesMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApOrderRelation entity</summary>
		public EntityQuery<ApOrderRelationEntity> ApOrderRelation
		{
			// Each row links an order to a parent order through OrderDBID and ParentOrderDBID,
			// typed by RelationType. To get the whole chain of related orders, query this entity
			// again for each parent, since one query returns only the direct links.
			get { return Create<ApOrderRelationEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApOrders entity</summary>
		public EntityQuery<ApOrdersEntity> ApOrders
		{
			get { return Create<ApOrdersEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApOrderSalesMapping entity</summary>
		public EntityQuery<ApOrderSalesMappingEntity> ApOrderSalesMapping
		{
			// Each row maps a sale, through AppSaleId, to an order, through ApAppOrderId. The key
			// column is ApId, not ID as in most other mapping tables, so filters must use
			// ApOrderSalesMappingFieldIndex.ApId.
			get { return Create<ApOrderSalesMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApPaymentOrderMapping entity</summary>
		public EntityQuery<ApPaymentOrderMappingEntity> ApPaymentOrderMapping
		{
			get { return Create<ApPaymentOrderMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApPayments entity</summary>
		public EntityQuery<ApPaymentsEntity> ApPayments
		{
			get { return Create<ApPaymentsEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Appsettings entity</summary>
		public EntityQuery<AppsettingsEntity> Appsettings
		{
			get { return Create<AppsettingsEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the AppUsers entity</summary>
		public EntityQuery<AppUsersEntity> AppUsers
		{
			get { return Create<AppUsersEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ApUploadedImage entity</summary>
		public EntityQuery<ApUploadedImageEntity> ApUploadedImage
		{
			get { return Create<ApUploadedImageEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Categories entity</summary>
		public EntityQuery<CategoriesEntity> Categories
		{
			get { return Create<CategoriesEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the CategoryFeatures entity</summary>
		public EntityQuery<CategoryFeaturesEntity> CategoryFeatures
		{
			get { return Create<CategoryFeaturesEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the CommodityGroup entity</summary>
		public EntityQuery<CommodityGroupEntity> CommodityGroup
		{
			get { return Create<CommodityGroupEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the CompanyInfo entity</summary>
		public EntityQuery<CompanyInfoEntity> CompanyInfo
		{
			get { return Create<CompanyInfoEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the CurrencyExchangeRate entity</summary>
		public EntityQuery<CurrencyExchangeRateEntity> CurrencyExchangeRate
		{
			get { return Create<CurrencyExchangeRateEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Dbuser entity</summary>
		public EntityQuery<DbuserEntity> Dbuser
		{
			get { return Create<DbuserEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Document entity</summary>
		public EntityQuery<DocumentEntity> Document
		{
			get { return Create<DocumentEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Ebayuser entity</summary>
		public EntityQuery<EbayuserEntity> Ebayuser
		{
			get { return Create<EbayuserEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Environment entity</summary>
		public EntityQuery<EnvironmentEntity> Environment
		{
			get { return Create<EnvironmentEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Feedbacks entity</summary>
		public EntityQuery<FeedbacksEntity> Feedbacks
		{
			get { return Create<FeedbacksEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Filter entity</summary>
		public EntityQuery<FilterEntity> Filter
		{
			get { return Create<FilterEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the History entity</summary>
		public EntityQuery<HistoryEntity> History
		{
			get { return Create<HistoryEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ItemImages entity</summary>
		public EntityQuery<ItemImagesEntity> ItemImages
		{
			get { return Create<ItemImagesEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Items entity</summary>
		public EntityQuery<ItemsEntity> Items
		{
			get { return Create<ItemsEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ItemVariation entity</summary>
		public EntityQuery<ItemVariationEntity> ItemVariation
		{
			get { return Create<ItemVariationEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ItemVariationImagesMapping entity</summary>
		public EntityQuery<ItemVariationImagesMappingEntity> ItemVariationImagesMapping
		{
			get { return Create<ItemVariationImagesMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Listingdetails entity</summary>
		public EntityQuery<ListingdetailsEntity> Listingdetails
		{
			get { return Create<ListingdetailsEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the LogAct entity</summary>
		public EntityQuery<LogActEntity> LogAct
		{
			get { return Create<LogActEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the MailAttachments entity</summary>
		public EntityQuery<MailAttachmentsEntity> MailAttachments
		{
			get { return Create<MailAttachmentsEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the MailFolders entity</summary>
		public EntityQuery<MailFoldersEntity> MailFolders
		{
			get { return Create<MailFoldersEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the MailInbox entity</summary>
		public EntityQuery<MailInboxEntity> MailInbox
		{
			get { return Create<MailInboxEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the MailOutbox entity</summary>
		public EntityQuery<MailOutboxEntity> MailOutbox
		{
			get { return Create<MailOutboxEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Manufacturer entity</summary>
		public EntityQuery<ManufacturerEntity> Manufacturer
		{
			get { return Create<ManufacturerEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the MasterVehicle entity</summary>
		public EntityQuery<MasterVehicleEntity> MasterVehicle
		{
			get { return Create<MasterVehicleEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the MemberMessage entity</summary>
		public EntityQuery<MemberMessageEntity> MemberMessage
		{
			get { return Create<MemberMessageEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the MemberMessageFolder entity</summary>
		public EntityQuery<MemberMessageFolderEntity> MemberMessageFolder
		{
			get { return Create<MemberMessageFolderEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the NewsletterBlock entity</summary>
		public EntityQuery<NewsletterBlockEntity> NewsletterBlock
		{
			get { return Create<NewsletterBlockEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the NewsletterGroup entity</summary>
		public EntityQuery<NewsletterGroupEntity> NewsletterGroup
		{
			get { return Create<NewsletterGroupEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the NewsletterProject entity</summary>
		public EntityQuery<NewsletterProjectEntity> NewsletterProject
		{
			get { return Create<NewsletterProjectEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the NewsletterRecipient entity</summary>
		public EntityQuery<NewsletterRecipientEntity> NewsletterRecipient
		{
			get { return Create<NewsletterRecipientEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Parcel entity</summary>
		public EntityQuery<ParcelEntity> Parcel
		{
			get { return Create<ParcelEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ParcelSNTransMapping entity</summary>
		public EntityQuery<ParcelSNTransMappingEntity> ParcelSNTransMapping
		{
			get { return Create<ParcelSNTransMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the PickItem entity</summary>
		public EntityQuery<PickItemEntity> PickItem
		{
			get { return Create<PickItemEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the PickList entity</summary>
		public EntityQuery<PickListEntity> PickList
		{
			get { return Create<PickListEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the PickListWorkflow entity</summary>
		public EntityQuery<PickListWorkflowEntity> PickListWorkflow
		{
			get { return Create<PickListWorkflowEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Placeholder entity</summary>
		public EntityQuery<PlaceholderEntity> Placeholder
		{
			get { return Create<PlaceholderEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the PrintJob entity</summary>
		public EntityQuery<PrintJobEntity> PrintJob
		{
			get { return Create<PrintJobEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the PrintJobMapping entity</summary>
		public EntityQuery<PrintJobMappingEntity> PrintJobMapping
		{
			get { return Create<PrintJobMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the PromotionalSale entity</summary>
		public EntityQuery<PromotionalSaleEntity> PromotionalSale
		{
			get { return Create<PromotionalSaleEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Resources entity</summary>
		public EntityQuery<ResourcesEntity> Resources
		{
			get { return Create<ResourcesEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Sellingstatus entity</summary>
		public EntityQuery<SellingstatusEntity> Sellingstatus
		{
			get { return Create<SellingstatusEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Shippingdetails entity</summary>
		public EntityQuery<ShippingdetailsEntity> Shippingdetails
		{
			get { return Create<ShippingdetailsEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the ShopConnectorStockItemMappings entity</summary>
		public EntityQuery<ShopConnectorStockItemMappingsEntity> ShopConnectorStockItemMappings
		{
			get { return Create<ShopConnectorStockItemMappingsEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StatisticTransaction entity</summary>
		public EntityQuery<StatisticTransactionEntity> StatisticTransaction
		{
			get { return Create<StatisticTransactionEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Status entity</summary>
		public EntityQuery<StatusEntity> Status
		{
			get { return Create<StatusEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Stock entity</summary>
		public EntityQuery<StockEntity> Stock
		{
			get { return Create<StockEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItem entity</summary>
		public EntityQuery<StockItemEntity> StockItem
		{
			get { return Create<StockItemEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemAlternateData entity</summary>
		public EntityQuery<StockItemAlternateDataEntity> StockItemAlternateData
		{
			get { return Create<StockItemAlternateDataEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemCommodityGroupMapping entity</summary>
		public EntityQuery<StockItemCommodityGroupMappingEntity> StockItemCommodityGroupMapping
		{
			get { return Create<StockItemCommodityGroupMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemDetail entity</summary>
		public EntityQuery<StockItemDetailEntity> StockItemDetail
		{
			get { return Create<StockItemDetailEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemHistory entity</summary>
		public EntityQuery<StockItemHistoryEntity> StockItemHistory
		{
			get { return Create<StockItemHistoryEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemIdentifier entity</summary>
		public EntityQuery<StockItemIdentifierEntity> StockItemIdentifier
		{
			get { return Create<StockItemIdentifierEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemImagesMapping entity</summary>
		public EntityQuery<StockItemImagesMappingEntity> StockItemImagesMapping
		{
			get { return Create<StockItemImagesMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemPartsList entity</summary>
		public EntityQuery<StockItemPartsListEntity> StockItemPartsList
		{
			get { return Create<StockItemPartsListEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemPrice entity</summary>
		public EntityQuery<StockItemPriceEntity> StockItemPrice
		{
			get { return Create<StockItemPriceEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemPriceGroup entity</summary>
		public EntityQuery<StockItemPriceGroupEntity> StockItemPriceGroup
		{
			get { return Create<StockItemPriceGroupEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemRelation entity</summary>
		public EntityQuery<StockItemRelationEntity> StockItemRelation
		{
			get { return Create<StockItemRelationEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemStockMapping entity</summary>
		public EntityQuery<StockItemStockMappingEntity> StockItemStockMapping
		{
			get { return Create<StockItemStockMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockItemSupplierMapping entity</summary>
		public EntityQuery<StockItemSupplierMappingEntity> StockItemSupplierMapping
		{
			get { return Create<StockItemSupplierMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the StockLocation entity</summary>
		public EntityQuery<StockLocationEntity> StockLocation
		{
			get { return Create<StockLocationEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Tag entity</summary>
		public EntityQuery<TagEntity> Tag
		{
			get { return Create<TagEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the TagItemMapping entity</summary>
		public EntityQuery<TagItemMappingEntity> TagItemMapping
		{
			get { return Create<TagItemMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the TagOrderMapping entity</summary>
		public EntityQuery<TagOrderMappingEntity> TagOrderMapping
		{
			get { return Create<TagOrderMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the TagStockItemMapping entity</summary>
		public EntityQuery<TagStockItemMappingEntity> TagStockItemMapping
		{
			get { return Create<TagStockItemMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the TagTransactionMapping entity</summary>
		public EntityQuery<TagTransactionMappingEntity> TagTransactionMapping
		{
			get { return Create<TagTransactionMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the TagUserMapping entity</summary>
		public EntityQuery<TagUserMappingEntity> TagUserMapping
		{
			get { return Create<TagUserMappingEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the TaxClass entity</summary>
		public EntityQuery<TaxClassEntity> TaxClass
		{
			get { return Create<TaxClassEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Ticket entity</summary>
		public EntityQuery<TicketEntity> Ticket
		{
			get { return Create<TicketEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the TransactionBookStatus entity</summary>
		public EntityQuery<TransactionBookStatusEntity> TransactionBookStatus
		{
			get { return Create<TransactionBookStatusEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the Transactions entity</summary>
		public EntityQuery<TransactionsEntity> Transactions
		{
			get { return Create<TransactionsEntity>(); }
		}

		/// <summary>Creates and returns a new EntityQuery for the VendorOrder entity</summary>
		public EntityQuery<VendorOrderEntity> VendorOrder
		{
			// The entity queries are listed in alphabetical order of entity name. Keep that order
			// when adding an entity so each one is easy to find.
			get { return Create<VendorOrderEntity>(); }
		}

		/// <summary>Creates the element creator used by the queries of this factory.</summary>
		protected override IElementCreatorCore CreateElementCreator()
		{
			// The base factory calls this to get the element creator that builds the fields,
			// relations and entity instances for every query it produces. Returning this project's
			// ElementCreator is what ties the generic query API to the entity types in this
			// assembly, so a query built here resolves against the mapped tables rather than
			// against another set of entities.
			return new ElementCreator();
		}
	}
}
