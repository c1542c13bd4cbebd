namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Ebayuser'.</summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public partial class EbayuserEntity : CommonEntityBase
	{
		private EbayuserOptionsEntity _ebayuserOptions;
		private DbuserEntity _dbuser;
		private ElviZa.DAL.HelperClasses.EntityCollection<AddressEntity> _addresses;
		/// <summary>
		/// Null until first read. The ApOrders getter creates the collection through
		/// GetOrCreateEntityCollection, and the metadata setter can replace it.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> _apOrders;
		private ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity> _history;
		private ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> _items;
		private ElviZa.DAL.HelperClasses.EntityCollection<MailInboxEntity> _mailInbox;
		private ElviZa.DAL.HelperClasses.EntityCollection<MailOutboxEntity> _mailOutbox;
		private ElviZa.DAL.HelperClasses.EntityCollection<NewsletterProjectEntity> _newsletterProject;
		private ElviZa.DAL.HelperClasses.EntityCollection<NewsletterRecipientEntity> _newsletterRecipient;
		private ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> _shopConnectorStockItemMappings;
		private ElviZa.DAL.HelperClasses.EntityCollection<StockEntity> _stock;
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity> _stockItemHistory;
		/// <summary>
		/// This second StockItemHistory collection uses a different foreign key from
		/// _stockItemHistory. See the navigator registrations.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity> _stockItemHistory_;
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemSupplierMappingEntity> _stockItemSupplierMapping;
		private ElviZa.DAL.HelperClasses.EntityCollection<TagUserMappingEntity> _tagUserMapping;
		private ElviZa.DAL.HelperClasses.EntityCollection<TicketEntity> _ticket;
		private ElviZa.DAL.HelperClasses.EntityCollection<TransactionsEntity> _transactions;
		/// <summary>
		/// This and the following CollectionVia fields are read-only collections reached through an
		/// intermediate entity.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<AddressEntity> _addressCollectionViaApOrders__;
		private ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> _itemsCollectionViaItems;
		private ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> _itemsCollectionViaItems_;
		private ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> _itemsCollectionViaItems__;
		private ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> _itemsCollectionViaTransactions;
		private ElviZa.DAL.HelperClasses.EntityCollection<PromotionalSaleEntity> _promotionalSaleCollectionViaItems;
		private ElviZa.DAL.HelperClasses.EntityCollection<SellingstatusEntity> _sellingstatusCollectionViaItems;
		private ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> _shippingdetailsCollectionViaApOrders;
		private ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> _shippingdetailsCollectionViaItems;
		private ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> _shippingdetailsCollectionViaTransactions;
		/// <summary>
		/// Holds the related address. Writes go through the RegistrationAddress setter so that the
		/// foreign key stays in sync.
		/// </summary>
		private AddressEntity _registrationAddress;
		private AddressEntity _sellerPaymentAddress;
		private AddressEntity _shippingAddress;
		private EnvironmentEntity _environment;
		/// <summary>
		/// Created in InitClassEmpty and never replaced afterwards.
		/// </summary>
		private ElviZa.DAL.TypeClasses.SellerType _SellerInfo;
		/// <summary>
		/// Filled once in the static constructor and shared by all instances. Changes made to it
		/// are seen process-wide.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Keys here are entity field names, some with the Basevalue or BV suffix, not the names
		/// used in the descriptions.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Static field initializers run before the static constructor body, so this metadata
		/// exists before SetupCustomPropertyHashtables runs.
		/// </summary>
		private static EbayuserEntityStaticMetaData _staticMetaData = new EbayuserEntityStaticMetaData();
		/// <summary>
		/// One relations factory is shared by all instances and handed out by the static Relations
		/// property.
		/// </summary>
		private static ElviZa.DAL.RelationClasses.EbayuserRelations _relationsFactory = new ElviZa.DAL.RelationClasses.EbayuserRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for MemberOf predicates in queries.</summary>
		public static class MemberNames
		{
			/// <summary>Member name RegistrationAddress.</summary>
			public static readonly string RegistrationAddress = "RegistrationAddress";
			/// <summary>Member name SellerPaymentAddress.</summary>
			public static readonly string SellerPaymentAddress = "SellerPaymentAddress";
			/// <summary>Member name ShippingAddress.</summary>
			public static readonly string ShippingAddress = "ShippingAddress";
			/// <summary>Member name Environment.</summary>
			public static readonly string Environment = "Environment";
			/// <summary>Member name ApOrders.</summary>
			public static readonly string ApOrders = "ApOrders";
			/// <summary>Member name History.</summary>
			public static readonly string History = "History";
			/// <summary>Member name Items.</summary>
			public static readonly string Items = "Items";
			/// <summary>Member name MailInbox.</summary>
			public static readonly string MailInbox = "MailInbox";
			/// <summary>Member name MailOutbox.</summary>
			public static readonly string MailOutbox = "MailOutbox";
			/// <summary>Member name NewsletterProject.</summary>
			public static readonly string NewsletterProject = "NewsletterProject";
			/// <summary>Member name NewsletterRecipient.</summary>
			public static readonly string NewsletterRecipient = "NewsletterRecipient";
			/// <summary>Member name ShopConnectorStockItemMappings.</summary>
			public static readonly string ShopConnectorStockItemMappings = "ShopConnectorStockItemMappings";
			/// <summary>Member name Stock.</summary>
			public static readonly string Stock = "Stock";
			/// <summary>Member name StockItemHistory.</summary>
			public static readonly string StockItemHistory = "StockItemHistory";
			/// <summary>Member name StockItemHistory_.</summary>
			public static readonly string StockItemHistory_ = "StockItemHistory_";
			/// <summary>Member name StockItemSupplierMapping.</summary>
			public static readonly string StockItemSupplierMapping = "StockItemSupplierMapping";
			/// <summary>Member name TagUserMapping.</summary>
			public static readonly string TagUserMapping = "TagUserMapping";
			/// <summary>Member name Ticket.</summary>
			public static readonly string Ticket = "Ticket";
			/// <summary>Member name Transactions.</summary>
			public static readonly string Transactions = "Transactions";
			/// <summary>Member name AddressCollectionViaApOrders__.</summary>
			public static readonly string AddressCollectionViaApOrders__ = "AddressCollectionViaApOrders__";
			/// <summary>Member name ItemsCollectionViaItems.</summary>
			public static readonly string ItemsCollectionViaItems = "ItemsCollectionViaItems";
			/// <summary>Member name ItemsCollectionViaItems_.</summary>
			public static readonly string ItemsCollectionViaItems_ = "ItemsCollectionViaItems_";
			/// <summary>Member name ItemsCollectionViaItems__.</summary>
			public static readonly string ItemsCollectionViaItems__ = "ItemsCollectionViaItems__";
			/// <summary>Member name ItemsCollectionViaTransactions.</summary>
			public static readonly string ItemsCollectionViaTransactions = "ItemsCollectionViaTransactions";
			/// <summary>Member name PromotionalSaleCollectionViaItems.</summary>
			public static readonly string PromotionalSaleCollectionViaItems = "PromotionalSaleCollectionViaItems";
			/// <summary>Member name SellingstatusCollectionViaItems.</summary>
			public static readonly string SellingstatusCollectionViaItems = "SellingstatusCollectionViaItems";
			/// <summary>Member name ShippingdetailsCollectionViaApOrders.</summary>
			public static readonly string ShippingdetailsCollectionViaApOrders = "ShippingdetailsCollectionViaApOrders";
			/// <summary>Member name ShippingdetailsCollectionViaItems.</summary>
			public static readonly string ShippingdetailsCollectionViaItems = "ShippingdetailsCollectionViaItems";
			/// <summary>Member name ShippingdetailsCollectionViaTransactions.</summary>
			public static readonly string ShippingdetailsCollectionViaTransactions = "ShippingdetailsCollectionViaTransactions";
		}

		/// <summary>The Amazon property of the Entity Ebayuser</summary>
		public virtual System.Boolean Amazon
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.Amazon, true); }
			set { SetValue((int)EbayuserFieldIndex.Amazon, value); }
		}

		/// <summary>The AmazonMarketPlaceCode property of the Entity Ebayuser</summary>
		public virtual System.Int32 AmazonMarketPlaceCode
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.AmazonMarketPlaceCode, true); }
			set { SetValue((int)EbayuserFieldIndex.AmazonMarketPlaceCode, value); }
		}

		/// <summary>The MarketPlaceCode property of the Entity Ebayuser</summary>
		public virtual System.Int32 MarketPlaceCode
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.MarketPlaceCode, true); }
			set { SetValue((int)EbayuserFieldIndex.MarketPlaceCode, value); }
		}


		/// <summary>The BuyerContact property of the Entity Ebayuser</summary>
		public virtual System.Boolean BuyerContact
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.BuyerContact, true); }
			set { SetValue((int)EbayuserFieldIndex.BuyerContact, value); }
		}

		/// <summary>The SellerContact property of the Entity Ebayuser</summary>
		public virtual System.Boolean SellerContact
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.SellerContact, true); }
			set { SetValue((int)EbayuserFieldIndex.SellerContact, value); }
		}

		/// <summary>The SupplierContact property of the Entity Ebayuser</summary>
		public virtual System.Boolean SupplierContact
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.SupplierContact, true); }
			set { SetValue((int)EbayuserFieldIndex.SupplierContact, value); }
		}

		/// <summary>The EnterpriseSeller property of the Entity Ebayuser</summary>
		public virtual System.Boolean EnterpriseSeller
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.EnterpriseSeller, true); }
			set { SetValue((int)EbayuserFieldIndex.EnterpriseSeller, value); }
		}

		/// <summary>The MotorsDealer property of the Entity Ebayuser</summary>
		public virtual System.Boolean MotorsDealer
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.MotorsDealer, true); }
			set { SetValue((int)EbayuserFieldIndex.MotorsDealer, value); }
		}

		/// <summary>The EbayUserUpdatedFromEbay property of the Entity Ebayuser</summary>
		public virtual System.Boolean EbayUserUpdatedFromEbay
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.EbayUserUpdatedFromEbay, true); }
			set { SetValue((int)EbayuserFieldIndex.EbayUserUpdatedFromEbay, value); }
		}

		/// <summary>The Companyname property of the Entity Ebayuser</summary>
		public virtual System.String Companyname
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Companyname, true); }
			set { SetValue((int)EbayuserFieldIndex.Companyname, value); }
		}

		/// <summary>The Name1 property of the Entity Ebayuser</summary>
		public virtual System.String Name1
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Name1, true); }
			set { SetValue((int)EbayuserFieldIndex.Name1, value); }
		}

		/// <summary>The Taxidentifier property of the Entity Ebayuser</summary>
		public virtual System.String Taxidentifier
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Taxidentifier, true); }
			set { SetValue((int)EbayuserFieldIndex.Taxidentifier, value); }
		}

		/// <summary>The StoreSince property of the Entity Ebayuser</summary>
		public virtual System.Nullable<System.DateTime> StoreSince
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EbayuserFieldIndex.StoreSince, false); }
			set { SetValue((int)EbayuserFieldIndex.StoreSince, value); }
		}


		/// <summary>The Id2 property of the Entity Ebayuser</summary>
		public virtual System.String Id2
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Id2, true); }
			set { SetValue((int)EbayuserFieldIndex.Id2, value); }
		}

		/// <summary>The Id2Encrypted property of the Entity Ebayuser</summary>
		public virtual System.Boolean Id2Encrypted
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.Id2Encrypted, true); }
			set { SetValue((int)EbayuserFieldIndex.Id2Encrypted, value); }
		}

		/// <summary>The Id2Old property of the Entity Ebayuser</summary>
		public virtual System.String Id2Old
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Id2Old, true); }
			set { SetValue((int)EbayuserFieldIndex.Id2Old, value); }
		}

		/// <summary>The Id2OldEncrypted property of the Entity Ebayuser</summary>
		public virtual System.String Id2OldEncrypted
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Id2OldEncrypted, true); }
			set { SetValue((int)EbayuserFieldIndex.Id2OldEncrypted, value); }
		}

		/// <summary>The IsCopy property of the Entity Ebayuser</summary>
		public virtual System.Boolean IsCopy
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.IsCopy, true); }
			set { SetValue((int)EbayuserFieldIndex.IsCopy, value); }
		}

		/// <summary>The SensitiveData property of the Entity Ebayuser</summary>
		public virtual System.Byte[] SensitiveData
		{
			get { return (System.Byte[])GetValue((int)EbayuserFieldIndex.SensitiveData, true); }
			set { SetValue((int)EbayuserFieldIndex.SensitiveData, value); }
		}

		/// <summary>The BillingEmail property of the Entity Ebayuser</summary>
		public virtual System.String BillingEmail
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.BillingEmail, true); }
			set { SetValue((int)EbayuserFieldIndex.BillingEmail, value); }
		}

		/// <summary>The EbayuserOptionsID property of the Entity Ebayuser</summary>
		public virtual System.Nullable<System.Int32> EbayuserOptionsID
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)EbayuserFieldIndex.EbayuserOptionsID, false); }
			set { SetValue((int)EbayuserFieldIndex.EbayuserOptionsID, value); }
		}

		/// <summary>Static meta-data storage for navigator related information.</summary>
		protected class EbayuserEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public EbayuserEntityStaticMetaData()
			{
				// Registers the type name, the entity type id and the factory. The name string
				// must match the navigator and entity names used by the ORM.
				SetEntityCoreInfo("EbayuserEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.EbayuserEntity, typeof(EbayuserEntity), typeof(ElviZa.DAL.FactoryClasses.EbayuserEntityFactory), false);
				AddNavigatorMetaData<EbayuserEntity, EbayuserOptionsEntity>("EbayuserOptions", "", (a, b) => a._ebayuserOptions = b, a => a._ebayuserOptions, (a, b) => a.EbayuserOptions = b, ElviZa.DAL.RelationClasses.StaticEbayuserRelations.EbayuserOptionsEntityUsingEbayuserOptionsIDStatic, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().EbayuserOptionsEntityUsingEbayuserOptionsID, null, new int[] { (int)EbayuserFieldIndex.EbayuserOptionsID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserOptionsEntity);
				AddNavigatorMetaData<EbayuserEntity, DbuserEntity>("Dbuser", "", (a, b) => a._dbuser = b, a => a._dbuser, (a, b) => a.Dbuser = b, ElviZa.DAL.RelationClasses.StaticEbayuserRelations.DbuserEntityUsingDbUserIDStatic, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().DbuserEntityUsingDbUserID, null, new int[] { (int)EbayuserFieldIndex.DbUserID }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<AddressEntity>>("Addresses", a => a._addresses, (a, b) => a._addresses = b, a => a.Addresses, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().AddressEntityUsingEBayUserDBID, typeof(AddressEntity), (int)ElviZa.DAL.EntityType.AddressEntity);
				// ApOrders links through DocumentEntity's BuyerDbID. The name string must match
				// the one passed to CreateRelationInfoForNavigator and GetPrefetchPathElement.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity>>("ApOrders", a => a._apOrders, (a, b) => a._apOrders = b, a => a.ApOrders, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().DocumentEntityUsingBuyerDbID, typeof(DocumentEntity), (int)ElviZa.DAL.EntityType.DocumentEntity);
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity>>("History", a => a._history, (a, b) => a._history = b, a => a.History, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().HistoryEntityUsingEbayUserDBID, typeof(HistoryEntity), (int)ElviZa.DAL.EntityType.HistoryEntity);
				// Items links by SellerDBID. Several CollectionVia navigators below start from
				// this same relation.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>>("Items", a => a._items, (a, b) => a._items = b, a => a.Items, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().ItemsEntityUsingSellerDBID, typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<MailInboxEntity>>("MailInbox", a => a._mailInbox, (a, b) => a._mailInbox = b, a => a.MailInbox, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().MailInboxEntityUsingEbayUserDBID, typeof(MailInboxEntity), (int)ElviZa.DAL.EntityType.MailInboxEntity);
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<MailOutboxEntity>>("MailOutbox", a => a._mailOutbox, (a, b) => a._mailOutbox = b, a => a.MailOutbox, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().MailOutboxEntityUsingEbayUserDBID, typeof(MailOutboxEntity), (int)ElviZa.DAL.EntityType.MailOutboxEntity);
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<NewsletterProjectEntity>>("NewsletterProject", a => a._newsletterProject, (a, b) => a._newsletterProject = b, a => a.NewsletterProject, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().NewsletterProjectEntityUsingDBUserID, typeof(NewsletterProjectEntity), (int)ElviZa.DAL.EntityType.NewsletterProjectEntity);
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<NewsletterRecipientEntity>>("NewsletterRecipient", a => a._newsletterRecipient, (a, b) => a._newsletterRecipient = b, a => a.NewsletterRecipient, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().NewsletterRecipientEntityUsingCustomerID, typeof(NewsletterRecipientEntity), (int)ElviZa.DAL.EntityType.NewsletterRecipientEntity);
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity>>("ShopConnectorStockItemMappings", a => a._shopConnectorStockItemMappings, (a, b) => a._shopConnectorStockItemMappings = b, a => a.ShopConnectorStockItemMappings, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().ShopConnectorStockItemMappingsEntityUsingDbUserDBID, typeof(ShopConnectorStockItemMappingsEntity), (int)ElviZa.DAL.EntityType.ShopConnectorStockItemMappingsEntity);
				// Stock links through SupplierDBID, not through a plain user id.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockEntity>>("Stock", a => a._stock, (a, b) => a._stock = b, a => a.Stock, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().StockEntityUsingSupplierDBID, typeof(StockEntity), (int)ElviZa.DAL.EntityType.StockEntity);
				// Links by SupplierEBayUserDBID: rows where this user is the supplier.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity>>("StockItemHistory", a => a._stockItemHistory, (a, b) => a._stockItemHistory = b, a => a.StockItemHistory, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().StockItemHistoryEntityUsingSupplierEBayUserDBID, typeof(StockItemHistoryEntity), (int)ElviZa.DAL.EntityType.StockItemHistoryEntity);
				// Same target type as StockItemHistory, but linked by EbayUserDBID. The two
				// collections can hold different rows.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity>>("StockItemHistory_", a => a._stockItemHistory_, (a, b) => a._stockItemHistory_ = b, a => a.StockItemHistory_, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().StockItemHistoryEntityUsingEbayUserDBID, typeof(StockItemHistoryEntity), (int)ElviZa.DAL.EntityType.StockItemHistoryEntity);
				// Mappings link through SupplierEBayUserDBID.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockItemSupplierMappingEntity>>("StockItemSupplierMapping", a => a._stockItemSupplierMapping, (a, b) => a._stockItemSupplierMapping = b, a => a.StockItemSupplierMapping, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().StockItemSupplierMappingEntityUsingSupplierEBayUserDBID, typeof(StockItemSupplierMappingEntity), (int)ElviZa.DAL.EntityType.StockItemSupplierMappingEntity);
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<TagUserMappingEntity>>("TagUserMapping", a => a._tagUserMapping, (a, b) => a._tagUserMapping = b, a => a.TagUserMapping, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().TagUserMappingEntityUsingEBayUserDBID, typeof(TagUserMappingEntity), (int)ElviZa.DAL.EntityType.TagUserMappingEntity);
				// Tickets link through CustomerDBID.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<TicketEntity>>("Ticket", a => a._ticket, (a, b) => a._ticket = b, a => a.Ticket, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().TicketEntityUsingCustomerDBID, typeof(TicketEntity), (int)ElviZa.DAL.EntityType.TicketEntity);
				// Transactions link through BuyerDBID. ItemsCollectionViaTransactions and
				// ShippingdetailsCollectionViaTransactions start from this relation.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<TransactionsEntity>>("Transactions", a => a._transactions, (a, b) => a._transactions = b, a => a.Transactions, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().TransactionsEntityUsingBuyerDBID, typeof(TransactionsEntity), (int)ElviZa.DAL.EntityType.TransactionsEntity);
				// Single-side navigator. The field index array ties it to RegistrationAddressID,
				// so assigning an address updates that foreign key.
				AddNavigatorMetaData<EbayuserEntity, AddressEntity>("RegistrationAddress", "", (a, b) => a._registrationAddress = b, a => a._registrationAddress, (a, b) => a.RegistrationAddress = b, ElviZa.DAL.RelationClasses.StaticEbayuserRelations.AddressEntityUsingRegistrationAddressIDStatic, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().AddressEntityUsingRegistrationAddressID, null, new int[] { (int)EbayuserFieldIndex.RegistrationAddressID }, null, true, 0);
				// Tied to Seller_PaymentAddressDBID. The property is SellerPaymentAddress, but the
				// relation and field names differ from it.
				AddNavigatorMetaData<EbayuserEntity, AddressEntity>("SellerPaymentAddress", "", (a, b) => a._sellerPaymentAddress = b, a => a._sellerPaymentAddress, (a, b) => a.SellerPaymentAddress = b, ElviZa.DAL.RelationClasses.StaticEbayuserRelations.AddressEntityUsingSeller_PaymentAddressDBIDStatic, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().AddressEntityUsingSeller_PaymentAddressDBID, null, new int[] { (int)EbayuserFieldIndex.Seller_PaymentAddressDBID }, null, true, 0);
				// Tied to Buyer_ShippingAddressID. The navigator is named ShippingAddress, without
				// the Buyer prefix.
				AddNavigatorMetaData<EbayuserEntity, AddressEntity>("ShippingAddress", "", (a, b) => a._shippingAddress = b, a => a._shippingAddress, (a, b) => a.ShippingAddress = b, ElviZa.DAL.RelationClasses.StaticEbayuserRelations.AddressEntityUsingBuyer_ShippingAddressIDStatic, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().AddressEntityUsingBuyer_ShippingAddressID, null, new int[] { (int)EbayuserFieldIndex.Buyer_ShippingAddressID }, null, true, 0);
				// Tied to EnvironmentID. Unlike the three address navigators, this one passes the
				// EnvironmentEntity type id as its last argument.
				AddNavigatorMetaData<EbayuserEntity, EnvironmentEntity>("Environment", "", (a, b) => a._environment = b, a => a._environment, (a, b) => a.Environment = b, ElviZa.DAL.RelationClasses.StaticEbayuserRelations.EnvironmentEntityUsingEnvironmentIDStatic, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().EnvironmentEntityUsingEnvironmentID, null, new int[] { (int)EbayuserFieldIndex.EnvironmentID }, null, true, (int)ElviZa.DAL.EntityType.EnvironmentEntity);
				// Two-hop navigator: buyer documents, then each document's PayPalAddressDBID. The
				// alias strings keep the two joins apart.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<AddressEntity>>("AddressCollectionViaApOrders__", a => a._addressCollectionViaApOrders__, (a, b) => a._addressCollectionViaApOrders__ = b, a => a.AddressCollectionViaApOrders__, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().DocumentEntityUsingBuyerDbID, () => new ElviZa.DAL.RelationClasses.DocumentRelations().AddressEntityUsingPayPalAddressDBID, "EbayuserEntity__", "Document_", typeof(AddressEntity), (int)ElviZa.DAL.EntityType.AddressEntity);
				// Through items sold by this user, then their RelistedItemDbId.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>>("ItemsCollectionViaItems", a => a._itemsCollectionViaItems, (a, b) => a._itemsCollectionViaItems = b, a => a.ItemsCollectionViaItems, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().ItemsEntityUsingSellerDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingRelistedItemDbId, "EbayuserEntity__", "Items_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				// Same first hop, then OrgItemDbId.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>>("ItemsCollectionViaItems_", a => a._itemsCollectionViaItems_, (a, b) => a._itemsCollectionViaItems_ = b, a => a.ItemsCollectionViaItems_, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().ItemsEntityUsingSellerDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingOrgItemDbId, "EbayuserEntity__", "Items_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				// Same first hop, then StockItemTemplateDBID.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>>("ItemsCollectionViaItems__", a => a._itemsCollectionViaItems__, (a, b) => a._itemsCollectionViaItems__ = b, a => a.ItemsCollectionViaItems__, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().ItemsEntityUsingSellerDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, "EbayuserEntity__", "Items_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				// Through transactions where this user is the buyer, then the item of each
				// transaction.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity>>("ItemsCollectionViaTransactions", a => a._itemsCollectionViaTransactions, (a, b) => a._itemsCollectionViaTransactions = b, a => a.ItemsCollectionViaTransactions, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().TransactionsEntityUsingBuyerDBID, () => new ElviZa.DAL.RelationClasses.TransactionsRelations().ItemsEntityUsingDbItemID, "EbayuserEntity__", "Transactions_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				// Through this seller's items to their promotional sales.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<PromotionalSaleEntity>>("PromotionalSaleCollectionViaItems", a => a._promotionalSaleCollectionViaItems, (a, b) => a._promotionalSaleCollectionViaItems = b, a => a.PromotionalSaleCollectionViaItems, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().ItemsEntityUsingSellerDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID, "EbayuserEntity__", "Items_", typeof(PromotionalSaleEntity), (int)ElviZa.DAL.EntityType.PromotionalSaleEntity);
				// Through this seller's items to their selling status.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<SellingstatusEntity>>("SellingstatusCollectionViaItems", a => a._sellingstatusCollectionViaItems, (a, b) => a._sellingstatusCollectionViaItems = b, a => a.SellingstatusCollectionViaItems, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().ItemsEntityUsingSellerDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().SellingstatusEntityUsingSellingStatusDBID, "EbayuserEntity__", "Items_", typeof(SellingstatusEntity), (int)ElviZa.DAL.EntityType.SellingstatusEntity);
				// Through buyer documents to their shipping details.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaApOrders", a => a._shippingdetailsCollectionViaApOrders, (a, b) => a._shippingdetailsCollectionViaApOrders = b, a => a.ShippingdetailsCollectionViaApOrders, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().DocumentEntityUsingBuyerDbID, () => new ElviZa.DAL.RelationClasses.DocumentRelations().ShippingdetailsEntityUsingShippingDetailsId, "EbayuserEntity__", "Document_", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				// Through this seller's items to their shipping details.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaItems", a => a._shippingdetailsCollectionViaItems, (a, b) => a._shippingdetailsCollectionViaItems = b, a => a.ShippingdetailsCollectionViaItems, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().ItemsEntityUsingSellerDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "EbayuserEntity__", "Items_", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				// Through buyer transactions to their shipping details.
				AddNavigatorMetaData<EbayuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaTransactions", a => a._shippingdetailsCollectionViaTransactions, (a, b) => a._shippingdetailsCollectionViaTransactions = b, a => a.ShippingdetailsCollectionViaTransactions, () => new ElviZa.DAL.RelationClasses.EbayuserRelations().TransactionsEntityUsingBuyerDBID, () => new ElviZa.DAL.RelationClasses.TransactionsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "EbayuserEntity__", "Transactions_", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is parsed.</summary>
		static EbayuserEntity()
		{
			// Runs once per application domain, before the first use of the type. It fills the
			// shared custom property tables that every instance reads.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public EbayuserEntity()
		{
				// No validator and no field set: this builds a new, empty entity.
				this.InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EbayuserEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
				// The state of the given field set decides which placeholder addresses are
				// created.
				this.InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EbayuserEntity</param>
		public EbayuserEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
				// The validator is stored before InitClassMembers runs.
				this.InitClassEmpty(validator, null);

		}

		/// <summary>CTor</summary>
		/// <param name="iD"></param>
		public EbayuserEntity(int iD): this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD"></param>
		/// <param name="validator">The custom validator object for this EbayuserEntity</param>
		public EbayuserEntity(int iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			// Initialization runs first, so a new entity built with an ID also gets the three
			// empty placeholder addresses.
			this.InitClassEmpty(validator, null);
			// ID is set after the fields exist. Setting it earlier would have no field set to
			// write to.
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 1591
		protected EbayuserEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		#pragma warning restore 1591
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApOrders() { return base.CreateRelationInfoForNavigator("ApOrders"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHistory() { return base.CreateRelationInfoForNavigator("History"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoItems() { return base.CreateRelationInfoForNavigator("Items"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMailInbox() { return base.CreateRelationInfoForNavigator("MailInbox"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMailOutbox() { return base.CreateRelationInfoForNavigator("MailOutbox"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoNewsletterProject() { return base.CreateRelationInfoForNavigator("NewsletterProject"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoNewsletterRecipient() { return base.CreateRelationInfoForNavigator("NewsletterRecipient"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShopConnectorStockItemMappings() { return base.CreateRelationInfoForNavigator("ShopConnectorStockItemMappings"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStock() { return base.CreateRelationInfoForNavigator("Stock"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItemHistory() { return base.CreateRelationInfoForNavigator("StockItemHistory"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItemHistory_() { return base.CreateRelationInfoForNavigator("StockItemHistory_"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItemSupplierMapping() { return base.CreateRelationInfoForNavigator("StockItemSupplierMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTagUserMapping() { return base.CreateRelationInfoForNavigator("TagUserMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTicket() { return base.CreateRelationInfoForNavigator("Ticket"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTransactions() { return base.CreateRelationInfoForNavigator("Transactions"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAddressCollectionViaApOrders__() { return base.CreateRelationInfoForNavigator("AddressCollectionViaApOrders__"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems() { return base.CreateRelationInfoForNavigator("ItemsCollectionViaItems"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems_() { return base.CreateRelationInfoForNavigator("ItemsCollectionViaItems_"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems__() { return base.CreateRelationInfoForNavigator("ItemsCollectionViaItems__"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoItemsCollectionViaTransactions() { return base.CreateRelationInfoForNavigator("ItemsCollectionViaTransactions"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPromotionalSaleCollectionViaItems() { return base.CreateRelationInfoForNavigator("PromotionalSaleCollectionViaItems"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSellingstatusCollectionViaItems() { return base.CreateRelationInfoForNavigator("SellingstatusCollectionViaItems"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingdetailsCollectionViaApOrders() { return base.CreateRelationInfoForNavigator("ShippingdetailsCollectionViaApOrders"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingdetailsCollectionViaItems() { return base.CreateRelationInfoForNavigator("ShippingdetailsCollectionViaItems"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingdetailsCollectionViaTransactions() { return base.CreateRelationInfoForNavigator("ShippingdetailsCollectionViaTransactions"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRegistrationAddress() { return base.CreateRelationInfoForNavigator("RegistrationAddress"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSellerPaymentAddress() { return base.CreateRelationInfoForNavigator("SellerPaymentAddress"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShippingAddress() { return base.CreateRelationInfoForNavigator("ShippingAddress"); }

		/// <summary>Creates a new IRelationPredicateBucket with a filter so the related entities can be retrieved with a GetMulti call directly in the navigator property.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvironment() { return base.CreateRelationInfoForNavigator("Environment"); }

		/// <summary>Returns the static meta-data object for this entity type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// Every instance returns the same static metadata object.
			return _staticMetaData;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersFirstPart

			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are recreated here, so a second call would replace the shared instances.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Entity-level description, exposed through CustomProperties.
			_customProperties.Add("Description", @"Table of ebayuser");
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ID identifies ebayuser");
			// Each field gets its own dictionary. Dictionary.Add throws on a duplicate field name.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EnvironmentID is of ebayuser");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SiteID is of ebayuser");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			// DbUserID is the only field here registered with an empty description.
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"DbUserRole is of ebayuser");
			_fieldsCustomProperties.Add("DbUserRole", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"AboutMe is of ebayuser");
			// Registered under the stored AboutMeBasevalue name, not under the AboutMe bool
			// facade.
			_fieldsCustomProperties.Add("AboutMeBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EAISToken is of ebayuser");
			_fieldsCustomProperties.Add("EAISToken", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Email is of ebayuser");
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"FeedbackScore is of ebayuser");
			_fieldsCustomProperties.Add("FeedbackScore", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"FeedbackPrivate is of ebayuser");
			_fieldsCustomProperties.Add("FeedbackPrivateBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"FeedbackRatingStar is of ebayuser");
			_fieldsCustomProperties.Add("FeedbackRatingStarBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"IDVerified is of ebayuser");
			_fieldsCustomProperties.Add("IDVerifiedBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"NewUser is of ebayuser");
			_fieldsCustomProperties.Add("NewUserBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"RegistrationDate is of ebayuser");
			_fieldsCustomProperties.Add("RegistrationDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Status is of ebayuser");
			_fieldsCustomProperties.Add("StatusBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"UserID is of ebayuser");
			_fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"UserIDChanged is of ebayuser");
			// Key is UserID_ChangedBasevalue, while the description says UserIDChanged.
			_fieldsCustomProperties.Add("UserID_ChangedBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"UserIDLastChanged is of ebayuser");
			_fieldsCustomProperties.Add("UserIDLastChanged", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"VATStatus is of ebayuser");
			_fieldsCustomProperties.Add("VATStatusBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"RegistrationAddressID is of ebayuser");
			_fieldsCustomProperties.Add("RegistrationAddressID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Buyer_ShippingAddressID is of ebayuser");
			_fieldsCustomProperties.Add("Buyer_ShippingAddressID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_AllowPaymentEdit is of ebayuser");
			_fieldsCustomProperties.Add("Seller_AllowPaymentEditBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_BillingCurrency is of ebayuser");
			_fieldsCustomProperties.Add("Seller_BillingCurrencyBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_CheckoutEnabled is of ebayuser");
			_fieldsCustomProperties.Add("Seller_CheckoutEnabledBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_CIPBankAccountStored is of ebayuser");
			_fieldsCustomProperties.Add("Seller_CIPBankAccountStoredBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_GoodStanding is of ebayuser");
			_fieldsCustomProperties.Add("Seller_GoodStandingBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_LiveAuctionAuthorized is of ebayuser");
			// The shortened key Seller_LiveAuctionAuthBV must match the entity field name exactly.
			_fieldsCustomProperties.Add("Seller_LiveAuctionAuthBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_MerchandizingPref is of ebayuser");
			_fieldsCustomProperties.Add("Seller_MerchandizingPrefBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_QualifiesForB2BVAT is of ebayuser");
			_fieldsCustomProperties.Add("Seller_QualifiesForB2BVATBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_SellerLevel is of ebayuser");
			_fieldsCustomProperties.Add("Seller_SellerLevelBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_StoreOwner is of ebayuser");
			_fieldsCustomProperties.Add("Seller_StoreOwnerBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_StoreURL is of ebayuser");
			_fieldsCustomProperties.Add("Seller_StoreURL", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_SellerGuaranteeLevel is of ebayuser");
			_fieldsCustomProperties.Add("Seller_SellerGuaranteeLevelBV", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SI_MaxScheduledMinutes is of ebayuser");
			_fieldsCustomProperties.Add("SI_MaxScheduledMinutes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SI_MinScheduledMinutes is of ebayuser");
			_fieldsCustomProperties.Add("SI_MinScheduledMinutes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"SI_MaxScheduledItems is of ebayuser");
			_fieldsCustomProperties.Add("SI_MaxScheduledItems", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"eBayGoodStanding is of ebayuser");
			// Key begins with EBay in capitals, while the description says eBay.
			_fieldsCustomProperties.Add("EBayGoodStandingBasevalue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Seller_PaymentAddressDBID is of ebayuser");
			// Last registered field. Fields without an entry here have no custom properties.
			_fieldsCustomProperties.Add("Seller_PaymentAddressDBID", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EbayuserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, so an override must not read field values.
			OnInitializing();
			// Fields passed in are used as they are. Only a null argument creates a fresh field
			// set, whose state is then New.
			this.Fields = fields ?? CreateFields();
			// Assigned before InitClassMembers, so dependency injection and the user code regions
			// already see this validator.
			this.Validator = validator;
			// Dependency injection and the user code regions run here, before SellerInfo and the
			// related addresses exist.
			InitClassMembers();
			// SellerInfo is built once per instance from this entity, after Fields is set. It is
			// not rebuilt when Fields is replaced later.
			_SellerInfo = new ElviZa.DAL.TypeClasses.SellerType(this);
			// New and fetched entities differ here. A new entity always gets three empty
			// addresses. A fetched entity gets an empty address only where the stored foreign key
			// was null. Any other state leaves the address navigators as they are.
			switch(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)this.Fields).State)
			{
				// After construction a new entity always has non-null ShippingAddress,
				// RegistrationAddress and SellerPaymentAddress. Code may read them without a null
				// check.
				case SD.LLBLGen.Pro.ORMSupportClasses.EntityState.New:
					this.ShippingAddress = new AddressEntity();
					this.RegistrationAddress = new AddressEntity();
					this.SellerPaymentAddress = new AddressEntity();
					break;
				// For a fetched row, a non-null foreign key is left alone. That related address is
				// still unset (null) until it is prefetched or assigned.
				case SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched:
					// This tests the original fetched value, not the current one. A change made
					// since the fetch does not affect the outcome.
					if(TestOriginalFieldValueForNull(EbayuserFieldIndex.Buyer_ShippingAddressID))
					{
						this.ShippingAddress = new AddressEntity();
					}
					// Same rule for the registration address: a placeholder is created only when
					// the fetched RegistrationAddressID was null.
					if(TestOriginalFieldValueForNull(EbayuserFieldIndex.RegistrationAddressID))
					{
						this.RegistrationAddress = new AddressEntity();
					}
					// Same rule for the seller payment address and Seller_PaymentAddressDBID.
					if(TestOriginalFieldValueForNull(EbayuserFieldIndex.Seller_PaymentAddressDBID))
					{
						this.SellerPaymentAddress = new AddressEntity();
					}
					break;
			}
			// OnInitialized runs last, after the placeholder addresses are attached.
			OnInitialized();
		}



		/// <summary>Gets the relations factory for creating instances of relations which are related to this entity.</summary>
		public static ElviZa.DAL.RelationClasses.EbayuserRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets the custom properties for this entity type. </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApOrders { get { return _staticMetaData.GetPrefetchPathElement("ApOrders", CommonEntityBase.CreateEntityCollection<DocumentEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHistory { get { return _staticMetaData.GetPrefetchPathElement("History", CommonEntityBase.CreateEntityCollection<HistoryEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathItems { get { return _staticMetaData.GetPrefetchPathElement("Items", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMailInbox { get { return _staticMetaData.GetPrefetchPathElement("MailInbox", CommonEntityBase.CreateEntityCollection<MailInboxEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMailOutbox { get { return _staticMetaData.GetPrefetchPathElement("MailOutbox", CommonEntityBase.CreateEntityCollection<MailOutboxEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathNewsletterProject { get { return _staticMetaData.GetPrefetchPathElement("NewsletterProject", CommonEntityBase.CreateEntityCollection<NewsletterProjectEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathNewsletterRecipient { get { return _staticMetaData.GetPrefetchPathElement("NewsletterRecipient", CommonEntityBase.CreateEntityCollection<NewsletterRecipientEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathShopConnectorStockItemMappings { get { return _staticMetaData.GetPrefetchPathElement("ShopConnectorStockItemMappings", CommonEntityBase.CreateEntityCollection<ShopConnectorStockItemMappingsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStock { get { return _staticMetaData.GetPrefetchPathElement("Stock", CommonEntityBase.CreateEntityCollection<StockEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItemHistory { get { return _staticMetaData.GetPrefetchPathElement("StockItemHistory", CommonEntityBase.CreateEntityCollection<StockItemHistoryEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItemHistory_ { get { return _staticMetaData.GetPrefetchPathElement("StockItemHistory_", CommonEntityBase.CreateEntityCollection<StockItemHistoryEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItemSupplierMapping { get { return _staticMetaData.GetPrefetchPathElement("StockItemSupplierMapping", CommonEntityBase.CreateEntityCollection<StockItemSupplierMappingEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTagUserMapping { get { return _staticMetaData.GetPrefetchPathElement("TagUserMapping", CommonEntityBase.CreateEntityCollection<TagUserMappingEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTicket { get { return _staticMetaData.GetPrefetchPathElement("Ticket", CommonEntityBase.CreateEntityCollection<TicketEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTransactions { get { return _staticMetaData.GetPrefetchPathElement("Transactions", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAddressCollectionViaApOrders__ { get { return _staticMetaData.GetPrefetchPathElement("AddressCollectionViaApOrders__", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems { get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems_ { get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems_", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems__ { get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems__", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathItemsCollectionViaTransactions { get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaTransactions", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPromotionalSaleCollectionViaItems { get { return _staticMetaData.GetPrefetchPathElement("PromotionalSaleCollectionViaItems", CommonEntityBase.CreateEntityCollection<PromotionalSaleEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSellingstatusCollectionViaItems { get { return _staticMetaData.GetPrefetchPathElement("SellingstatusCollectionViaItems", CommonEntityBase.CreateEntityCollection<SellingstatusEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathShippingdetailsCollectionViaApOrders { get { return _staticMetaData.GetPrefetchPathElement("ShippingdetailsCollectionViaApOrders", CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathShippingdetailsCollectionViaItems { get { return _staticMetaData.GetPrefetchPathElement("ShippingdetailsCollectionViaItems", CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathShippingdetailsCollectionViaTransactions { get { return _staticMetaData.GetPrefetchPathElement("ShippingdetailsCollectionViaTransactions", CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRegistrationAddress { get { return _staticMetaData.GetPrefetchPathElement("RegistrationAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSellerPaymentAddress { get { return _staticMetaData.GetPrefetchPathElement("SellerPaymentAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathShippingAddress { get { return _staticMetaData.GetPrefetchPathElement("ShippingAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary>Gets the PrefetchPath to use for fetching of related entities to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEnvironment { get { return _staticMetaData.GetPrefetchPathElement("Environment", CommonEntityBase.CreateEntityCollection<EnvironmentEntity>()); } }

		/// <summary>Gets the custom properties for this entity type. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return EbayuserEntity.CustomProperties;}}

		/// <summary>Gets the custom properties hashtable of the fields for this entity type. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable of the fields for this entity type. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EbayuserEntity.FieldsCustomProperties; } }

		/// <summary>The ID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ID
		{
			// ID is the key the constructor with an ID parameter writes.
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.ID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 EnvironmentID
		{
			// Holds the foreign key behind the Environment navigator.
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.EnvironmentID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The SiteID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 SiteID
		{
			// Raw site number behind the SiteCode and SiteIdEnum facades. Both convert through
			// AuctionStudio.DAL.Convert.
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.SiteID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SiteID, value); }
		}

		/// <summary>The DbUserID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.DbUserID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.DbUserID, value); }
		}

		/// <summary>The DbUserRole property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 DbUserRole
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.DbUserRole, true);}
			set	{ SetValue((int)EbayuserFieldIndex.DbUserRole, value); }
		}

		/// <summary>The AboutMeBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 AboutMeBasevalue
		{
			// Stored as an int. The AboutMe facade reads it with Convert.ToBoolean, so any
			// non-zero value means true.
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.AboutMeBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.AboutMeBasevalue, value); }
		}

		/// <summary>The EAISToken property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String EAISToken
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.EAISToken, true);}
			set	{ SetValue((int)EbayuserFieldIndex.EAISToken, value); }
		}

		/// <summary>The Email property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Email, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Email, value); }
		}

		/// <summary>The FeedbackScore property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 FeedbackScore
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.FeedbackScore, true);}
			set	{ SetValue((int)EbayuserFieldIndex.FeedbackScore, value); }
		}

		/// <summary>The FeedbackPrivateBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 FeedbackPrivateBasevalue
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.FeedbackPrivateBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.FeedbackPrivateBasevalue, value); }
		}

		/// <summary>The FeedbackRatingStarBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String FeedbackRatingStarBasevalue
		{
			// Stored as text. The FeedbackRatingStar facade parses it case-insensitively and
			// returns CustomCode when the text names no enum member.
			get { return (System.String)GetValue((int)EbayuserFieldIndex.FeedbackRatingStarBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.FeedbackRatingStarBasevalue, value); }
		}

		/// <summary>The IDVerifiedBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 IDVerifiedBasevalue
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.IDVerifiedBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.IDVerifiedBasevalue, value); }
		}

		/// <summary>The NewUserBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 NewUserBasevalue
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.NewUserBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.NewUserBasevalue, value); }
		}

		/// <summary>The RegistrationDate property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.DateTime RegistrationDate
		{
			get { return (System.DateTime)GetValue((int)EbayuserFieldIndex.RegistrationDate, true);}
			set	{ SetValue((int)EbayuserFieldIndex.RegistrationDate, value); }
		}

		/// <summary>The StatusBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String StatusBasevalue
		{
			// Text behind Status. Null or unknown text reads as UserStatusCodeType.CustomCode.
			get { return (System.String)GetValue((int)EbayuserFieldIndex.StatusBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.StatusBasevalue, value); }
		}

		/// <summary>The UserID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String UserID
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.UserID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.UserID, value); }
		}

		/// <summary>The UserID_ChangedBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 UserID_ChangedBasevalue
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.UserID_ChangedBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.UserID_ChangedBasevalue, value); }
		}

		/// <summary>The UserIDLastChanged property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.DateTime UserIDLastChanged
		{
			get { return (System.DateTime)GetValue((int)EbayuserFieldIndex.UserIDLastChanged, true);}
			set	{ SetValue((int)EbayuserFieldIndex.UserIDLastChanged, value); }
		}

		/// <summary>The VATStatusBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String VATStatusBasevalue
		{
			// Text behind VATStatus, with the same CustomCode fallback.
			get { return (System.String)GetValue((int)EbayuserFieldIndex.VATStatusBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.VATStatusBasevalue, value); }
		}

		/// <summary>The RegistrationAddressID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 RegistrationAddressID
		{
			// Foreign key behind RegistrationAddress. A null original value makes InitClassEmpty
			// attach an empty address.
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.RegistrationAddressID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.RegistrationAddressID, value); }
		}

		/// <summary>The Buyer_ShippingAddressID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Buyer_ShippingAddressID
		{
			// Foreign key behind ShippingAddress.
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Buyer_ShippingAddressID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Buyer_ShippingAddressID, value); }
		}

		/// <summary>The Seller_AllowPaymentEditBV property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_AllowPaymentEditBV
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_AllowPaymentEditBV, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_AllowPaymentEditBV, value); }
		}

		/// <summary>The Seller_BillingCurrencyBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Seller_BillingCurrencyBasevalue
		{
			// Currency text behind Seller_BillingCurrency, with the CustomCode fallback.
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Seller_BillingCurrencyBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_BillingCurrencyBasevalue, value); }
		}

		/// <summary>The Seller_CheckoutEnabledBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_CheckoutEnabledBasevalue
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_CheckoutEnabledBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_CheckoutEnabledBasevalue, value); }
		}

		/// <summary>The Seller_CIPBankAccountStoredBV property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_CIPBankAccountStoredBV
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_CIPBankAccountStoredBV, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_CIPBankAccountStoredBV, value); }
		}

		/// <summary>The Seller_GoodStandingBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_GoodStandingBasevalue
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_GoodStandingBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_GoodStandingBasevalue, value); }
		}

		/// <summary>The Seller_LiveAuctionAuthBV property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_LiveAuctionAuthBV
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_LiveAuctionAuthBV, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_LiveAuctionAuthBV, value); }
		}

		/// <summary>The Seller_MerchandizingPrefBV property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Seller_MerchandizingPrefBV
		{
			// Text behind Seller_MerchandizingPref.
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Seller_MerchandizingPrefBV, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_MerchandizingPrefBV, value); }
		}

		/// <summary>The Seller_QualifiesForB2BVATBV property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_QualifiesForB2BVATBV
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_QualifiesForB2BVATBV, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_QualifiesForB2BVATBV, value); }
		}

		/// <summary>The Seller_SellerLevelBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Seller_SellerLevelBasevalue
		{
			// Text behind Seller_SellerLevel.
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Seller_SellerLevelBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_SellerLevelBasevalue, value); }
		}

		/// <summary>The Seller_StoreOwnerBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_StoreOwnerBasevalue
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_StoreOwnerBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_StoreOwnerBasevalue, value); }
		}

		/// <summary>The Seller_StoreURL property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Seller_StoreURL
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Seller_StoreURL, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_StoreURL, value); }
		}

		/// <summary>The Seller_SellerGuaranteeLevelBV property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Seller_SellerGuaranteeLevelBV
		{
			// Text behind Seller_SellerGuaranteeLevel.
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Seller_SellerGuaranteeLevelBV, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_SellerGuaranteeLevelBV, value); }
		}

		/// <summary>The SI_MaxScheduledMinutes property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 SI_MaxScheduledMinutes
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.SI_MaxScheduledMinutes, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SI_MaxScheduledMinutes, value); }
		}

		/// <summary>The SI_MinScheduledMinutes property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 SI_MinScheduledMinutes
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.SI_MinScheduledMinutes, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SI_MinScheduledMinutes, value); }
		}

		/// <summary>The SI_MaxScheduledItems property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 SI_MaxScheduledItems
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.SI_MaxScheduledItems, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SI_MaxScheduledItems, value); }
		}

		/// <summary>The EBayGoodStandingBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 EBayGoodStandingBasevalue
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.EBayGoodStandingBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.EBayGoodStandingBasevalue, value); }
		}

		/// <summary>The Notes property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Notes, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Notes, value); }
		}

		/// <summary>The Seller_StoreCategoriesBaseValue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Seller_StoreCategoriesBaseValue
		{
			// Serialized form behind StoreCategories, converted by MappingUtility in both
			// directions.
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Seller_StoreCategoriesBaseValue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_StoreCategoriesBaseValue, value); }
		}

		/// <summary>The Seller_PaymentAddressDBID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_PaymentAddressDBID
		{
			// Foreign key behind SellerPaymentAddress.
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_PaymentAddressDBID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_PaymentAddressDBID, value); }
		}

		/// <summary>The Seller_BusinessTypeBasevalue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_BusinessTypeBasevalue
		{
			// Int behind Seller_BusinessType. MappingUtility.ConvertToEnum supplies Undefined as
			// the fallback.
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_BusinessTypeBasevalue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_BusinessTypeBasevalue, value); }
		}

		/// <summary>The Seller_ExpressEligible property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean Seller_ExpressEligible
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.Seller_ExpressEligible, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_ExpressEligible, value); }
		}

		/// <summary>The ExpressRequirements property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String ExpressRequirements
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.ExpressRequirements, true);}
			set	{ SetValue((int)EbayuserFieldIndex.ExpressRequirements, value); }
		}

		/// <summary>The Ts property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Guid Ts
		{
			// Replaced with a new Guid in OnBeforeEntitySave whenever the entity is dirty. A value
			// set here before a dirty save is overwritten.
			get { return (System.Guid)GetValue((int)EbayuserFieldIndex.Ts, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Ts, value); }
		}

		/// <summary>The LastPurchaseDate property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.DateTime LastPurchaseDate
		{
			get { return (System.DateTime)GetValue((int)EbayuserFieldIndex.LastPurchaseDate, true);}
			set	{ SetValue((int)EbayuserFieldIndex.LastPurchaseDate, value); }
		}

		/// <summary>The UserType property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 UserType
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.UserType, true);}
			set	{ SetValue((int)EbayuserFieldIndex.UserType, value); }
		}

		/// <summary>The PseudoCode property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String PseudoCode
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.PseudoCode, true);}
			set	{ SetValue((int)EbayuserFieldIndex.PseudoCode, value); }
		}

		/// <summary>The SkypeIDs property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String SkypeIDs
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.SkypeIDs, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SkypeIDs, value); }
		}

		/// <summary>The ShippingDiscountProfilesBV property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String ShippingDiscountProfilesBV
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.ShippingDiscountProfilesBV, true);}
			set	{ SetValue((int)EbayuserFieldIndex.ShippingDiscountProfilesBV, value); }
		}

		/// <summary>The ShippingDiscountProfilesVersion property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ShippingDiscountProfilesVersion
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.ShippingDiscountProfilesVersion, true);}
			set	{ SetValue((int)EbayuserFieldIndex.ShippingDiscountProfilesVersion, value); }
		}

		/// <summary>The Seller_StoreCategoriesVersion property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Seller_StoreCategoriesVersion
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Seller_StoreCategoriesVersion, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_StoreCategoriesVersion, value); }
		}

		/// <summary>The Statistic_NumberOfOrders property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Statistic_NumberOfOrders
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.Statistic_NumberOfOrders, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Statistic_NumberOfOrders, value); }
		}

		/// <summary>The Statistic_Revenue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Decimal Statistic_Revenue
		{
			get { return (System.Decimal)GetValue((int)EbayuserFieldIndex.Statistic_Revenue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Statistic_Revenue, value); }
		}

		/// <summary>The BankCode property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String BankCode
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.BankCode, true);}
			set	{ SetValue((int)EbayuserFieldIndex.BankCode, value); }
		}

		/// <summary>The BankAccountNr property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String BankAccountNr
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.BankAccountNr, true);}
			set	{ SetValue((int)EbayuserFieldIndex.BankAccountNr, value); }
		}

		/// <summary>The BankAccountOwner property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String BankAccountOwner
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.BankAccountOwner, true);}
			set	{ SetValue((int)EbayuserFieldIndex.BankAccountOwner, value); }
		}

		/// <summary>The Bankname property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Bankname
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Bankname, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Bankname, value); }
		}

		/// <summary>The PaymentMorality property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 PaymentMorality
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.PaymentMorality, true);}
			set	{ SetValue((int)EbayuserFieldIndex.PaymentMorality, value); }
		}

		/// <summary>The Birthday property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.DateTime Birthday
		{
			get { return (System.DateTime)GetValue((int)EbayuserFieldIndex.Birthday, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Birthday, value); }
		}

		/// <summary>The Website property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Website
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Website, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Website, value); }
		}

		/// <summary>The CustomerNr property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String CustomerNr
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.CustomerNr, true);}
			set	{ SetValue((int)EbayuserFieldIndex.CustomerNr, value); }
		}

		/// <summary>The LastUpdate property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.DateTime LastUpdate
		{
			get { return (System.DateTime)GetValue((int)EbayuserFieldIndex.LastUpdate, true);}
			set	{ SetValue((int)EbayuserFieldIndex.LastUpdate, value); }
		}

		/// <summary>The LastModified property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.DateTime LastModified
		{
			get { return (System.DateTime)GetValue((int)EbayuserFieldIndex.LastModified, true);}
			set	{ SetValue((int)EbayuserFieldIndex.LastModified, value); }
		}

		/// <summary>The VatID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String VatID
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.VatID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.VatID, value); }
		}

		/// <summary>The Field1 property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Field1
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Field1, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Field1, value); }
		}

		/// <summary>The Field2 property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Field2
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Field2, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Field2, value); }
		}

		/// <summary>The Field3 property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Field3
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Field3, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Field3, value); }
		}

		/// <summary>The Field4 property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Field4
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Field4, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Field4, value); }
		}

		/// <summary>The Field5 property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Field5
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Field5, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Field5, value); }
		}

		/// <summary>The Field6 property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Field6
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Field6, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Field6, value); }
		}

		/// <summary>The TotalNumberOfOrders property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 TotalNumberOfOrders
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.TotalNumberOfOrders, true);}
			set	{ SetValue((int)EbayuserFieldIndex.TotalNumberOfOrders, value); }
		}

		/// <summary>The Newsletter property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean Newsletter
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.Newsletter, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Newsletter, value); }
		}

		/// <summary>The UserGroupID property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int16 UserGroupID
		{
			get { return (System.Int16)GetValue((int)EbayuserFieldIndex.UserGroupID, true);}
			set	{ SetValue((int)EbayuserFieldIndex.UserGroupID, value); }
		}

		/// <summary>The DontAutoApproveOrders property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean DontAutoApproveOrders
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.DontAutoApproveOrders, true);}
			set	{ SetValue((int)EbayuserFieldIndex.DontAutoApproveOrders, value); }
		}

		/// <summary>The PaymentTermsDays property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int16 PaymentTermsDays
		{
			get { return (System.Int16)GetValue((int)EbayuserFieldIndex.PaymentTermsDays, true);}
			set	{ SetValue((int)EbayuserFieldIndex.PaymentTermsDays, value); }
		}

		/// <summary>The ExternalCustomerNr property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String ExternalCustomerNr
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.ExternalCustomerNr, true);}
			set	{ SetValue((int)EbayuserFieldIndex.ExternalCustomerNr, value); }
		}

		/// <summary>The SaleOnAccountAllowed property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean SaleOnAccountAllowed
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.SaleOnAccountAllowed, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SaleOnAccountAllowed, value); }
		}

		/// <summary>The HasNotes property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean HasNotes
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.HasNotes, true);}
			set	{ SetValue((int)EbayuserFieldIndex.HasNotes, value); }
		}

		/// <summary>The TotalSumOfOrders property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Decimal TotalSumOfOrders
		{
			get { return (System.Decimal)GetValue((int)EbayuserFieldIndex.TotalSumOfOrders, true);}
			set	{ SetValue((int)EbayuserFieldIndex.TotalSumOfOrders, value); }
		}

		/// <summary>The Archived property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean Archived
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.Archived, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Archived, value); }
		}

		/// <summary>The Deleted property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean Deleted
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.Deleted, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Deleted, value); }
		}

		/// <summary>The IBAN property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String IBAN
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.IBAN, true);}
			set	{ SetValue((int)EbayuserFieldIndex.IBAN, value); }
		}

		/// <summary>The BIC property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String BIC
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.BIC, true);}
			set	{ SetValue((int)EbayuserFieldIndex.BIC, value); }
		}

		/// <summary>The SUP_ShippingDuration property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 SUP_ShippingDuration
		{
			get { return (System.Int32)GetValue((int)EbayuserFieldIndex.SUP_ShippingDuration, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_ShippingDuration, value); }
		}

		/// <summary>The SUP_ShippingCosts property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Decimal SUP_ShippingCosts
		{
			get { return (System.Decimal)GetValue((int)EbayuserFieldIndex.SUP_ShippingCosts, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_ShippingCosts, value); }
		}

		/// <summary>The SUP_MinOrderValue property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Decimal SUP_MinOrderValue
		{
			get { return (System.Decimal)GetValue((int)EbayuserFieldIndex.SUP_MinOrderValue, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_MinOrderValue, value); }
		}

		/// <summary>The SUP_LowOrderValueSurcharge property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Decimal SUP_LowOrderValueSurcharge
		{
			get { return (System.Decimal)GetValue((int)EbayuserFieldIndex.SUP_LowOrderValueSurcharge, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_LowOrderValueSurcharge, value); }
		}

		/// <summary>The SUP_AdditionalData property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String SUP_AdditionalData
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.SUP_AdditionalData, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_AdditionalData, value); }
		}

		/// <summary>The SUP_AutoSendOrderConfirmation property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean SUP_AutoSendOrderConfirmation
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.SUP_AutoSendOrderConfirmation, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_AutoSendOrderConfirmation, value); }
		}

		/// <summary>The SUP_AutoSendReminder property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean SUP_AutoSendReminder
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.SUP_AutoSendReminder, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_AutoSendReminder, value); }
		}

		/// <summary>The SUP_AdditionalShippingData property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String SUP_AdditionalShippingData
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.SUP_AdditionalShippingData, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_AdditionalShippingData, value); }
		}

		/// <summary>The SUP_ContactPerson property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String SUP_ContactPerson
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.SUP_ContactPerson, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_ContactPerson, value); }
		}

		/// <summary>The SUP_UseForDropshipping property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean SUP_UseForDropshipping
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.SUP_UseForDropshipping, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_UseForDropshipping, value); }
		}

		/// <summary>The SUP_UseForReorder property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean SUP_UseForReorder
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.SUP_UseForReorder, true);}
			set	{ SetValue((int)EbayuserFieldIndex.SUP_UseForReorder, value); }
		}

		/// <summary>The ApiAccessAllowed property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Boolean ApiAccessAllowed
		{
			get { return (System.Boolean)GetValue((int)EbayuserFieldIndex.ApiAccessAllowed, true);}
			set	{ SetValue((int)EbayuserFieldIndex.ApiAccessAllowed, value); }
		}

		/// <summary>The ApiAccessToken property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String ApiAccessToken
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.ApiAccessToken, true);}
			set	{ SetValue((int)EbayuserFieldIndex.ApiAccessToken, value); }
		}

		/// <summary>The CustomerGroupKey property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String CustomerGroupKey
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.CustomerGroupKey, true);}
			set	{ SetValue((int)EbayuserFieldIndex.CustomerGroupKey, value); }
		}

		/// <summary>The Seller_MembershipProgramms property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Seller_MembershipProgramms
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.Seller_MembershipProgramms, true);}
			set	{ SetValue((int)EbayuserFieldIndex.Seller_MembershipProgramms, value); }
		}

		/// <summary>The OAuthApiToken property of the Entity Ebayuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String OAuthApiToken
		{
			get { return (System.String)GetValue((int)EbayuserFieldIndex.OAuthApiToken, true);}
			set	{ SetValue((int)EbayuserFieldIndex.OAuthApiToken, value); }
		}

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;DocumentEntity&gt; collection the related entities of type 'DocumentEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.DocumentEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> ApOrders { get { return GetOrCreateEntityCollection<DocumentEntity, ElviZa.DAL.FactoryClasses.DocumentEntityFactory>("Buyer", true, false, ref _apOrders);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;HistoryEntity&gt; collection the related entities of type 'HistoryEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.HistoryEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity> History { get { return GetOrCreateEntityCollection<HistoryEntity, ElviZa.DAL.FactoryClasses.HistoryEntityFactory>("Ebayuser", true, false, ref _history);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ItemsEntity&gt; collection the related entities of type 'ItemsEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ItemsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> Items { get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory>("SellerEbayuser", true, false, ref _items);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;MailInboxEntity&gt; collection the related entities of type 'MailInboxEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.MailInboxEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<MailInboxEntity> MailInbox { get { return GetOrCreateEntityCollection<MailInboxEntity, ElviZa.DAL.FactoryClasses.MailInboxEntityFactory>("", false, false, ref _mailInbox);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;MailOutboxEntity&gt; collection the related entities of type 'MailOutboxEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.MailOutboxEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<MailOutboxEntity> MailOutbox { get { return GetOrCreateEntityCollection<MailOutboxEntity, ElviZa.DAL.FactoryClasses.MailOutboxEntityFactory>("", false, false, ref _mailOutbox);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;NewsletterProjectEntity&gt; collection the related entities of type 'NewsletterProjectEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.NewsletterProjectEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<NewsletterProjectEntity> NewsletterProject { get { return GetOrCreateEntityCollection<NewsletterProjectEntity, ElviZa.DAL.FactoryClasses.NewsletterProjectEntityFactory>("", false, false, ref _newsletterProject);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;NewsletterRecipientEntity&gt; collection the related entities of type 'NewsletterRecipientEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.NewsletterRecipientEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<NewsletterRecipientEntity> NewsletterRecipient { get { return GetOrCreateEntityCollection<NewsletterRecipientEntity, ElviZa.DAL.FactoryClasses.NewsletterRecipientEntityFactory>("", false, false, ref _newsletterRecipient);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ShopConnectorStockItemMappingsEntity&gt; collection the related entities of type 'ShopConnectorStockItemMappingsEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ShopConnectorStockItemMappingsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> ShopConnectorStockItemMappings { get { return GetOrCreateEntityCollection<ShopConnectorStockItemMappingsEntity, ElviZa.DAL.FactoryClasses.ShopConnectorStockItemMappingsEntityFactory>("", false, false, ref _shopConnectorStockItemMappings);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;StockEntity&gt; collection the related entities of type 'StockEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.StockEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockEntity> Stock { get { return GetOrCreateEntityCollection<StockEntity, ElviZa.DAL.FactoryClasses.StockEntityFactory>("Ebayuser", true, false, ref _stock);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;StockItemHistoryEntity&gt; collection the related entities of type 'StockItemHistoryEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.StockItemHistoryEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity> StockItemHistory { get { return GetOrCreateEntityCollection<StockItemHistoryEntity, ElviZa.DAL.FactoryClasses.StockItemHistoryEntityFactory>("Ebayuser", true, false, ref _stockItemHistory);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;StockItemHistoryEntity&gt; collection the related entities of type 'StockItemHistoryEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.StockItemHistoryEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemHistoryEntity> StockItemHistory_ { get { return GetOrCreateEntityCollection<StockItemHistoryEntity, ElviZa.DAL.FactoryClasses.StockItemHistoryEntityFactory>("Ebayuser_", true, false, ref _stockItemHistory_);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;StockItemSupplierMappingEntity&gt; collection the related entities of type 'StockItemSupplierMappingEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.StockItemSupplierMappingEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemSupplierMappingEntity> StockItemSupplierMapping { get { return GetOrCreateEntityCollection<StockItemSupplierMappingEntity, ElviZa.DAL.FactoryClasses.StockItemSupplierMappingEntityFactory>("Ebayuser", true, false, ref _stockItemSupplierMapping);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;TagUserMappingEntity&gt; collection the related entities of type 'TagUserMappingEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.TagUserMappingEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<TagUserMappingEntity> TagUserMapping { get { return GetOrCreateEntityCollection<TagUserMappingEntity, ElviZa.DAL.FactoryClasses.TagUserMappingEntityFactory>("", false, false, ref _tagUserMapping);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;TicketEntity&gt; collection the related entities of type 'TicketEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.TicketEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<TicketEntity> Ticket { get { return GetOrCreateEntityCollection<TicketEntity, ElviZa.DAL.FactoryClasses.TicketEntityFactory>("", false, false, ref _ticket);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;TransactionsEntity&gt; collection the related entities of type 'TransactionsEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.TransactionsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<TransactionsEntity> Transactions { get { return GetOrCreateEntityCollection<TransactionsEntity, ElviZa.DAL.FactoryClasses.TransactionsEntityFactory>("Buyer", true, false, ref _transactions);	} }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;AddressEntity&gt; collection the related entities of type 'AddressEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.AddressEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<AddressEntity> AddressCollectionViaApOrders__ { get { return GetOrCreateEntityCollection<AddressEntity, ElviZa.DAL.FactoryClasses.AddressEntityFactory>("", false, true, ref _addressCollectionViaApOrders__); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ItemsEntity&gt; collection the related entities of type 'ItemsEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ItemsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> ItemsCollectionViaItems { get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory>("EbayuserCollectionViaItems", false, true, ref _itemsCollectionViaItems); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ItemsEntity&gt; collection the related entities of type 'ItemsEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ItemsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> ItemsCollectionViaItems_ { get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory>("EbayuserCollectionViaItems_", false, true, ref _itemsCollectionViaItems_); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ItemsEntity&gt; collection the related entities of type 'ItemsEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ItemsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> ItemsCollectionViaItems__ { get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory>("EbayuserCollectionViaItems__", false, true, ref _itemsCollectionViaItems__); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ItemsEntity&gt; collection the related entities of type 'ItemsEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ItemsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> ItemsCollectionViaTransactions { get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory>("EbayuserCollectionViaTransactions", false, true, ref _itemsCollectionViaTransactions); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;PromotionalSaleEntity&gt; collection the related entities of type 'PromotionalSaleEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.PromotionalSaleEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<PromotionalSaleEntity> PromotionalSaleCollectionViaItems { get { return GetOrCreateEntityCollection<PromotionalSaleEntity, ElviZa.DAL.FactoryClasses.PromotionalSaleEntityFactory>("EbayuserCollectionViaItems", false, true, ref _promotionalSaleCollectionViaItems); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;SellingstatusEntity&gt; collection the related entities of type 'SellingstatusEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.SellingstatusEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<SellingstatusEntity> SellingstatusCollectionViaItems { get { return GetOrCreateEntityCollection<SellingstatusEntity, ElviZa.DAL.FactoryClasses.SellingstatusEntityFactory>("EbayuserCollectionViaItems", false, true, ref _sellingstatusCollectionViaItems); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ShippingdetailsEntity&gt; collection the related entities of type 'ShippingdetailsEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ShippingdetailsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> ShippingdetailsCollectionViaApOrders { get { return GetOrCreateEntityCollection<ShippingdetailsEntity, ElviZa.DAL.FactoryClasses.ShippingdetailsEntityFactory>("EbayuserCollectionViaApOrders", false, true, ref _shippingdetailsCollectionViaApOrders); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ShippingdetailsEntity&gt; collection the related entities of type 'ShippingdetailsEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ShippingdetailsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> ShippingdetailsCollectionViaItems { get { return GetOrCreateEntityCollection<ShippingdetailsEntity, ElviZa.DAL.FactoryClasses.ShippingdetailsEntityFactory>("EbayuserCollectionViaItems", false, true, ref _shippingdetailsCollectionViaItems); } }

		/// <summary>Gets the AuctionStudio.DAL.HelperClasses.EntityCollection&lt;ShippingdetailsEntity&gt; collection the related entities of type 'ShippingdetailsEntity' which are related to this entity via a path containing 1 relation(s).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ShippingdetailsEntity))]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ShippingdetailsEntity> ShippingdetailsCollectionViaTransactions { get { return GetOrCreateEntityCollection<ShippingdetailsEntity, ElviZa.DAL.FactoryClasses.ShippingdetailsEntityFactory>("EbayuserCollectionViaTransactions", false, true, ref _shippingdetailsCollectionViaTransactions); } }

		/// <summary>Gets / sets related entity of type 'AddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.EntityClasses.AddressEntity RegistrationAddress
		{
			// Returns only what is attached in memory. Reading it never fetches from the database.
			get { return _registrationAddress; }
			// The name string must match the one registered in the static metadata, or the foreign
			// key sync is skipped.
			set { SetSingleRelatedEntityNavigator(value, "RegistrationAddress"); }
		}

		/// <summary>Gets / sets related entity of type 'AddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.EntityClasses.AddressEntity SellerPaymentAddress
		{
			// Same rule as RegistrationAddress: in memory only.
			get { return _sellerPaymentAddress; }
			// Assigning updates Seller_PaymentAddressDBID through the registered field index.
			set { SetSingleRelatedEntityNavigator(value, "SellerPaymentAddress"); }
		}

		/// <summary>Gets / sets related entity of type 'AddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.EntityClasses.AddressEntity ShippingAddress
		{
			// In memory only. A new entity starts with an empty placeholder here.
			get { return _shippingAddress; }
			// Assigning updates Buyer_ShippingAddressID.
			set { SetSingleRelatedEntityNavigator(value, "ShippingAddress"); }
		}

		/// <summary>Gets / sets related entity of type 'EnvironmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.EntityClasses.EnvironmentEntity Environment
		{
			// Unlike the addresses, no placeholder is created, so this stays null until it is
			// fetched or set.
			get { return _environment; }
			// Assigning keeps EnvironmentID in sync through the registered navigator.
			set { SetSingleRelatedEntityNavigator(value, "Environment"); }
		}





		/// <summary>Returns the eBay.Service.Core.Soap.FeedbackRatingStarCodeType, as the value of the FeedbackRatingStar. Based on the FeedbackRatingStarBasevalue; CustomCode if that value names no member.</summary>
		public virtual eBay.Service.Core.Soap.FeedbackRatingStarCodeType FeedbackRatingStar { get { if (FeedbackRatingStarBasevalue != null && System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.FeedbackRatingStarCodeType), FeedbackRatingStarBasevalue)) { return (eBay.Service.Core.Soap.FeedbackRatingStarCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.FeedbackRatingStarCodeType), FeedbackRatingStarBasevalue, true); } return eBay.Service.Core.Soap.FeedbackRatingStarCodeType.CustomCode; } set { FeedbackRatingStarBasevalue = value.ToString(); } }
		/// <summary>Returns the eBay.Service.Core.Soap.UserStatusCodeType, as the value of the Status. Based on the StatusBasevalue; CustomCode if that value names no member.</summary>
		public virtual eBay.Service.Core.Soap.UserStatusCodeType Status { get { if (StatusBasevalue != null && System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.UserStatusCodeType), StatusBasevalue)) { return (eBay.Service.Core.Soap.UserStatusCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.UserStatusCodeType), StatusBasevalue, true); } return eBay.Service.Core.Soap.UserStatusCodeType.CustomCode; } set { StatusBasevalue = value.ToString(); } }
		/// <summary>Returns the eBay.Service.Core.Soap.VATStatusCodeType, as the value of the VATStatus. Based on the VATStatusBasevalue; CustomCode if that value names no member.</summary>
		public virtual eBay.Service.Core.Soap.VATStatusCodeType VATStatus { get { if (VATStatusBasevalue != null && System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.VATStatusCodeType), VATStatusBasevalue)) { return (eBay.Service.Core.Soap.VATStatusCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.VATStatusCodeType), VATStatusBasevalue, true); } return eBay.Service.Core.Soap.VATStatusCodeType.CustomCode; } set { VATStatusBasevalue = value.ToString(); } }
		/// <summary>Returns the eBay.Service.Core.Soap.CurrencyCodeType, as the value of the Seller_BillingCurrency. Based on the Seller_BillingCurrencyBasevalue; CustomCode if that value names no member.</summary>
		public virtual eBay.Service.Core.Soap.CurrencyCodeType Seller_BillingCurrency { get { if (Seller_BillingCurrencyBasevalue != null && System.Array.Exists(System.Enum.GetNames(typeof(eBay.Service.Core.Soap.CurrencyCodeType)), n => string.Equals(n, Seller_BillingCurrencyBasevalue, System.StringComparison.OrdinalIgnoreCase))) { return (eBay.Service.Core.Soap.CurrencyCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.CurrencyCodeType), Seller_BillingCurrencyBasevalue, true); } return eBay.Service.Core.Soap.CurrencyCodeType.CustomCode; } set { Seller_BillingCurrencyBasevalue = value.ToString(); } }
		/// <summary>Returns the eBay.Service.Core.Soap.MerchandizingPrefCodeType, as the value of the Seller_MerchandizingPref. Based on the Seller_MerchandizingPrefBV; CustomCode if that value names no member.</summary>
		public virtual eBay.Service.Core.Soap.MerchandizingPrefCodeType Seller_MerchandizingPref { get { if (Seller_MerchandizingPrefBV != null && System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.MerchandizingPrefCodeType), Seller_MerchandizingPrefBV)) { return (eBay.Service.Core.Soap.MerchandizingPrefCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.MerchandizingPrefCodeType), Seller_MerchandizingPrefBV, true); } return eBay.Service.Core.Soap.MerchandizingPrefCodeType.CustomCode; } set { Seller_MerchandizingPrefBV = value.ToString(); } }
		/// <summary>Returns the eBay.Service.Core.Soap.SellerLevelCodeType, as the value of the Seller_SellerLevel. Based on the Seller_SellerLevelBasevalue; CustomCode if that value names no member.</summary>
		public virtual eBay.Service.Core.Soap.SellerLevelCodeType Seller_SellerLevel { get { if (Seller_SellerLevelBasevalue != null && System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.SellerLevelCodeType), Seller_SellerLevelBasevalue)) { return (eBay.Service.Core.Soap.SellerLevelCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.SellerLevelCodeType), Seller_SellerLevelBasevalue, true); } return eBay.Service.Core.Soap.SellerLevelCodeType.CustomCode; } set { Seller_SellerLevelBasevalue = value.ToString(); } }
		/// <summary>Returns the eBay.Service.Core.Soap.SellerGuaranteeLevelCodeType, as the value of the Seller_SellerGuaranteeLevel. Based on the Seller_SellerGuaranteeLevelBV; CustomCode if that value names no member.</summary>
		public virtual eBay.Service.Core.Soap.SellerGuaranteeLevelCodeType Seller_SellerGuaranteeLevel { get { if (Seller_SellerGuaranteeLevelBV != null && System.Enum.IsDefined(typeof(eBay.Service.Core.Soap.SellerGuaranteeLevelCodeType), Seller_SellerGuaranteeLevelBV)) { return (eBay.Service.Core.Soap.SellerGuaranteeLevelCodeType)System.Enum.Parse(typeof(eBay.Service.Core.Soap.SellerGuaranteeLevelCodeType), Seller_SellerGuaranteeLevelBV, true); } return eBay.Service.Core.Soap.SellerGuaranteeLevelCodeType.CustomCode; } set { Seller_SellerGuaranteeLevelBV = value.ToString(); } }
		/// <summary>Returns the boolean value of the number in AboutMe. Based on the AboutMeBasevalue.</summary>
		public virtual System.Boolean AboutMe { get { return System.Convert.ToBoolean(this.AboutMeBasevalue); } set { AboutMeBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in FeedbackPrivate. Based on the FeedbackPrivateBasevalue.</summary>
		public virtual System.Boolean FeedbackPrivate { get { return System.Convert.ToBoolean(this.FeedbackPrivateBasevalue); } set { FeedbackPrivateBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in IDVerified. Based on the IDVerifiedBasevalue.</summary>
		public virtual System.Boolean IDVerified { get { return System.Convert.ToBoolean(this.IDVerifiedBasevalue); } set { IDVerifiedBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in NewUser. Based on the NewUserBasevalue.</summary>
		public virtual System.Boolean NewUser { get { return System.Convert.ToBoolean(this.NewUserBasevalue); } set { NewUserBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in UserID_Changed. Based on the UserID_ChangedBasevalue.</summary>
		public virtual System.Boolean UserID_Changed { get { return System.Convert.ToBoolean(this.UserID_ChangedBasevalue); } set { UserID_ChangedBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in Seller_AllowPaymentEdit. Based on the Seller_AllowPaymentEditBV.</summary>
		public virtual System.Boolean Seller_AllowPaymentEdit { get { return System.Convert.ToBoolean(this.Seller_AllowPaymentEditBV); } set { Seller_AllowPaymentEditBV = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in Seller_CheckoutEnabled. Based on the Seller_CheckoutEnabledBasevalue.</summary>
		public virtual System.Boolean Seller_CheckoutEnabled { get { return System.Convert.ToBoolean(this.Seller_CheckoutEnabledBasevalue); } set { Seller_CheckoutEnabledBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in Seller_CIPBankAccountStored. Based on the Seller_CIPBankAccountStoredBV.</summary>
		public virtual System.Boolean Seller_CIPBankAccountStored { get { return System.Convert.ToBoolean(this.Seller_CIPBankAccountStoredBV); } set { Seller_CIPBankAccountStoredBV = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in Seller_GoodStanding. Based on the Seller_GoodStandingBasevalue.</summary>
		public virtual System.Boolean Seller_GoodStanding { get { return System.Convert.ToBoolean(this.Seller_GoodStandingBasevalue); } set { Seller_GoodStandingBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in Seller_LiveAuctionAuthorized. Based on the Seller_LiveAuctionAuthBV.</summary>
		public virtual System.Boolean Seller_LiveAuctionAuthorized { get { return System.Convert.ToBoolean(this.Seller_LiveAuctionAuthBV); } set { Seller_LiveAuctionAuthBV = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in Seller_QualifiesForB2BVAT. Based on the Seller_QualifiesForB2BVATBV.</summary>
		public virtual System.Boolean Seller_QualifiesForB2BVAT { get { return System.Convert.ToBoolean(this.Seller_QualifiesForB2BVATBV); } set { Seller_QualifiesForB2BVATBV = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in Seller_StoreOwner. Based on the Seller_StoreOwnerBasevalue.</summary>
		public virtual System.Boolean Seller_StoreOwner { get { return System.Convert.ToBoolean(this.Seller_StoreOwnerBasevalue); } set { Seller_StoreOwnerBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the boolean value of the number in eBayGoodStanding. Based on the EBayGoodStandingBasevalue.</summary>
		public virtual System.Boolean EBayGoodStanding { get { return System.Convert.ToBoolean(this.EBayGoodStandingBasevalue); } set { EBayGoodStandingBasevalue = System.Convert.ToInt32(value); } }
		/// <summary>Returns the AuctionStudio.DAL.TypeClasses.SellerType type instance, created for this EbayuserEntity when the entity is initialized.</summary>
		public virtual ElviZa.DAL.TypeClasses.SellerType SellerInfo { get { return _SellerInfo; } }

		/// <summary>SiteCode, the typed based version of the field SiteID. </summary>
		public eBay.Service.Core.Soap.SiteCodeType SiteCode { get { return ElviZa.DAL.Convert.ConvertDbIntToSiteCode(this.SiteID); } set { this.SiteID = ElviZa.DAL.Convert.ConvertSiteCodeToDbInt(value); } }

		/// <summary>SiteIdEnum, the typed based version of the field SiteID. </summary>
		public eBay.SDK.Model.SiteIdEnum SiteIdEnum { get { return ElviZa.DAL.Convert.ConvertDbIntToSiteIdEnum(this.SiteID); } set { this.SiteID = ElviZa.DAL.Convert.ConvertSiteIdEnumToDbInt(value); } }

		/// <summary>The 'StoreCategories' property is actually a facade property, mapped onto the Field Seller_StoreCategoriesBaseValue, is conversion busy, using the code in AuctionStudio.DAL.Utility.MappingUtility.ToStoreCustomCategoryTypeCollection/ToString </summary>
		public eBay.Service.Core.Soap.StoreCustomCategoryTypeCollection StoreCategories { get { return ElviZa.DAL.Utility.MappingUtility.ToStoreCustomCategoryTypeCollection(this.Seller_StoreCategoriesBaseValue); } set { Seller_StoreCategoriesBaseValue = ElviZa.DAL.Utility.MappingUtility.ToString(value); } }

		/// <summary>The 'Seller_BusinessType' property is actually a facade property, mapped onto the Field Seller_BusinessTypeBasevalue, is conversion busy, using the code in AuctionStudio.DAL.Utility.MappingUtility.ToString / ConvertToEnum </summary>
		public virtual eBay.Service.Core.Soap.SellerBusinessCodeType Seller_BusinessType { get { return (eBay.Service.Core.Soap.SellerBusinessCodeType)ElviZa.DAL.Utility.MappingUtility.ConvertToEnum(this.Seller_BusinessTypeBasevalue, eBay.Service.Core.Soap.SellerBusinessCodeType.Undefined); } set { Seller_BusinessTypeBasevalue = (int)value; } }

		/// <summary>
		/// Runs before each save. When the entity has changes, a new Ts Guid marks this row version
		/// as different from any earlier one.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Any exception thrown here is written to the trace and then rethrown to the caller.
			try
			{
			// Ts changes only when IsDirty is true. Saving an unchanged entity keeps its current
			// Ts.
			if (this.IsDirty)
			  Ts = System.Guid.NewGuid();

			// The base hook runs after Ts is assigned, so anything it does already sees the new
			// Ts.
			base.OnBeforeEntitySave();

			} catch (System.Exception ex)
			{
				// Only the message is traced. The stack trace and inner exceptions are not
				// recorded.
				System.Diagnostics.Trace.WriteLine(ex.Message);
				throw;
			}
		}


	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Address' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAddresses() { return CreateRelationInfoForNavigator("Addresses"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Address' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAddresses { get { return _staticMetaData.GetPrefetchPathElement("Addresses", CommonEntityBase.CreateEntityCollection<AddressEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'AddressEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AddressEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<AddressEntity> Addresses
		{
			get { return GetOrCreateEntityCollection<AddressEntity, ElviZa.DAL.FactoryClasses.AddressEntityFactory>("EbayUser", true, false, ref _addresses); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Dbuser' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDbuser() { return CreateRelationInfoForNavigator("Dbuser"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Dbuser' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDbuser { get { return _staticMetaData.GetPrefetchPathElement("Dbuser", CommonEntityBase.CreateEntityCollection<DbuserEntity>()); } }

		/// <summary>Gets / sets related entity of type 'DbuserEntity' which has to be set using a fetch action earlier.</summary>
		public virtual DbuserEntity Dbuser
		{
			get { return _dbuser; }
			set { SetSingleRelatedEntityNavigator(value, "Dbuser"); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EbayuserOptions' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayuserOptions() { return CreateRelationInfoForNavigator("EbayuserOptions"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EbayuserOptions' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEbayuserOptions { get { return _staticMetaData.GetPrefetchPathElement("EbayuserOptions", CommonEntityBase.CreateEntityCollection<EbayuserOptionsEntity>()); } }

		/// <summary>Gets / sets related entity of type 'EbayuserOptionsEntity' which has to be set using a fetch action earlier.</summary>
		public virtual EbayuserOptionsEntity EbayuserOptions
		{
			get { return _ebayuserOptions; }
			set { SetSingleRelatedEntityNavigator(value, "EbayuserOptions"); }
		}
	}
}
