using System;
using System.Diagnostics.CodeAnalysis;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TagStockItemMapping'.<br/><br/></summary>
	[Serializable]
	[DataContract]

	public class TagStockItemMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Shared by every instance; set once in the static constructor before any instance exists,
		/// so instances never build their own metadata.
		/// </summary>
		private static TagStockItemMappingEntityStaticMetaData _staticMetaData;
		private static ElviZa.DAL.RelationClasses.TagStockItemMappingRelations _relationsFactory;
		#endregion
		
		/// <summary>
		/// Static CTor for setting up custom type information.
		/// </summary>
		static TagStockItemMappingEntity()
		{
			// The metadata must exist before any instance constructor runs, because
			// GetEntityStaticMetaData returns this field and the ORM reads it while fields are
			// created.
			_staticMetaData = new TagStockItemMappingEntityStaticMetaData();
			_relationsFactory = new ElviZa.DAL.RelationClasses.TagStockItemMappingRelations();
		}
		
		/// <summary> CTor</summary>
		public TagStockItemMappingEntity() 
		{
			// A null fields argument makes InitClassEmpty build a fresh field set, so a new entity
			// starts with no values loaded.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TagStockItemMappingEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TagStockItemMappingEntity</param>
		public TagStockItemMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TagStockItemMapping which data should be fetched into this TagStockItemMapping object</param>
		public TagStockItemMappingEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TagStockItemMapping which data should be fetched into this TagStockItemMapping object</param>
		/// <param name="validator">The custom validator object for this TagStockItemMappingEntity</param>
		public TagStockItemMappingEntity(System.Int64 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// Setting ID only fills the primary key field; nothing here reads the row, so other
			// fields stay unset until an adapter fetches into this object.
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "It is used by (de)-serializer")]
		protected TagStockItemMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>Gets the type safe version of the EntityStaticMetaData object. Used by inheriting classes to access meta-data information.</summary>
		/// <returns> the static meta data object</returns>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes this object as an empty instance.</summary>
		/// <param name="validator">The custom validator object for this TagStockItemMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; only a null argument makes a new set. Fields
			// must be set before the validator and member setup, which may touch them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
				
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the static RelationFactory instance which is used to obtain entity relations and predicate expressions.</summary>
		/// <remarks>Used by Linq integration</remarks>
		public static TagStockItemMappingRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>The ID property of the Entity TagStockItemMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			// The Int64 cast expects the stored value to be a boxed long; a value of another type
			// in this field throws InvalidCastException.
			get { return (System.Int64)GetValue((int)TagStockItemMappingFieldIndex.ID, true); }
			set	{ SetValue((int)TagStockItemMappingFieldIndex.ID, value); }
		}

		/// <summary>The TagDBID property of the Entity TagStockItemMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 TagDBID
		{
			get { return (System.Int32)GetValue((int)TagStockItemMappingFieldIndex.TagDBID, true); }
			set	{ SetValue((int)TagStockItemMappingFieldIndex.TagDBID, value); }
		}

		/// <summary>The Count property of the Entity TagStockItemMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Count
		{
			get { return (System.Int32)GetValue((int)TagStockItemMappingFieldIndex.Count, true); }
			set	{ SetValue((int)TagStockItemMappingFieldIndex.Count, value); }
		}

		/// <summary>The StockItemDBID property of the Entity TagStockItemMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)TagStockItemMappingFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)TagStockItemMappingFieldIndex.StockItemDBID, value); }
		}
		#endregion
		
		/// <summary>
		/// Contains the static meta-data for this entity
		/// </summary>
		protected class TagStockItemMappingEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public TagStockItemMappingEntityStaticMetaData()
			{
				// The number 75 is this entity's type slot in the ORM; every entity needs a
				// different one, so keep it in step with the factory and field index classes.
				SetEntityCoreInfo("TagStockItemMappingEntity", InheritanceHierarchyType.None, false, 75, typeof(TagStockItemMappingEntity), typeof(ElviZa.DAL.FactoryClasses.TagStockItemMappingEntityFactory), false);
			}
		}
	}
}
