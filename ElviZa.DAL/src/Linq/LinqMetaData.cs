using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.DAL.Linq
{
	/// <summary>
	/// Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro code.
	/// </summary>
	public class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		private IDataAccessAdapter _adapterToUse;
		private FunctionMappingStore _customFunctionMappings;
        /// <summary>
        /// This is read at the moment each data source is created, not at construction. Setting it
        /// after a source was obtained does not change that source. Null is passed through
        /// unchanged when no context has been set.
        /// </summary>
        public SD.LLBLGen.Pro.ORMSupportClasses.Context ContextToUse { get;set;}
		
		/// <summary>CTor</summary>
		public LinqMetaData()
			: this(null, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="adapterToUse">adapter to use in Linq query execution</param>
		public LinqMetaData(IDataAccessAdapter adapterToUse)
			: this(adapterToUse, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="adapterToUse">adapter to use in Linq query execution</param>
		/// <param name="customFunctionMappings">Custom function mappings to use. These take higher precedence than the ones in the DQE to use.</param>
		public LinqMetaData(IDataAccessAdapter adapterToUse, FunctionMappingStore customFunctionMappings)
		{
			// Null is stored as given; the parameterless and single-argument constructors both
			// pass null here. Queries built before an adapter is assigned carry that null adapter.
			_adapterToUse = adapterToUse;
			// Null is stored as given and means no custom mappings are supplied to the data
			// sources created by this instance.
			_customFunctionMappings = customFunctionMappings;
		}

        /// <summary>
        /// Gets the IDataSource object which represents the entity of the type specified 
        /// </summary>
        /// <param name="typeOfEntity">the integer which is the enum value of the AuctionStudio.DAL.EntityType enum instance which represents the entity object of which an IDataSource instance is requested.</param>
        /// <returns>the requested IDataSource instance</returns>
        public IDataSource GetQueryableForEntity(int typeOfEntity)
        {
            // The cast does not check that the number is a defined EntityType value. Any int is
            // accepted here, and values with no matching case fall through to the default branch.
            switch((EntityType)typeOfEntity)
            {
                // Every case returns the matching named property, so each call yields a new source
                // built from the current adapter, mappings and context.
                case EntityType.AddressEntity:
                    return this.Address;
                case EntityType.ApImagesEntity:
                    return this.ApImages;
                case EntityType.ApItemdescriptionImagesMappingEntity:
                    return this.ApItemdescriptionImagesMapping;
                case EntityType.ApItemImagesMappingEntity:
                    return this.ApItemImagesMapping;
                case EntityType.ApOrderRelationEntity:
                    return this.ApOrderRelation;
                case EntityType.ApOrdersEntity:
                    return this.ApOrders;
                case EntityType.ApOrderSalesMappingEntity:
                    return this.ApOrderSalesMapping;
                case EntityType.ApPaymentOrderMappingEntity:
                    return this.ApPaymentOrderMapping;
                case EntityType.ApPaymentsEntity:
                    return this.ApPayments;
                case EntityType.AppsettingsEntity:
                    return this.Appsettings;
                case EntityType.AppUsersEntity:
                    return this.AppUsers;
                case EntityType.ApUploadedImageEntity:
                    return this.ApUploadedImage;
                case EntityType.CategoriesEntity:
                    return this.Categories;
                case EntityType.CategoryFeaturesEntity:
                    return this.CategoryFeatures;
                case EntityType.CommodityGroupEntity:
                    return this.CommodityGroup;
                case EntityType.CompanyInfoEntity:
                    return this.CompanyInfo;
                case EntityType.CurrencyExchangeRateEntity:
                    return this.CurrencyExchangeRate;
                case EntityType.DbuserEntity:
                    return this.Dbuser;
                case EntityType.DocumentEntity:
                    return this.Document;
                case EntityType.EbayuserEntity:
                    return this.Ebayuser;
                case EntityType.EnvironmentEntity:
                    return this.Environment;
                case EntityType.FeedbacksEntity:
                    return this.Feedbacks;
                case EntityType.FilterEntity:
                    return this.Filter;
                case EntityType.HistoryEntity:
                    return this.History;
                case EntityType.ItemImagesEntity:
                    return this.ItemImages;
                case EntityType.ItemsEntity:
                    return this.Items;
                case EntityType.ItemVariationEntity:
                    return this.ItemVariation;
                case EntityType.ItemVariationImagesMappingEntity:
                    return this.ItemVariationImagesMapping;
                case EntityType.ListingdetailsEntity:
                    return this.Listingdetails;
                case EntityType.LogActEntity:
                    return this.LogAct;
                case EntityType.MailAttachmentsEntity:
                    return this.MailAttachments;
                case EntityType.MailFoldersEntity:
                    return this.MailFolders;
                case EntityType.MailInboxEntity:
                    return this.MailInbox;
                case EntityType.MailOutboxEntity:
                    return this.MailOutbox;
                case EntityType.ManufacturerEntity:
                    return this.Manufacturer;
                case EntityType.MasterVehicleEntity:
                    return this.MasterVehicle;
                case EntityType.MemberMessageEntity:
                    return this.MemberMessage;
                case EntityType.MemberMessageFolderEntity:
                    return this.MemberMessageFolder;
                case EntityType.NewsletterBlockEntity:
                    return this.NewsletterBlock;
                case EntityType.NewsletterGroupEntity:
                    return this.NewsletterGroup;
                case EntityType.NewsletterProjectEntity:
                    return this.NewsletterProject;
                case EntityType.NewsletterRecipientEntity:
                    return this.NewsletterRecipient;
                case EntityType.ParcelEntity:
                    return this.Parcel;
                case EntityType.ParcelSNTransMappingEntity:
                    return this.ParcelSNTransMapping;
                case EntityType.PickItemEntity:
                    return this.PickItem;
                case EntityType.PickListEntity:
                    return this.PickList;
                case EntityType.PickListWorkflowEntity:
                    return this.PickListWorkflow;
                case EntityType.PlaceholderEntity:
                    return this.Placeholder;
                case EntityType.PrintJobEntity:
                    return this.PrintJob;
                case EntityType.PrintJobMappingEntity:
                    return this.PrintJobMapping;
                case EntityType.PromotionalSaleEntity:
                    return this.PromotionalSale;
                case EntityType.ResourcesEntity:
                    return this.Resources;
                case EntityType.SellingstatusEntity:
                    return this.Sellingstatus;
                case EntityType.ShippingdetailsEntity:
                    return this.Shippingdetails;
                case EntityType.ShopConnectorStockItemMappingsEntity:
                    return this.ShopConnectorStockItemMappings;
                case EntityType.StatisticTransactionEntity:
                    return this.StatisticTransaction;
                case EntityType.StatusEntity:
                    return this.Status;
                case EntityType.StockEntity:
                    return this.Stock;
                case EntityType.StockItemEntity:
                    return this.StockItem;
                case EntityType.StockItemAlternateDataEntity:
                    return this.StockItemAlternateData;
                case EntityType.StockItemCommodityGroupMappingEntity:
                    return this.StockItemCommodityGroupMapping;
                case EntityType.StockItemDetailEntity:
                    return this.StockItemDetail;
                case EntityType.StockItemHistoryEntity:
                    return this.StockItemHistory;
                case EntityType.StockItemIdentifierEntity:
                    return this.StockItemIdentifier;
                case EntityType.StockItemImagesMappingEntity:
                    return this.StockItemImagesMapping;
                case EntityType.StockItemPartsListEntity:
                    return this.StockItemPartsList;
                case EntityType.StockItemPriceEntity:
                    return this.StockItemPrice;
                case EntityType.StockItemPriceGroupEntity:
                    return this.StockItemPriceGroup;
                case EntityType.StockItemRelationEntity:
                    return this.StockItemRelation;
                case EntityType.StockItemStockMappingEntity:
                    return this.StockItemStockMapping;
                case EntityType.StockItemSupplierMappingEntity:
                    return this.StockItemSupplierMapping;
                case EntityType.StockLocationEntity:
                    return this.StockLocation;
                case EntityType.TagEntity:
                    return this.Tag;
                case EntityType.TagItemMappingEntity:
                    return this.TagItemMapping;
                case EntityType.TagOrderMappingEntity:
                    return this.TagOrderMapping;
                case EntityType.TagStockItemMappingEntity:
                    return this.TagStockItemMapping;
                case EntityType.TagTransactionMappingEntity:
                    return this.TagTransactionMapping;
                case EntityType.TagUserMappingEntity:
                    return this.TagUserMapping;
                case EntityType.TaxClassEntity:
                    return this.TaxClass;
                case EntityType.TicketEntity:
                    return this.Ticket;
                case EntityType.TransactionBookStatusEntity:
                    return this.TransactionBookStatus;
                case EntityType.TransactionsEntity:
                    return this.Transactions;
                case EntityType.VendorOrderEntity:
                    return this.VendorOrder;
                // Unknown or unlisted entity numbers give null rather than an exception, so
                // callers must null-check the result. A new entity type needs a case here as well
                // as its own property, or lookups by number will silently return null for it.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the IDataSource object which represents the entity of the type specified 
        /// </summary>
        /// <typeparam name="TEntity">the entity type of which an IDataSource instance is requested.</typeparam>
        /// <returns>the requested IDataSource instance</returns>
 		public DataSource2<TEntity> GetQueryableForEntity<TEntity>()
            where TEntity : class
        {
			// This builds the same kind of source as the named properties, but for any class type
			// parameter. The constraint is only `class`, so nothing at compile time stops a type
			// that is not an entity of this model from being passed.
			return new DataSource2<TEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse);
        }
        
        /// <summary>
        /// Gets an instance for the queryable for the entity AddressEntity
        /// </summary>
		public DataSource2<AddressEntity> Address
		{
			// Each read of this property builds a fresh DataSource2. It picks up the adapter,
			// function mappings and ContextToUse as they are at that moment, so changing
			// AdapterToUse, CustomFunctionMappings or ContextToUse later affects only sources
			// obtained afterwards. A source already held keeps the values it was built with. The
			// same holds for every entity property below.
			get { return new DataSource2<AddressEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApImagesEntity
        /// </summary>
		public DataSource2<ApImagesEntity> ApImages
		{
			get { return new DataSource2<ApImagesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApItemdescriptionImagesMappingEntity
        /// </summary>
		public DataSource2<ApItemdescriptionImagesMappingEntity> ApItemdescriptionImagesMapping
		{
			get { return new DataSource2<ApItemdescriptionImagesMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApItemImagesMappingEntity
        /// </summary>
		public DataSource2<ApItemImagesMappingEntity> ApItemImagesMapping
		{
			get { return new DataSource2<ApItemImagesMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApOrderRelationEntity
        /// </summary>
		public DataSource2<ApOrderRelationEntity> ApOrderRelation
		{
			get { return new DataSource2<ApOrderRelationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApOrdersEntity
        /// </summary>
		public DataSource2<ApOrdersEntity> ApOrders
		{
			get { return new DataSource2<ApOrdersEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApOrderSalesMappingEntity
        /// </summary>
		public DataSource2<ApOrderSalesMappingEntity> ApOrderSalesMapping
		{
			get { return new DataSource2<ApOrderSalesMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApPaymentOrderMappingEntity
        /// </summary>
		public DataSource2<ApPaymentOrderMappingEntity> ApPaymentOrderMapping
		{
			get { return new DataSource2<ApPaymentOrderMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApPaymentsEntity
        /// </summary>
		public DataSource2<ApPaymentsEntity> ApPayments
		{
			get { return new DataSource2<ApPaymentsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity AppsettingsEntity
        /// </summary>
		public DataSource2<AppsettingsEntity> Appsettings
		{
			get { return new DataSource2<AppsettingsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity AppUsersEntity
        /// </summary>
		public DataSource2<AppUsersEntity> AppUsers
		{
			get { return new DataSource2<AppUsersEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ApUploadedImageEntity
        /// </summary>
		public DataSource2<ApUploadedImageEntity> ApUploadedImage
		{
			get { return new DataSource2<ApUploadedImageEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity CategoriesEntity
        /// </summary>
		public DataSource2<CategoriesEntity> Categories
		{
			get { return new DataSource2<CategoriesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity CategoryFeaturesEntity
        /// </summary>
		public DataSource2<CategoryFeaturesEntity> CategoryFeatures
		{
			get { return new DataSource2<CategoryFeaturesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity CommodityGroupEntity
        /// </summary>
		public DataSource2<CommodityGroupEntity> CommodityGroup
		{
			get { return new DataSource2<CommodityGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity CompanyInfoEntity
        /// </summary>
		public DataSource2<CompanyInfoEntity> CompanyInfo
		{
			get { return new DataSource2<CompanyInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity CurrencyExchangeRateEntity
        /// </summary>
		public DataSource2<CurrencyExchangeRateEntity> CurrencyExchangeRate
		{
			get { return new DataSource2<CurrencyExchangeRateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity DbuserEntity
        /// </summary>
		public DataSource2<DbuserEntity> Dbuser
		{
			get { return new DataSource2<DbuserEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity DocumentEntity
        /// </summary>
		public DataSource2<DocumentEntity> Document
		{
			get { return new DataSource2<DocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity EbayuserEntity
        /// </summary>
		public DataSource2<EbayuserEntity> Ebayuser
		{
			get { return new DataSource2<EbayuserEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity EnvironmentEntity
        /// </summary>
		public DataSource2<EnvironmentEntity> Environment
		{
			get { return new DataSource2<EnvironmentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity FeedbacksEntity
        /// </summary>
		public DataSource2<FeedbacksEntity> Feedbacks
		{
			get { return new DataSource2<FeedbacksEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity FilterEntity
        /// </summary>
		public DataSource2<FilterEntity> Filter
		{
			get { return new DataSource2<FilterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity HistoryEntity
        /// </summary>
		public DataSource2<HistoryEntity> History
		{
			get { return new DataSource2<HistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ItemImagesEntity
        /// </summary>
		public DataSource2<ItemImagesEntity> ItemImages
		{
			get { return new DataSource2<ItemImagesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ItemsEntity
        /// </summary>
		public DataSource2<ItemsEntity> Items
		{
			get { return new DataSource2<ItemsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ItemVariationEntity
        /// </summary>
		public DataSource2<ItemVariationEntity> ItemVariation
		{
			get { return new DataSource2<ItemVariationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ItemVariationImagesMappingEntity
        /// </summary>
		public DataSource2<ItemVariationImagesMappingEntity> ItemVariationImagesMapping
		{
			get { return new DataSource2<ItemVariationImagesMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ListingdetailsEntity
        /// </summary>
		public DataSource2<ListingdetailsEntity> Listingdetails
		{
			get { return new DataSource2<ListingdetailsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity LogActEntity
        /// </summary>
		public DataSource2<LogActEntity> LogAct
		{
			get { return new DataSource2<LogActEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity MailAttachmentsEntity
        /// </summary>
		public DataSource2<MailAttachmentsEntity> MailAttachments
		{
			get { return new DataSource2<MailAttachmentsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity MailFoldersEntity
        /// </summary>
		public DataSource2<MailFoldersEntity> MailFolders
		{
			get { return new DataSource2<MailFoldersEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity MailInboxEntity
        /// </summary>
		public DataSource2<MailInboxEntity> MailInbox
		{
			get { return new DataSource2<MailInboxEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity MailOutboxEntity
        /// </summary>
		public DataSource2<MailOutboxEntity> MailOutbox
		{
			get { return new DataSource2<MailOutboxEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ManufacturerEntity
        /// </summary>
		public DataSource2<ManufacturerEntity> Manufacturer
		{
			get { return new DataSource2<ManufacturerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity MasterVehicleEntity
        /// </summary>
		public DataSource2<MasterVehicleEntity> MasterVehicle
		{
			get { return new DataSource2<MasterVehicleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity MemberMessageEntity
        /// </summary>
		public DataSource2<MemberMessageEntity> MemberMessage
		{
			get { return new DataSource2<MemberMessageEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity MemberMessageFolderEntity
        /// </summary>
		public DataSource2<MemberMessageFolderEntity> MemberMessageFolder
		{
			get { return new DataSource2<MemberMessageFolderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity NewsletterBlockEntity
        /// </summary>
		public DataSource2<NewsletterBlockEntity> NewsletterBlock
		{
			get { return new DataSource2<NewsletterBlockEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity NewsletterGroupEntity
        /// </summary>
		public DataSource2<NewsletterGroupEntity> NewsletterGroup
		{
			get { return new DataSource2<NewsletterGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity NewsletterProjectEntity
        /// </summary>
		public DataSource2<NewsletterProjectEntity> NewsletterProject
		{
			get { return new DataSource2<NewsletterProjectEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity NewsletterRecipientEntity
        /// </summary>
		public DataSource2<NewsletterRecipientEntity> NewsletterRecipient
		{
			get { return new DataSource2<NewsletterRecipientEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ParcelEntity
        /// </summary>
		public DataSource2<ParcelEntity> Parcel
		{
			get { return new DataSource2<ParcelEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ParcelSNTransMappingEntity
        /// </summary>
		public DataSource2<ParcelSNTransMappingEntity> ParcelSNTransMapping
		{
			get { return new DataSource2<ParcelSNTransMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity PickItemEntity
        /// </summary>
		public DataSource2<PickItemEntity> PickItem
		{
			get { return new DataSource2<PickItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity PickListEntity
        /// </summary>
		public DataSource2<PickListEntity> PickList
		{
			get { return new DataSource2<PickListEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity PickListWorkflowEntity
        /// </summary>
		public DataSource2<PickListWorkflowEntity> PickListWorkflow
		{
			get { return new DataSource2<PickListWorkflowEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity PlaceholderEntity
        /// </summary>
		public DataSource2<PlaceholderEntity> Placeholder
		{
			get { return new DataSource2<PlaceholderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity PrintJobEntity
        /// </summary>
		public DataSource2<PrintJobEntity> PrintJob
		{
			get { return new DataSource2<PrintJobEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity PrintJobMappingEntity
        /// </summary>
		public DataSource2<PrintJobMappingEntity> PrintJobMapping
		{
			get { return new DataSource2<PrintJobMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity PromotionalSaleEntity
        /// </summary>
		public DataSource2<PromotionalSaleEntity> PromotionalSale
		{
			get { return new DataSource2<PromotionalSaleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ResourcesEntity
        /// </summary>
		public DataSource2<ResourcesEntity> Resources
		{
			get { return new DataSource2<ResourcesEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity SellingstatusEntity
        /// </summary>
		public DataSource2<SellingstatusEntity> Sellingstatus
		{
			get { return new DataSource2<SellingstatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ShippingdetailsEntity
        /// </summary>
		public DataSource2<ShippingdetailsEntity> Shippingdetails
		{
			get { return new DataSource2<ShippingdetailsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity ShopConnectorStockItemMappingsEntity
        /// </summary>
		public DataSource2<ShopConnectorStockItemMappingsEntity> ShopConnectorStockItemMappings
		{
			get { return new DataSource2<ShopConnectorStockItemMappingsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StatisticTransactionEntity
        /// </summary>
		public DataSource2<StatisticTransactionEntity> StatisticTransaction
		{
			get { return new DataSource2<StatisticTransactionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StatusEntity
        /// </summary>
		public DataSource2<StatusEntity> Status
		{
			get { return new DataSource2<StatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockEntity
        /// </summary>
		public DataSource2<StockEntity> Stock
		{
			get { return new DataSource2<StockEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemEntity
        /// </summary>
		public DataSource2<StockItemEntity> StockItem
		{
			get { return new DataSource2<StockItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemAlternateDataEntity
        /// </summary>
		public DataSource2<StockItemAlternateDataEntity> StockItemAlternateData
		{
			get { return new DataSource2<StockItemAlternateDataEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemCommodityGroupMappingEntity
        /// </summary>
		public DataSource2<StockItemCommodityGroupMappingEntity> StockItemCommodityGroupMapping
		{
			get { return new DataSource2<StockItemCommodityGroupMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemDetailEntity
        /// </summary>
		public DataSource2<StockItemDetailEntity> StockItemDetail
		{
			get { return new DataSource2<StockItemDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemHistoryEntity
        /// </summary>
		public DataSource2<StockItemHistoryEntity> StockItemHistory
		{
			get { return new DataSource2<StockItemHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemIdentifierEntity
        /// </summary>
		public DataSource2<StockItemIdentifierEntity> StockItemIdentifier
		{
			get { return new DataSource2<StockItemIdentifierEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemImagesMappingEntity
        /// </summary>
		public DataSource2<StockItemImagesMappingEntity> StockItemImagesMapping
		{
			get { return new DataSource2<StockItemImagesMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemPartsListEntity
        /// </summary>
		public DataSource2<StockItemPartsListEntity> StockItemPartsList
		{
			get { return new DataSource2<StockItemPartsListEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemPriceEntity
        /// </summary>
		public DataSource2<StockItemPriceEntity> StockItemPrice
		{
			get { return new DataSource2<StockItemPriceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemPriceGroupEntity
        /// </summary>
		public DataSource2<StockItemPriceGroupEntity> StockItemPriceGroup
		{
			get { return new DataSource2<StockItemPriceGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemRelationEntity
        /// </summary>
		public DataSource2<StockItemRelationEntity> StockItemRelation
		{
			get { return new DataSource2<StockItemRelationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemStockMappingEntity
        /// </summary>
		public DataSource2<StockItemStockMappingEntity> StockItemStockMapping
		{
			get { return new DataSource2<StockItemStockMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockItemSupplierMappingEntity
        /// </summary>
		public DataSource2<StockItemSupplierMappingEntity> StockItemSupplierMapping
		{
			get { return new DataSource2<StockItemSupplierMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity StockLocationEntity
        /// </summary>
		public DataSource2<StockLocationEntity> StockLocation
		{
			get { return new DataSource2<StockLocationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TagEntity
        /// </summary>
		public DataSource2<TagEntity> Tag
		{
			get { return new DataSource2<TagEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TagItemMappingEntity
        /// </summary>
		public DataSource2<TagItemMappingEntity> TagItemMapping
		{
			get { return new DataSource2<TagItemMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TagOrderMappingEntity
        /// </summary>
		public DataSource2<TagOrderMappingEntity> TagOrderMapping
		{
			get { return new DataSource2<TagOrderMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TagStockItemMappingEntity
        /// </summary>
		public DataSource2<TagStockItemMappingEntity> TagStockItemMapping
		{
			get { return new DataSource2<TagStockItemMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TagTransactionMappingEntity
        /// </summary>
		public DataSource2<TagTransactionMappingEntity> TagTransactionMapping
		{
			get { return new DataSource2<TagTransactionMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TagUserMappingEntity
        /// </summary>
		public DataSource2<TagUserMappingEntity> TagUserMapping
		{
			get { return new DataSource2<TagUserMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TaxClassEntity
        /// </summary>
		public DataSource2<TaxClassEntity> TaxClass
		{
			get { return new DataSource2<TaxClassEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TicketEntity
        /// </summary>
		public DataSource2<TicketEntity> Ticket
		{
			get { return new DataSource2<TicketEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TransactionBookStatusEntity
        /// </summary>
		public DataSource2<TransactionBookStatusEntity> TransactionBookStatus
		{
			get { return new DataSource2<TransactionBookStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity TransactionsEntity
        /// </summary>
		public DataSource2<TransactionsEntity> Transactions
		{
			get { return new DataSource2<TransactionsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}
        /// <summary>
        /// Gets an instance for the queryable for the entity VendorOrderEntity
        /// </summary>
		public DataSource2<VendorOrderEntity> VendorOrder
		{
			get { return new DataSource2<VendorOrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, this.ContextToUse); }
		}

		/// <summary>Gets / sets the IDataAccessAdapter to use for the queries created with this meta data</summary>
		public IDataAccessAdapter AdapterToUse
		{
			// This returns the same adapter instance that every data source created from now on
			// will share.
			get { return _adapterToUse; }
			// Replacing the adapter affects only data sources created after this assignment. Every
			// entity property and both GetQueryableForEntity overloads read the field anew on each
			// call.
			set { _adapterToUse = value; }
		}

		/// <summary>Gets / sets the IFunctionMappingStore instance to use for the queries created with this meta data</summary>
		public FunctionMappingStore CustomFunctionMappings
		{
			// This returns the same mapping store that every data source created from now on will
			// share.
			get { return _customFunctionMappings; }
			// Replacing the mapping store affects only data sources created after this assignment.
			// Sources obtained earlier keep the store they were given.
			set { _customFunctionMappings = value; }
		}
	}
}
