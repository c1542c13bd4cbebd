using ElviZa.DAL.RelationClasses;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'StockItemRelation'.</summary>
	[Serializable, System.Runtime.Serialization.DataContractAttribute]
	public class StockItemRelationEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for the RelatedStockItems navigator; the static metadata reads and writes
		/// it directly through lambdas, so renaming it means changing the AddNavigatorMetaData call
		/// as well.
		/// </summary>
		private StockItemEntity _relatedStockItems;

		/// <summary>
		/// Shared by every instance; it is built once per type, and the prefetch paths and relation
		/// info below all read from it.
		/// </summary>
		private static StockItemRelationEntityStaticMetaData _staticMetaData = new StockItemRelationEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.StockItemRelationRelations _relationsFactory = new ElviZa.DAL.RelationClasses.StockItemRelationRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name RelatedStockItems</summary>
			public static readonly string RelatedStockItems = "RelatedStockItems";

		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class StockItemRelationEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public StockItemRelationEntityStaticMetaData()
			{
				// Registers this type with the runtime under its EntityType value and factory, so
				// fetches can create StockItemRelationEntity instances; the name string must match
				// the entity name used elsewhere in the generated code.
				SetEntityCoreInfo("StockItemRelationEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemRelationEntity, typeof(StockItemRelationEntity), typeof(ElviZa.DAL.FactoryClasses.StockItemRelationEntityFactory), false);
				// RelatedStockItems is tied to the RelatedStockItemDBID field only, not
				// StockItemDBID, so this navigator follows the related item of the link rather
				// than the source item; the empty string gives no reverse navigator on
				// StockItemEntity.
				AddNavigatorMetaData<StockItemRelationEntity, StockItemEntity>("RelatedStockItems", "", (a, b) => a._relatedStockItems = b, a => a._relatedStockItems, (a, b) => a.RelatedStockItems = b, StaticStockItemRelationRelations.StockItemEntityUsingRelatedStockItemDBIDStatic, () => new StockItemRelationRelations().StockItemEntityUsingRelatedStockItemDBID, null, new int[] { (int)StockItemRelationFieldIndex.RelatedStockItemDBID }, null, true, 58);
			}
		}
		
		/// <summary>Initializes a new instance of the <see cref="StockItemRelationEntity"/> class.</summary>
		public StockItemRelationEntity()
		{
			// Every constructor ends up here; with no fields given, a fresh field set is created,
			// so the entity starts as new.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemRelationEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemRelationEntity(IEntityFields2 fields)
		{
			// A fields object passed in is used as is and takes the place of a freshly created
			// one.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemRelationEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this StockItemRelationEntity</param>
		public StockItemRelationEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="StockItemRelationEntity"/> class</summary>
		/// <param name="iD">PK value for this StockItemRelation object</param>
		public StockItemRelationEntity(System.Int32 iD):  this(iD, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemRelationEntity"/> class</summary>
		/// <param name="iD">PK value for this StockItemRelation object</param>
		/// <param name="validator">The custom validator object for this StockItemRelationEntity</param>
		public StockItemRelationEntity(System.Int32 iD, IValidator validator)
		{
			// Fields have to exist before the ID can be set, so initialization runs first and the
			// PK is assigned afterwards.
			InitClassEmpty(validator, null);
			// This only sets the PK value on a new entity; no data is fetched from the database
			// here.
			this.ID = iD;
		}

		/// <summary>Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StockItemRelationEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of 'StockItem' for this entity using the relation StockItemRelation.RelatedStockItems (as Source into Target StockItem)</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRelatedStockItems() { return this.CreateRelationInfoForNavigator("RelatedStockItems"); }

		/// <summary>Gets the static meta data of this entity type.</summary>
		/// <returns>The static meta data object</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete so that overrides of that hook
			// already see the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemRelationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: the hooks run around field creation, so OnInitializing sees no
			// fields yet and OnInitialized sees the full set with the validator in place.
			OnInitializing();
			// A null argument falls back to CreateFields, so Fields is never left null once this
			// line has run.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Gets a prefetch path element which can be used for prefetching the collection of related 'StockItemEntity'. This prefetch path element will fetch the related entity using StockItemRelation.RelatedStockItems (as Source into Target StockItem)</summary>
		/// <returns>A new IPrefetchPathElement2 instance, prefilled with all required data to walk this path</returns>
		public static IPrefetchPathElement2 PrefetchPathRelatedStockItems { get { return _staticMetaData.GetPrefetchPathElement("RelatedStockItems", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>Gets the StockItemRelationRelations relations object, which can be used to traverse relations from this entity.</summary>
		/// <returns>The StockItemRelationRelations object to traverse</returns>
		public static ElviZa.DAL.RelationClasses.StockItemRelationRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets / sets the value of the 'ID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 ID
		{
			// The cast unboxes straight to Int32, so the field must hold an Int32 value when read.
			get { return (System.Int32)GetValue((int)StockItemRelationFieldIndex.ID, true); }
			set { SetValue((int)StockItemRelationFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets the value of the 'EnvID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)StockItemRelationFieldIndex.EnvID, true); }
			set { SetValue((int)StockItemRelationFieldIndex.EnvID, value); }
		}

		/// <summary>Gets / sets the value of the 'StockItemDBID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)StockItemRelationFieldIndex.StockItemDBID, true); }
			set { SetValue((int)StockItemRelationFieldIndex.StockItemDBID, value); }
		}

		/// <summary>Gets / sets the value of the 'RelatedStockItemDBID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 RelatedStockItemDBID
		{
			// This is the foreign key that the RelatedStockItems navigator is keyed on; setting it
			// does not by itself load the navigator.
			get { return (System.Int32)GetValue((int)StockItemRelationFieldIndex.RelatedStockItemDBID, true); }
			set { SetValue((int)StockItemRelationFieldIndex.RelatedStockItemDBID, value); }
		}

		/// <summary>Gets / sets the value of the 'RelationType' field.<br/><br/></summary>
		[DataMember]public virtual System.Int16 RelationType
		{
			// Stored as Int16; the values allowed are not checked here.
			get { return (System.Int16)GetValue((int)StockItemRelationFieldIndex.RelationType, true); }
			set { SetValue((int)StockItemRelationFieldIndex.RelationType, value); }
		}

		/// <summary>Gets / sets the value of the 'AutoGenerated' field.<br/><br/></summary>
		[DataMember]public virtual System.Boolean AutoGenerated
		{
			get { return (System.Boolean)GetValue((int)StockItemRelationFieldIndex.AutoGenerated, true); }
			set { SetValue((int)StockItemRelationFieldIndex.AutoGenerated, value); }
		}

		/// <summary>Gets / sets the value of the 'Notes' field.<br/><br/></summary>
		[DataMember]public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)StockItemRelationFieldIndex.Notes, true); }
			set { SetValue((int)StockItemRelationFieldIndex.Notes, value); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which is related to this entity via the relation: many-to-one.<br/></summary>
		[DataMember][System.ComponentModel.Browsable(true)]
		public virtual StockItemEntity RelatedStockItems
		{
			get { return _relatedStockItems; }
			// Setting goes through the runtime so the foreign key and the other side of the
			// relation stay in sync; only the getter reads the field directly.
			set { SetSingleRelatedEntityNavigator(value, "RelatedStockItems"); }
		}
	}
}
