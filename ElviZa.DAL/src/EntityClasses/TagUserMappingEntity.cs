using System;
using System.Diagnostics.CodeAnalysis;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TagUserMapping'.<br/><br/></summary>
	[Serializable]
	[DataContract]

	public class TagUserMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Static metadata shared by all TagUserMapping instances, built once in the static
		/// constructor.
		/// </summary>
		private static TagUserMappingEntityStaticMetaData _staticMetaData;
		private static ElviZa.DAL.RelationClasses.TagUserMappingRelations _relationsFactory;
		#endregion
		
		/// <summary>
		/// Static CTor for setting up custom type information.
		/// </summary>
		static TagUserMappingEntity()
		{
			// Must be in place before any instance is built; field creation depends on this
			// metadata.
			_staticMetaData = new TagUserMappingEntityStaticMetaData();
			_relationsFactory = new ElviZa.DAL.RelationClasses.TagUserMappingRelations();
		}
		
		/// <summary> CTor</summary>
		public TagUserMappingEntity() 
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TagUserMappingEntity(IEntityFields2 fields)
		{
			// Supplying fields skips creating a new field set; passing null gets an empty one.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TagUserMappingEntity</param>
		public TagUserMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TagUserMapping which data should be fetched into this TagUserMapping object</param>
		public TagUserMappingEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TagUserMapping which data should be fetched into this TagUserMapping object</param>
		/// <param name="validator">The custom validator object for this TagUserMappingEntity</param>
		public TagUserMappingEntity(System.Int64 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// Only the key is set, with no database read; an adapter fetch is needed to load the
			// row.
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "It is used by (de)-serializer")]
		protected TagUserMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		/// <param name="validator">The custom validator object for this TagUserMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are set before the validator so that a validator reacting to assignment
			// always sees a field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
				
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the static RelationFactory instance which is used to obtain entity relations and predicate expressions.</summary>
		/// <remarks>Used by Linq integration</remarks>
		public static TagUserMappingRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>The ID property of the Entity TagUserMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			get { return (System.Int64)GetValue((int)TagUserMappingFieldIndex.ID, true); }
			set	{ SetValue((int)TagUserMappingFieldIndex.ID, value); }
		}

		/// <summary>The TagDBID property of the Entity TagUserMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 TagDBID
		{
			get { return (System.Int32)GetValue((int)TagUserMappingFieldIndex.TagDBID, true); }
			set	{ SetValue((int)TagUserMappingFieldIndex.TagDBID, value); }
		}

		/// <summary>The Count property of the Entity TagUserMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Count
		{
			get { return (System.Int32)GetValue((int)TagUserMappingFieldIndex.Count, true); }
			set	{ SetValue((int)TagUserMappingFieldIndex.Count, value); }
		}

		/// <summary>The EBayUserDBID property of the Entity TagUserMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EBayUserDBID
		{
			// The Int32 cast throws if the field holds a value of another type, including a boxed
			// long.
			get { return (System.Int32)GetValue((int)TagUserMappingFieldIndex.EBayUserDBID, true); }
			set	{ SetValue((int)TagUserMappingFieldIndex.EBayUserDBID, value); }
		}
		#endregion
		
		/// <summary>
		/// Contains the static meta-data for this entity
		/// </summary>
		protected class TagUserMappingEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public TagUserMappingEntityStaticMetaData()
			{
				// Type slot 77 identifies this entity to the ORM and must not clash with any other
				// entity's slot.
				SetEntityCoreInfo("TagUserMappingEntity", InheritanceHierarchyType.None, false, 77, typeof(TagUserMappingEntity), typeof(ElviZa.DAL.FactoryClasses.TagUserMappingEntityFactory), false);
			}
		}
	}
}
