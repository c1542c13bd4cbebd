namespace ElviZa.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using eBay.Service.Core.Soap;
	using eBay.SDK.Model;
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>
	/// Entity class which represents the entity 'Sellingstatus'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[DataContract]
	public class SellingstatusEntity : CommonEntityBase
	{
		private EntityCollection<ItemsEntity>		_items;
		private EntityCollection<EbayuserEntity> _ebayuserCollectionViaItems;
		private EntityCollection<ItemsEntity> _itemsCollectionViaItems;
		private EntityCollection<ItemsEntity> _itemsCollectionViaItems_;
		private EntityCollection<ItemsEntity> _itemsCollectionViaItems__;
		private static Dictionary<string, string> _customProperties;

		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private static SellingstatusEntityStaticMetaData _staticMetaData = new SellingstatusEntityStaticMetaData();
		private static SellingstatusRelations _relationsFactory = new SellingstatusRelations();
		
		#region Statics
			#region Custom Property Hashtable Setup
			/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
			private static void SetupCustomPropertyHashtables() 
			{
				// These dictionaries are built once, from the static constructor, and are returned
				// to callers without being copied.
				_customProperties = new Dictionary<string, string>();
				_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
				Dictionary<string, string> fieldHashtable;
				// The per-type description is stored under the key "Description". Each field below
				// gets its own dictionary with the same key.
				_customProperties.Add("Description", @"Table of sellingstatus");
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"ID identifies sellingstatus");
				_fieldsCustomProperties.Add("ID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"EnvironmentID is of sellingstatus");
				_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"SiteID is of sellingstatus");
				_fieldsCustomProperties.Add("SiteID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"ItemDBID is of sellingstatus");
				_fieldsCustomProperties.Add("ItemDBID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"ItemID is of sellingstatus");
				_fieldsCustomProperties.Add("ItemID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"BidCount is of sellingstatus");
				_fieldsCustomProperties.Add("BidCount", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"BidIncrement is of sellingstatus");
				_fieldsCustomProperties.Add("BidIncrement", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"ConvertedCurrentPrice is of sellingstatus");
				_fieldsCustomProperties.Add("ConvertedCurrentPrice", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"CurrentPrice is of sellingstatus");
				_fieldsCustomProperties.Add("CurrentPrice", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"HighBidderDBID is of sellingstatus");
				_fieldsCustomProperties.Add("HighBidderDBID", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"LeadCount is of sellingstatus");
				_fieldsCustomProperties.Add("LeadCount", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"MinimumToBid is of sellingstatus");
				_fieldsCustomProperties.Add("MinimumToBid", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"QuantitySold is of sellingstatus");
				_fieldsCustomProperties.Add("QuantitySold", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"ReserveMet is of sellingstatus");
				// The key stored here is the field name ReserveMetBasevalue, not ReserveMet, so
				// lookups in FieldsCustomProperties must use the stored field name.
				_fieldsCustomProperties.Add("ReserveMetBasevalue", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", @"SecondChanceEligible is of sellingstatus");
				// This is keyed by SecondChanceEligibleBasevalue, the stored field name, rather
				// than by the bool wrapper property.
				_fieldsCustomProperties.Add("SecondChanceEligibleBasevalue", fieldHashtable);
			}
			#endregion

			/// <summary>All names of the relations of this entity type by which they are explicitly referencable. For example, to use in a prefetch path.</summary>
			public static class MemberNames
			{
				/// <summary>Member name Items.</summary>
				public static readonly string Items = "Items";

				/// <summary>Member name EbayuserCollectionViaItems.</summary>
				public static readonly string EbayuserCollectionViaItems = "EbayuserCollectionViaItems";
				/// <summary>Member name ItemsCollectionViaItems.</summary>
				public static readonly string ItemsCollectionViaItems = "ItemsCollectionViaItems";
				/// <summary>Member name ItemsCollectionViaItems_.</summary>
				public static readonly string ItemsCollectionViaItems_ = "ItemsCollectionViaItems_";
				/// <summary>Member name ItemsCollectionViaItems__.</summary>
				public static readonly string ItemsCollectionViaItems__ = "ItemsCollectionViaItems__";
			}
		#endregion

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class SellingstatusEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public SellingstatusEntityStaticMetaData()
			{
				// The value 52 and the flags passed here identify this entity type to the runtime,
				// and the factory type given is used when the framework creates instances.
				SetEntityCoreInfo("SellingstatusEntity", InheritanceHierarchyType.None, false, 52, typeof(SellingstatusEntity), typeof(SellingstatusEntityFactory), false);
				// This is the direct one-to-many navigator: Items rows whose SellingStatusDBID
				// points at this row.
				AddNavigatorMetaData<SellingstatusEntity, EntityCollection<ItemsEntity>>("Items", a => a._items, (a, b) => a._items = b, a => a.Items, () => new SellingstatusRelations().ItemsEntityUsingSellingStatusDBID, typeof(ItemsEntity), 25);
				// This is a two-hop navigator: first to Items through SellingStatusDBID, then on
				// to Ebayuser through each item's SellerDBID. The aliases name the two joined
				// sets.
				AddNavigatorMetaData<SellingstatusEntity, EntityCollection<EbayuserEntity>>("EbayuserCollectionViaItems", a => a._ebayuserCollectionViaItems, (a, b) => a._ebayuserCollectionViaItems = b, a => a.EbayuserCollectionViaItems, () => new SellingstatusRelations().ItemsEntityUsingSellingStatusDBID, () => new ItemsRelations().EbayuserEntityUsingSellerDBID, "SellingstatusEntity__", "Items_", typeof(EbayuserEntity), 19);
				// This hops through Items and then to the Items row referenced by
				// RelistedItemDbId.
				AddNavigatorMetaData<SellingstatusEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaItems", a => a._itemsCollectionViaItems, (a, b) => a._itemsCollectionViaItems = b, a => a.ItemsCollectionViaItems, () => new SellingstatusRelations().ItemsEntityUsingSellingStatusDBID, () => new ItemsRelations().ItemsEntityUsingRelistedItemDbId, "SellingstatusEntity__", "Items_", typeof(ItemsEntity), 25);
				// This hops through Items and then to the Items row referenced by OrgItemDbId.
				AddNavigatorMetaData<SellingstatusEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaItems_", a => a._itemsCollectionViaItems_, (a, b) => a._itemsCollectionViaItems_ = b, a => a.ItemsCollectionViaItems_, () => new SellingstatusRelations().ItemsEntityUsingSellingStatusDBID, () => new ItemsRelations().ItemsEntityUsingOrgItemDbId, "SellingstatusEntity__", "Items_", typeof(ItemsEntity), 25);
				// This hops through Items and then to the Items row referenced by
				// StockItemTemplateDBID.
				AddNavigatorMetaData<SellingstatusEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaItems__", a => a._itemsCollectionViaItems__, (a, b) => a._itemsCollectionViaItems__ = b, a => a.ItemsCollectionViaItems__, () => new SellingstatusRelations().ItemsEntityUsingSellingStatusDBID, () => new ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, "SellingstatusEntity__", "Items_", typeof(ItemsEntity), 25);
			}
		}
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static SellingstatusEntity()
		{
			// This runs once per AppDomain before the first instance is created, so
			// CustomProperties and FieldsCustomProperties are filled before any entity reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public SellingstatusEntity()
		{
			// Both validator and fields are null, so a new empty field set is created.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SellingstatusEntity(IEntityFields2 fields)
		{
			// A null argument here falls back to a new, empty field set.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SellingstatusEntity</param>
		public SellingstatusEntity(IValidator validator)
		{
			// A null validator is stored as null. Fields are created fresh.
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Sellingstatus which data should be fetched into this Sellingstatus object</param>
		public SellingstatusEntity(System.Int32 iD):
			this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Sellingstatus which data should be fetched into this Sellingstatus object</param>
		/// <param name="validator">The validator object for this SellingstatusEntity</param>
		public SellingstatusEntity(System.Int32 iD, IValidator validator):
			this(validator)
		{
			// This only sets the primary key on an otherwise empty entity. No data is fetched
			// here.
			this.ID = iD;
		}
		
		/// <summary> Private CTor, for (de)serialization </summary>
		/// <param name="info"/>
		/// <param name="context"/>
		protected SellingstatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary> Gets the IRelationPredicateBucket object for the relation between the associated entity and this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItems()
		{
			// The name must match a navigator registered in the static metadata, or no relation
			// info can be built.
			return this.CreateRelationInfoForNavigator("Items");
		}

		/// <summary> Gets the IRelationPredicateBucket object for the relation with entities of type 'EbayuserEntity' via entity type 'ItemsEntity'.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEbayuserCollectionViaItems()
		{
			// The filter spans both joins of the two-hop path: Items first, then Ebayuser.
			return this.CreateRelationInfoForNavigator("EbayuserCollectionViaItems");
		}
		/// <summary> Gets the IRelationPredicateBucket object for the relation with entities of type 'ItemsEntity' via entity type 'ItemsEntity'.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems()
		{
			return this.CreateRelationInfoForNavigator("ItemsCollectionViaItems");
		}
		/// <summary> Gets the IRelationPredicateBucket object for the relation with entities of type 'ItemsEntity' via entity type 'ItemsEntity'.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems_()
		{
			return this.CreateRelationInfoForNavigator("ItemsCollectionViaItems_");
		}
		/// <summary> Gets the IRelationPredicateBucket object for the relation with entities of type 'ItemsEntity' via entity type 'ItemsEntity'.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems__()
		{
			return this.CreateRelationInfoForNavigator("ItemsCollectionViaItems__");
		}

		/// <summary> Gets the static meta data for this entity type.</summary>
		/// <returns>The static meta data object of this entity type.</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection happens before OnInitClassMembersComplete, so that hook sees any injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SellingstatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, so an override must not read field values
			// here.
			OnInitializing();
			// When the caller passes fields, they are used as they are. Otherwise a fresh field
			// set is created, so Fields is never null after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator are assigned, so dependency injection
			// and OnInitClassMembersComplete can use both.
			InitClassMembers();
			// OnInitialized runs last, once fields, validator and members are all in place.
			OnInitialized();
		}



		

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SellingstatusRelations Relations { get { return _relationsFactory; } }


		/// <summary>Returns a new IPrefetchPathElement object which contains in its sub-part tree the MemberEntity of type EntityCollection&lt;ItemsEntity&gt; for relation Sellingstatus_ - ItemsSellerDBID
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathItems
		{
			// Each call returns a new element with its own empty collection, so one path element
			// is not shared between queries.
			get { return _staticMetaData.GetPrefetchPathElement("Items", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in its sub-part tree the MemberEntity of type EntityCollection&lt;Ebayuser&gt; for relation Sellingstatus_ - ItemsEntityUsingSellingStatusDBID / Items_.Seller</br> Exposed as: EbayuserCollectionViaItems
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuserCollectionViaItems
		{
			// The prefetch follows the two-hop path through Items to the sellers.
			get { return _staticMetaData.GetPrefetchPathElement("EbayuserCollectionViaItems", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in its sub-part tree the MemberEntity of type EntityCollection&lt;Items&gt; for relation Sellingstatus_ - ItemsEntityUsingSellingStatusDBID / Items_.RelistedItemDbId</br> Exposed as: ItemsCollectionViaItems
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems
		{
			get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in its sub-part tree the MemberEntity of type EntityCollection&lt;Items&gt; for relation Sellingstatus_ - ItemsEntityUsingSellingStatusDBID / Items_.OrgItemDbId</br> Exposed as: ItemsCollectionViaItems_
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems_
		{
			get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems_", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in its sub-part tree the MemberEntity of type EntityCollection&lt;Items&gt; for relation Sellingstatus_ - ItemsEntityUsingSellingStatusDBID / Items_.StockItemTemplateDBID</br> Exposed as: ItemsCollectionViaItems__
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems__
		{
			get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems__", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}
	
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } } 

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The ID property of the Entity Sellingstatus<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ID
		{
			// The cast assumes a non-null value. If ID is unset on a new entity, the value that
			// GetValue returns for that field is what gets cast.
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.ID, true); }
			set { SetValue((int)SellingstatusFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.EnvironmentID, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The SiteID property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Int32 SiteID
		{
			// The stored integer is also exposed converted as SiteCode and SiteIdEnum.
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.SiteID, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.SiteID, value); }
		}

		/// <summary>The ItemDBID property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Int32 ItemDBID
		{
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.ItemDBID, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.ItemDBID, value); }
		}

		/// <summary>The ItemID property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.String ItemID
		{
			get { return (System.String)GetValue((int)SellingstatusFieldIndex.ItemID, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.ItemID, value); }
		}

		/// <summary>The BidCount property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Int32 BidCount
		{
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.BidCount, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.BidCount, value); }
		}

		/// <summary>The BidIncrement property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Decimal BidIncrement
		{
			get { return (System.Decimal)GetValue((int)SellingstatusFieldIndex.BidIncrement, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.BidIncrement, value); }
		}

		/// <summary>The ConvertedCurrentPrice property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Decimal ConvertedCurrentPrice
		{
			get { return (System.Decimal)GetValue((int)SellingstatusFieldIndex.ConvertedCurrentPrice, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.ConvertedCurrentPrice, value); }
		}

		/// <summary>The CurrentPrice property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Decimal CurrentPrice
		{
			get { return (System.Decimal)GetValue((int)SellingstatusFieldIndex.CurrentPrice, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.CurrentPrice, value); }
		}

		/// <summary>The HighBidderDBID property of the Entity Sellingstatus<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 HighBidderDBID
		{
			// HighBidderDBID is not marked Mandatory, unlike most fields here. The property still
			// casts to a non-nullable Int32.
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.HighBidderDBID, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.HighBidderDBID, value); }
		}

		/// <summary>The HighBidderUserID property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.String HighBidderUserID
		{
			get { return (System.String)GetValue((int)SellingstatusFieldIndex.HighBidderUserID, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.HighBidderUserID, value); }
		}

		/// <summary>The LeadCount property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Int32 LeadCount
		{
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.LeadCount, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.LeadCount, value); }
		}

		/// <summary>The MinimumToBid property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Decimal MinimumToBid
		{
			get { return (System.Decimal)GetValue((int)SellingstatusFieldIndex.MinimumToBid, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.MinimumToBid, value); }
		}

		/// <summary>The QuantitySold property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Int32 QuantitySold
		{
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.QuantitySold, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.QuantitySold, value); }
		}

		/// <summary>The ReserveMetBasevalue property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Int32 ReserveMetBasevalue
		{
			// The stored integer backs ReserveMet, where 0 means false and any other value means
			// true.
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.ReserveMetBasevalue, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.ReserveMetBasevalue, value); }
		}

		/// <summary>The SecondChanceEligibleBasevalue property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Int32 SecondChanceEligibleBasevalue
		{
			// The stored integer backs SecondChanceEligible, where 0 means false and any other
			// value means true.
			get { return (System.Int32)GetValue((int)SellingstatusFieldIndex.SecondChanceEligibleBasevalue, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.SecondChanceEligibleBasevalue, value); }
		}

		/// <summary>The Ts property of the Entity Sellingstatus<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		[DataMember]
		public virtual System.Guid Ts
		{
			// Ts is replaced automatically before a save when the entity has changes, so values
			// set here are overwritten on such a save.
			get { return (System.Guid)GetValue((int)SellingstatusFieldIndex.Ts, true); }
			set	{ SetValue((int)SellingstatusFieldIndex.Ts, value); }
		}

		/// <summary>Gets / sets related entity of type 'ItemsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContained(typeof(ItemsEntity))]
		[DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> Items
		{
			// Items is created on first access and is kept in _items, so the same collection
			// instance is returned on later calls.
			get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory>("Sellingstatus", true, false, ref _items); }
		}

		/// <summary>Gets / sets related entity of type 'EbayuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContained(typeof(EbayuserEntity))]
		[DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<EbayuserEntity> EbayuserCollectionViaItems
		{
			// The flags differ from Items: this collection is built through the intermediate Items
			// rows rather than directly from this row.
			get { return GetOrCreateEntityCollection<EbayuserEntity, EbayuserEntityFactory>("SellingstatusCollectionViaItems", false, true, ref _ebayuserCollectionViaItems); }
		}
		/// <summary>Gets / sets related entity of type 'ItemsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContained(typeof(ItemsEntity))]
		[DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> ItemsCollectionViaItems
		{
			// This is reached through Items and each item's RelistedItemDbId.
			get { return GetOrCreateEntityCollection<ItemsEntity, ItemsEntityFactory>("SellingstatusCollectionViaItems", false, true, ref _itemsCollectionViaItems); }
		}
		/// <summary>Gets / sets related entity of type 'ItemsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContained(typeof(ItemsEntity))]
		[DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> ItemsCollectionViaItems_
		{
			// This is reached through Items and each item's OrgItemDbId.
			get { return GetOrCreateEntityCollection<ItemsEntity, ItemsEntityFactory>("SellingstatusCollectionViaItems_", false, true, ref _itemsCollectionViaItems_); }
		}
		/// <summary>Gets / sets related entity of type 'ItemsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContained(typeof(ItemsEntity))]
		[DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> ItemsCollectionViaItems__
		{
			// This is reached through Items and each item's StockItemTemplateDBID.
			get { return GetOrCreateEntityCollection<ItemsEntity, ItemsEntityFactory>("SellingstatusCollectionViaItems__", false, true, ref _itemsCollectionViaItems__); }
		}

		/// <summary> The ReserveMet property of the Entity Sellingstatus<br/><br/></summary>
		public virtual bool ReserveMet
		{
			get
			{
				// Any nonzero stored value reads as true and only 0 reads as false. For example,
				// stored values 1, 2 and -1 all give true.
				return System.Convert.ToBoolean(ReserveMetBasevalue);
			}
			// Writing true always stores 1 and false always stores 0, so a nonzero value other
			// than 1 read from the database is normalised to 1 on the next write through this
			// property.
			set { ReserveMetBasevalue = System.Convert.ToInt32(value); }
		}

		/// <summary> The SecondChanceEligible property of the Entity Sellingstatus<br/><br/></summary>
		public virtual bool SecondChanceEligible
		{
			get
			{
				// Any nonzero stored value reads as true and only 0 reads as false. For example,
				// stored 5 gives true.
				return System.Convert.ToBoolean(SecondChanceEligibleBasevalue);
			}
			// Writing true always stores 1 and false always stores 0, so the value kept in the
			// database stays within those two values when set through this property.
			set { SecondChanceEligibleBasevalue = System.Convert.ToInt32(value); }
		}

		/* The following properties are utility properties which convert values from the DB to more readable format as defined by the ebay SDK */

		/// <summary>
		/// Encapsulates the storage value of SiteID and converts it to more readable SiteCode as is defined by the eBay SDK
		/// </summary>
		public SiteCodeType SiteCode
		{
			// SiteID stays the stored value. This property converts it on every read and does not
			// keep a separate copy, so it cannot drift from SiteID.
			get { return ElviZa.DAL.Convert.ConvertDbIntToSiteCode(SiteID); }
			// Setting the site code writes through to SiteID, so SiteCode and SiteIdEnum always
			// reflect the same stored integer.
			set { SiteID = ElviZa.DAL.Convert.ConvertSiteCodeToDbInt(value); }
		}

		/// <summary>
		/// Encapsulates the storage value of SiteID and converts it to more readable SiteIdEnum as is defined by the eBay SDK
		/// </summary>
		public SiteIdEnum SiteIdEnum
		{
			// This is a second view of the same SiteID, using the eBay SDK SiteIdEnum instead of
			// SiteCodeType.
			get { return ElviZa.DAL.Convert.ConvertDbIntToSiteIdEnum(SiteID); }
			// Writing here overwrites SiteID, which also changes what SiteCode returns.
			set { SiteID = ElviZa.DAL.Convert.ConvertSiteIdEnumToDbInt(value); }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		protected override void OnBeforeEntitySave()
		{
			try
			{
				// IsDirty is checked before Ts is assigned, because assigning Ts would itself mark
				// the entity dirty and cause every save to produce a new token.
				if (IsDirty)
				{
					// A fresh Guid is written to Ts only when some field has changed, so an
					// unchanged entity keeps its token and a changed one always gets a new one.
					// Code that compares Ts values can therefore tell whether the row was saved
					// with changes since it was last read.
					Ts = Guid.NewGuid();
				}
				// The base hook runs after Ts is set, so anything it does sees the new token
				// rather than the previous one.
				base.OnBeforeEntitySave();
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
				throw;
			}
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#region Included code

		#endregion
	}
}
