using System;
using System.Diagnostics.CodeAnalysis;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TagTransactionMapping'.<br/><br/></summary>
	[Serializable]
	[DataContract]

	public class TagTransactionMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Static metadata for all TagTransactionMapping instances, created once when the type is
		/// first touched.
		/// </summary>
		private static TagTransactionMappingEntityStaticMetaData _staticMetaData;
		private static ElviZa.DAL.RelationClasses.TagTransactionMappingRelations _relationsFactory;
		#endregion
		
		/// <summary>
		/// Static CTor for setting up custom type information.
		/// </summary>
		static TagTransactionMappingEntity()
		{
			// Created before any instance so that field creation and GetEntityStaticMetaData
			// always find the metadata.
			_staticMetaData = new TagTransactionMappingEntityStaticMetaData();
			_relationsFactory = new ElviZa.DAL.RelationClasses.TagTransactionMappingRelations();
		}
		
		/// <summary> CTor</summary>
		public TagTransactionMappingEntity() 
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TagTransactionMappingEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TagTransactionMappingEntity</param>
		public TagTransactionMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TagTransactionMapping which data should be fetched into this TagTransactionMapping object</param>
		public TagTransactionMappingEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TagTransactionMapping which data should be fetched into this TagTransactionMapping object</param>
		/// <param name="validator">The custom validator object for this TagTransactionMappingEntity</param>
		public TagTransactionMappingEntity(System.Int64 iD, IValidator validator)
		{
			// Initialisation has to finish before ID is assigned, because SetValue writes into the
			// Fields object that InitClassEmpty creates.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "It is used by (de)-serializer")]
		protected TagTransactionMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		/// <param name="validator">The custom validator object for this TagTransactionMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, for example by a factory, they are kept and no fresh set
			// is made.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
				
			// OnInitialized runs last, so any override sees fields, validator and injected members
			// already in place.
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the static RelationFactory instance which is used to obtain entity relations and predicate expressions.</summary>
		/// <remarks>Used by Linq integration</remarks>
		public static TagTransactionMappingRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>The ID property of the Entity TagTransactionMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			// The Int64 cast throws if the stored value is not a boxed long, which can happen when
			// the column type changes without this code being updated.
			get { return (System.Int64)GetValue((int)TagTransactionMappingFieldIndex.ID, true); }
			set	{ SetValue((int)TagTransactionMappingFieldIndex.ID, value); }
		}

		/// <summary>The TagDBID property of the Entity TagTransactionMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 TagDBID
		{
			get { return (System.Int32)GetValue((int)TagTransactionMappingFieldIndex.TagDBID, true); }
			set	{ SetValue((int)TagTransactionMappingFieldIndex.TagDBID, value); }
		}

		/// <summary>The Count property of the Entity TagTransactionMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Count
		{
			get { return (System.Int32)GetValue((int)TagTransactionMappingFieldIndex.Count, true); }
			set	{ SetValue((int)TagTransactionMappingFieldIndex.Count, value); }
		}

		/// <summary>The TransactionDBID property of the Entity TagTransactionMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 TransactionDBID
		{
			get { return (System.Int32)GetValue((int)TagTransactionMappingFieldIndex.TransactionDBID, true); }
			set	{ SetValue((int)TagTransactionMappingFieldIndex.TransactionDBID, value); }
		}
		#endregion
		
		/// <summary>
		/// Contains the static meta-data for this entity
		/// </summary>
		protected class TagTransactionMappingEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public TagTransactionMappingEntityStaticMetaData()
			{
				// Type slot 76 must stay unique among entities and match what the factory and
				// relations classes expect.
				SetEntityCoreInfo("TagTransactionMappingEntity", InheritanceHierarchyType.None, false, 76, typeof(TagTransactionMappingEntity), typeof(ElviZa.DAL.FactoryClasses.TagTransactionMappingEntityFactory), false);
			}
		}
	}
}
