using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Manufacturer'. <br/><br/></summary>
	[Serializable]
	[DataContract]
	public partial class ManufacturerEntity : CommonEntityBase
	{
		/// <summary>
		/// Manufacturer has two separate one-to-many links to StockItem. This collection follows
		/// StockItem.ManufacturerDBID.
		/// </summary>
		private EntityCollection<StockItemEntity> _stockItem;
		/// <summary>
		/// This collection follows StockItem.OemManufacturerDBID. An item can therefore appear in
		/// both collections, or only in one, depending on which key points at this manufacturer.
		/// </summary>
		private EntityCollection<StockItemEntity> _stockItem_;

		#region Statics

		/// <summary> All names of the Navigators available on this entity.</summary> 
		public static class MemberNames
		{
			/// <summary>Member name StockItem.</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name StockItem_.</summary>
			public static readonly string StockItem_ = "StockItem_";
		}


		/// <summary> Static per-Type MetaData instance.</summary>
		private static ManufacturerEntityStaticMetaData _staticMetaData = new ManufacturerEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.ManufacturerRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ManufacturerRelations();

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.ManufacturerRelations Relations { get { return _relationsFactory; } }

		/// <summary> Prefetch Path Element, used in a query to specify that this Entity Type is to be prefetched using this element.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }
		/// <summary> Prefetch Path Element, used in a query to specify that this Entity Type is to be prefetched using this element.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem_ { get { return _staticMetaData.GetPrefetchPathElement("StockItem_", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		#endregion

		#region Constructors

		/// <summary> Creates a new ManufacturerEntity instance.</summary>
		public ManufacturerEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new ManufacturerEntity instance.</summary>
		/// <remarks>This constructor will add the entity to the datareader specified, and will load its field values based on the values retrieved from the DataReader.</remarks>
		/// <param name="fields">Fields object to initialize this entity with</param>
		public ManufacturerEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new ManufacturerEntity instance.</summary>
		/// <param name="validator">The custom validator object for this ManufacturerEntity</param>
		public ManufacturerEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Creates a new ManufacturerEntity instance.</summary>
		/// <param name="iD">PK value for Manufacturer which data should be fetched into this Manufacturer object</param>
		public ManufacturerEntity(System.Int32 iD) : this(iD, null) {}

		/// <summary> Creates a new ManufacturerEntity instance.</summary>
		/// <param name="iD">PK value for Manufacturer which data should be fetched into this Manufacturer object</param>
		/// <param name="validator">The custom validator object for this ManufacturerEntity</param>
		public ManufacturerEntity(System.Int32 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// The ID is assigned after InitClassEmpty has created Fields, because SetValue needs
			// them. No fetch happens here.
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ManufacturerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Initialization

		/// <inheritdoc/>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ManufacturerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exist, while OnInitialized runs after members are
			// set up.
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh set is created, and the
			// entity counts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to include related entities for an relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used when fetching entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem()
		{
			// Returns a filter that selects the stock items whose ManufacturerDBID matches this
			// manufacturer.
			return CreateRelationInfoForNavigator("StockItem");
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains information to include related entities for an relation of type '1:n'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used when fetching entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem_()
		{
			// Returns a filter that selects the stock items whose OemManufacturerDBID matches this
			// manufacturer.
			return CreateRelationInfoForNavigator("StockItem_");
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'StockItemEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched yet and IsNew is false (the entity isn't new), the collection will be fetched from the persistent storage.<br/><br/>
		/// Represents a relationship with multiplicity 1:n</summary>
		[TypeContainedAttribute(typeof(StockItemEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemEntity> StockItem
		{
			// The collection is created on first access and cached in _stockItem, so later reads
			// return the same instance. "Manufacturer" names the matching navigator on
			// StockItemEntity, which lets the mapper set the back-reference on added items.
			get { return GetOrCreateEntityCollection<StockItemEntity, ElviZa.DAL.FactoryClasses.StockItemEntityFactory>("Manufacturer", true, false, ref _stockItem); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'StockItemEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched yet and IsNew is false (the entity isn't new), the collection will be fetched from the persistent storage.<br/><br/>
		/// Represents a relationship with multiplicity 1:n</summary>
		[TypeContainedAttribute(typeof(StockItemEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemEntity> StockItem_
		{
			// "Manufacturer_" pairs this collection with the second navigator on StockItemEntity.
			// It must stay distinct from the one used by StockItem.
			get { return GetOrCreateEntityCollection<StockItemEntity, ElviZa.DAL.FactoryClasses.StockItemEntityFactory>("Manufacturer_", true, false, ref _stockItem_); }
		}

		/// <summary> The ID property of the Entity Manufacturer<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)ManufacturerFieldIndex.ID, true); }
			set { SetValue((int)ManufacturerFieldIndex.ID, value); }
		}
		/// <summary> The Name property of the Entity Manufacturer<br/><br/></summary>
		[DataMember]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ManufacturerFieldIndex.Name, true); }
			set { SetValue((int)ManufacturerFieldIndex.Name, value); }
		}
		/// <summary> The Data property of the Entity Manufacturer<br/><br/></summary>
		[DataMember]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)ManufacturerFieldIndex.Data, true); }
			set { SetValue((int)ManufacturerFieldIndex.Data, value); }
		}
		/// <summary> The AdditionalData property of the Entity Manufacturer<br/><br/></summary>
		[DataMember]
		public virtual System.String AdditionalData
		{
			get { return (System.String)GetValue((int)ManufacturerFieldIndex.AdditionalData, true); }
			set { SetValue((int)ManufacturerFieldIndex.AdditionalData, value); }
		}
		/// <summary> The Descr property of the Entity Manufacturer<br/><br/></summary>
		[DataMember]
		public virtual System.String Descr
		{
			get { return (System.String)GetValue((int)ManufacturerFieldIndex.Descr, true); }
			set { SetValue((int)ManufacturerFieldIndex.Descr, value); }
		}
		/// <summary> The ImageDBID property of the Entity Manufacturer<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ImageDBID
		{
			// ImageDBID is a non-nullable Int32, so a null column reads back as 0.
			get { return (System.Int32)GetValue((int)ManufacturerFieldIndex.ImageDBID, true); }
			set { SetValue((int)ManufacturerFieldIndex.ImageDBID, value); }
		}

		#endregion

		/// <summary>Private CTor for static metadata of this entity type.</summary>
		protected class ManufacturerEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>Creates the metadata and registers the navigators of this entity type.</summary>
			public ManufacturerEntityStaticMetaData()
			{
				// Registers the type name, EntityType number and factory that the mapper uses to
				// create Manufacturer instances.
				SetEntityCoreInfo("ManufacturerEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ManufacturerEntity, typeof(ManufacturerEntity), typeof(ElviZa.DAL.FactoryClasses.ManufacturerEntityFactory), false);
				// Registers the StockItem navigator on the relation that uses ManufacturerDBID.
				// The lambdas are the only direct readers and writers of _stockItem.
				AddNavigatorMetaData<ManufacturerEntity, EntityCollection<StockItemEntity>>("StockItem", a => a._stockItem, (a, b) => a._stockItem = b, a => a.StockItem, () => new ManufacturerRelations().StockItemEntityUsingManufacturerDBID, typeof(StockItemEntity), (int)ElviZa.DAL.EntityType.StockItemEntity);
				// Registers the StockItem_ navigator on the relation that uses
				// OemManufacturerDBID. Swapping it with the line above would cross the two
				// collections.
				AddNavigatorMetaData<ManufacturerEntity, EntityCollection<StockItemEntity>>("StockItem_", a => a._stockItem_, (a, b) => a._stockItem_ = b, a => a.StockItem_, () => new ManufacturerRelations().StockItemEntityUsingOemManufacturerDBID, typeof(StockItemEntity), (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}
	}
}
