using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;


namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CommodityGroup'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class CommodityGroupEntity : CommonEntityBase
	{
		private EntityCollection<StockItemCommodityGroupMappingEntity> _stockItemCommodityGroupMapping;

		/// <summary>
		/// Static metadata is built once per type and shared by all instances. It is declared
		/// before the relations factory, so it is ready before any instance is constructed.
		/// </summary>
		private static CommodityGroupEntityStaticMetaData _staticMetaData = new CommodityGroupEntityStaticMetaData();
		private static CommodityGroupRelations _relationsFactory = new CommodityGroupRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItemCommodityGroupMapping</summary>
			public static readonly string StockItemCommodityGroupMapping = "StockItemCommodityGroupMapping";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class CommodityGroupEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>
			/// Registers the 1:n navigator under the name "StockItemCommodityGroupMapping".
			/// GetRelationInfo and the prefetch path look it up by that same string, so renaming
			/// one without the others breaks navigation.
			/// </summary>
			public CommodityGroupEntityStaticMetaData()
			{
				SetEntityCoreInfo("CommodityGroupEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.CommodityGroupEntity, typeof(CommodityGroupEntity), typeof(CommodityGroupEntityFactory), false);
				// The lambdas read and write the backing field directly. This lets the framework
				// attach a fetched collection without going through the lazy getter.
				AddNavigatorMetaData<CommodityGroupEntity, EntityCollection<StockItemCommodityGroupMappingEntity>>("StockItemCommodityGroupMapping", a => a._stockItemCommodityGroupMapping, (a, b) => a._stockItemCommodityGroupMapping = b, a => a.StockItemCommodityGroupMapping, () => new CommodityGroupRelations().StockItemCommodityGroupMappingEntityUsingGroupDBID, typeof(StockItemCommodityGroupMappingEntity), (int)ElviZa.DAL.EntityType.StockItemCommodityGroupMappingEntity);
			}
		}

		/// <summary>Initializes a new instance of the <see cref="CommodityGroupEntity"/> class.</summary>
		public CommodityGroupEntity()
		{
			// There is no validator and no preset fields, so a fresh field set is created and
			// every value starts as its type default.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CommodityGroupEntity(IEntityFields2 fields)
		{
			// The supplied fields object is used as is. It is not copied, and a null falls back to
			// CreateFields.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CommodityGroupEntity</param>
		public CommodityGroupEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CommodityGroupEntity"/> class.</summary>
		/// <param name="iD">PK value for CommodityGroup which data should be fetched into this CommodityGroup object</param>
		public CommodityGroupEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for CommodityGroup which data should be fetched into this CommodityGroup object</param>
		/// <param name="validator">The custom validator object for this CommodityGroupEntity</param>
		public CommodityGroupEntity(System.Int32 iD, IValidator validator)
		{
			// The entity must be initialised before ID is assigned, because SetValue needs Fields
			// to exist.
			InitClassEmpty(validator, null);
			// This only sets the primary key value. No data is fetched here, so every other
			// property still holds its default until an adapter fills the entity.
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CommodityGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Adds the navigator relations for this entity.</summary>
		/// <returns>RelationPredicateBucket instance to perform navigations within this entity's two-tier hierarchy navigations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemCommodityGroupMapping()
		{
			// Builds a filter that selects the mapping rows whose GroupDBID matches this group's
			// key.
			return CreateRelationInfoForNavigator("StockItemCommodityGroupMapping"); 
		}

		/// <summary>Gets the static meta-data information of this entity class.</summary>
		/// <returns>EntityStaticMetaData instance with meta-data information for this entity</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}
		
		/// <summary>Initializes this instance.</summary>
		private void InitClassMembers()
		{
			// Injection runs after Fields is set, so injected members can already read field
			// values.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the class using empty ctor logic.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The custom IEntityFields2 implementation.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: the hooks run first, then Fields and the validator are set, then
			// the members are initialised, and the final hook runs last. A later step relies on
			// what the earlier steps have set up.
			OnInitializing();
		
			// When the caller passes null for fields, a new empty set is created. Fields is
			// therefore never left null after construction.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations factory.</summary>
		public static CommodityGroupRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets the prefetch path to navigator 'StockItemCommodityGroupMapping'.</summary>
		/// <returns>IPrefetchPathElement2 prefetch path element, ready to be used in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItemCommodityGroupMapping { get { return _staticMetaData.GetPrefetchPathElement("StockItemCommodityGroupMapping", CommonEntityBase.CreateEntityCollection<StockItemCommodityGroupMappingEntity>()); } }

			/// <summary>The ID property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 ID
			{
				// Passing true makes a null database value come back as the type default, for
				// example 0, instead of null. This keeps the Int32 cast from failing.
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.ID, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.ID, value); }		}

			/// <summary>The EnvID property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 EnvID
			{
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.EnvID, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.EnvID, value); }		}

			/// <summary>The Groupname property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.String Groupname
			{
				// Because of the true argument, a null stored value is returned through the
				// type-default provider and not as a raw null.
				get { return (System.String)GetValue((int)CommodityGroupFieldIndex.Groupname, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.Groupname, value); }		}

			/// <summary>The Comment property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.String Comment
			{
				get { return (System.String)GetValue((int)CommodityGroupFieldIndex.Comment, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.Comment, value); }		}

			/// <summary>The Type property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 Type
			{
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.Type, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.Type, value); }		}

			/// <summary>The ParentID property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 ParentID
			{
				// ParentID is a plain Int32 with no navigator of its own. The parent and child
				// structure is kept only through this value.
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.ParentID, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.ParentID, value); }		}

			/// <summary>The SortOrder property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 SortOrder
			{
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.SortOrder, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.SortOrder, value); }		}

			/// <summary>The AdditionalData property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.String AdditionalData
			{
				get { return (System.String)GetValue((int)CommodityGroupFieldIndex.AdditionalData, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.AdditionalData, value); }		}

			/// <summary>The Descr property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.String Descr
			{
				get { return (System.String)GetValue((int)CommodityGroupFieldIndex.Descr, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.Descr, value); }		}

			/// <summary>The ImageDBID property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 ImageDBID
			{
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.ImageDBID, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.ImageDBID, value); }		}

			/// <summary>The ShippingCostCategory property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 ShippingCostCategory
			{
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.ShippingCostCategory, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.ShippingCostCategory, value); }		}

			/// <summary>The Keywords property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.String Keywords
			{
				get { return (System.String)GetValue((int)CommodityGroupFieldIndex.Keywords, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.Keywords, value); }		}

			/// <summary>The ProductType property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 ProductType
			{
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.ProductType, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.ProductType, value); }		}

			/// <summary>The SmartCatID property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.Int32 SmartCatID
			{
				get { return (System.Int32)GetValue((int)CommodityGroupFieldIndex.SmartCatID, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.SmartCatID, value); }		}

			/// <summary>The DatanormID property of the Entity CommodityGroup<br/><br/></summary>
			[DataMember]
			public virtual System.String DatanormID
			{
				get { return (System.String)GetValue((int)CommodityGroupFieldIndex.DatanormID, true); }
				set	{ SetValue((int)CommodityGroupFieldIndex.DatanormID, value); }		}

			/// <summary>Gets the EntityCollection with the related entities of type 'StockItemCommodityGroupMappingEntity' which are related to this entity via a relation of type '1:n' using member: StockItemCommodityGroupMapping<br/><br/></summary>
			[TypeContainedAttribute(typeof(StockItemCommodityGroupMappingEntity))]
			[DataMember]
			public virtual EntityCollection<StockItemCommodityGroupMappingEntity> StockItemCommodityGroupMapping { get { return GetOrCreateEntityCollection<StockItemCommodityGroupMappingEntity, StockItemCommodityGroupMappingEntityFactory>("CommodityGroup", true, false, ref _stockItemCommodityGroupMapping); } }

	}
}
