namespace ElviZa.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Text;
	using ValueType = System.ValueType;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.RelationClasses;

	/// <summary>
	/// Entity class which represents the entity 'StockItem'.
	/// </summary>
	[Serializable]
	[DataContractAttribute]
	public partial class StockItemEntity : CommonEntityBase
	{
		private ElviZa.DAL.HelperClasses.EntityCollection<CustomPropertyEntity> _customPropertyCollection;
		private EntityCollection<HistoryEntity>	_history;
		private EntityCollection<ItemsEntity>	_items;
		private EntityCollection<ItemVariationEntity>	_itemVariation;
		private EntityCollection<PickItemEntity>	_pickItem;
		private EntityCollection<ShopConnectorStockItemMappingsEntity>	_shopConnectorStockItemMappings;
		private EntityCollection<StockItemEntity>	_childStockItem;
		private EntityCollection<StockItemAlternateDataEntity>	_stockItemAlternateData;
		private EntityCollection<StockItemCommodityGroupMappingEntity>	_stockItemCommodityGroupMapping;
		private EntityCollection<StockItemDetailEntity>	_stockItemDetails;
		private EntityCollection<StockItemHistoryEntity>	_stockItemHistory;
		private EntityCollection<StockItemIdentifierEntity>	_stockItemIdentifier;
		private EntityCollection<StockItemImagesMappingEntity>	_stockItemImagesMapping;
		private EntityCollection<StockItemPartsListEntity>	_stockItemPartsList;
		private EntityCollection<StockItemPriceEntity>	_stockItemPrice;
		private EntityCollection<StockItemRelationEntity>	_stockItemRelation;
		private EntityCollection<StockItemStockMappingEntity>	_stockItemStockMapping;
		private EntityCollection<StockItemSupplierMappingEntity>	_stockItemSupplierMapping;
		private EntityCollection<TagStockItemMappingEntity>	_tagStockItemMapping;
		private EntityCollection<TransactionBookStatusEntity>	_transactionBookStatus;
		private EntityCollection<TransactionsEntity>	_transactions;
		private EntityCollection<ApImagesEntity>	_apImagesCollectionViaStockItemImagesMapping;
		private EntityCollection<StockLocationEntity>	_stockLocationCollectionViaStockItemStockMapping;
		private CommodityGroupEntity _commodityGroup;
		private CommodityGroupEntity _commodityGroup_;
		private CommodityGroupEntity _commodityGroup__;
		private EnvironmentEntity _environment;
		private ItemsEntity _itemTemplate;
		private ManufacturerEntity _manufacturer;
		private ManufacturerEntity _manufacturer_;
		private PickListWorkflowEntity _customizePickListWorkflow;
		private PlaceholderEntity _placeholder;
		private PlaceholderEntity _placeholder_;
		private StockItemEntity _parentStockItem;
		private TaxClassEntity _taxClass;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private static StockItemEntityStaticMetaData _staticMetaData;
		private static StockItemRelations _relationsFactory;

		/// <summary>All names of navigators as defined in the entity model</summary>
		public static class MemberNames
		{
			/// <summary>Member name CommodityGroup</summary>
			public static readonly string CommodityGroup = "CommodityGroup";
			/// <summary>Member name CommodityGroup_</summary>
			public static readonly string CommodityGroup_ = "CommodityGroup_";
			/// <summary>Member name CommodityGroup__</summary>
			public static readonly string CommodityGroup__ = "CommodityGroup__";
			/// <summary>Member name Environment</summary>
			public static readonly string Environment = "Environment";
			/// <summary>Member name ItemTemplate</summary>
			public static readonly string ItemTemplate = "ItemTemplate";
			/// <summary>Member name Manufacturer</summary>
			public static readonly string Manufacturer = "Manufacturer";
			/// <summary>Member name Manufacturer_</summary>
			public static readonly string Manufacturer_ = "Manufacturer_";
			/// <summary>Member name CustomizePickListWorkflow</summary>
			public static readonly string CustomizePickListWorkflow = "CustomizePickListWorkflow";
			/// <summary>Member name Placeholder</summary>
			public static readonly string Placeholder = "Placeholder";
			/// <summary>Member name Placeholder_</summary>
			public static readonly string Placeholder_ = "Placeholder_";
			/// <summary>Member name ParentStockItem</summary>
			public static readonly string ParentStockItem = "ParentStockItem";
			/// <summary>Member name TaxClass</summary>
			public static readonly string TaxClass = "TaxClass";
			/// <summary>Member name History</summary>
			public static readonly string History = "History";
			/// <summary>Member name Items</summary>
			public static readonly string Items = "Items";
			/// <summary>Member name ItemVariation</summary>
			public static readonly string ItemVariation = "ItemVariation";
			/// <summary>Member name PickItem</summary>
			public static readonly string PickItem = "PickItem";
			/// <summary>Member name ShopConnectorStockItemMappings</summary>
			public static readonly string ShopConnectorStockItemMappings = "ShopConnectorStockItemMappings";
			/// <summary>Member name ChildStockItem</summary>
			public static readonly string ChildStockItem = "ChildStockItem";
			/// <summary>Member name StockItemAlternateData</summary>
			public static readonly string StockItemAlternateData = "StockItemAlternateData";
			/// <summary>Member name StockItemCommodityGroupMapping</summary>
			public static readonly string StockItemCommodityGroupMapping = "StockItemCommodityGroupMapping";
			/// <summary>Member name StockItemDetails</summary>
			public static readonly string StockItemDetails = "StockItemDetails";
			/// <summary>Member name StockItemHistory</summary>
			public static readonly string StockItemHistory = "StockItemHistory";
			/// <summary>Member name StockItemIdentifier</summary>
			public static readonly string StockItemIdentifier = "StockItemIdentifier";
			/// <summary>Member name StockItemImagesMapping</summary>
			public static readonly string StockItemImagesMapping = "StockItemImagesMapping";
			/// <summary>Member name StockItemPartsList</summary>
			public static readonly string StockItemPartsList = "StockItemPartsList";
			/// <summary>Member name StockItemPrice</summary>
			public static readonly string StockItemPrice = "StockItemPrice";
			/// <summary>Member name StockItemRelation</summary>
			public static readonly string StockItemRelation = "StockItemRelation";
			/// <summary>Member name StockItemStockMapping</summary>
			public static readonly string StockItemStockMapping = "StockItemStockMapping";
			/// <summary>Member name StockItemSupplierMapping</summary>
			public static readonly string StockItemSupplierMapping = "StockItemSupplierMapping";
			/// <summary>Member name TagStockItemMapping</summary>
			public static readonly string TagStockItemMapping = "TagStockItemMapping";
			/// <summary>Member name TransactionBookStatus</summary>
			public static readonly string TransactionBookStatus = "TransactionBookStatus";
			/// <summary>Member name Transactions</summary>
			public static readonly string Transactions = "Transactions";
			/// <summary>Member name ApImagesCollectionViaStockItemImagesMapping</summary>
			public static readonly string ApImagesCollectionViaStockItemImagesMapping = "ApImagesCollectionViaStockItemImagesMapping";
			/// <summary>Member name StockLocationCollectionViaStockItemStockMapping</summary>
			public static readonly string StockLocationCollectionViaStockItemStockMapping = "StockLocationCollectionViaStockItemStockMapping";
		}
		
		/// <summary>
		/// The static constructor builds the shared metadata, the relations factory and the
		/// custom-property tables once per type, before any instance or static member is used. The
		/// prefetch-path properties and navigators all depend on _staticMetaData being set here.
		/// </summary>
		static StockItemEntity()
		{
			// The metadata object registers every navigator name used by the GetRelationInfo,
			// PrefetchPath and navigator setters. A name missing there makes those lookups fail at
			// run time.
			_staticMetaData = new StockItemEntityStaticMetaData();
			_relationsFactory = new StockItemRelations();
			// Fills the static dictionaries returned by CustomProperties and
			// FieldsCustomProperties. It must run before those properties are read, or they return
			// null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public StockItemEntity():base()
		{
			// Parameterless construction yields a new, empty entity with freshly created fields
			// and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemEntity(IEntityFields2 fields):base()
		{
			// Used when a field set already exists, e.g. during fetch or projection. The fields
			// object is taken over as this entity's fields.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this StockItemEntity</param>
		public StockItemEntity(IValidator validator):base()
		{
			// Creates a new empty entity that uses the given validator.
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItem which data should be fetched into this StockItem object</param>
		public StockItemEntity(System.Int32 iD):this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItem which data should be fetched into this StockItem object</param>
		/// <param name="validator">The custom validator object for this StockItemEntity</param>
		public StockItemEntity(System.Int32 iD, IValidator validator):base()
		{
			// Only the primary key is set. No data is fetched here, and the other fields stay at
			// their empty initial values until an adapter fetch fills them.
			InitClassEmpty(validator, null);
			// Setting ID through the property marks the field as changed on a new entity.
			this.ID = iD;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected StockItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'History' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHistory() { return CreateRelationInfoForNavigator("History"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Items' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoItems() { return CreateRelationInfoForNavigator("Items"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ItemVariation' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoItemVariation() { return CreateRelationInfoForNavigator("ItemVariation"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PickItem' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPickItem() { return CreateRelationInfoForNavigator("PickItem"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ShopConnectorStockItemMappings' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoShopConnectorStockItemMappings() { return CreateRelationInfoForNavigator("ShopConnectorStockItemMappings"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItem' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChildStockItem() { return CreateRelationInfoForNavigator("ChildStockItem"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemAlternateData' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemAlternateData() { return CreateRelationInfoForNavigator("StockItemAlternateData"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemCommodityGroupMapping' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemCommodityGroupMapping() { return CreateRelationInfoForNavigator("StockItemCommodityGroupMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemDetail' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemDetails() { return CreateRelationInfoForNavigator("StockItemDetails"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemHistory' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemHistory() { return CreateRelationInfoForNavigator("StockItemHistory"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemIdentifier' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemIdentifier() { return CreateRelationInfoForNavigator("StockItemIdentifier"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemImagesMapping' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemImagesMapping() { return CreateRelationInfoForNavigator("StockItemImagesMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemPartsList' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemPartsList() { return CreateRelationInfoForNavigator("StockItemPartsList"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemPrice' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemPrice() { return CreateRelationInfoForNavigator("StockItemPrice"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemRelation' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemRelation() { return CreateRelationInfoForNavigator("StockItemRelation"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemStockMapping' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemStockMapping() { return CreateRelationInfoForNavigator("StockItemStockMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockItemSupplierMapping' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemSupplierMapping() { return CreateRelationInfoForNavigator("StockItemSupplierMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'TagStockItemMapping' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTagStockItemMapping() { return CreateRelationInfoForNavigator("TagStockItemMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'TransactionBookStatus' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTransactionBookStatus() { return CreateRelationInfoForNavigator("TransactionBookStatus"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Transactions' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTransactions() { return CreateRelationInfoForNavigator("Transactions"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ApImages' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApImagesCollectionViaStockItemImagesMapping() { return CreateRelationInfoForNavigator("ApImagesCollectionViaStockItemImagesMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StockLocation' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockLocationCollectionViaStockItemStockMapping() { return CreateRelationInfoForNavigator("StockLocationCollectionViaStockItemStockMapping"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CommodityGroup' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCommodityGroup() { return CreateRelationInfoForNavigator("CommodityGroup"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CommodityGroup' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCommodityGroup_() { return CreateRelationInfoForNavigator("CommodityGroup_"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CommodityGroup' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCommodityGroup__() { return CreateRelationInfoForNavigator("CommodityGroup__"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Environment' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironment() { return CreateRelationInfoForNavigator("Environment"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Items' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoItemTemplate() { return CreateRelationInfoForNavigator("ItemTemplate"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Manufacturer' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoManufacturer() { return CreateRelationInfoForNavigator("Manufacturer"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Manufacturer' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoManufacturer_() { return CreateRelationInfoForNavigator("Manufacturer_"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PickListWorkflow' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCustomizePickListWorkflow() { return CreateRelationInfoForNavigator("CustomizePickListWorkflow"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Placeholder' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPlaceholder() { return CreateRelationInfoForNavigator("Placeholder"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Placeholder' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPlaceholder_() { return CreateRelationInfoForNavigator("Placeholder_"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockItem' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoParentStockItem() { return CreateRelationInfoForNavigator("ParentStockItem"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'TaxClass' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTaxClass() { return CreateRelationInfoForNavigator("TaxClass"); }

		/// <inheritdoc/>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available inside that hook.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The OnInitializing and OnInitialized hooks bracket field and member setup, so
			// partial code hooked into either sees a consistent state.
			OnInitializing();
			// Supplied fields are used as given. Only when none are passed does a new empty field
			// set for this entity get created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validation.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static StockItemRelations Relations { get { return _relationsFactory; } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'History' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHistory { get { return _staticMetaData.GetPrefetchPathElement("History", CommonEntityBase.CreateEntityCollection<HistoryEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Items' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathItems { get { return _staticMetaData.GetPrefetchPathElement("Items", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ItemVariation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathItemVariation { get { return _staticMetaData.GetPrefetchPathElement("ItemVariation", CommonEntityBase.CreateEntityCollection<ItemVariationEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PickItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPickItem { get { return _staticMetaData.GetPrefetchPathElement("PickItem", CommonEntityBase.CreateEntityCollection<PickItemEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ShopConnectorStockItemMappings' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathShopConnectorStockItemMappings { get { return _staticMetaData.GetPrefetchPathElement("ShopConnectorStockItemMappings", CommonEntityBase.CreateEntityCollection<ShopConnectorStockItemMappingsEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChildStockItem { get { return _staticMetaData.GetPrefetchPathElement("ChildStockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemAlternateData' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemAlternateData { get { return _staticMetaData.GetPrefetchPathElement("StockItemAlternateData", CommonEntityBase.CreateEntityCollection<StockItemAlternateDataEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemCommodityGroupMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemCommodityGroupMapping { get { return _staticMetaData.GetPrefetchPathElement("StockItemCommodityGroupMapping", CommonEntityBase.CreateEntityCollection<StockItemCommodityGroupMappingEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemDetails { get { return _staticMetaData.GetPrefetchPathElement("StockItemDetails", CommonEntityBase.CreateEntityCollection<StockItemDetailEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemHistory { get { return _staticMetaData.GetPrefetchPathElement("StockItemHistory", CommonEntityBase.CreateEntityCollection<StockItemHistoryEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemIdentifier' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemIdentifier { get { return _staticMetaData.GetPrefetchPathElement("StockItemIdentifier", CommonEntityBase.CreateEntityCollection<StockItemIdentifierEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemImagesMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemImagesMapping { get { return _staticMetaData.GetPrefetchPathElement("StockItemImagesMapping", CommonEntityBase.CreateEntityCollection<StockItemImagesMappingEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemPartsList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemPartsList { get { return _staticMetaData.GetPrefetchPathElement("StockItemPartsList", CommonEntityBase.CreateEntityCollection<StockItemPartsListEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemPrice' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemPrice { get { return _staticMetaData.GetPrefetchPathElement("StockItemPrice", CommonEntityBase.CreateEntityCollection<StockItemPriceEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemRelation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemRelation { get { return _staticMetaData.GetPrefetchPathElement("StockItemRelation", CommonEntityBase.CreateEntityCollection<StockItemRelationEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemStockMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemStockMapping { get { return _staticMetaData.GetPrefetchPathElement("StockItemStockMapping", CommonEntityBase.CreateEntityCollection<StockItemStockMappingEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemSupplierMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemSupplierMapping { get { return _staticMetaData.GetPrefetchPathElement("StockItemSupplierMapping", CommonEntityBase.CreateEntityCollection<StockItemSupplierMappingEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TagStockItemMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTagStockItemMapping { get { return _staticMetaData.GetPrefetchPathElement("TagStockItemMapping", CommonEntityBase.CreateEntityCollection<TagStockItemMappingEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TransactionBookStatus' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactionBookStatus { get { return _staticMetaData.GetPrefetchPathElement("TransactionBookStatus", CommonEntityBase.CreateEntityCollection<TransactionBookStatusEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Transactions' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactions { get { return _staticMetaData.GetPrefetchPathElement("Transactions", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApImages' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApImagesCollectionViaStockItemImagesMapping { get { return _staticMetaData.GetPrefetchPathElement("ApImagesCollectionViaStockItemImagesMapping", CommonEntityBase.CreateEntityCollection<ApImagesEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockLocation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockLocationCollectionViaStockItemStockMapping { get { return _staticMetaData.GetPrefetchPathElement("StockLocationCollectionViaStockItemStockMapping", CommonEntityBase.CreateEntityCollection<StockLocationEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CommodityGroup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCommodityGroup { get { return _staticMetaData.GetPrefetchPathElement("CommodityGroup", CommonEntityBase.CreateEntityCollection<CommodityGroupEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CommodityGroup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCommodityGroup_ { get { return _staticMetaData.GetPrefetchPathElement("CommodityGroup_", CommonEntityBase.CreateEntityCollection<CommodityGroupEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CommodityGroup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCommodityGroup__ { get { return _staticMetaData.GetPrefetchPathElement("CommodityGroup__", CommonEntityBase.CreateEntityCollection<CommodityGroupEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Environment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironment { get { return _staticMetaData.GetPrefetchPathElement("Environment", CommonEntityBase.CreateEntityCollection<EnvironmentEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Items' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathItemTemplate { get { return _staticMetaData.GetPrefetchPathElement("ItemTemplate", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Manufacturer' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathManufacturer { get { return _staticMetaData.GetPrefetchPathElement("Manufacturer", CommonEntityBase.CreateEntityCollection<ManufacturerEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Manufacturer' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathManufacturer_ { get { return _staticMetaData.GetPrefetchPathElement("Manufacturer_", CommonEntityBase.CreateEntityCollection<ManufacturerEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PickListWorkflow' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCustomizePickListWorkflow { get { return _staticMetaData.GetPrefetchPathElement("CustomizePickListWorkflow", CommonEntityBase.CreateEntityCollection<PickListWorkflowEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Placeholder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPlaceholder { get { return _staticMetaData.GetPrefetchPathElement("Placeholder", CommonEntityBase.CreateEntityCollection<PlaceholderEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Placeholder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPlaceholder_ { get { return _staticMetaData.GetPrefetchPathElement("Placeholder_", CommonEntityBase.CreateEntityCollection<PlaceholderEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathParentStockItem { get { return _staticMetaData.GetPrefetchPathElement("ParentStockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TaxClass' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTaxClass { get { return _staticMetaData.GetPrefetchPathElement("TaxClass", CommonEntityBase.CreateEntityCollection<TaxClassEntity>()); } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		[DataMember]
		public virtual System.Int32 ID
		{
			// Passing true returns the type's default value when the field is null, so a null ID
			// reads as 0 rather than throwing on the cast.
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ID, true); }
			set { SetValue((int)StockItemFieldIndex.ID, value); }
		}

		[DataMember]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.EnvID, true); }
			// EnvID is the foreign key behind the Environment navigator. A null column reads as 0.
			set { SetValue((int)StockItemFieldIndex.EnvID, value); }
		}

		[DataMember]
		public virtual System.String RefCode
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.RefCode, true); }
			// RefCode is included in the stock trace line as the SKU.
			set { SetValue((int)StockItemFieldIndex.RefCode, value); }
		}

		[DataMember]
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Title, true); }
			set { SetValue((int)StockItemFieldIndex.Title, value); }
		}

		[DataMember]
		public virtual System.String Descr
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Descr, true); }
			set { SetValue((int)StockItemFieldIndex.Descr, value); }
		}

		[DataMember]
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Comment, true); }
			set { SetValue((int)StockItemFieldIndex.Comment, value); }
		}

		[DataMember]
		public virtual System.Decimal CostPrice
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.CostPrice, true); }
			set { SetValue((int)StockItemFieldIndex.CostPrice, value); }
		}

		[DataMember]
		public virtual System.Decimal MinSalePrice
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.MinSalePrice, true); }
			set { SetValue((int)StockItemFieldIndex.MinSalePrice, value); }
		}

		[DataMember]
		public virtual System.Int32 Stock
		{
			// Stock reads as 0 when null. The save hook compares the raw stored values instead of
			// this property, so it can see the change between them.
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.Stock, true); }
			set { SetValue((int)StockItemFieldIndex.Stock, value); }
		}

		[DataMember]
		public virtual System.String CurrencyCode
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.CurrencyCode, true); }
			set { SetValue((int)StockItemFieldIndex.CurrencyCode, value); }
		}

		[DataMember]
		public virtual Nullable<System.Double> VatPercent
		{
			// VatPercent is read without default substitution, so a null column reads as null.
			// Unlike the non-nullable fields, no default replaces it.
			get { return (Nullable<System.Double>)GetValue((int)StockItemFieldIndex.VatPercent, false); }
			set { SetValue((int)StockItemFieldIndex.VatPercent, value); }
		}

		[DataMember]
		public virtual System.Int32 GroupDBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.GroupDBID, true); }
			// GroupDBID is the foreign key behind the CommodityGroup navigator.
			set { SetValue((int)StockItemFieldIndex.GroupDBID, value); }
		}

		[DataMember]
		public virtual System.String DescrLong
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.DescrLong, true); }
			set { SetValue((int)StockItemFieldIndex.DescrLong, value); }
		}

		[DataMember]
		public virtual System.Decimal SalesPrice
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.SalesPrice, true); }
			set { SetValue((int)StockItemFieldIndex.SalesPrice, value); }
		}

		[DataMember]
		public virtual Nullable<System.DateTime> DateCreated
		{
			// DateCreated is nullable and read without default substitution, so an unset creation
			// date stays null.
			get { return (Nullable<System.DateTime>)GetValue((int)StockItemFieldIndex.DateCreated, false); }
			set { SetValue((int)StockItemFieldIndex.DateCreated, value); }
		}

		[DataMember]
		public virtual Nullable<System.DateTime> LastModified_CostPrice
		{
			// LastModified_CostPrice stays null until set, because no default is substituted.
			get { return (Nullable<System.DateTime>)GetValue((int)StockItemFieldIndex.LastModified_CostPrice, false); }
			set { SetValue((int)StockItemFieldIndex.LastModified_CostPrice, value); }
		}

		[DataMember]
		public virtual System.String MatchCode
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.MatchCode, true); }
			set { SetValue((int)StockItemFieldIndex.MatchCode, value); }
		}

		[DataMember]
		public virtual System.Double Weight
		{
			get { return (System.Double)GetValue((int)StockItemFieldIndex.Weight, true); }
			set { SetValue((int)StockItemFieldIndex.Weight, value); }
		}

		[DataMember]
		public virtual System.Double Width
		{
			get { return (System.Double)GetValue((int)StockItemFieldIndex.Width, true); }
			set { SetValue((int)StockItemFieldIndex.Width, value); }
		}

		[DataMember]
		public virtual System.Double Height
		{
			get { return (System.Double)GetValue((int)StockItemFieldIndex.Height, true); }
			set { SetValue((int)StockItemFieldIndex.Height, value); }
		}

		[DataMember]
		public virtual System.Double Depth
		{
			get { return (System.Double)GetValue((int)StockItemFieldIndex.Depth, true); }
			set { SetValue((int)StockItemFieldIndex.Depth, value); }
		}

		[DataMember]
		public virtual System.Boolean ListOnEbay
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.ListOnEbay, true); }
			set { SetValue((int)StockItemFieldIndex.ListOnEbay, value); }
		}

		[DataMember]
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.Active, true); }
			set { SetValue((int)StockItemFieldIndex.Active, value); }
		}

		[DataMember]
		public virtual System.Int32 Flag
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.Flag, true); }
			set { SetValue((int)StockItemFieldIndex.Flag, value); }
		}

		[DataMember]
		public virtual System.Int32 TemplateID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.TemplateID, true); }
			// TemplateID is the foreign key behind the ItemTemplate navigator.
			set { SetValue((int)StockItemFieldIndex.TemplateID, value); }
		}

		[DataMember]
		public virtual System.Int32 ShippingCostsCategoryID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ShippingCostsCategoryID, true); }
			set { SetValue((int)StockItemFieldIndex.ShippingCostsCategoryID, value); }
		}

		[DataMember]
		public virtual System.Int32 AdditionalTextID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.AdditionalTextID, true); }
			// AdditionalTextID is the foreign key behind Placeholder.
			set { SetValue((int)StockItemFieldIndex.AdditionalTextID, value); }
		}

		[DataMember]
		public virtual System.Boolean NowAndNew
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.NowAndNew, true); }
			set { SetValue((int)StockItemFieldIndex.NowAndNew, value); }
		}

		[DataMember]
		public virtual System.String Error
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Error, true); }
			set { SetValue((int)StockItemFieldIndex.Error, value); }
		}

		[DataMember]
		public virtual System.Int32 Group2DBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.Group2DBID, true); }
			// Group2DBID is the foreign key behind CommodityGroup_.
			set { SetValue((int)StockItemFieldIndex.Group2DBID, value); }
		}

		[DataMember]
		public virtual System.Int32 Group3DBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.Group3DBID, true); }
			// Group3DBID is the foreign key behind CommodityGroup__.
			set { SetValue((int)StockItemFieldIndex.Group3DBID, value); }
		}

		[DataMember]
		public virtual System.Int32 MinStock
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.MinStock, true); }
			set { SetValue((int)StockItemFieldIndex.MinStock, value); }
		}

		[DataMember]
		public virtual System.Int32 AdditionalText2ID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.AdditionalText2ID, true); }
			// AdditionalText2ID is the foreign key behind Placeholder_.
			set { SetValue((int)StockItemFieldIndex.AdditionalText2ID, value); }
		}

		[DataMember]
		public virtual System.Boolean GetItFast
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.GetItFast, true); }
			set { SetValue((int)StockItemFieldIndex.GetItFast, value); }
		}

		[DataMember]
		public virtual System.Int32 DispatchMaxTime
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.DispatchMaxTime, true); }
			set { SetValue((int)StockItemFieldIndex.DispatchMaxTime, value); }
		}

		[DataMember]
		public virtual System.String EbayStoreCategoryData
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.EbayStoreCategoryData, true); }
			set { SetValue((int)StockItemFieldIndex.EbayStoreCategoryData, value); }
		}

		[DataMember]
		public virtual System.Int32 ExternalProductIdType
		{
			// A null value reads as 0 here. ExternalProductIdTypeCode tests for null separately so
			// it can fall back to CustomCode.
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ExternalProductIdType, true); }
			set { SetValue((int)StockItemFieldIndex.ExternalProductIdType, value); }
		}

		[DataMember]
		public virtual System.Int32 StockReserved
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.StockReserved, true); }
			set { SetValue((int)StockItemFieldIndex.StockReserved, value); }
		}

		[DataMember]
		public virtual System.Int32 ItemsPerPackingUnit
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ItemsPerPackingUnit, true); }
			set { SetValue((int)StockItemFieldIndex.ItemsPerPackingUnit, value); }
		}

		[DataMember]
		public virtual System.String BasicPrice_Unitname
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.BasicPrice_Unitname, true); }
			set { SetValue((int)StockItemFieldIndex.BasicPrice_Unitname, value); }
		}

		[DataMember]
		public virtual System.Decimal BasicPrice_UnitsPerSoldItem
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.BasicPrice_UnitsPerSoldItem, true); }
			set { SetValue((int)StockItemFieldIndex.BasicPrice_UnitsPerSoldItem, value); }
		}

		[DataMember]
		public virtual System.Decimal BaiscPrice_UnitsForBasicPrice
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.BaiscPrice_UnitsForBasicPrice, true); }
			set { SetValue((int)StockItemFieldIndex.BaiscPrice_UnitsForBasicPrice, value); }
		}

		[DataMember]
		public virtual System.String ISBN
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.ISBN, true); }
			set { SetValue((int)StockItemFieldIndex.ISBN, value); }
		}

		[DataMember]
		public virtual System.Int32 SmartCategoryID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.SmartCategoryID, true); }
			set { SetValue((int)StockItemFieldIndex.SmartCategoryID, value); }
		}

		[DataMember]
		public virtual System.Int32 ParentStockItemDBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ParentStockItemDBID, true); }
			// ParentStockItemDBID links a child item to its parent. It reads as 0 when the column
			// is null.
			set { SetValue((int)StockItemFieldIndex.ParentStockItemDBID, value); }
		}

		[DataMember]
		public virtual System.String VariationSpecs
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.VariationSpecs, true); }
			set { SetValue((int)StockItemFieldIndex.VariationSpecs, value); }
		}

		[DataMember]
		public virtual System.Boolean IsVariation
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.IsVariation, true); }
			set { SetValue((int)StockItemFieldIndex.IsVariation, value); }
		}

		[DataMember]
		public virtual System.String VariationSpecificsData
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.VariationSpecificsData, true); }
			set { SetValue((int)StockItemFieldIndex.VariationSpecificsData, value); }
		}

		[DataMember]
		public virtual System.Int32 VariationSpecificsCount
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.VariationSpecificsCount, true); }
			set { SetValue((int)StockItemFieldIndex.VariationSpecificsCount, value); }
		}

		[DataMember]
		public virtual System.String CustomItemSpecifics
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.CustomItemSpecifics, true); }
			set { SetValue((int)StockItemFieldIndex.CustomItemSpecifics, value); }
		}

		[DataMember]
		public virtual System.Int32 Condition
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.Condition, true); }
			set { SetValue((int)StockItemFieldIndex.Condition, value); }
		}

		[DataMember]
		public virtual System.String Amazon_ASIN
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Amazon_ASIN, true); }
			set { SetValue((int)StockItemFieldIndex.Amazon_ASIN, value); }
		}

		[DataMember]
		public virtual System.DateTime SaleStart
		{
			// DateTime fields without Nullable read a null column as DateTime.MinValue, the type
			// default.
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.SaleStart, true); }
			set { SetValue((int)StockItemFieldIndex.SaleStart, value); }
		}

		[DataMember]
		public virtual System.DateTime SaleEnd
		{
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.SaleEnd, true); }
			set { SetValue((int)StockItemFieldIndex.SaleEnd, value); }
		}

		[DataMember]
		public virtual System.Decimal SalePrice
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.SalePrice, true); }
			set { SetValue((int)StockItemFieldIndex.SalePrice, value); }
		}

		[DataMember]
		public virtual System.Decimal SuggestedRetailPrice2
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.SuggestedRetailPrice2, true); }
			set { SetValue((int)StockItemFieldIndex.SuggestedRetailPrice2, value); }
		}

		[DataMember]
		public virtual System.Decimal SuggestedRetailPrice3
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.SuggestedRetailPrice3, true); }
			set { SetValue((int)StockItemFieldIndex.SuggestedRetailPrice3, value); }
		}

		[DataMember]
		public virtual System.Decimal SuggestedRetailPrice4
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.SuggestedRetailPrice4, true); }
			set { SetValue((int)StockItemFieldIndex.SuggestedRetailPrice4, value); }
		}

		[DataMember]
		public virtual System.DateTime LastModified
		{
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.LastModified, true); }
			set { SetValue((int)StockItemFieldIndex.LastModified, value); }
		}

		[DataMember]
		public virtual System.DateTime PicturesLastModified
		{
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.PicturesLastModified, true); }
			set { SetValue((int)StockItemFieldIndex.PicturesLastModified, value); }
		}

		[DataMember]
		public virtual System.DateTime StockLastModified
		{
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.StockLastModified, true); }
			set { SetValue((int)StockItemFieldIndex.StockLastModified, value); }
		}

		[DataMember]
		public virtual System.DateTime AvailableFrom
		{
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.AvailableFrom, true); }
			set { SetValue((int)StockItemFieldIndex.AvailableFrom, value); }
		}

		[DataMember]
		public virtual System.Int32 DeliveryTime
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.DeliveryTime, true); }
			set { SetValue((int)StockItemFieldIndex.DeliveryTime, value); }
		}

		[DataMember]
		public virtual System.String BasicPrice_UnitnameForBasicPric
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.BasicPrice_UnitnameForBasicPric, true); }
			set { SetValue((int)StockItemFieldIndex.BasicPrice_UnitnameForBasicPric, value); }
		}

		[DataMember]
		public virtual System.String Field1
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field1, true); }
			set { SetValue((int)StockItemFieldIndex.Field1, value); }
		}

		[DataMember]
		public virtual System.String Field2
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field2, true); }
			set { SetValue((int)StockItemFieldIndex.Field2, value); }
		}

		[DataMember]
		public virtual System.String Field3
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field3, true); }
			set { SetValue((int)StockItemFieldIndex.Field3, value); }
		}

		[DataMember]
		public virtual System.String Field4
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field4, true); }
			set { SetValue((int)StockItemFieldIndex.Field4, value); }
		}

		[DataMember]
		public virtual System.String ManufacturerItemRefCode
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.ManufacturerItemRefCode, true); }
			set { SetValue((int)StockItemFieldIndex.ManufacturerItemRefCode, value); }
		}

		[DataMember]
		public virtual System.String Field5
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field5, true); }
			set { SetValue((int)StockItemFieldIndex.Field5, value); }
		}

		[DataMember]
		public virtual System.String Field6
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field6, true); }
			set { SetValue((int)StockItemFieldIndex.Field6, value); }
		}

		[DataMember]
		public virtual System.Boolean DontAutoApproveOrders
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.DontAutoApproveOrders, true); }
			set { SetValue((int)StockItemFieldIndex.DontAutoApproveOrders, value); }
		}

		[DataMember]
		public virtual System.Boolean ObeyStock
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.ObeyStock, true); }
			set { SetValue((int)StockItemFieldIndex.ObeyStock, value); }
		}

		[DataMember]
		public virtual System.String CustomsStatisticalNr
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.CustomsStatisticalNr, true); }
			set { SetValue((int)StockItemFieldIndex.CustomsStatisticalNr, value); }
		}

		[DataMember]
		public virtual System.Int16 PicturesCount
		{
			// PicturesCount is Int16, so values above 32767 cannot be stored through this
			// property.
			get { return (System.Int16)GetValue((int)StockItemFieldIndex.PicturesCount, true); }
			set { SetValue((int)StockItemFieldIndex.PicturesCount, value); }
		}

		[DataMember]
		public virtual System.Boolean HasPartsList
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.HasPartsList, true); }
			set { SetValue((int)StockItemFieldIndex.HasPartsList, value); }
		}

		[DataMember]
		public virtual System.Boolean Option1
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.Option1, true); }
			set { SetValue((int)StockItemFieldIndex.Option1, value); }
		}

		[DataMember]
		public virtual System.Boolean Option2
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.Option2, true); }
			set { SetValue((int)StockItemFieldIndex.Option2, value); }
		}

		[DataMember]
		public virtual System.Boolean Option3
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.Option3, true); }
			set { SetValue((int)StockItemFieldIndex.Option3, value); }
		}

		[DataMember]
		public virtual System.Boolean Option4
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.Option4, true); }
			set { SetValue((int)StockItemFieldIndex.Option4, value); }
		}

		[DataMember]
		public virtual System.Boolean Option5
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.Option5, true); }
			set { SetValue((int)StockItemFieldIndex.Option5, value); }
		}

		[DataMember]
		public virtual System.Int16 Flag1
		{
			get { return (System.Int16)GetValue((int)StockItemFieldIndex.Flag1, true); }
			set { SetValue((int)StockItemFieldIndex.Flag1, value); }
		}

		[DataMember]
		public virtual System.Int16 Flag2
		{
			get { return (System.Int16)GetValue((int)StockItemFieldIndex.Flag2, true); }
			set { SetValue((int)StockItemFieldIndex.Flag2, value); }
		}

		[DataMember]
		public virtual System.Int16 Flag3
		{
			get { return (System.Int16)GetValue((int)StockItemFieldIndex.Flag3, true); }
			set { SetValue((int)StockItemFieldIndex.Flag3, value); }
		}

		[DataMember]
		public virtual System.Int16 Level
		{
			get { return (System.Int16)GetValue((int)StockItemFieldIndex.Level, true); }
			set { SetValue((int)StockItemFieldIndex.Level, value); }
		}

		[DataMember]
		public virtual System.Int32 SortOrder
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.SortOrder, true); }
			set { SetValue((int)StockItemFieldIndex.SortOrder, value); }
		}

		[DataMember]
		public virtual System.Boolean NoStockAdjustment
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.NoStockAdjustment, true); }
			set { SetValue((int)StockItemFieldIndex.NoStockAdjustment, value); }
		}

		[DataMember]
		public virtual System.Boolean ExcludeFromAutoStockUpdate
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.ExcludeFromAutoStockUpdate, true); }
			set { SetValue((int)StockItemFieldIndex.ExcludeFromAutoStockUpdate, value); }
		}

		[DataMember]
		public virtual System.String ConditionDescription
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.ConditionDescription, true); }
			set { SetValue((int)StockItemFieldIndex.ConditionDescription, value); }
		}

		[DataMember]
		public virtual System.String AlternativeSmartCatIds
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.AlternativeSmartCatIds, true); }
			set { SetValue((int)StockItemFieldIndex.AlternativeSmartCatIds, value); }
		}

		[DataMember]
		public virtual System.Int16 NumberOfIdenticalAmazonItems
		{
			get { return (System.Int16)GetValue((int)StockItemFieldIndex.NumberOfIdenticalAmazonItems, true); }
			set { SetValue((int)StockItemFieldIndex.NumberOfIdenticalAmazonItems, value); }
		}

		[DataMember]
		public virtual System.Int32 ManufacturerDBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ManufacturerDBID, true); }
			// ManufacturerDBID is the foreign key behind Manufacturer.
			set { SetValue((int)StockItemFieldIndex.ManufacturerDBID, value); }
		}

		[DataMember]
		public virtual System.Int32 OemManufacturerDBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.OemManufacturerDBID, true); }
			// OemManufacturerDBID is the foreign key behind Manufacturer_.
			set { SetValue((int)StockItemFieldIndex.OemManufacturerDBID, value); }
		}

		[DataMember]
		public virtual System.String OemNumber
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.OemNumber, true); }
			set { SetValue((int)StockItemFieldIndex.OemNumber, value); }
		}

		[DataMember]
		public virtual System.String EPID_CheckResult
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.EPID_CheckResult, true); }
			set { SetValue((int)StockItemFieldIndex.EPID_CheckResult, value); }
		}

		[DataMember]
		public virtual System.Boolean UseScalePrice
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.UseScalePrice, true); }
			set { SetValue((int)StockItemFieldIndex.UseScalePrice, value); }
		}

		[DataMember]
		public virtual System.String ScalePriceData
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.ScalePriceData, true); }
			set { SetValue((int)StockItemFieldIndex.ScalePriceData, value); }
		}

		[DataMember]
		public virtual System.String CarPartsCompatibilityList
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.CarPartsCompatibilityList, true); }
			set { SetValue((int)StockItemFieldIndex.CarPartsCompatibilityList, value); }
		}

		[DataMember]
		public virtual System.Int64 EPID
		{
			// EPID is a 64-bit value. A null column reads as 0.
			get { return (System.Int64)GetValue((int)StockItemFieldIndex.EPID, true); }
			set { SetValue((int)StockItemFieldIndex.EPID, value); }
		}

		[DataMember]
		public virtual System.DateTime EPID_CheckDate
		{
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.EPID_CheckDate, true); }
			set { SetValue((int)StockItemFieldIndex.EPID_CheckDate, value); }
		}

		[DataMember]
		public virtual System.Double AdditionalMarkOnToCostPrice
		{
			get { return (System.Double)GetValue((int)StockItemFieldIndex.AdditionalMarkOnToCostPrice, true); }
			set { SetValue((int)StockItemFieldIndex.AdditionalMarkOnToCostPrice, value); }
		}

		[DataMember]
		public virtual System.String EAN
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.EAN, true); }
			set { SetValue((int)StockItemFieldIndex.EAN, value); }
		}

		[DataMember]
		public virtual System.String UPC
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.UPC, true); }
			set { SetValue((int)StockItemFieldIndex.UPC, value); }
		}

		[DataMember]
		public virtual System.String Model
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Model, true); }
			set { SetValue((int)StockItemFieldIndex.Model, value); }
		}

		[DataMember]
		public virtual System.String Brand
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Brand, true); }
			set { SetValue((int)StockItemFieldIndex.Brand, value); }
		}

		[DataMember]
		public virtual System.String ShopUrl
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.ShopUrl, true); }
			set { SetValue((int)StockItemFieldIndex.ShopUrl, value); }
		}

		[DataMember]
		public virtual System.String InfoUrl
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.InfoUrl, true); }
			set { SetValue((int)StockItemFieldIndex.InfoUrl, value); }
		}

		[DataMember]
		public virtual System.String Amazon_ProductType
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Amazon_ProductType, true); }
			set { SetValue((int)StockItemFieldIndex.Amazon_ProductType, value); }
		}

		[DataMember]
		public virtual System.String Pic1RelPath
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Pic1RelPath, true); }
			set { SetValue((int)StockItemFieldIndex.Pic1RelPath, value); }
		}

		[DataMember]
		public virtual System.String VariationName
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.VariationName, true); }
			set { SetValue((int)StockItemFieldIndex.VariationName, value); }
		}

		[DataMember]
		public virtual System.Decimal Volumen
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.Volumen, true); }
			set { SetValue((int)StockItemFieldIndex.Volumen, value); }
		}

		[DataMember]
		public virtual System.Int16 ProductType
		{
			get { return (System.Int16)GetValue((int)StockItemFieldIndex.ProductType, true); }
			set { SetValue((int)StockItemFieldIndex.ProductType, value); }
		}

		[DataMember]
		public virtual System.Int32 CarPartsCompatibilityCount
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.CarPartsCompatibilityCount, true); }
			set { SetValue((int)StockItemFieldIndex.CarPartsCompatibilityCount, value); }
		}

		[DataMember]
		public virtual System.Int32 VariationsCount
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.VariationsCount, true); }
			set { SetValue((int)StockItemFieldIndex.VariationsCount, value); }
		}

		[DataMember]
		public virtual System.Int32 AmazonCondition
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.AmazonCondition, true); }
			set { SetValue((int)StockItemFieldIndex.AmazonCondition, value); }
		}

		[DataMember]
		public virtual System.Boolean ShowOnShopStartPage
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.ShowOnShopStartPage, true); }
			set { SetValue((int)StockItemFieldIndex.ShowOnShopStartPage, value); }
		}

		[DataMember]
		public virtual System.Int32 ShopStartPageSortOrder
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ShopStartPageSortOrder, true); }
			set { SetValue((int)StockItemFieldIndex.ShopStartPageSortOrder, value); }
		}

		[DataMember]
		public virtual System.String ExternalUrl
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.ExternalUrl, true); }
			set { SetValue((int)StockItemFieldIndex.ExternalUrl, value); }
		}

		[DataMember]
		public virtual System.Boolean Deleted
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.Deleted, true); }
			set { SetValue((int)StockItemFieldIndex.Deleted, value); }
		}

		[DataMember]
		public virtual System.Boolean IsDownload
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.IsDownload, true); }
			set { SetValue((int)StockItemFieldIndex.IsDownload, value); }
		}

		[DataMember]
		public virtual System.String DownloadUrl
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.DownloadUrl, true); }
			set { SetValue((int)StockItemFieldIndex.DownloadUrl, value); }
		}

		[DataMember]
		public virtual System.String DownloadScript
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.DownloadScript, true); }
			set { SetValue((int)StockItemFieldIndex.DownloadScript, value); }
		}

		[DataMember]
		public virtual System.String DownloadLicenseScript
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.DownloadLicenseScript, true); }
			set { SetValue((int)StockItemFieldIndex.DownloadLicenseScript, value); }
		}

		[DataMember]
		public virtual System.String Field7
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field7, true); }
			set { SetValue((int)StockItemFieldIndex.Field7, value); }
		}

		[DataMember]
		public virtual System.String Field8
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field8, true); }
			set { SetValue((int)StockItemFieldIndex.Field8, value); }
		}

		[DataMember]
		public virtual System.String Field9
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field9, true); }
			set { SetValue((int)StockItemFieldIndex.Field9, value); }
		}

		[DataMember]
		public virtual System.String Field10
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field10, true); }
			set { SetValue((int)StockItemFieldIndex.Field10, value); }
		}

		[DataMember]
		public virtual System.String Field11
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field11, true); }
			set { SetValue((int)StockItemFieldIndex.Field11, value); }
		}

		[DataMember]
		public virtual System.String Field12
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Field12, true); }
			set { SetValue((int)StockItemFieldIndex.Field12, value); }
		}

		[DataMember]
		public virtual System.Boolean NotDiscountable
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.NotDiscountable, true); }
			set { SetValue((int)StockItemFieldIndex.NotDiscountable, value); }
		}

		[DataMember]
		public virtual System.Int16 FSKAge
		{
			get { return (System.Int16)GetValue((int)StockItemFieldIndex.FSKAge, true); }
			set { SetValue((int)StockItemFieldIndex.FSKAge, value); }
		}

		[DataMember]
		public virtual System.Boolean AddVPEToTitle
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.AddVPEToTitle, true); }
			set { SetValue((int)StockItemFieldIndex.AddVPEToTitle, value); }
		}

		[DataMember]
		public virtual System.Boolean AddVPEToSubTitle
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.AddVPEToSubTitle, true); }
			set { SetValue((int)StockItemFieldIndex.AddVPEToSubTitle, value); }
		}

		[DataMember]
		public virtual System.String SerialNumbersData
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.SerialNumbersData, true); }
			set { SetValue((int)StockItemFieldIndex.SerialNumbersData, value); }
		}

		[DataMember]
		public virtual System.Int32 OwnerAppUserDBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.OwnerAppUserDBID, true); }
			set { SetValue((int)StockItemFieldIndex.OwnerAppUserDBID, value); }
		}

		[DataMember]
		public virtual System.Int64 EbayBorderConditionsUsed
		{
			// Int64 field. A null column reads as 0.
			get { return (System.Int64)GetValue((int)StockItemFieldIndex.EbayBorderConditionsUsed, true); }
			set { SetValue((int)StockItemFieldIndex.EbayBorderConditionsUsed, value); }
		}

		[DataMember]
		public virtual System.String BulkFreightCode
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.BulkFreightCode, true); }
			set { SetValue((int)StockItemFieldIndex.BulkFreightCode, value); }
		}

		[DataMember]
		public virtual System.Boolean AmazonFullItemUpload
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.AmazonFullItemUpload, true); }
			set { SetValue((int)StockItemFieldIndex.AmazonFullItemUpload, value); }
		}

		[DataMember]
		public virtual System.Int32 MaxStockToTransfer
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.MaxStockToTransfer, true); }
			set { SetValue((int)StockItemFieldIndex.MaxStockToTransfer, value); }
		}

		[DataMember]
		public virtual System.Decimal UVP
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.UVP, true); }
			set { SetValue((int)StockItemFieldIndex.UVP, value); }
		}

		[DataMember]
		public virtual System.DateTime PriceLastModified
		{
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.PriceLastModified, true); }
			set { SetValue((int)StockItemFieldIndex.PriceLastModified, value); }
		}

		[DataMember]
		public virtual System.Boolean IsOnlyOptainableOnOrder
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.IsOnlyOptainableOnOrder, true); }
			set { SetValue((int)StockItemFieldIndex.IsOnlyOptainableOnOrder, value); }
		}

		[DataMember]
		public virtual System.String PurchaseDeliveryInfo
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.PurchaseDeliveryInfo, true); }
			set { SetValue((int)StockItemFieldIndex.PurchaseDeliveryInfo, value); }
		}

		[DataMember]
		public virtual System.Int32 ReorderQuantity
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ReorderQuantity, true); }
			set { SetValue((int)StockItemFieldIndex.ReorderQuantity, value); }
		}

		[DataMember]
		public virtual System.String CustomPropertiesData
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.CustomPropertiesData, true); }
			set { SetValue((int)StockItemFieldIndex.CustomPropertiesData, value); }
		}

		[DataMember]
		public virtual System.String CustomsTariffNr
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.CustomsTariffNr, true); }
			set { SetValue((int)StockItemFieldIndex.CustomsTariffNr, value); }
		}

		[DataMember]
		public virtual System.Int32 TaxClassDBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.TaxClassDBID, true); }
			// TaxClassDBID is the foreign key behind TaxClass.
			set { SetValue((int)StockItemFieldIndex.TaxClassDBID, value); }
		}

		[DataMember]
		public virtual System.Decimal BusinessPrice
		{
			get { return (System.Decimal)GetValue((int)StockItemFieldIndex.BusinessPrice, true); }
			set { SetValue((int)StockItemFieldIndex.BusinessPrice, value); }
		}

		[DataMember]
		public virtual System.String EPID_Title
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.EPID_Title, true); }
			set { SetValue((int)StockItemFieldIndex.EPID_Title, value); }
		}

		[DataMember]
		public virtual System.String EPID_DetailsUrl
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.EPID_DetailsUrl, true); }
			set { SetValue((int)StockItemFieldIndex.EPID_DetailsUrl, value); }
		}

		[DataMember]
		public virtual System.Int32 PickingPriority
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.PickingPriority, true); }
			set { SetValue((int)StockItemFieldIndex.PickingPriority, value); }
		}

		[DataMember]
		public virtual System.Int32 CustomizePickListWorkflowDBID
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.CustomizePickListWorkflowDBID, true); }
			// CustomizePickListWorkflowDBID is the foreign key behind CustomizePickListWorkflow.
			set { SetValue((int)StockItemFieldIndex.CustomizePickListWorkflowDBID, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'HistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(HistoryEntity))]
		[DataMember]
		public virtual EntityCollection<HistoryEntity> History { get { return GetOrCreateEntityCollection<HistoryEntity, HistoryEntityFactory>("StockItem", true, false, ref _history); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ItemsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ItemsEntity))]
		[DataMember]
		public virtual EntityCollection<ItemsEntity> Items { get { return GetOrCreateEntityCollection<ItemsEntity, ItemsEntityFactory>("StockItem", true, false, ref _items); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ItemVariationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ItemVariationEntity))]
		[DataMember]
		public virtual EntityCollection<ItemVariationEntity> ItemVariation { get { return GetOrCreateEntityCollection<ItemVariationEntity, ItemVariationEntityFactory>("StockItem", true, false, ref _itemVariation); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'PickItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(PickItemEntity))]
		[DataMember]
		public virtual EntityCollection<PickItemEntity> PickItem { get { return GetOrCreateEntityCollection<PickItemEntity, PickItemEntityFactory>("StockItem", true, false, ref _pickItem); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ShopConnectorStockItemMappingsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ShopConnectorStockItemMappingsEntity))]
		[DataMember]
		public virtual EntityCollection<ShopConnectorStockItemMappingsEntity> ShopConnectorStockItemMappings { get { return GetOrCreateEntityCollection<ShopConnectorStockItemMappingsEntity, ShopConnectorStockItemMappingsEntityFactory>("StockItem", true, false, ref _shopConnectorStockItemMappings); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemEntity> ChildStockItem { get { return GetOrCreateEntityCollection<StockItemEntity, StockItemEntityFactory>("ParentStockItem", true, false, ref _childStockItem); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemAlternateDataEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemAlternateDataEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemAlternateDataEntity> StockItemAlternateData { get { return GetOrCreateEntityCollection<StockItemAlternateDataEntity, StockItemAlternateDataEntityFactory>("StockItem", true, false, ref _stockItemAlternateData); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemCommodityGroupMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemCommodityGroupMappingEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemCommodityGroupMappingEntity> StockItemCommodityGroupMapping { get { return GetOrCreateEntityCollection<StockItemCommodityGroupMappingEntity, StockItemCommodityGroupMappingEntityFactory>("StockItem", true, false, ref _stockItemCommodityGroupMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemDetailEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemDetailEntity> StockItemDetails { get { return GetOrCreateEntityCollection<StockItemDetailEntity, StockItemDetailEntityFactory>("StockItem", true, false, ref _stockItemDetails); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemHistoryEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemHistoryEntity> StockItemHistory { get { return GetOrCreateEntityCollection<StockItemHistoryEntity, StockItemHistoryEntityFactory>("StockItem", true, false, ref _stockItemHistory); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemIdentifierEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemIdentifierEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemIdentifierEntity> StockItemIdentifier { get { return GetOrCreateEntityCollection<StockItemIdentifierEntity, StockItemIdentifierEntityFactory>("StockItem", true, false, ref _stockItemIdentifier); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemImagesMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemImagesMappingEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemImagesMappingEntity> StockItemImagesMapping { get { return GetOrCreateEntityCollection<StockItemImagesMappingEntity, StockItemImagesMappingEntityFactory>("StockItem", true, false, ref _stockItemImagesMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemPartsListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemPartsListEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemPartsListEntity> StockItemPartsList { get { return GetOrCreateEntityCollection<StockItemPartsListEntity, StockItemPartsListEntityFactory>("ParentStockItem", true, false, ref _stockItemPartsList); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemPriceEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemPriceEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemPriceEntity> StockItemPrice { get { return GetOrCreateEntityCollection<StockItemPriceEntity, StockItemPriceEntityFactory>("StockItem", true, false, ref _stockItemPrice); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemRelationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemRelationEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemRelationEntity> StockItemRelation { get { return GetOrCreateEntityCollection<StockItemRelationEntity, StockItemRelationEntityFactory>("", false, false, ref _stockItemRelation); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemStockMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemStockMappingEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemStockMappingEntity> StockItemStockMapping { get { return GetOrCreateEntityCollection<StockItemStockMappingEntity, StockItemStockMappingEntityFactory>("StockItem", true, false, ref _stockItemStockMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemSupplierMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(StockItemSupplierMappingEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemSupplierMappingEntity> StockItemSupplierMapping { get { return GetOrCreateEntityCollection<StockItemSupplierMappingEntity, StockItemSupplierMappingEntityFactory>("StockItem", true, false, ref _stockItemSupplierMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'TagStockItemMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(TagStockItemMappingEntity))]
		[DataMember]
		public virtual EntityCollection<TagStockItemMappingEntity> TagStockItemMapping { get { return GetOrCreateEntityCollection<TagStockItemMappingEntity, TagStockItemMappingEntityFactory>("", false, false, ref _tagStockItemMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'TransactionBookStatusEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(TransactionBookStatusEntity))]
		[DataMember]
		public virtual EntityCollection<TransactionBookStatusEntity> TransactionBookStatus { get { return GetOrCreateEntityCollection<TransactionBookStatusEntity, TransactionBookStatusEntityFactory>("StockItem", true, false, ref _transactionBookStatus); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'TransactionsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(TransactionsEntity))]
		[DataMember]
		public virtual EntityCollection<TransactionsEntity> Transactions { get { return GetOrCreateEntityCollection<TransactionsEntity, TransactionsEntityFactory>("StockItem", true, false, ref _transactions); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ApImagesEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(ApImagesEntity))]
		[DataMember]
		public virtual EntityCollection<ApImagesEntity> ApImagesCollectionViaStockItemImagesMapping { get { return GetOrCreateEntityCollection<ApImagesEntity, ApImagesEntityFactory>("StockItemCollectionViaStockItemImagesMapping", false, true, ref _apImagesCollectionViaStockItemImagesMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockLocationEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(StockLocationEntity))]
		[DataMember]
		public virtual EntityCollection<StockLocationEntity> StockLocationCollectionViaStockItemStockMapping { get { return GetOrCreateEntityCollection<StockLocationEntity, StockLocationEntityFactory>("StockItemCollectionViaStockItemStockMapping", false, true, ref _stockLocationCollectionViaStockItemStockMapping); } }

		/// <summary> Gets / sets related entity of type 'CommodityGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual CommodityGroupEntity CommodityGroup
		{
			// Returns only what a fetch, prefetch or assignment has placed in the navigator. No
			// lazy loading happens, so an unfetched relation reads as null even when GroupDBID is
			// set.
			get { return _commodityGroup; }
			// Assigning through the navigator setter keeps the related entity, the foreign key
			// field and the other side's back-reference in step. Setting the backing field
			// directly skips all three.
			set { SetSingleRelatedEntityNavigator(value, "CommodityGroup"); }
		}
		/// <summary> Gets / sets related entity of type 'CommodityGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual CommodityGroupEntity CommodityGroup_
		{
			// Same rule as CommodityGroup, but the key field is Group2DBID.
			get { return _commodityGroup_; }
			set { SetSingleRelatedEntityNavigator(value, "CommodityGroup_"); }
		}
		/// <summary> Gets / sets related entity of type 'CommodityGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual CommodityGroupEntity CommodityGroup__
		{
			// Same rule as CommodityGroup, but the key field is Group3DBID.
			get { return _commodityGroup__; }
			set { SetSingleRelatedEntityNavigator(value, "CommodityGroup__"); }
		}
		/// <summary> Gets / sets related entity of type 'EnvironmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual EnvironmentEntity Environment
		{
			get { return _environment; }
			// Assigning sets EnvID from the related entity.
			set { SetSingleRelatedEntityNavigator(value, "Environment"); }
		}
		/// <summary> Gets / sets related entity of type 'ItemsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual ItemsEntity ItemTemplate
		{
			get { return _itemTemplate; }
			// Assigning sets TemplateID and adds this entity to the back-reference collection on
			// the ItemsEntity.
			set { SetSingleRelatedEntityNavigator(value, "ItemTemplate"); }
		}
		/// <summary> Gets / sets related entity of type 'ManufacturerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual ManufacturerEntity Manufacturer
		{
			get { return _manufacturer; }
			// Assigning sets ManufacturerDBID.
			set { SetSingleRelatedEntityNavigator(value, "Manufacturer"); }
		}
		/// <summary> Gets / sets related entity of type 'ManufacturerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual ManufacturerEntity Manufacturer_
		{
			get { return _manufacturer_; }
			// Assigning sets OemManufacturerDBID.
			set { SetSingleRelatedEntityNavigator(value, "Manufacturer_"); }
		}
		/// <summary> Gets / sets related entity of type 'PickListWorkflowEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual PickListWorkflowEntity CustomizePickListWorkflow
		{
			get { return _customizePickListWorkflow; }
			// Assigning sets CustomizePickListWorkflowDBID.
			set { SetSingleRelatedEntityNavigator(value, "CustomizePickListWorkflow"); }
		}
		/// <summary> Gets / sets related entity of type 'PlaceholderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual PlaceholderEntity Placeholder
		{
			get { return _placeholder; }
			// Assigning sets AdditionalTextID.
			set { SetSingleRelatedEntityNavigator(value, "Placeholder"); }
		}
		/// <summary> Gets / sets related entity of type 'PlaceholderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual PlaceholderEntity Placeholder_
		{
			get { return _placeholder_; }
			// Assigning sets AdditionalText2ID.
			set { SetSingleRelatedEntityNavigator(value, "Placeholder_"); }
		}
		/// <summary> Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual StockItemEntity ParentStockItem
		{
			// Reads null until a fetch or assignment places the parent. A root item with no parent
			// also reads as null.
			get { return _parentStockItem; }
			// Assigning sets ParentStockItemDBID and adds this entity to the parent's
			// ChildStockItem collection.
			set { SetSingleRelatedEntityNavigator(value, "ParentStockItem"); }
		}
		/// <summary> Gets / sets related entity of type 'TaxClassEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// 
		/// </summary>
		[Browsable(true)]
		[DataMember]
		public virtual TaxClassEntity TaxClass
		{
			get { return _taxClass; }
			// Assigning sets TaxClassDBID.
			set { SetSingleRelatedEntityNavigator(value, "TaxClass"); }
		}

		#region Custom entity behavior code
		/// <summary>
		/// Gets extendable custom properties, stored by field name
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
        {
			// Exposes the static per-type table filled in SetupCustomPropertyHashtables, so every
			// instance shares the same dictionary.
			get { return CustomProperties; }
		}

		/// <summary>
		/// Gets extendable custom properties, stored by field name
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
			// Also shared across all instances. A change made through one instance is visible
			// through every StockItemEntity.
			get { return FieldsCustomProperties; }
		}

		/// <summary>
		/// Builds the per-type and per-field custom property tables. Every table holds a single
		/// "Description" key with an empty value. Only the fields listed here get an entry, so
		/// FieldsCustomProperties lookups for other field names find no key. Adding the same field
		/// name twice throws, because Dictionary.Add rejects duplicate keys.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			// The entity-level table holds a single "Description" key with an empty value.
			_customProperties.Add("Description", "");
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// A fresh dictionary is created for each field so that no two fields share one table.
			// Reusing the instance would make an edit to one field's properties show up under
			// every field.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("RefCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Descr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Comment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CostPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("MinSalePrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Stock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CurrencyCode", fieldHashtable);
		}
		
		/// <summary>
		/// Gets / sets the ExternalProductIdType field as eBay ExternalProductCodeType; undefined or missing values are read as CustomCode.
		/// </summary>
		public virtual eBay.Service.Core.Soap.ExternalProductCodeType ExternalProductIdTypeCode
		{
			// Reads the stored integer as the eBay SDK enum. A null field, or a number that is not
			// a defined member of ExternalProductCodeType, yields CustomCode instead of an
			// undefined enum value.
			get 
			{
                // The null test comes first because the ExternalProductIdType property returns the
                // type default for a null field. Without this test, a null would be read as
                // whatever member has value 0 instead of falling back to CustomCode.
                if (!this.TestCurrentFieldValueForNull(StockItemFieldIndex.ExternalProductIdType) &&
                    Enum.IsDefined(typeof(eBay.Service.Core.Soap.ExternalProductCodeType), (int)this.ExternalProductIdType))
                    return (eBay.Service.Core.Soap.ExternalProductCodeType)this.ExternalProductIdType; 
                else
				    return eBay.Service.Core.Soap.ExternalProductCodeType.CustomCode;
			} 
			// Writing stores the enum's integer value directly. Setting CustomCode therefore
			// persists its number, which reads back unchanged. Reading a stored unknown number
			// does not rewrite it.
			set { this.ExternalProductIdType = (int)value; }
		}
		#endregion
		#region Custom Entity Code

		protected override void OnBeforeEntitySave()
        {
            // Tracing is opt-in. When the stock trace switch is off, none of the stock-change
            // logging below runs, and saving proceeds straight to the base call.
            if (ElviZa.DAL.Utility.TraceUtility.TraceStockItemAssignments.TraceInfo)
            {
                // The whole trace step is wrapped so that any failure while building or writing a
                // trace line goes to the shared exception handler instead of aborting the save.
                // The base save hook at the end therefore still runs after a tracing error.
                try
                {
                    // Reads the Stock field object rather than the Stock property, because the
                    // trace needs both the value loaded from the database and the value about to
                    // be written.
                    var f = this.Fields[(int)StockItemFieldIndex.Stock];

                    // Only a changed Stock field produces a trace line. Saves that touch other
                    // columns leave the trace files untouched.
                    if (f.IsChanged)
                    {
                        // The log id is a random number from 100 up to Int32.MaxValue - 1. It tags
                        // the same change across the three files so their lines can be matched.
                        // Nothing here checks it against earlier ids, so two entries can share
                        // one.
                        var logId = new Random().Next(100, Int32.MaxValue);

                        // A value that is not a boxed Int32, including null and DBNull, counts as
                        // 0. A newly created item with no database value therefore traces as a
                        // change from 0.
                        var fOld = (f.DbValue is Int32 && f.DbValue != null && f.DbValue != DBNull.Value) ? (int)f.DbValue : 0;
                        // The same rule applies to the new value, so clearing Stock to null traces
                        // as a change to 0.
                        var fNew = (f.CurrentValue is Int32 && f.CurrentValue != null && f.CurrentValue != DBNull.Value) ? (int)f.CurrentValue : 0;

                        // New items saved with zero (or negative) stock are not traced, so
                        // creating a record without stock writes no line. Any change on an
                        // existing record is traced, including a change to 0 or below. Example: a
                        // new item saved with Stock 5 traces "from 0 to 5".
                        if (!this.IsNew || fNew > 0)
                        {
                            // The message is tab-separated after the readable part. Its columns
                            // are: timestamp, text, difference, old value, new value. Placeholder
                            // {2} is new minus old, e.g. old 10 and new 7 give -3. Index {6} is
                            // RefCode, placed out of order in the argument list, so keep the
                            // argument positions aligned with the placeholders when editing.
                            var msg = string.Format("[{0}]\tBestand für Stammartikel ID {1} (SKU {6}) um {2} Stück von {3} auf {4} geändert (LogID {5})\t{2}\t{3}\t{4}\r\n",
                                DateTime.Now, this.ID, fNew - fOld, fOld, fNew, logId, this.RefCode);


                            // The same line goes to the stock-changes file and, on the next call,
                            // to the assignments file. Both writes are appended (the true flag) in
                            // the system default encoding, through the deferred writer instance.
                            ElviZa.DAL.Utility.DeferedFileWriter.Instance.WritePlainTextFile(ElviZa.DAL.Utility.TraceUtility.LogFileStockItemStockChanges, msg, true, Encoding.Default);

                            // The line is written to the assignments file before the stack trace
                            // is added, so this file keeps the short form.
                            ElviZa.DAL.Utility.DeferedFileWriter.Instance.WritePlainTextFile(ElviZa.DAL.Utility.TraceUtility.LogFileStockItemAssignments, msg, true, Encoding.Default);

                            // Only the details file receives the caller's stack description
                            // appended to the message. The capture happens here, inside the save
                            // hook, so the trace shows the code path that triggered the save.
                            msg = msg + ElviZa.DAL.Utility.Error.GetStackDescription(new System.Diagnostics.StackTrace());
                            ElviZa.DAL.Utility.DeferedFileWriter.Instance.WritePlainTextFile(ElviZa.DAL.Utility.TraceUtility.LogFileStockItemStockChangesDetails, msg, true, Encoding.Default);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from tracing are handed to the shared handler and not rethrown,
                    // so a tracing problem never stops the entity from being saved.
                    ElviZa.DAL.Utility.Error.HandleException(ex, "", true);
                }
            }
          
            // The base hook must still run after the trace block. Keep it last so the traced Stock
            // value is the one about to be persisted, and do not return early above it.
            base.OnBeforeEntitySave();
		}

		#endregion


		/// <summary>The State property of the Entity StockItem</summary>
		public virtual System.Int32 State
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.State, true); }
			set { SetValue((int)StockItemFieldIndex.State, value); }
		}

		/// <summary>The Trading property of the Entity StockItem</summary>
		public virtual System.Boolean Trading
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.Trading, true); }
			set { SetValue((int)StockItemFieldIndex.Trading, value); }
		}


		/// <summary>The CountryOfOrigin property of the Entity StockItem</summary>
		public virtual System.String CountryOfOrigin
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.CountryOfOrigin, true); }
			set { SetValue((int)StockItemFieldIndex.CountryOfOrigin, value); }
		}


		/// <summary>The VisibleFlag property of the Entity StockItem</summary>
		public virtual System.Boolean VisibleFlag
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.VisibleFlag, true); }
			set { SetValue((int)StockItemFieldIndex.VisibleFlag, value); }
		}


		/// <summary>The StockSold property of the Entity StockItem</summary>
		public virtual System.Int32 StockSold
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.StockSold, true); }
			set { SetValue((int)StockItemFieldIndex.StockSold, value); }
		}

		/// <summary>The AuctionEndTime property of the Entity StockItem</summary>
		public virtual System.Nullable<System.DateTime> AuctionEndTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)StockItemFieldIndex.AuctionEndTime, false); }
			set { SetValue((int)StockItemFieldIndex.AuctionEndTime, value); }
		}


		/// <summary>The IsCopyWithAlternateData property of the Entity StockItem</summary>
		public virtual System.Boolean IsCopyWithAlternateData
		{
			get { return (System.Boolean)GetValue((int)StockItemFieldIndex.IsCopyWithAlternateData, true); }
			set { SetValue((int)StockItemFieldIndex.IsCopyWithAlternateData, value); }
		}

		/// <summary>The VatPercentExtern4Amazon property of the Entity StockItem</summary>
		public virtual System.Nullable<System.Double> VatPercentExtern4Amazon
		{
			get { return (System.Nullable<System.Double>)GetValue((int)StockItemFieldIndex.VatPercentExtern4Amazon, true); }
			set { SetValue((int)StockItemFieldIndex.VatPercentExtern4Amazon, value); }
		}


		/// <summary>The CarPartsComptibilityData property of the Entity StockItem</summary>
		public virtual System.String CarPartsComptibilityData
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.CarPartsComptibilityData, true); }
			set { SetValue((int)StockItemFieldIndex.CarPartsComptibilityData, value); }
		}

		/// <summary>Private class to initialize the static meta-data object</summary>
		protected class StockItemEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			public StockItemEntityStaticMetaData()
			{
				// Registers the entity name, the field count (58), the entity type and its
				// factory. The count must match the number of fields created for this entity, or
				// field-index based access goes out of range.
				SetEntityCoreInfo("StockItemEntity", InheritanceHierarchyType.None, false, 58, typeof(StockItemEntity), typeof(StockItemEntityFactory), false);
				AddNavigatorMetaData<StockItemEntity, ElviZa.DAL.HelperClasses.EntityCollection<CustomPropertyEntity>>("CustomPropertyCollection", a => a._customPropertyCollection, (a, b) => a._customPropertyCollection = b, a => a.CustomPropertyCollection, () => new ElviZa.DAL.RelationClasses.StockItemRelations().CustomPropertyEntityUsingStockItemDBID, typeof(CustomPropertyEntity), (int)ElviZa.DAL.EntityType.CustomPropertyEntity);
				// Each collection navigator ties a name to its backing field, getter and relation.
				// The trailing number is the related entity's type id, so it must stay in step
				// with the generated entity type list.
				AddNavigatorMetaData<StockItemEntity, EntityCollection<HistoryEntity>>("History", a => a._history, (a, b) => a._history = b, a => a.History, () => new StockItemRelations().HistoryEntityUsingStockItemDBID, typeof(HistoryEntity), 23);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<ItemsEntity>>("Items", a => a._items, (a, b) => a._items = b, a => a.Items, () => new StockItemRelations().ItemsEntityUsingStockItemDBID, typeof(ItemsEntity), 25);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<ItemVariationEntity>>("ItemVariation", a => a._itemVariation, (a, b) => a._itemVariation = b, a => a.ItemVariation, () => new StockItemRelations().ItemVariationEntityUsingStockItemDBID, typeof(ItemVariationEntity), 26);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<PickItemEntity>>("PickItem", a => a._pickItem, (a, b) => a._pickItem = b, a => a.PickItem, () => new StockItemRelations().PickItemEntityUsingStockItemDBID, typeof(PickItemEntity), 44);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<ShopConnectorStockItemMappingsEntity>>("ShopConnectorStockItemMappings", a => a._shopConnectorStockItemMappings, (a, b) => a._shopConnectorStockItemMappings = b, a => a.ShopConnectorStockItemMappings, () => new StockItemRelations().ShopConnectorStockItemMappingsEntityUsingStockItemDBID, typeof(ShopConnectorStockItemMappingsEntity), 54);
				// Child stock items are StockItemEntity as well, related through
				// ParentStockItemDBID, which makes this a self-referencing hierarchy. The type id
				// 58 equals this entity's own.
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemEntity>>("ChildStockItem", a => a._childStockItem, (a, b) => a._childStockItem = b, a => a.ChildStockItem, () => new StockItemRelations().StockItemEntityUsingParentStockItemDBID, typeof(StockItemEntity), 58);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemAlternateDataEntity>>("StockItemAlternateData", a => a._stockItemAlternateData, (a, b) => a._stockItemAlternateData = b, a => a.StockItemAlternateData, () => new StockItemRelations().StockItemAlternateDataEntityUsingStockItemDBID, typeof(StockItemAlternateDataEntity), 59);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemCommodityGroupMappingEntity>>("StockItemCommodityGroupMapping", a => a._stockItemCommodityGroupMapping, (a, b) => a._stockItemCommodityGroupMapping = b, a => a.StockItemCommodityGroupMapping, () => new StockItemRelations().StockItemCommodityGroupMappingEntityUsingStockItemDBID, typeof(StockItemCommodityGroupMappingEntity), 60);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemDetailEntity>>("StockItemDetails", a => a._stockItemDetails, (a, b) => a._stockItemDetails = b, a => a.StockItemDetails, () => new StockItemRelations().StockItemDetailEntityUsingStockItemDBID, typeof(StockItemDetailEntity), 61);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemHistoryEntity>>("StockItemHistory", a => a._stockItemHistory, (a, b) => a._stockItemHistory = b, a => a.StockItemHistory, () => new StockItemRelations().StockItemHistoryEntityUsingStockItemDBID, typeof(StockItemHistoryEntity), 62);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemIdentifierEntity>>("StockItemIdentifier", a => a._stockItemIdentifier, (a, b) => a._stockItemIdentifier = b, a => a.StockItemIdentifier, () => new StockItemRelations().StockItemIdentifierEntityUsingStockItemDBID, typeof(StockItemIdentifierEntity), 63);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemImagesMappingEntity>>("StockItemImagesMapping", a => a._stockItemImagesMapping, (a, b) => a._stockItemImagesMapping = b, a => a.StockItemImagesMapping, () => new StockItemRelations().StockItemImagesMappingEntityUsingStockItemDBID, typeof(StockItemImagesMappingEntity), 64);
				// The parts list is keyed on ParentStockItemDBID, not StockItemDBID. This matches
				// the "ParentStockItem" back-reference name used by the StockItemPartsList
				// collection.
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemPartsListEntity>>("StockItemPartsList", a => a._stockItemPartsList, (a, b) => a._stockItemPartsList = b, a => a.StockItemPartsList, () => new StockItemRelations().StockItemPartsListEntityUsingParentStockItemDBID, typeof(StockItemPartsListEntity), 65);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemPriceEntity>>("StockItemPrice", a => a._stockItemPrice, (a, b) => a._stockItemPrice = b, a => a.StockItemPrice, () => new StockItemRelations().StockItemPriceEntityUsingStockItemDBID, typeof(StockItemPriceEntity), 66);
				// StockItemRelation is registered with a relation but its collection getter passes
				// no back-reference name. Items added there are therefore not linked back to this
				// entity by a navigator property.
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemRelationEntity>>("StockItemRelation", a => a._stockItemRelation, (a, b) => a._stockItemRelation = b, a => a.StockItemRelation, () => new StockItemRelations().StockItemRelationEntityUsingStockItemDBID, typeof(StockItemRelationEntity), 68);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemStockMappingEntity>>("StockItemStockMapping", a => a._stockItemStockMapping, (a, b) => a._stockItemStockMapping = b, a => a.StockItemStockMapping, () => new StockItemRelations().StockItemStockMappingEntityUsingStockItemDBID, typeof(StockItemStockMappingEntity), 69);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockItemSupplierMappingEntity>>("StockItemSupplierMapping", a => a._stockItemSupplierMapping, (a, b) => a._stockItemSupplierMapping = b, a => a.StockItemSupplierMapping, () => new StockItemRelations().StockItemSupplierMappingEntityUsingStockItemDBID, typeof(StockItemSupplierMappingEntity), 70);
				// TagStockItemMapping, like StockItemRelation, has no back-reference navigator on
				// the related side.
				AddNavigatorMetaData<StockItemEntity, EntityCollection<TagStockItemMappingEntity>>("TagStockItemMapping", a => a._tagStockItemMapping, (a, b) => a._tagStockItemMapping = b, a => a.TagStockItemMapping, () => new StockItemRelations().TagStockItemMappingEntityUsingStockItemDBID, typeof(TagStockItemMappingEntity), 75);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<TransactionBookStatusEntity>>("TransactionBookStatus", a => a._transactionBookStatus, (a, b) => a._transactionBookStatus = b, a => a.TransactionBookStatus, () => new StockItemRelations().TransactionBookStatusEntityUsingStockItemDBID, typeof(TransactionBookStatusEntity), 80);
				AddNavigatorMetaData<StockItemEntity, EntityCollection<TransactionsEntity>>("Transactions", a => a._transactions, (a, b) => a._transactions = b, a => a.Transactions, () => new StockItemRelations().TransactionsEntityUsingStockItemDBID, typeof(TransactionsEntity), 81);
				// The three commodity-group navigators differ only in their foreign key field:
				// GroupDBID, Group2DBID and Group3DBID. The trailing suffixes in the names map to
				// those fields in that order.
				AddNavigatorMetaData<StockItemEntity, CommodityGroupEntity>("CommodityGroup", "", (a, b) => a._commodityGroup = b, a => a._commodityGroup, (a, b) => a.CommodityGroup = b, StaticStockItemRelations.CommodityGroupEntityUsingGroupDBIDStatic, () => new StockItemRelations().CommodityGroupEntityUsingGroupDBID, null, new int[] { (int)StockItemFieldIndex.GroupDBID }, null, true, 14);
				AddNavigatorMetaData<StockItemEntity, CommodityGroupEntity>("CommodityGroup_", "", (a, b) => a._commodityGroup_ = b, a => a._commodityGroup_, (a, b) => a.CommodityGroup_ = b, StaticStockItemRelations.CommodityGroupEntityUsingGroup2DBIDStatic, () => new StockItemRelations().CommodityGroupEntityUsingGroup2DBID, null, new int[] { (int)StockItemFieldIndex.Group2DBID }, null, true, 14);
				AddNavigatorMetaData<StockItemEntity, CommodityGroupEntity>("CommodityGroup__", "", (a, b) => a._commodityGroup__ = b, a => a._commodityGroup__, (a, b) => a.CommodityGroup__ = b, StaticStockItemRelations.CommodityGroupEntityUsingGroup3DBIDStatic, () => new StockItemRelations().CommodityGroupEntityUsingGroup3DBID, null, new int[] { (int)StockItemFieldIndex.Group3DBID }, null, true, 14);
				// Environment is tied to EnvID. Setting the navigator syncs EnvID from the related
				// entity's key, and changing EnvID desyncs the navigator.
				AddNavigatorMetaData<StockItemEntity, EnvironmentEntity>("Environment", "", (a, b) => a._environment = b, a => a._environment, (a, b) => a.Environment = b, StaticStockItemRelations.EnvironmentEntityUsingEnvIDStatic, () => new StockItemRelations().EnvironmentEntityUsingEnvID, null, new int[] { (int)StockItemFieldIndex.EnvID }, null, true, 20);
				// ItemTemplate points to an ItemsEntity through TemplateID. The "StockItem__"
				// back-reference is distinct from the StockItem back-reference used by the Items
				// collection, which goes through StockItemDBID.
				AddNavigatorMetaData<StockItemEntity, ItemsEntity>("ItemTemplate", "StockItem__", (a, b) => a._itemTemplate = b, a => a._itemTemplate, (a, b) => a.ItemTemplate = b, StaticStockItemRelations.ItemsEntityUsingTemplateIDStatic, () => new StockItemRelations().ItemsEntityUsingTemplateID, null, new int[] { (int)StockItemFieldIndex.TemplateID }, null, true, 25);
				// Manufacturer uses ManufacturerDBID, while Manufacturer_ uses
				// OemManufacturerDBID. Both point to the same entity type with separate
				// back-references.
				AddNavigatorMetaData<StockItemEntity, ManufacturerEntity>("Manufacturer", "StockItem", (a, b) => a._manufacturer = b, a => a._manufacturer, (a, b) => a.Manufacturer = b, StaticStockItemRelations.ManufacturerEntityUsingManufacturerDBIDStatic, () => new StockItemRelations().ManufacturerEntityUsingManufacturerDBID, null, new int[] { (int)StockItemFieldIndex.ManufacturerDBID }, null, true, 34);
				AddNavigatorMetaData<StockItemEntity, ManufacturerEntity>("Manufacturer_", "StockItem_", (a, b) => a._manufacturer_ = b, a => a._manufacturer_, (a, b) => a.Manufacturer_ = b, StaticStockItemRelations.ManufacturerEntityUsingOemManufacturerDBIDStatic, () => new StockItemRelations().ManufacturerEntityUsingOemManufacturerDBID, null, new int[] { (int)StockItemFieldIndex.OemManufacturerDBID }, null, true, 34);
				AddNavigatorMetaData<StockItemEntity, PickListWorkflowEntity>("CustomizePickListWorkflow", "", (a, b) => a._customizePickListWorkflow = b, a => a._customizePickListWorkflow, (a, b) => a.CustomizePickListWorkflow = b, StaticStockItemRelations.PickListWorkflowEntityUsingCustomizePickListWorkflowDBIDStatic, () => new StockItemRelations().PickListWorkflowEntityUsingCustomizePickListWorkflowDBID, null, new int[] { (int)StockItemFieldIndex.CustomizePickListWorkflowDBID }, null, true, 46);
				// Placeholder uses AdditionalTextID, and Placeholder_ uses AdditionalText2ID.
				AddNavigatorMetaData<StockItemEntity, PlaceholderEntity>("Placeholder", "StockItem", (a, b) => a._placeholder = b, a => a._placeholder, (a, b) => a.Placeholder = b, StaticStockItemRelations.PlaceholderEntityUsingAdditionalTextIDStatic, () => new StockItemRelations().PlaceholderEntityUsingAdditionalTextID, null, new int[] { (int)StockItemFieldIndex.AdditionalTextID }, null, true, 47);
				AddNavigatorMetaData<StockItemEntity, PlaceholderEntity>("Placeholder_", "StockItem_", (a, b) => a._placeholder_ = b, a => a._placeholder_, (a, b) => a.Placeholder_ = b, StaticStockItemRelations.PlaceholderEntityUsingAdditionalText2IDStatic, () => new StockItemRelations().PlaceholderEntityUsingAdditionalText2ID, null, new int[] { (int)StockItemFieldIndex.AdditionalText2ID }, null, true, 47);
				// The parent side of the self-reference. Its back-reference is ChildStockItem, so
				// setting ParentStockItem also places this entity in the parent's ChildStockItem
				// collection.
				AddNavigatorMetaData<StockItemEntity, StockItemEntity>("ParentStockItem", "ChildStockItem", (a, b) => a._parentStockItem = b, a => a._parentStockItem, (a, b) => a.ParentStockItem = b, StaticStockItemRelations.StockItemEntityUsingIDParentStockItemDBIDStatic, () => new StockItemRelations().StockItemEntityUsingIDParentStockItemDBID, null, new int[] { (int)StockItemFieldIndex.ParentStockItemDBID }, null, true, 58);
				AddNavigatorMetaData<StockItemEntity, TaxClassEntity>("TaxClass", "", (a, b) => a._taxClass = b, a => a._taxClass, (a, b) => a.TaxClass = b, StaticStockItemRelations.TaxClassEntityUsingTaxClassDBIDStatic, () => new StockItemRelations().TaxClassEntityUsingTaxClassDBID, null, new int[] { (int)StockItemFieldIndex.TaxClassDBID }, null, true, 78);
				// An m:n navigator is read-only across the intermediate StockItemImagesMapping
				// relation. Rows are added through the mapping collection, not through this
				// navigator.
				AddNavigatorMetaData<StockItemEntity, EntityCollection<ApImagesEntity>>("ApImagesCollectionViaStockItemImagesMapping", a => a._apImagesCollectionViaStockItemImagesMapping, (a, b) => a._apImagesCollectionViaStockItemImagesMapping = b, a => a.ApImagesCollectionViaStockItemImagesMapping, () => new StockItemRelations().StockItemImagesMappingEntityUsingStockItemDBID, () => new StockItemImagesMappingRelations().ApImagesEntityUsingApImageDBID, "StockItemEntity__", "StockItemImagesMapping_", typeof(ApImagesEntity), 1);
				// Same pattern through StockItemStockMapping to stock locations.
				AddNavigatorMetaData<StockItemEntity, EntityCollection<StockLocationEntity>>("StockLocationCollectionViaStockItemStockMapping", a => a._stockLocationCollectionViaStockItemStockMapping, (a, b) => a._stockLocationCollectionViaStockItemStockMapping = b, a => a.StockLocationCollectionViaStockItemStockMapping, () => new StockItemRelations().StockItemStockMappingEntityUsingStockItemDBID, () => new StockItemStockMappingRelations().StockLocationEntityUsingStockLocationDBID, "StockItemEntity__", "StockItemStockMapping_", typeof(StockLocationEntity), 71);
			}
		}
    
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CustomProperty' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCustomPropertyCollection() { return CreateRelationInfoForNavigator("CustomPropertyCollection"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CustomProperty' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCustomPropertyCollection { get { return _staticMetaData.GetPrefetchPathElement("CustomPropertyCollection", CommonEntityBase.CreateEntityCollection<CustomPropertyEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CustomPropertyEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CustomPropertyEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<CustomPropertyEntity> CustomPropertyCollection
		{
			get { return GetOrCreateEntityCollection<CustomPropertyEntity, ElviZa.DAL.FactoryClasses.CustomPropertyEntityFactory>("StockItem", true, false, ref _customPropertyCollection); }
		}
	}
}
