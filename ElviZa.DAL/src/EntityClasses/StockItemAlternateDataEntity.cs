using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'StockItemAlternateData'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public partial class StockItemAlternateDataEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for the StockItem navigator. It is written only through the setter lambda
		/// registered in the static meta-data, so assigning it directly would skip the
		/// reverse-relation coupling.
		/// </summary>
		private StockItemEntity _stockItem;
		/// <summary>
		/// Static meta-data is built once per type and shared by every instance. The navigator
		/// names registered here ("StockItem") must match the strings passed to
		/// CreateRelationInfoForNavigator, GetPrefetchPathElement and
		/// SetSingleRelatedEntityNavigator.
		/// </summary>
		private static StockItemAlternateDataEntityStaticMetaData _staticMetaData = new StockItemAlternateDataEntityStaticMetaData();
		private static StockItemAlternateDataRelations _relationsFactory = new StockItemAlternateDataRelations();

		/// <summary>Static CTor. Is executed before the first instance of this entity class is constructed.</summary>
		static StockItemAlternateDataEntity()
		{
		}

		/// <summary> CTor</summary>
		public StockItemAlternateDataEntity()
		{
			// With no fields passed in, InitClassEmpty creates a fresh field set, and no validator
			// is attached.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemAlternateDataEntity(IEntityFields2 fields)
		{
			// A caller-supplied fields object is used as is. Passing null makes InitClassEmpty
			// fall back to CreateFields, so the result is the same as the parameterless
			// constructor.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this StockItemAlternateDataEntity</param>
		public StockItemAlternateDataEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemAlternateData which data should be fetched into this StockItemAlternateData object</param>
		public StockItemAlternateDataEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemAlternateData which data should be fetched into this StockItemAlternateData object</param>
		/// <param name="validator">The custom validator object for this StockItemAlternateDataEntity</param>
		public StockItemAlternateDataEntity(System.Int64 iD, IValidator validator)
		{
			// ID is assigned only after initialization, because the fields object must exist
			// before SetValue can store the key. This constructor sets the key value only and does
			// not fetch the row by itself.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected StockItemAlternateDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets an implementation of an IRelationPredicateBucket instance which targets the entity specified. The
		/// IRelationPredicateBucket object contains a predicate expression and a collection of related entities. It is used to pass in 
		/// a relation filter for a query with a DataAccessAdapter to an RDBMS database.</summary>
		/// <remarks>Never modify the IRelationPredicateBucket object returned by this method if the entity on which this method is called was fetched
		/// as part of a query or via LoadAsync methods.</remarks>
		/// <returns>IRelationPredicateBucket instance which can be used to query for entities which are related with this entity instance. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem()
		{
			// The navigator name must equal the one registered in the meta-data constructor; a
			// mismatched string would not resolve to the StockItemEntityUsingStockItemDBID
			// relation.
			return this.CreateRelationInfoForNavigator("StockItem"); 
		}

		/// <summary>Returns the static meta-data Entity definition used by this entity.</summary>
		/// <returns></returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		///<summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitClassMembersComplete();
		}

		///<summary>Initializes this class empty, used by all constructors which don't take field values.</summary>
		/// <param name="validator">The validator object for this StockItemAlternateDataEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// The null-coalescing fallback means this entity always has a fields object after
			// construction, whichever constructor was used.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// and the OnInitClassMembersComplete hook already see both.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static StockItemAlternateDataRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Returns a prefetch path element object which will load the entity of type 'StockItem' for this entity instance</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem
		{
			get
			{
				// A new empty StockItemEntity collection is created on each property read, so
				// every prefetch path element gets its own target collection.
				return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>());
			}
		}


		/// <summary> The ID property of the Entity StockItemAlternateData<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			// ID is a 64-bit key here, while StockItemDBID on this entity and ID on the commodity
			// group mapping are 32-bit. A cast to a different width would throw when unboxing.
			get { return (System.Int64)GetValue((int)StockItemAlternateDataFieldIndex.ID, true); }
			set	{ SetValue((int)StockItemAlternateDataFieldIndex.ID, value); }
		}
		/// <summary> The StockItemDBID property of the Entity StockItemAlternateData<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 StockItemDBID
		{
			// Foreign key to the related StockItem. The relation metadata lists this field index,
			// so it is what links the StockItem navigator to its row.
			get { return (System.Int32)GetValue((int)StockItemAlternateDataFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)StockItemAlternateDataFieldIndex.StockItemDBID, value); }
		}
		/// <summary> The Sku property of the Entity StockItemAlternateData<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Sku
		{
			get { return (System.String)GetValue((int)StockItemAlternateDataFieldIndex.Sku, true); }
			set	{ SetValue((int)StockItemAlternateDataFieldIndex.Sku, value); }
		}
		/// <summary> The ASIN property of the Entity StockItemAlternateData<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ASIN
		{
			get { return (System.String)GetValue((int)StockItemAlternateDataFieldIndex.ASIN, true); }
			set	{ SetValue((int)StockItemAlternateDataFieldIndex.ASIN, value); }
		}
		/// <summary> The Title property of the Entity StockItemAlternateData<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)StockItemAlternateDataFieldIndex.Title, true); }
			set	{ SetValue((int)StockItemAlternateDataFieldIndex.Title, value); }
		}
		/// <summary> The Type property of the Entity StockItemAlternateData<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)StockItemAlternateDataFieldIndex.Type, true); }
			set	{ SetValue((int)StockItemAlternateDataFieldIndex.Type, value); }
		}

		/// <summary> Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this relation, null is returned.<br/><br/>
		/// When set, also the reverse relation is updated, that is, the related entity is coupled to this entity using its reverse relation.<br/></summary>
		[Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// The setter goes through the framework rather than writing _stockItem, so the reverse
			// relation and the StockItemDBID foreign key stay in step.
			set	{ SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}


		/// <summary>Member names class, which is used to specify member names of this entity type in e.g. filtering.</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItem </summary>
			public static readonly string StockItem = "StockItem";
		}


		/// <summary>The IsActive property of the Entity StockItemAlternateData</summary>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)StockItemAlternateDataFieldIndex.IsActive, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.IsActive, value); }
		}

		/// <summary>The IsCopyWithAlternateData property of the Entity StockItemAlternateData</summary>
		public virtual System.Boolean IsCopyWithAlternateData
		{
			get { return (System.Boolean)GetValue((int)StockItemAlternateDataFieldIndex.IsCopyWithAlternateData, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.IsCopyWithAlternateData, value); }
		}

		/// <summary>The IsVariation property of the Entity StockItemAlternateData</summary>
		public virtual System.Boolean IsVariation
		{
			get { return (System.Boolean)GetValue((int)StockItemAlternateDataFieldIndex.IsVariation, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.IsVariation, value); }
		}

		/// <summary>The Stock property of the Entity StockItemAlternateData</summary>
		public virtual System.Int32 Stock
		{
			get { return (System.Int32)GetValue((int)StockItemAlternateDataFieldIndex.Stock, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.Stock, value); }
		}

		/// <summary>The EAN property of the Entity StockItemAlternateData</summary>
		public virtual System.String EAN
		{
			get { return (System.String)GetValue((int)StockItemAlternateDataFieldIndex.EAN, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.EAN, value); }
		}

		/// <summary>The UPC property of the Entity StockItemAlternateData</summary>
		public virtual System.String UPC
		{
			get { return (System.String)GetValue((int)StockItemAlternateDataFieldIndex.UPC, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.UPC, value); }
		}

		/// <summary>The ISBN property of the Entity StockItemAlternateData</summary>
		public virtual System.String ISBN
		{
			get { return (System.String)GetValue((int)StockItemAlternateDataFieldIndex.ISBN, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.ISBN, value); }
		}

		/// <summary>The ExternalUrl property of the Entity StockItemAlternateData</summary>
		public virtual System.String ExternalUrl
		{
			get { return (System.String)GetValue((int)StockItemAlternateDataFieldIndex.ExternalUrl, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.ExternalUrl, value); }
		}

		/// <summary>The ManufacturerItemRefCode property of the Entity StockItemAlternateData</summary>
		public virtual System.String ManufacturerItemRefCode
		{
			get { return (System.String)GetValue((int)StockItemAlternateDataFieldIndex.ManufacturerItemRefCode, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.ManufacturerItemRefCode, value); }
		}

		/// <summary>The CostPrice property of the Entity StockItemAlternateData</summary>
		public virtual System.Decimal CostPrice
		{
			get { return (System.Decimal)GetValue((int)StockItemAlternateDataFieldIndex.CostPrice, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.CostPrice, value); }
		}

		/// <summary>The NotDiscountable property of the Entity StockItemAlternateData</summary>
		public virtual System.Boolean NotDiscountable
		{
			get { return (System.Boolean)GetValue((int)StockItemAlternateDataFieldIndex.NotDiscountable, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.NotDiscountable, value); }
		}

		/// <summary>The VatPercentExtern4Amazon property of the Entity StockItemAlternateData</summary>
		public virtual System.Nullable<System.Double> VatPercentExtern4Amazon
		{
			get { return (System.Nullable<System.Double>)GetValue((int)StockItemAlternateDataFieldIndex.VatPercentExtern4Amazon, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.VatPercentExtern4Amazon, value); }
		}

		/// <summary>The SmartCategoryID property of the Entity StockItemAlternateData</summary>
		public virtual System.Int32 SmartCategoryID
		{
			get { return (System.Int32)GetValue((int)StockItemAlternateDataFieldIndex.SmartCategoryID, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.SmartCategoryID, value); }
		}

		/// <summary>The ShippingCategoryID property of the Entity StockItemAlternateData</summary>
		public virtual System.Int32 ShippingCategoryID
		{
			get { return (System.Int32)GetValue((int)StockItemAlternateDataFieldIndex.ShippingCategoryID, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.ShippingCategoryID, value); }
		}

		/// <summary>The DeliveryTime property of the Entity StockItemAlternateData</summary>
		public virtual System.Int32 DeliveryTime
		{
			get { return (System.Int32)GetValue((int)StockItemAlternateDataFieldIndex.DeliveryTime, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.DeliveryTime, value); }
		}

		/// <summary>The GroupDBID property of the Entity StockItemAlternateData</summary>
		public virtual System.Int32 GroupDBID
		{
			get { return (System.Int32)GetValue((int)StockItemAlternateDataFieldIndex.GroupDBID, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.GroupDBID, value); }
		}

		/// <summary>The Group2DBID property of the Entity StockItemAlternateData</summary>
		public virtual System.Int32 Group2DBID
		{
			get { return (System.Int32)GetValue((int)StockItemAlternateDataFieldIndex.Group2DBID, true); }
			set { SetValue((int)StockItemAlternateDataFieldIndex.Group2DBID, value); }
		}

		/// <summary>Class which holds the static meta-data of this entity.</summary>
		protected class StockItemAlternateDataEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public StockItemAlternateDataEntityStaticMetaData()
			{
				SetEntityCoreInfo("StockItemAlternateDataEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemAlternateDataEntity, typeof(StockItemAlternateDataEntity), typeof(StockItemAlternateDataEntityFactory), false);
				// Registers the StockItem navigator: its field setter and getter, the public
				// setter, the relation joined on StockItemDBID, and "StockItemAlternateData" as
				// the reverse navigator name on StockItemEntity. The int array lists the foreign
				// key fields that are synchronized with the related entity.
				AddNavigatorMetaData<StockItemAlternateDataEntity, StockItemEntity>("StockItem", "StockItemAlternateData", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticStockItemAlternateDataRelations.StockItemEntityUsingStockItemDBIDStatic, () => new StockItemAlternateDataRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)ElviZa.DAL.StockItemAlternateDataFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}
	}
}
