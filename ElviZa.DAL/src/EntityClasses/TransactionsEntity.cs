using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Transactions'.<br/><br/>
	/// </summary>
	[Serializable]
	[DataContract]
	public partial class TransactionsEntity : CommonEntityBase
	{
		private ApOrdersEntity _order;
		#region Class Member Declarations
		private EntityCollection<ApOrderSalesMappingEntity> _apOrderSalesMapping;
		private EntityCollection<ParcelSNTransMappingEntity> _parcelSNTransMapping;
		private EntityCollection<PickItemEntity> _pickItems;
		private EntityCollection<StockItemHistoryEntity> _stockItemHistory;
		private EntityCollection<TagTransactionMappingEntity> _tagTransactionMapping;
		private EntityCollection<TransactionBookStatusEntity> _transactionBookStatus;
		private EntityCollection<TransactionsEntity> _transactions_;
		private AddressEntity _address;
		private AddressEntity _shippingAddress;
		private DbuserEntity _dbuser;
		private EbayuserEntity _buyer;
		private ItemsEntity _item;
		private ShippingdetailsEntity _shippingdetails;
		private StockItemEntity _stockItem;
		private TransactionsEntity _transactions;
		private TransactionStatusType _TS;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private static TransactionsEntityStaticMetaData _staticMetaData;
		private static TransactionsRelations _relationsFactory;

		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static TransactionsEntity()
		{
			// The metadata must be created before any instance exists, because
			// GetEntityStaticMetaData and the prefetch path properties read it. The custom
			// property tables are filled last since they do not depend on the metadata.
			_staticMetaData = new TransactionsEntityStaticMetaData();
			_relationsFactory = new TransactionsRelations();
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public TransactionsEntity():base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TransactionsEntity(IEntityFields2 fields):base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TransactionsEntity</param>
		public TransactionsEntity(IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Transactions which data should be fetched into this Transactions object</param>
		public TransactionsEntity(System.Int32 iD) : this(iD, null) 
		{
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Transactions which data should be fetched into this Transactions object</param>
		/// <param name="validator">The custom validator object for this TransactionsEntity</param>
		public TransactionsEntity(System.Int32 iD, IValidator validator):base()
		{
			// The field is only initialized here and nothing is fetched. Assigning ID after
			// initialization marks the entity as New with a primary key value, and the data still
			// has to be loaded through an adapter.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		protected TransactionsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}



		/// <summary>Creates a relation predicate bucket to fetch the related entities of type 'ApOrderSalesMappingEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApOrderSalesMapping() { return base.CreateRelationInfoForNavigator("ApOrderSalesMapping"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entities of type 'ParcelSNTransMappingEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoParcelSNTransMapping() { return base.CreateRelationInfoForNavigator("ParcelSNTransMapping"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entities of type 'PickItemEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPickItems() { return base.CreateRelationInfoForNavigator("PickItems"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entities of type 'StockItemHistoryEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemHistory() { return base.CreateRelationInfoForNavigator("StockItemHistory"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entities of type 'TagTransactionMappingEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTagTransactionMapping() { return base.CreateRelationInfoForNavigator("TagTransactionMapping"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entities of type 'TransactionBookStatusEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransactionBookStatus() { return base.CreateRelationInfoForNavigator("TransactionBookStatus"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entities of type 'TransactionsEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransactions_() { return base.CreateRelationInfoForNavigator("Transactions_"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entity of type 'AddressEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAddress() { return base.CreateRelationInfoForNavigator("Address"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entity of type 'AddressEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoShippingAddress() { return base.CreateRelationInfoForNavigator("ShippingAddress"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entity of type 'DbuserEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDbuser() { return base.CreateRelationInfoForNavigator("Dbuser"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entity of type 'EbayuserEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBuyer() { return base.CreateRelationInfoForNavigator("Buyer"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entity of type 'ItemsEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItem() { return base.CreateRelationInfoForNavigator("Item"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entity of type 'ShippingdetailsEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoShippingdetails() { return base.CreateRelationInfoForNavigator("Shippingdetails"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entity of type 'StockItemEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem() { return base.CreateRelationInfoForNavigator("StockItem"); }
		/// <summary>Creates a relation predicate bucket to fetch the related entity of type 'TransactionsEntity'.</summary>
		/// <returns>IRelationPredicateBucket with the relation data and predicate set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransactions() { return base.CreateRelationInfoForNavigator("Transactions"); }
	
		/// <summary>Gets the static meta data info for this entity, in form of an EntityStaticMetaDataBase reference.</summary>
		/// <returns>Meta data info as an EntityStaticMetaDataBase reference, which contains metadata about this entity in a static fashion</returns>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Performs the initialization of all members and references of this Entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the static hashtables for custom properties and fields custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are static and filled once for the type. Every Add uses a distinct key,
			// and adding a duplicate would throw inside the type initializer and make the whole
			// type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			_customProperties.Add("Description", "Table of transactions");
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ID identifies transactions");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "EnvironmentID is of transactions");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "DbUserID is of transactions");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "SiteID is of transactions");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "DbItemID is of transactions");
			_fieldsCustomProperties.Add("DbItemID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "AmountPaid is of transactions");
			_fieldsCustomProperties.Add("AmountPaid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "BuyerDBID is of transactions");
			_fieldsCustomProperties.Add("BuyerDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ShippingDetailsDBID is of transactions");
			_fieldsCustomProperties.Add("ShippingDetailsDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ConvertedAmountPaid is of transactions");
			_fieldsCustomProperties.Add("ConvertedAmountPaid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ConvertedTransactionPrice is of transactions");
			_fieldsCustomProperties.Add("ConvertedTransactionPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "CreatedDate is of transactions");
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "DepositType is of transactions");
			// The table key is DepositBasevalue, the stored column name, while the text still
			// calls it DepositType. Lookups must use the key.
			_fieldsCustomProperties.Add("DepositBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ItemID is of transactions");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "QuantityPurchased is of transactions");
			_fieldsCustomProperties.Add("QuantityPurchased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ST_eBayPaymentStatus is of transactions");
			// The ST_* status entries are keyed by their Basevalue column names, not by the enum
			// wrapper properties defined further down.
			_fieldsCustomProperties.Add("ST_eBayPaymentStatusBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ST_CompleteStatus is of transactions");
			_fieldsCustomProperties.Add("ST_CompleteStatusBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ST_LastTimeModified is of transactions");
			_fieldsCustomProperties.Add("ST_LastTimeModified", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ST_BuyerPaymentMethod is of transactions");
			_fieldsCustomProperties.Add("ST_BuyerPaymentMethodBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ST_CheckoutStatus is of transactions");
			_fieldsCustomProperties.Add("ST_CheckoutStatusBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "TransactionID is of transactions");
			_fieldsCustomProperties.Add("TransactionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "TransactionPrice is of transactions");
			_fieldsCustomProperties.Add("TransactionPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "VATPercent is of transactions");
			_fieldsCustomProperties.Add("VATPercent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "AdjustAmount is of transactions");
			_fieldsCustomProperties.Add("AdjustAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "ConvertedAdjustAmount is of transactions");
			_fieldsCustomProperties.Add("ConvertedAdjustAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "eBay Verkaufsprovision");
			_fieldsCustomProperties.Add("Fee", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "eBay Einstellgebühr (Anteilige Einstellgebühr, wenn eingestellte Menge > 1)");
			_fieldsCustomProperties.Add("ListingFee", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "Einstandspreis des Artikels");
			_fieldsCustomProperties.Add("CostPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "Abgegebene Bewertung (Keine Bewertung, Positive, Neutral, Negative, Unbekannt = Abgegeben aber unbekannt)");
			_fieldsCustomProperties.Add("FeedbackLeft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "Erhaltene  Bewertung (Keine Bewertung, Positive, Neutral, Negative, Unbekannt =erhalten aber unbekannt)");
			_fieldsCustomProperties.Add("FeedbackReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "Quelle (Manuell, eBay, Amazon...)");
			_fieldsCustomProperties.Add("SourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// An empty description is still added so that every listed field has an entry in the
			// table.
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("StockItemDBID", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// This order matters. Fields must exist before members are initialized, and _TS is
			// built after that because it receives this entity. Related stubs are created last,
			// based on the field state.
			OnInitializing();
			// Passing null fields creates a fresh, New-state field set. Passing fields from a
			// fetch keeps their state, and that state selects a branch of the switch below.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			// The status helper keeps a reference to this entity, so it reflects later field
			// changes and is never rebuilt for the lifetime of the object.
			_TS = new TransactionStatusType(this);


			// Only the New and Fetched states get placeholder related entities. Any other state
			// leaves those navigators null.
			switch(this.Fields.State)
			{
				// A new transaction always starts with empty buyer, shipping details, both
				// addresses and item attached. Callers can fill these without null checks, and
				// saving the graph inserts them as well.
				case EntityState.New:
					this.Buyer = new EbayuserEntity();
					this.Shippingdetails = new ShippingdetailsEntity();
					this.ShippingAddress = new AddressEntity();
					this.Address = new AddressEntity();
					this.Item = new ItemsEntity();
					break;
				// On a fetched row a placeholder is added only where the foreign key was
				// originally null. A relation that has a key is left empty so a prefetch or a lazy
				// load can fill it instead of being covered by a blank entity.
				case EntityState.Fetched:		// for re-fetch
					// The original value is tested, not the current one, so a key set after the
					// fetch does not suppress the placeholder.
					if(TestOriginalFieldValueForNull(TransactionsFieldIndex.BuyerDBID))
					{
						this.Buyer = new EbayuserEntity();
					}
					if(TestOriginalFieldValueForNull(TransactionsFieldIndex.ShippingDetailsDBID))
					{
						this.Shippingdetails = new ShippingdetailsEntity();
					}
					if(TestOriginalFieldValueForNull(TransactionsFieldIndex.ShippingAddressID))
					{
						this.ShippingAddress = new AddressEntity();
					}
					// AddressDBID backs Address and ShippingAddressID backs ShippingAddress, even
					// though both navigators are of AddressEntity type.
					if(TestOriginalFieldValueForNull(TransactionsFieldIndex.AddressDBID))
					{
						this.Address = new AddressEntity();
					}
					// Dbuser, StockItem and the related transaction never get placeholders, so
					// they stay null until set or fetched.
					if(TestOriginalFieldValueForNull(TransactionsFieldIndex.DbItemID))
					{
						this.Item = new ItemsEntity();
					}
					break;
			}
			
			
			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static TransactionsRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathApOrderSalesMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("ApOrderSalesMapping", CommonEntityBase.CreateEntityCollection<ApOrderSalesMappingEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathParcelSNTransMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("ParcelSNTransMapping", CommonEntityBase.CreateEntityCollection<ParcelSNTransMappingEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathPickItems
		{
			get { return _staticMetaData.GetPrefetchPathElement("PickItems", CommonEntityBase.CreateEntityCollection<PickItemEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemHistory
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockItemHistory", CommonEntityBase.CreateEntityCollection<StockItemHistoryEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathTagTransactionMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("TagTransactionMapping", CommonEntityBase.CreateEntityCollection<TagTransactionMappingEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactionBookStatus
		{
			get { return _staticMetaData.GetPrefetchPathElement("TransactionBookStatus", CommonEntityBase.CreateEntityCollection<TransactionBookStatusEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactions_
		{
			get { return _staticMetaData.GetPrefetchPathElement("Transactions_", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); }
		}
		
		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathAddress
		{
			get { return _staticMetaData.GetPrefetchPathElement("Address", CommonEntityBase.CreateEntityCollection<AddressEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathShippingAddress
		{
			get { return _staticMetaData.GetPrefetchPathElement("ShippingAddress", CommonEntityBase.CreateEntityCollection<AddressEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathDbuser
		{
			get { return _staticMetaData.GetPrefetchPathElement("Dbuser", CommonEntityBase.CreateEntityCollection<DbuserEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathBuyer
		{
			get { return _staticMetaData.GetPrefetchPathElement("Buyer", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathItem
		{
			get { return _staticMetaData.GetPrefetchPathElement("Item", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathShippingdetails
		{
			get { return _staticMetaData.GetPrefetchPathElement("Shippingdetails", CommonEntityBase.CreateEntityCollection<ShippingdetailsEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}

		/// <summary>Returns a prefetch path element which can be used by a dynamic query, to prefetch the related entities in the related fields.</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactions
		{
			get { return _staticMetaData.GetPrefetchPathElement("Transactions", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); }
		}
		

		/// <summary>Gets the custom properties hashtable of this type of entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets the custom properties hashtable of this type of entity</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		/// <summary>Gets the fields custom properties hashtable of this type of entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		/// <summary>Gets the field custom properties hashtable of this type of entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The ID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.EnvironmentID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The DbUserID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.DbUserID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DbUserID, value); }
		}

		/// <summary>The SiteID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.SiteID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.SiteID, value); }
		}

		/// <summary>The DbItemID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 DbItemID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.DbItemID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DbItemID, value); }
		}

		/// <summary>The AmountPaid property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal AmountPaid
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.AmountPaid, true); }
			set	{ SetValue((int)TransactionsFieldIndex.AmountPaid, value); }
		}

		/// <summary>The BuyerDBID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 BuyerDBID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.BuyerDBID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.BuyerDBID, value); }
		}

		/// <summary>The BuyerID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String BuyerID
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.BuyerID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.BuyerID, value); }
		}

		/// <summary>The ShippingDetailsDBID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ShippingDetailsDBID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ShippingDetailsDBID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippingDetailsDBID, value); }
		}

		/// <summary>The ConvertedAmountPaid property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal ConvertedAmountPaid
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.ConvertedAmountPaid, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ConvertedAmountPaid, value); }
		}

		/// <summary>The ConvertedTransactionPrice property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal ConvertedTransactionPrice
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.ConvertedTransactionPrice, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ConvertedTransactionPrice, value); }
		}

		/// <summary>The CreatedDate property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CreatedDate, value); }
		}

		/// <summary>The DepositBasevalue property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String DepositBasevalue
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.DepositBasevalue, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DepositBasevalue, value); }
		}

		/// <summary>The ItemID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String ItemID
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.ItemID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ItemID, value); }
		}

		/// <summary>The ItemTitle property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String ItemTitle
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.ItemTitle, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ItemTitle, value); }
		}

		/// <summary>The QuantityPurchased property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 QuantityPurchased
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.QuantityPurchased, true); }
			set	{ SetValue((int)TransactionsFieldIndex.QuantityPurchased, value); }
		}

		/// <summary>The ST_eBayPaymentStatusBasevalue property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ST_eBayPaymentStatusBasevalue
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ST_eBayPaymentStatusBasevalue, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ST_eBayPaymentStatusBasevalue, value); }
		}

		/// <summary>The ST_CompleteStatusBasevalue property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ST_CompleteStatusBasevalue
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ST_CompleteStatusBasevalue, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ST_CompleteStatusBasevalue, value); }
		}

		/// <summary>The ST_LastTimeModified property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.DateTime ST_LastTimeModified
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.ST_LastTimeModified, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ST_LastTimeModified, value); }
		}

		/// <summary>The ST_BuyerPaymentMethodBasevalue property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String ST_BuyerPaymentMethodBasevalue
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.ST_BuyerPaymentMethodBasevalue, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ST_BuyerPaymentMethodBasevalue, value); }
		}

		/// <summary>The ST_CheckoutStatusBasevalue property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ST_CheckoutStatusBasevalue
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ST_CheckoutStatusBasevalue, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ST_CheckoutStatusBasevalue, value); }
		}

		/// <summary>The TransactionID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String TransactionID
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.TransactionID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.TransactionID, value); }
		}

		/// <summary>The TransactionPrice property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal TransactionPrice
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.TransactionPrice, true); }
			set	{ SetValue((int)TransactionsFieldIndex.TransactionPrice, value); }
		}

		/// <summary>The VATPercent property of the Entity Transactions</summary>
		[DataMember]
		public virtual Nullable<System.Double> VATPercent
		{
			// VATPercent is the only nullable value read here. The false flag returns null for a
			// missing value instead of a type default.
			get { return (Nullable<System.Double>)GetValue((int)TransactionsFieldIndex.VATPercent, false); }
			set	{ SetValue((int)TransactionsFieldIndex.VATPercent, value); }
		}

		/// <summary>The AdjustAmount property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal AdjustAmount
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.AdjustAmount, true); }
			set	{ SetValue((int)TransactionsFieldIndex.AdjustAmount, value); }
		}

		/// <summary>The ConvertedAdjustAmount property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal ConvertedAdjustAmount
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.ConvertedAdjustAmount, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ConvertedAdjustAmount, value); }
		}

		/// <summary>The CurrencyBasevalue property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String CurrencyBasevalue
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.CurrencyBasevalue, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CurrencyBasevalue, value); }
		}

		/// <summary>The ShippingAddressID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ShippingAddressID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ShippingAddressID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippingAddressID, value); }
		}

		/// <summary>The Notes property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.Notes, true); }
			set	{ SetValue((int)TransactionsFieldIndex.Notes, value); }
		}

		/// <summary>The ShippingServiceSelectedBV property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String ShippingServiceSelectedBV
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.ShippingServiceSelectedBV, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippingServiceSelectedBV, value); }
		}

		/// <summary>The AddressDBID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 AddressDBID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.AddressDBID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.AddressDBID, value); }
		}

		/// <summary>The AppShippingCarrier property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 AppShippingCarrier
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.AppShippingCarrier, true); }
			set	{ SetValue((int)TransactionsFieldIndex.AppShippingCarrier, value); }
		}

		/// <summary>The AppShippingDate property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.DateTime AppShippingDate
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.AppShippingDate, true); }
			set	{ SetValue((int)TransactionsFieldIndex.AppShippingDate, value); }
		}

		/// <summary>The AppShippingTrackingNumber property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String AppShippingTrackingNumber
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.AppShippingTrackingNumber, true); }
			set	{ SetValue((int)TransactionsFieldIndex.AppShippingTrackingNumber, value); }
		}

		/// <summary>The AppModDate property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.DateTime AppModDate
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.AppModDate, true); }
			set	{ SetValue((int)TransactionsFieldIndex.AppModDate, value); }
		}

		/// <summary>The Fee property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal Fee
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.Fee, true); }
			set	{ SetValue((int)TransactionsFieldIndex.Fee, value); }
		}

		/// <summary>The DisputeID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String DisputeID
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.DisputeID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DisputeID, value); }
		}

		/// <summary>The ListingFee property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal ListingFee
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.ListingFee, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ListingFee, value); }
		}

		/// <summary>The CostPrice property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal CostPrice
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.CostPrice, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CostPrice, value); }
		}

		/// <summary>The FeedbackLeft property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 FeedbackLeft
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.FeedbackLeft, true); }
			set	{ SetValue((int)TransactionsFieldIndex.FeedbackLeft, value); }
		}

		/// <summary>The FeedbackReceived property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 FeedbackReceived
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.FeedbackReceived, true); }
			set	{ SetValue((int)TransactionsFieldIndex.FeedbackReceived, value); }
		}

		/// <summary>The SourceType property of the Entity Transactions</summary>
		[DataMember]
		public virtual TransactionSourceTypeCode SourceType
		{
			get { return (TransactionSourceTypeCode)GetValue((int)TransactionsFieldIndex.SourceType, true); }
			set	{ SetValue((int)TransactionsFieldIndex.SourceType, value); }
		}

		/// <summary>The Archived property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Boolean Archived
		{
			get { return (System.Boolean)GetValue((int)TransactionsFieldIndex.Archived, true); }
			set	{ SetValue((int)TransactionsFieldIndex.Archived, value); }
		}

		/// <summary>The StockItemDBID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The ShippingCalcTypeBasevalue property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ShippingCalcTypeBasevalue
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ShippingCalcTypeBasevalue, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippingCalcTypeBasevalue, value); }
		}

		/// <summary>The Variant property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String Variant
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.Variant, true); }
			set	{ SetValue((int)TransactionsFieldIndex.Variant, value); }
		}

		/// <summary>The CustomField1 property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String CustomField1
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.CustomField1, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CustomField1, value); }
		}

		/// <summary>The CustomField2 property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String CustomField2
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.CustomField2, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CustomField2, value); }
		}

		/// <summary>The CustomField3 property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String CustomField3
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.CustomField3, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CustomField3, value); }
		}

		/// <summary>The Sku property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String Sku
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.Sku, true); }
			set	{ SetValue((int)TransactionsFieldIndex.Sku, value); }
		}

		/// <summary>The Ts property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Guid Ts
		{
			get { return (System.Guid)GetValue((int)TransactionsFieldIndex.Ts, true); }
			set	{ SetValue((int)TransactionsFieldIndex.Ts, value); }
		}

		/// <summary>The LastModified property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.DateTime LastModified
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.LastModified, true); }
			set	{ SetValue((int)TransactionsFieldIndex.LastModified, value); }
		}

		/// <summary>The IsExpressItem property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Boolean IsExpressItem
		{
			get { return (System.Boolean)GetValue((int)TransactionsFieldIndex.IsExpressItem, true); }
			set	{ SetValue((int)TransactionsFieldIndex.IsExpressItem, value); }
		}

		/// <summary>The BuyerMessage property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String BuyerMessage
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.BuyerMessage, true); }
			set	{ SetValue((int)TransactionsFieldIndex.BuyerMessage, value); }
		}

		/// <summary>The SellerPaidStatus property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 SellerPaidStatus
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.SellerPaidStatus, true); }
			set	{ SetValue((int)TransactionsFieldIndex.SellerPaidStatus, value); }
		}

		/// <summary>The SellerPaidDate property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.DateTime SellerPaidDate
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.SellerPaidDate, true); }
			set	{ SetValue((int)TransactionsFieldIndex.SellerPaidDate, value); }
		}

		/// <summary>The SellerShippedDate property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.DateTime SellerShippedDate
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.SellerShippedDate, true); }
			set	{ SetValue((int)TransactionsFieldIndex.SellerShippedDate, value); }
		}

		/// <summary>The EbayPlatform property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 EbayPlatform
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.EbayPlatform, true); }
			set	{ SetValue((int)TransactionsFieldIndex.EbayPlatform, value); }
		}

		/// <summary>The ShippingHandlingCosts property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal ShippingHandlingCosts
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.ShippingHandlingCosts, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippingHandlingCosts, value); }
		}

		/// <summary>The ActualShippingCosts property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal ActualShippingCosts
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.ActualShippingCosts, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ActualShippingCosts, value); }
		}

		/// <summary>The OrderDBID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 OrderDBID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.OrderDBID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.OrderDBID, value); }
		}

		/// <summary>The DetailedFees property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String DetailedFees
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.DetailedFees, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DetailedFees, value); }
		}

		/// <summary>The DoNotLeaveFeedback property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Boolean DoNotLeaveFeedback
		{
			get { return (System.Boolean)GetValue((int)TransactionsFieldIndex.DoNotLeaveFeedback, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DoNotLeaveFeedback, value); }
		}

		/// <summary>The PaymentFees property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal PaymentFees
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.PaymentFees, true); }
			set	{ SetValue((int)TransactionsFieldIndex.PaymentFees, value); }
		}

		/// <summary>The ExternalPaymentTransactionID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String ExternalPaymentTransactionID
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.ExternalPaymentTransactionID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ExternalPaymentTransactionID, value); }
		}

		/// <summary>The ExternalPaymentTransactionType property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ExternalPaymentTransactionType
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ExternalPaymentTransactionType, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ExternalPaymentTransactionType, value); }
		}

		/// <summary>The ExternalPaymentTransactionState property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ExternalPaymentTransactionState
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ExternalPaymentTransactionState, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ExternalPaymentTransactionState, value); }
		}

		/// <summary>The ExternalPaymentTransactAmount property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal ExternalPaymentTransactAmount
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.ExternalPaymentTransactAmount, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ExternalPaymentTransactAmount, value); }
		}

		/// <summary>The ExternalOrderID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String ExternalOrderID
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.ExternalOrderID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ExternalOrderID, value); }
		}

		/// <summary>The StatusSubmitionLastError property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.DateTime StatusSubmitionLastError
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.StatusSubmitionLastError, true); }
			set	{ SetValue((int)TransactionsFieldIndex.StatusSubmitionLastError, value); }
		}

		/// <summary>The StatusSubmitionErrorCount property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 StatusSubmitionErrorCount
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.StatusSubmitionErrorCount, true); }
			set	{ SetValue((int)TransactionsFieldIndex.StatusSubmitionErrorCount, value); }
		}

		/// <summary>The PaymentStateSubmitted property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 PaymentStateSubmitted
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.PaymentStateSubmitted, true); }
			set	{ SetValue((int)TransactionsFieldIndex.PaymentStateSubmitted, value); }
		}

		/// <summary>The ShippedStateSubmitted property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 ShippedStateSubmitted
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.ShippedStateSubmitted, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippedStateSubmitted, value); }
		}

		/// <summary>The SupplierRefCode property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String SupplierRefCode
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.SupplierRefCode, true); }
			set	{ SetValue((int)TransactionsFieldIndex.SupplierRefCode, value); }
		}

		/// <summary>The DontAutoApproveOrder property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Boolean DontAutoApproveOrder
		{
			get { return (System.Boolean)GetValue((int)TransactionsFieldIndex.DontAutoApproveOrder, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DontAutoApproveOrder, value); }
		}

		/// <summary>The Lotsize property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 Lotsize
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.Lotsize, true); }
			set	{ SetValue((int)TransactionsFieldIndex.Lotsize, value); }
		}

		/// <summary>The DocumentType property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int16 DocumentType
		{
			get { return (System.Int16)GetValue((int)TransactionsFieldIndex.DocumentType, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DocumentType, value); }
		}

		/// <summary>The PaymentReason property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String PaymentReason
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.PaymentReason, true); }
			set	{ SetValue((int)TransactionsFieldIndex.PaymentReason, value); }
		}

		/// <summary>The CanceledStateSubmitted property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Boolean CanceledStateSubmitted
		{
			get { return (System.Boolean)GetValue((int)TransactionsFieldIndex.CanceledStateSubmitted, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CanceledStateSubmitted, value); }
		}

		/// <summary>The LicenseData property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String LicenseData
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.LicenseData, true); }
			set	{ SetValue((int)TransactionsFieldIndex.LicenseData, value); }
		}

		/// <summary>The DownloadLink property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String DownloadLink
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.DownloadLink, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DownloadLink, value); }
		}

		/// <summary>The LicenseResult property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String LicenseResult
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.LicenseResult, true); }
			set	{ SetValue((int)TransactionsFieldIndex.LicenseResult, value); }
		}

		/// <summary>The SerialNumber property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String SerialNumber
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.SerialNumber, true); }
			set	{ SetValue((int)TransactionsFieldIndex.SerialNumber, value); }
		}

		/// <summary>The IsCanceled property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Boolean IsCanceled
		{
			get { return (System.Boolean)GetValue((int)TransactionsFieldIndex.IsCanceled, true); }
			set	{ SetValue((int)TransactionsFieldIndex.IsCanceled, value); }
		}

		/// <summary>The IsEbayShippingRateTableUsed property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Boolean IsEbayShippingRateTableUsed
		{
			get { return (System.Boolean)GetValue((int)TransactionsFieldIndex.IsEbayShippingRateTableUsed, true); }
			set	{ SetValue((int)TransactionsFieldIndex.IsEbayShippingRateTableUsed, value); }
		}

		/// <summary>The AdditionalStockBookData property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String AdditionalStockBookData
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.AdditionalStockBookData, true); }
			set	{ SetValue((int)TransactionsFieldIndex.AdditionalStockBookData, value); }
		}

		/// <summary>The RelatedTransactionDBID property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int32 RelatedTransactionDBID
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.RelatedTransactionDBID, true); }
			set	{ SetValue((int)TransactionsFieldIndex.RelatedTransactionDBID, value); }
		}

		/// <summary>The DoNotBookStock property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Boolean DoNotBookStock
		{
			get { return (System.Boolean)GetValue((int)TransactionsFieldIndex.DoNotBookStock, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DoNotBookStock, value); }
		}

		/// <summary>The ShippingPriorityClass property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Int16 ShippingPriorityClass
		{
			get { return (System.Int16)GetValue((int)TransactionsFieldIndex.ShippingPriorityClass, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippingPriorityClass, value); }
		}

		/// <summary>The CustomsTariffNr property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String CustomsTariffNr
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.CustomsTariffNr, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CustomsTariffNr, value); }
		}

		/// <summary>The ShippingOriginCountryCode property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String ShippingOriginCountryCode
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.ShippingOriginCountryCode, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippingOriginCountryCode, value); }
		}

		/// <summary>The ShippingOriginWarehouseCode property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String ShippingOriginWarehouseCode
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.ShippingOriginWarehouseCode, true); }
			set	{ SetValue((int)TransactionsFieldIndex.ShippingOriginWarehouseCode, value); }
		}

		/// <summary>The DiscountedAmount property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal DiscountedAmount
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.DiscountedAmount, true); }
			set	{ SetValue((int)TransactionsFieldIndex.DiscountedAmount, value); }
		}

		/// <summary>The SN_TotalPrice property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.Decimal SN_TotalPrice
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.SN_TotalPrice, true); }
			set	{ SetValue((int)TransactionsFieldIndex.SN_TotalPrice, value); }
		}

		/// <summary>The CustomizeResultSku property of the Entity Transactions</summary>
		[DataMember]
		public virtual System.String CustomizeResultSku
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.CustomizeResultSku, true); }
			set	{ SetValue((int)TransactionsFieldIndex.CustomizeResultSku, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ApOrderSalesMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ApOrderSalesMappingEntity))]
		[DataMember]
		public virtual EntityCollection<ApOrderSalesMappingEntity> ApOrderSalesMapping { get { return GetOrCreateEntityCollection<ApOrderSalesMappingEntity, ApOrderSalesMappingEntityFactory>("Transactions", true, false, ref _apOrderSalesMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ParcelSNTransMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ParcelSNTransMappingEntity))]
		[DataMember]
		public virtual EntityCollection<ParcelSNTransMappingEntity> ParcelSNTransMapping { get { return GetOrCreateEntityCollection<ParcelSNTransMappingEntity, ParcelSNTransMappingEntityFactory>("Transactions", true, false, ref _parcelSNTransMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'PickItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PickItemEntity))]
		[DataMember]
		public virtual EntityCollection<PickItemEntity> PickItems { get { return GetOrCreateEntityCollection<PickItemEntity, PickItemEntityFactory>("Transaction", true, false, ref _pickItems); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(StockItemHistoryEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemHistoryEntity> StockItemHistory { get { return GetOrCreateEntityCollection<StockItemHistoryEntity, StockItemHistoryEntityFactory>("Transactions", true, false, ref _stockItemHistory); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'TagTransactionMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(TagTransactionMappingEntity))]
		[DataMember]
		public virtual EntityCollection<TagTransactionMappingEntity> TagTransactionMapping { get { return GetOrCreateEntityCollection<TagTransactionMappingEntity, TagTransactionMappingEntityFactory>("", false, false, ref _tagTransactionMapping); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'TransactionBookStatusEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(TransactionBookStatusEntity))]
		[DataMember]
		public virtual EntityCollection<TransactionBookStatusEntity> TransactionBookStatus { get { return GetOrCreateEntityCollection<TransactionBookStatusEntity, TransactionBookStatusEntityFactory>("Transactions", true, false, ref _transactionBookStatus); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'TransactionsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(TransactionsEntity))]
		[DataMember]
		public virtual EntityCollection<TransactionsEntity> Transactions_ { get { return GetOrCreateEntityCollection<TransactionsEntity, TransactionsEntityFactory>("Transactions", true, false, ref _transactions_); } }

		/// <summary>Gets / sets related entity of type 'AddressEntity'.</summary>
		[Browsable(true)]
		[DataMember]
		public virtual AddressEntity Address
		{
			get { return _address; }
			// Setting a navigator through the ORM also keeps the matching foreign key field and
			// the reverse side in step, so the backing field is never assigned directly here.
			set { SetSingleRelatedEntityNavigator(value, "Address"); }
		}

		/// <summary>Gets / sets related entity of type 'AddressEntity'.</summary>
		[Browsable(true)]
		[DataMember]
		public virtual AddressEntity ShippingAddress
		{
			get { return _shippingAddress; }
			set { SetSingleRelatedEntityNavigator(value, "ShippingAddress"); }
		}

		/// <summary>Gets / sets related entity of type 'DbuserEntity'.</summary>
		[Browsable(true)]
		[DataMember]
		public virtual DbuserEntity Dbuser
		{
			get { return _dbuser; }
			set { SetSingleRelatedEntityNavigator(value, "Dbuser"); }
		}

		/// <summary>Gets / sets related entity of type 'EbayuserEntity'.</summary>
		[Browsable(true)]
		[DataMember]
		public virtual EbayuserEntity Buyer
		{
			get { return _buyer; }
			set { SetSingleRelatedEntityNavigator(value, "Buyer"); }
		}

		/// <summary>Gets / sets related entity of type 'ItemsEntity'.</summary>
		[Browsable(true)]
		[DataMember]
		public virtual ItemsEntity Item
		{
			get { return _item; }
			set { SetSingleRelatedEntityNavigator(value, "Item"); }
		}

		/// <summary>Gets / sets related entity of type 'ShippingdetailsEntity'.</summary>
		[Browsable(true)]
		[DataMember]
		public virtual ShippingdetailsEntity Shippingdetails
		{
			get { return _shippingdetails; }
			set { SetSingleRelatedEntityNavigator(value, "Shippingdetails"); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity'.</summary>
		[Browsable(true)]
		[DataMember]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}

		/// <summary>Gets / sets related entity of type 'TransactionsEntity'.</summary>
		[Browsable(true)]
		[DataMember]
		public virtual TransactionsEntity Transactions
		{
			// This is the parent transaction, found through RelatedTransactionDBID. Transactions_
			// holds the children that point back at this row.
			get { return _transactions; }
			set { SetSingleRelatedEntityNavigator(value, "Transactions"); }
		}

		#region Custom Entity code

		/// <summary>Gets or sets the Deposit field.<br/>This property wraps the DepositBasevalue field. </summary>
		/// <remarks>Original Metadata: 
		/// PkPropName: ID - PkAllowedTypes: (long|int)</remarks> 
		public virtual eBay.Service.Core.Soap.DepositTypeCodeType Deposit
		{
			// An unknown or empty stored text maps to CustomCode instead of throwing, so values
			// not in the SDK enum can still be read.
			get 
			{
				// Enum.IsDefined compares names with case sensitivity, while the Parse below
				// ignores case. A value that differs only in case fails this check and returns
				// CustomCode. A numeric string fails it as well.
				if (Enum.IsDefined(typeof(eBay.Service.Core.Soap.DepositTypeCodeType), this.DepositBasevalue))
				{
					return (eBay.Service.Core.Soap.DepositTypeCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.DepositTypeCodeType), this.DepositBasevalue, true);
				}
				else
				{
					return eBay.Service.Core.Soap.DepositTypeCodeType.CustomCode;
				}
			}
			// The enum name is stored, not its number, so renaming an SDK enum member would break
			// reading older rows.
			set 
			{ 
				this.DepositBasevalue = value.ToString(); 
			}
		}
		
		/// <summary>Gets or sets the ST_BuyerPaymentMethod field.<br/>This property wraps the ST_BuyerPaymentMethodBasevalue field. </summary>
		/// <remarks>Original Metadata: 
		/// PkPropName: ID - PkAllowedTypes: (long|int)</remarks> 
		public virtual eBay.Service.Core.Soap.BuyerPaymentMethodCodeType ST_BuyerPaymentMethod
		{
			get 
			{
				// Same mapping as Deposit: the name must match exactly, and anything else reads
				// back as CustomCode.
				if (Enum.IsDefined(typeof(eBay.Service.Core.Soap.BuyerPaymentMethodCodeType), this.ST_BuyerPaymentMethodBasevalue))
				{
					return (eBay.Service.Core.Soap.BuyerPaymentMethodCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.BuyerPaymentMethodCodeType), this.ST_BuyerPaymentMethodBasevalue, true);
				}
				else
				{
					return eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.CustomCode;
				}
			}
			set 
			{ 
				this.ST_BuyerPaymentMethodBasevalue = value.ToString(); 
			}
		}

        /// <summary>Gets or sets the ST_eBayPaymentStatus field.<br/>This property wraps the ST_eBayPaymentStatusBasevalue field. </summary>
        /// <remarks>Original Metadata: 
        /// PkPropName: ID - PkAllowedTypes: (long|int)</remarks> 
        public virtual eBay.Service.Core.Soap.PaymentStatusCodeType ST_eBayPaymentStatus
        {
            // This is a direct int cast with no range check, so a stored number outside the enum
            // comes back as an undefined enum value instead of a fallback.
            get { return (eBay.Service.Core.Soap.PaymentStatusCodeType)this.ST_eBayPaymentStatusBasevalue; }
            set { this.ST_eBayPaymentStatusBasevalue = (int)value; }
        }
        /// <summary>Gets or sets the ST_CompleteStatus field.<br/>This property wraps the ST_CompleteStatusBasevalue field. </summary>
        /// <remarks>Original Metadata: 
        /// PkPropName: ID - PkAllowedTypes: (long|int)</remarks> 
        public virtual eBay.Service.Core.Soap.CompleteStatusCodeType ST_CompleteStatus
        {
			// This is an unchecked cast like the payment status one, with the number stored as is.
			get { return (eBay.Service.Core.Soap.CompleteStatusCodeType)this.ST_CompleteStatusBasevalue; }
			set { this.ST_CompleteStatusBasevalue = (int)value; }
        }
        /// <summary>Gets or sets the ST_CheckoutStatus field.<br/>This property wraps the ST_CheckoutStatusBasevalue field. </summary>
        /// <remarks>Original Metadata: 
        /// PkPropName: ID - PkAllowedTypes: (long|int)</remarks> 
        public virtual eBay.Service.Core.Soap.CheckoutStatusCodeType ST_CheckoutStatus
		{
			// This is an unchecked cast, so stored numbers must keep matching the SDK enum's
			// underlying values.
			get { return (eBay.Service.Core.Soap.CheckoutStatusCodeType)this.ST_CheckoutStatusBasevalue; }
			set { this.ST_CheckoutStatusBasevalue = (int)value; }
		}
		

		/// <summary>Gets the StatusInfo helper class for encapsulating status flags</summary>
		public virtual TransactionStatusType StatusInfo
		{
			// Always returns the same instance, created once per entity in InitClassEmpty.
			get { return _TS; }
		}

		/// <summary>
		/// encapsulate SiteID based conversion
		/// </summary>
		public eBay.Service.Core.Soap.SiteCodeType SiteCode 
		{
			// SiteID holds the database number, and the mapping to and from site codes is done by
			// the shared conversion utility, not by an enum cast.
			get { return ElviZa.DAL.Convert.ConvertDbIntToSiteCode(SiteID);}
			set	{ SiteID = ElviZa.DAL.Convert.ConvertSiteCodeToDbInt(value);}
		}
		/// <summary>
		/// encapsulate SiteID based conversion
		/// </summary>
		public eBay.SDK .Model.SiteIdEnum SiteIdEnum
		{
			// This is a second view of the same SiteID column, so setting either SiteCode or
			// SiteIdEnum overwrites the other.
			get { return ElviZa.DAL.Convert.ConvertDbIntToSiteIdEnum(SiteID);}
			set	{ SiteID = ElviZa.DAL.Convert.ConvertSiteIdEnumToDbInt(value);}
		}

		/// <summary>
		/// Currency is stored as the enum name, read whatever its case. An unknown name reads as
		/// CustomCode, as with Deposit.
		/// </summary>
		public eBay.Service.Core.Soap.CurrencyCodeType CurrencyCode 
		{
			get 
			{
				if (Array.Exists(Enum.GetNames(typeof(eBay.Service.Core.Soap.CurrencyCodeType)), n => string.Equals(n, this.CurrencyBasevalue, StringComparison.OrdinalIgnoreCase)))
				{
					return (eBay.Service.Core.Soap.CurrencyCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.CurrencyCodeType), this.CurrencyBasevalue, true);
				}
				else
				{
					return eBay.Service.Core.Soap.CurrencyCodeType.CustomCode;
				}
			}
			set 
			{ 
				this.CurrencyBasevalue = value.ToString(); 
			}
		}

		/// <summary>
		/// The selected shipping service is kept as serialized text in ShippingServiceSelectedBV,
		/// and each call rebuilds a new options object from it.
		/// </summary>
		public eBay.Service.Core.Soap.ShippingServiceOptionsType GetShippingServiceSelected()
		{
			return ElviZa.DAL.Utility.MappingUtility.ToShippingServiceOptions(ShippingServiceSelectedBV);
		}

		/// <summary>
		/// The object is serialized at once, so changes made later to the passed object are not
		/// stored unless this is called again.
		/// </summary>
		public void  SetShippingServiceSelected(eBay.Service.Core.Soap.ShippingServiceOptionsType x_ShippingService)
		{
			ShippingServiceSelectedBV = ElviZa.DAL.Utility.MappingUtility.ToString(x_ShippingService);
		}
		/// <summary>
		/// encapsulate database based conversion
		/// </summary>
		public ShippingCalcType ShippingCalcType 
		{
			get 
			{
				// Numbers that are not defined in ShippingCalcType read back as Unknown. The
				// setter stores any value without a check.
				if (Enum.IsDefined(typeof(ShippingCalcType), this.ShippingCalcTypeBasevalue))
				{
					return (ShippingCalcType) this.ShippingCalcTypeBasevalue;
				}
				else
				{
					return ShippingCalcType.Unknown;
				}
			}
			set 
			{
				this.ShippingCalcTypeBasevalue = (int)value;
			}
		}
		
		/// <summary>
		/// Runs just before the ORM writes this entity. Any exception raised inside, including one
		/// from the base call, is caught and only written to the trace output, so a failure here
		/// never stops the save and is never shown to the caller.
		/// </summary>
		protected override void  OnBeforeEntitySave()
		{
			// write information to txt log file
			try
			{
				// Stock item assignment logging only happens when this trace switch is on. Nothing
				// is written when it is off, and the version stamp below is applied either way.
				if (ElviZa.DAL.Utility.TraceUtility.TraceStockItemAssignments.TraceInfo)
				{
					// This inner try keeps a logging failure from skipping the version stamp and
					// the base call that follow. Such errors go to the shared exception handler
					// instead of the outer catch.
					try
					{
						#region Write data to log File

						// Only the StockItemDBID field is examined. Changes to any other field
						// never produce a log line here.
						IEntityField2 field = this.Fields[(int) TransactionsFieldIndex.StockItemDBID];
						// IsChanged is true once the field has been set since the last fetch or
						// save. The log therefore records an assignment that is about to be
						// written, and only when one is pending.
						if (field.IsChanged)
						{
							// This number only correlates the short log line with the detailed one
							// written below. A new Random per call is seeded from the clock, so
							// two saves in quick succession can get the same id. Values run from
							// 100 up to Int32.MaxValue - 1.
							int logID = new Random().Next(100, Int32.MaxValue);
							// A value that is null, DBNull or not an Int32 is logged as 0, so 0 in
							// the log means "no stock item". For example, a field first assigned
							// on a fetched row logs the old value as 0.
							int oldSI = (field.DbValue is Int32 && field.DbValue != null && field.DbValue != DBNull.Value) ? (int) field.DbValue : 0;
							// The new value follows the same rule, so clearing the assignment logs
							// the new stock item as 0.
							int newSI = (field.CurrentValue is Int32 && field.CurrentValue != null && field.CurrentValue != DBNull.Value) ? (int) field.CurrentValue : 0;
							
							// Every change on an existing row is logged, including a reset to 0. A
							// new row is logged only when it gets a real stock item, which leaves
							// out the default 0 of freshly created records.
							if (!this.IsNew || newSI > 0)
							{
								// Each line holds a timestamp, the transaction ID,
								// ItemID/TransactionID, the new and old stock item, and the log
								// id, followed by ID, new and old again as tab-separated columns
								// for machine reading. On a new row ID may not yet be assigned.
								// The German wording is part of the file format that is read
								// later.
								string txt = string.Format("[{0}]\tTransaktion {1} ({5}/{6}): Stammartikel {2} zugewiesen (vorher Stammartikel {3}) (LogID {4})\t{1}\t{2}\t{3}\r\n", DateTime.Now, this.ID, newSI, oldSI, logID, this.ItemID, this.TransactionID);
								// The final true argument appends to the assignments log, and
								// Encoding.Default writes in the system ANSI code page.
								ElviZa.DAL.Utility.DeferedFileWriter.Instance.WritePlainTextFile(ElviZa.DAL.Utility.TraceUtility.LogFileStockItemAssignments, txt, true, Encoding.Default);
								
								// The detail log gets the same line plus the current call stack,
								// so the code path that changed the assignment can be found later.
								// It reuses txt, so the two files share identical leading text and
								// log id.
								txt = txt + ElviZa.DAL.Utility.Error.GetStackDescription(new System.Diagnostics.StackTrace());
								ElviZa.DAL.Utility.DeferedFileWriter.Instance.WritePlainTextFile(ElviZa.DAL.Utility.TraceUtility.LogFileStockItemStockChangesDetails, txt, true, Encoding.Default);
							}
						}

						#endregion
					}
					catch (Exception e3)
					{
						ElviZa.DAL.Utility.Error.HandleException(e3, "", true);
					}
				}
			
				// The version marker and change time move only when some field is dirty. A save
				// with nothing changed keeps the old Ts, so other readers comparing Ts see no
				// change.
				if (this.IsDirty)
				{
					// A fresh Guid on every real change gives each saved state a distinct marker
					// that can be compared for concurrent edits or sync. It must be set before the
					// base call so it is included in the same write.
					this.Ts  = Guid.NewGuid();
					// Uses local time, matching the log timestamp above, not UTC.
					this.LastModified = DateTime.Now; 
				}

				// The base hook is called last so it sees Ts and LastModified already set. If
				// logging or stamping threw, the outer catch skips this call.
				base.OnBeforeEntitySave();
			}
			catch (Exception e2)
			{
				// Only the message is kept. The stack and the exception type are lost, and the
				// save goes on.
				System.Diagnostics.Trace.WriteLine(e2.Message);
			}
		}
		#endregion


		#region Included code


		/// <summary>
		/// Class for type-safe member names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Address.</summary>
			public static readonly string Address = "Address";
			/// <summary>Member name ShippingAddress.</summary>
			public static readonly string ShippingAddress = "ShippingAddress";
			/// <summary>Member name Dbuser.</summary>
			public static readonly string Dbuser = "Dbuser";
			/// <summary>Member name Buyer.</summary>
			public static readonly string Buyer = "Buyer";
			/// <summary>Member name Item.</summary>
			public static readonly string Item = "Item";
			/// <summary>Member name Shippingdetails.</summary>
			public static readonly string Shippingdetails = "Shippingdetails";
			/// <summary>Member name StockItem.</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name Transactions.</summary>
			public static readonly string Transactions = "Transactions";
			/// <summary>Member name ApOrderSalesMapping.</summary>
			public static readonly string ApOrderSalesMapping = "ApOrderSalesMapping";
			/// <summary>Member name ParcelSNTransMapping.</summary>
			public static readonly string ParcelSNTransMapping = "ParcelSNTransMapping";
			/// <summary>Member name PickItems.</summary>
			public static readonly string PickItems = "PickItems";
			/// <summary>Member name StockItemHistory.</summary>
			public static readonly string StockItemHistory = "StockItemHistory";
			/// <summary>Member name TagTransactionMapping.</summary>
			public static readonly string TagTransactionMapping = "TagTransactionMapping";
			/// <summary>Member name TransactionBookStatus.</summary>
			public static readonly string TransactionBookStatus = "TransactionBookStatus";
			/// <summary>Member name Transactions_.</summary>
			public static readonly string Transactions_ = "Transactions_";
		}
		#endregion
		
		#region StaticMetaData

		/// <summary>The OrderPos property of the Entity Transactions</summary>
		public virtual System.Int32 OrderPos
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.OrderPos, true); }
			set { SetValue((int)TransactionsFieldIndex.OrderPos, value); }
		}

		/// <summary>The Value property of the Entity Transactions</summary>
		public virtual System.Decimal Value
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.Value, true); }
			set { SetValue((int)TransactionsFieldIndex.Value, value); }
		}

		/// <summary>The TransNr property of the Entity Transactions</summary>
		public virtual System.Nullable<System.Int32> TransNr
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)TransactionsFieldIndex.TransNr, false); }
			set { SetValue((int)TransactionsFieldIndex.TransNr, value); }
		}


		/// <summary>The PricePerUnitNetto property of the Entity Transactions</summary>
		public virtual System.Decimal PricePerUnitNetto
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.PricePerUnitNetto, true); }
			set { SetValue((int)TransactionsFieldIndex.PricePerUnitNetto, value); }
		}

		/// <summary>The QuantityRetoure property of the Entity Transactions</summary>
		public virtual System.Int32 QuantityRetoure
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.QuantityRetoure, true); }
			set { SetValue((int)TransactionsFieldIndex.QuantityRetoure, value); }
		}

		/// <summary>The BestSupplierNumber property of the Entity Transactions</summary>
		public virtual System.String BestSupplierNumber
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.BestSupplierNumber, true); }
			set { SetValue((int)TransactionsFieldIndex.BestSupplierNumber, value); }
		}

		/// <summary>The BestSupplierPricePerUnitNetto property of the Entity Transactions</summary>
		public virtual System.Decimal BestSupplierPricePerUnitNetto
		{
			get { return (System.Decimal)GetValue((int)TransactionsFieldIndex.BestSupplierPricePerUnitNetto, true); }
			set { SetValue((int)TransactionsFieldIndex.BestSupplierPricePerUnitNetto, value); }
		}

		/// <summary>The ValidTill property of the Entity Transactions</summary>
		public virtual System.DateTime ValidTill
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.ValidTill, true); }
			set { SetValue((int)TransactionsFieldIndex.ValidTill, value); }
		}

		/// <summary>The BookStatus property of the Entity Transactions</summary>
		public virtual System.Int32 BookStatus
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.BookStatus, true); }
			set { SetValue((int)TransactionsFieldIndex.BookStatus, value); }
		}

		/// <summary>The HandlingTime property of the Entity Transactions</summary>
		public virtual System.Int32 HandlingTime
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.HandlingTime, true); }
			set { SetValue((int)TransactionsFieldIndex.HandlingTime, value); }
		}

		/// <summary>The FeedbackLeaveStatus property of the Entity Transactions</summary>
		public virtual System.Int32 FeedbackLeaveStatus
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.FeedbackLeaveStatus, true); }
			set { SetValue((int)TransactionsFieldIndex.FeedbackLeaveStatus, value); }
		}

		/// <summary>The DeliveryMethod property of the Entity Transactions</summary>
		public virtual System.String DeliveryMethod
		{
			get { return (System.String)GetValue((int)TransactionsFieldIndex.DeliveryMethod, true); }
			set { SetValue((int)TransactionsFieldIndex.DeliveryMethod, value); }
		}

		/// <summary>The StockBookingState property of the Entity Transactions</summary>
		public virtual System.Int32 StockBookingState
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.StockBookingState, true); }
			set { SetValue((int)TransactionsFieldIndex.StockBookingState, value); }
		}

		/// <summary>The StockBookingStateTimeStamp property of the Entity Transactions</summary>
		public virtual System.DateTime StockBookingStateTimeStamp
		{
			get { return (System.DateTime)GetValue((int)TransactionsFieldIndex.StockBookingStateTimeStamp, true); }
			set { SetValue((int)TransactionsFieldIndex.StockBookingStateTimeStamp, value); }
		}

		/// <summary>The AllocatedQuantity property of the Entity Transactions</summary>
		public virtual System.Int32 AllocatedQuantity
		{
			get { return (System.Int32)GetValue((int)TransactionsFieldIndex.AllocatedQuantity, true); }
			set { SetValue((int)TransactionsFieldIndex.AllocatedQuantity, value); }
		}

		/// <summary>EntityStaticMetaData for this entity</summary>
		protected class TransactionsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public TransactionsEntityStaticMetaData()
			{
				// The entity type id and factory registered here must match the EntityType enum
				// entry, because the ORM uses them to create instances when fetching.
				SetEntityCoreInfo("TransactionsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.TransactionsEntity, typeof(TransactionsEntity), typeof(TransactionsEntityFactory), false);
				AddNavigatorMetaData<TransactionsEntity, ApOrdersEntity>("Order", "", (a, b) => a._order = b, a => a._order, (a, b) => a.Order = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.ApOrdersEntityUsingOrderDBIDStatic, () => new ElviZa.DAL.RelationClasses.TransactionsRelations().ApOrdersEntityUsingOrderDBID, null, new int[] { (int)TransactionsFieldIndex.OrderDBID }, null, true, (int)ElviZa.DAL.EntityType.ApOrdersEntity);
				AddNavigatorMetaData<TransactionsEntity, EntityCollection<ApOrderSalesMappingEntity>>("ApOrderSalesMapping", a => a._apOrderSalesMapping, (a, b) => a._apOrderSalesMapping = b, a => a.ApOrderSalesMapping, () => new TransactionsRelations().ApOrderSalesMappingEntityUsingAppSaleId, typeof(ApOrderSalesMappingEntity), (int)ElviZa.DAL.EntityType.ApOrderSalesMappingEntity);
				AddNavigatorMetaData<TransactionsEntity, EntityCollection<ParcelSNTransMappingEntity>>("ParcelSNTransMapping", a => a._parcelSNTransMapping, (a, b) => a._parcelSNTransMapping = b, a => a.ParcelSNTransMapping, () => new TransactionsRelations().ParcelSNTransMappingEntityUsingTransactionDBID, typeof(ParcelSNTransMappingEntity), (int)ElviZa.DAL.EntityType.ParcelSNTransMappingEntity);
				AddNavigatorMetaData<TransactionsEntity, EntityCollection<PickItemEntity>>("PickItems", a => a._pickItems, (a, b) => a._pickItems = b, a => a.PickItems, () => new TransactionsRelations().PickItemEntityUsingTransactionDBID, typeof(PickItemEntity), (int)ElviZa.DAL.EntityType.PickItemEntity);
				AddNavigatorMetaData<TransactionsEntity, EntityCollection<StockItemHistoryEntity>>("StockItemHistory", a => a._stockItemHistory, (a, b) => a._stockItemHistory = b, a => a.StockItemHistory, () => new TransactionsRelations().StockItemHistoryEntityUsingTransactionDBID, typeof(StockItemHistoryEntity), (int)ElviZa.DAL.EntityType.StockItemHistoryEntity);
				AddNavigatorMetaData<TransactionsEntity, EntityCollection<TagTransactionMappingEntity>>("TagTransactionMapping", a => a._tagTransactionMapping, (a, b) => a._tagTransactionMapping = b, a => a.TagTransactionMapping, () => new TransactionsRelations().TagTransactionMappingEntityUsingTransactionDBID, typeof(TagTransactionMappingEntity), (int)ElviZa.DAL.EntityType.TagTransactionMappingEntity);
				AddNavigatorMetaData<TransactionsEntity, EntityCollection<TransactionBookStatusEntity>>("TransactionBookStatus", a => a._transactionBookStatus, (a, b) => a._transactionBookStatus = b, a => a.TransactionBookStatus, () => new TransactionsRelations().TransactionBookStatusEntityUsingTransactionDBID, typeof(TransactionBookStatusEntity), (int)ElviZa.DAL.EntityType.TransactionBookStatusEntity);
				// This is a self relation. Children are found by matching their
				// RelatedTransactionDBID to this row's ID, and it pairs with the Transactions
				// navigator below.
				AddNavigatorMetaData<TransactionsEntity, EntityCollection<TransactionsEntity>>("Transactions_", a => a._transactions_, (a, b) => a._transactions_ = b, a => a.Transactions_, () => new TransactionsRelations().TransactionsEntityUsingRelatedTransactionDBID, typeof(TransactionsEntity), (int)ElviZa.DAL.EntityType.TransactionsEntity);
				AddNavigatorMetaData<TransactionsEntity, AddressEntity>("Address", "", (a, b) => a._address = b, a => a._address, (a, b) => a.Address = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.AddressEntityUsingAddressDBIDStatic, () => new TransactionsRelations().AddressEntityUsingAddressDBID, null, new int[] { (int)TransactionsFieldIndex.AddressDBID }, null, true, (int)ElviZa.DAL.EntityType.AddressEntity);
				AddNavigatorMetaData<TransactionsEntity, AddressEntity>("ShippingAddress", "", (a, b) => a._shippingAddress = b, a => a._shippingAddress, (a, b) => a.ShippingAddress = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.AddressEntityUsingShippingAddressIDStatic, () => new TransactionsRelations().AddressEntityUsingShippingAddressID, null, new int[] { (int)TransactionsFieldIndex.ShippingAddressID }, null, true, (int)ElviZa.DAL.EntityType.AddressEntity);
				AddNavigatorMetaData<TransactionsEntity, DbuserEntity>("Dbuser", "", (a, b) => a._dbuser = b, a => a._dbuser, (a, b) => a.Dbuser = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.DbuserEntityUsingDbUserIDStatic, () => new TransactionsRelations().DbuserEntityUsingDbUserID, null, new int[] { (int)TransactionsFieldIndex.DbUserID }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
				// The second argument names the reverse collection on the buyer. Address, Dbuser
				// and Item pass an empty string and so have no reverse side kept in sync.
				AddNavigatorMetaData<TransactionsEntity, EbayuserEntity>("Buyer", "Transactions", (a, b) => a._buyer = b, a => a._buyer, (a, b) => a.Buyer = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.EbayuserEntityUsingBuyerDBIDStatic, () => new TransactionsRelations().EbayuserEntityUsingBuyerDBID, null, new int[] { (int)TransactionsFieldIndex.BuyerDBID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserEntity);
				AddNavigatorMetaData<TransactionsEntity, ItemsEntity>("Item", "", (a, b) => a._item = b, a => a._item, (a, b) => a.Item = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.ItemsEntityUsingDbItemIDStatic, () => new TransactionsRelations().ItemsEntityUsingDbItemID, null, new int[] { (int)TransactionsFieldIndex.DbItemID }, null, true, (int)ElviZa.DAL.EntityType.ItemsEntity);
				AddNavigatorMetaData<TransactionsEntity, ShippingdetailsEntity>("Shippingdetails", "Transactions", (a, b) => a._shippingdetails = b, a => a._shippingdetails, (a, b) => a.Shippingdetails = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.ShippingdetailsEntityUsingShippingDetailsDBIDStatic, () => new TransactionsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, null, new int[] { (int)TransactionsFieldIndex.ShippingDetailsDBID }, null, true, (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				AddNavigatorMetaData<TransactionsEntity, StockItemEntity>("StockItem", "Transactions", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.StockItemEntityUsingStockItemDBIDStatic, () => new TransactionsRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)TransactionsFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
				// The foreign key is RelatedTransactionDBID, and "Transactions_" links it back to
				// the child collection so both sides stay consistent when set.
				AddNavigatorMetaData<TransactionsEntity, TransactionsEntity>("Transactions", "Transactions_", (a, b) => a._transactions = b, a => a._transactions, (a, b) => a.Transactions = b, ElviZa.DAL.RelationClasses.StaticTransactionsRelations.TransactionsEntityUsingIDRelatedTransactionDBIDStatic, () => new TransactionsRelations().TransactionsEntityUsingIDRelatedTransactionDBID, null, new int[] { (int)TransactionsFieldIndex.RelatedTransactionDBID }, null, true, (int)ElviZa.DAL.EntityType.TransactionsEntity);
			}
		}
		#endregion
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApOrders' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrder() { return CreateRelationInfoForNavigator("Order"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApOrders' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrder { get { return _staticMetaData.GetPrefetchPathElement("Order", CommonEntityBase.CreateEntityCollection<ApOrdersEntity>()); } }

		/// <summary>Gets / sets related entity of type 'ApOrdersEntity' which has to be set using a fetch action earlier.</summary>
		public virtual ApOrdersEntity Order
		{
			get { return _order; }
			set { SetSingleRelatedEntityNavigator(value, "Order"); }
		}
	}
}
