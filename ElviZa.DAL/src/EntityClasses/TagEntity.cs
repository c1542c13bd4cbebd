using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Tag'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class TagEntity : CommonEntityBase
	{
		/// <summary>
		/// Filled lazily by the TagItemMapping getter, and read and written directly by the static
		/// metadata accessors, so it can stay null until first touched.
		/// </summary>
		private EntityCollection<TagItemMappingEntity> _tagItemMapping;
		private EntityCollection<TagOrderMappingEntity> _tagOrderMapping;
		private EntityCollection<TagStockItemMappingEntity> _tagStockItemMapping;
		private EntityCollection<TagTransactionMappingEntity> _tagTransactionMapping;
		private EntityCollection<TagUserMappingEntity> _tagUserMapping;
		/// <summary>
		/// Set once in the static constructor; every instance shares it and GetEntityStaticMetaData
		/// returns it.
		/// </summary>
		private static TagEntityStaticMetaData _staticMetaData;
		/// <summary>
		/// Shared by all instances and exposed through the static Relations property; it is created
		/// once, not per entity.
		/// </summary>
		private static TagRelations _relationsFactory;

        ///<summary>Creates a new TagEntity object.</summary>
        public TagEntity() : base()
        {
            // Passing null fields makes InitClassEmpty build a fresh field set through
            // CreateFields.
            InitClassEmpty(null, null);
        }
        
        /// <summary>CreatesInternal a new TagEntity object using the passed in IEntityFields object</summary>
        /// <param name="fields">IEntityFields2 implementation to use as the fields for this Entity.</param>
        public TagEntity(IEntityFields2 fields)
        {
            // The given fields object is used as is, with no copy made, so a caller who reuses it
            // across entities ends up with shared state.
            InitClassEmpty(null, fields);
        }
        
        /// <summary>CreatesInternal a new TagEntity. If validator is not null, it will be used for validation.</summary>
        /// <param name="validator">The validator object for this TagEntity</param>
        public TagEntity(IValidator validator)
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary>CreatesInternal a new TagEntity.</summary>
        /// <param name="iD">The ID.</param>
        public TagEntity(System.Int32 iD)
            : this(iD, null)
        { }

        /// <summary>CreatesInternal a new TagEntity.</summary>
        /// <param name="iD">The ID.</param>
        /// <param name="validator">The custom validator object for this TagEntity</param>
        public TagEntity(System.Int32 iD, IValidator validator)
        {
            // ID is set only after initialization, because before InitClassEmpty runs there is no
            // Fields collection for SetValue to write into.
            InitClassEmpty(validator, null);
            // ID is an identity column, so setting it here suits an existing row; a new row gets
            // its value from the database.
            this.ID = iD;
        }

        /// <summary> CreatesInternal a new TagEntity</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The serialization context.</param>
        protected TagEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END
        }


        /// <summary>Returns the relation info for the related Entity(ies) or CollectionInternal(s) over the referened navigator property. Implementation of IRelationInfoContainer.</summary>
        /// <returns>IPredicateRelation with further info on the related  Entity(ies) or CollectionInternal(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTagItemMapping()
		{
			// The navigator name must match the one registered in TagEntityStaticMetaData, or no
			// relation is found for it.
			return CreateRelationInfoForNavigator("TagItemMapping");
		}

		/// <summary>Returns the relation info for the related Entity(ies) or CollectionInternal(s) over the referened navigator property. Implementation of IRelationInfoContainer.</summary>
        /// <returns>IPredicateRelation with further info on the related  Entity(ies) or CollectionInternal(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTagOrderMapping()
		{
			// Must equal the name given to AddNavigatorMetaData for the order mappings.
			return CreateRelationInfoForNavigator("TagOrderMapping");
		}

		/// <summary>Returns the relation info for the related Entity(ies) or CollectionInternal(s) over the referened navigator property. Implementation of IRelationInfoContainer.</summary>
        /// <returns>IPredicateRelation with further info on the related  Entity(ies) or CollectionInternal(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTagStockItemMapping()
		{
			// Must equal the name given to AddNavigatorMetaData for the stock item mappings.
			return CreateRelationInfoForNavigator("TagStockItemMapping");
		}

		/// <summary>Returns the relation info for the related Entity(ies) or CollectionInternal(s) over the referened navigator property. Implementation of IRelationInfoContainer.</summary>
        /// <returns>IPredicateRelation with further info on the related  Entity(ies) or CollectionInternal(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTagTransactionMapping()
		{
			// Must equal the name given to AddNavigatorMetaData for the transaction mappings.
			return CreateRelationInfoForNavigator("TagTransactionMapping");
		}

		/// <summary>Returns the relation info for the related Entity(ies) or CollectionInternal(s) over the referened navigator property. Implementation of IRelationInfoContainer.</summary>
        /// <returns>IPredicateRelation with further info on the related  Entity(ies) or CollectionInternal(s)</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTagUserMapping()
		{
			// Must equal the name given to AddNavigatorMetaData for the user mappings.
			return CreateRelationInfoForNavigator("TagUserMapping");
		}	
		#region Included code

		#endregion
		
		/// <summary> Gets the EntityStaticMetaDataBase instance which is bound to this Entity Class and is generated by this Entity Class.</summary>
        /// <returns>EntityStaticMetaDataBase instance</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() 
		{
			// The static constructor assigns this before any instance exists, so it is not null
			// here.
			return _staticMetaData;
		}

		/// <summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the user code region, so code placed there can already use
			// injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes this class empty</summary>
		/// <param name="validatorToUse">The validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			// The order matters: hooks fire first, then Fields must exist before Validator and the
			// member setup that may read them, and OnInitialized comes last.
			OnInitializing();
			// The null-coalescing operator means a caller-supplied field set takes precedence over
			// a newly created one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Gets the shared instance of the TagRelations relations object, used to traverse the relations from this type to other types.</summary>
		public static TagRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		#region Custom Relation Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included Code

		#endregion

		/// <summary>Returns a PrefetchPathElement2 object, which represents a relation with the type specified, using the member variable which represents the related entity/entitycollection. This method is used for the construction of prefetch paths. The member variable returned is typed and will contain a new instance of the related entity/entitycollection type.</summary>
		/// <returns>Prefetch path element object which represents the relation with the type specified</returns>
		public static IPrefetchPathElement2 PrefetchPathTagItemMapping
		{
			// Each access builds a new empty collection, so every prefetch path gets its own
			// target instead of sharing one.
			get { return _staticMetaData.GetPrefetchPathElement("TagItemMapping", CommonEntityBase.CreateEntityCollection<TagItemMappingEntity>()); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which represents a relation with the type specified, using the member variable which represents the related entity/entitycollection. This method is used for the construction of prefetch paths. The member variable returned is typed and will contain a new instance of the related entity/entitycollection type.</summary>
		/// <returns>Prefetch path element object which represents the relation with the type specified</returns>
		public static IPrefetchPathElement2 PrefetchPathTagOrderMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("TagOrderMapping", CommonEntityBase.CreateEntityCollection<TagOrderMappingEntity>()); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which represents a relation with the type specified, using the member variable which represents the related entity/entitycollection. This method is used for the construction of prefetch paths. The member variable returned is typed and will contain a new instance of the related entity/entitycollection type.</summary>
		/// <returns>Prefetch path element object which represents the relation with the type specified</returns>
		public static IPrefetchPathElement2 PrefetchPathTagStockItemMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("TagStockItemMapping", CommonEntityBase.CreateEntityCollection<TagStockItemMappingEntity>()); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which represents a relation with the type specified, using the member variable which represents the related entity/entitycollection. This method is used for the construction of prefetch paths. The member variable returned is typed and will contain a new instance of the related entity/entitycollection type.</summary>
		/// <returns>Prefetch path element object which represents the relation with the type specified</returns>
		public static IPrefetchPathElement2 PrefetchPathTagTransactionMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("TagTransactionMapping", CommonEntityBase.CreateEntityCollection<TagTransactionMappingEntity>()); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 object, which represents a relation with the type specified, using the member variable which represents the related entity/entitycollection. This method is used for the construction of prefetch paths. The member variable returned is typed and will contain a new instance of the related entity/entitycollection type.</summary>
		/// <returns>Prefetch path element object which represents the relation with the type specified</returns>
		public static IPrefetchPathElement2 PrefetchPathTagUserMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("TagUserMapping", CommonEntityBase.CreateEntityCollection<TagUserMappingEntity>()); }
		}

		/// <summary>The ID property of the Entity Tag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Tag"."ID".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// Backed by an INT identity primary key, so the range is that of Int32.
			get { return (System.Int32)GetValue((int)TagFieldIndex.ID, true); }
			set { SetValue((int)TagFieldIndex.ID, value); }
		}

		/// <summary>The EnvID property of the Entity Tag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Tag"."EnvID".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)TagFieldIndex.EnvID, true); }
			set { SetValue((int)TagFieldIndex.EnvID, value); }
		}

		/// <summary>The DbUserDBID property of the Entity Tag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Tag"."DbUserDBID".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DbUserDBID
		{
			// Declared not nullable, so a fetched row always has a value to cast to Int32.
			get { return (System.Int32)GetValue((int)TagFieldIndex.DbUserDBID, true); }
			set { SetValue((int)TagFieldIndex.DbUserDBID, value); }
		}

		/// <summary>The GroupID property of the Entity Tag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Tag"."GroupID".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 GroupID
		{
			get { return (System.Int32)GetValue((int)TagFieldIndex.GroupID, true); }
			set { SetValue((int)TagFieldIndex.GroupID, value); }
		}

		/// <summary>The Name property of the Entity Tag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Tag"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			// Name is nullable, so this getter can return null.
			get { return (System.String)GetValue((int)TagFieldIndex.Name, true); }
			set { SetValue((int)TagFieldIndex.Name, value); }
		}

		/// <summary>The Key property of the Entity Tag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Tag"."Key".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Key
		{
			// Key is not nullable in the table and holds at most 50 characters.
			get { return (System.String)GetValue((int)TagFieldIndex.Key, true); }
			set { SetValue((int)TagFieldIndex.Key, value); }
		}

		/// <summary>The Comment property of the Entity Tag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Tag"."Comment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 400.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Comment
		{
			// Comment is nullable and holds at most 400 characters.
			get { return (System.String)GetValue((int)TagFieldIndex.Comment, true); }
			set { SetValue((int)TagFieldIndex.Comment, value); }
		}

		/// <summary>Retrieves all related entities of type 'TagItemMappingEntity' using a relation of type '1:n'</summary>
		/// <returns>A CollectionInternal with all related entities.</returns>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TypeContainedAttribute(typeof(TagItemMappingEntity))]
		public virtual EntityCollection<TagItemMappingEntity> TagItemMapping
		{
			// Created on first access and kept in _tagItemMapping, so later calls return the same
			// collection.
			get { return GetOrCreateEntityCollection<TagItemMappingEntity, TagItemMappingEntityFactory>("", false, false, ref _tagItemMapping);	}
		}

		/// <summary>Retrieves all related entities of type 'TagOrderMappingEntity' using a relation of type '1:n'</summary>
		/// <returns>A CollectionInternal with all related entities.</returns>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TypeContainedAttribute(typeof(TagOrderMappingEntity))]
		public virtual EntityCollection<TagOrderMappingEntity> TagOrderMapping
		{
			// Created on first access and kept in _tagOrderMapping.
			get { return GetOrCreateEntityCollection<TagOrderMappingEntity, TagOrderMappingEntityFactory>("", false, false, ref _tagOrderMapping);	}
		}

		/// <summary>Retrieves all related entities of type 'TagStockItemMappingEntity' using a relation of type '1:n'</summary>
		/// <returns>A CollectionInternal with all related entities.</returns>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TypeContainedAttribute(typeof(TagStockItemMappingEntity))]
		public virtual EntityCollection<TagStockItemMappingEntity> TagStockItemMapping
		{
			// Created on first access and kept in _tagStockItemMapping.
			get { return GetOrCreateEntityCollection<TagStockItemMappingEntity, TagStockItemMappingEntityFactory>("", false, false, ref _tagStockItemMapping);	}
		}

		/// <summary>Retrieves all related entities of type 'TagTransactionMappingEntity' using a relation of type '1:n'</summary>
		/// <returns>A CollectionInternal with all related entities.</returns>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TypeContainedAttribute(typeof(TagTransactionMappingEntity))]
		public virtual EntityCollection<TagTransactionMappingEntity> TagTransactionMapping
		{
			// Created on first access and kept in _tagTransactionMapping.
			get { return GetOrCreateEntityCollection<TagTransactionMappingEntity, TagTransactionMappingEntityFactory>("", false, false, ref _tagTransactionMapping);	}
		}

		/// <summary>Retrieves all related entities of type 'TagUserMappingEntity' using a relation of type '1:n'</summary>
		/// <returns>A CollectionInternal with all related entities.</returns>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TypeContainedAttribute(typeof(TagUserMappingEntity))]
		public virtual EntityCollection<TagUserMappingEntity> TagUserMapping
		{
			// Created on first access and kept in _tagUserMapping.
			get { return GetOrCreateEntityCollection<TagUserMappingEntity, TagUserMappingEntityFactory>("", false, false, ref _tagUserMapping);	}
		}



		/// <summary>
		/// Contains the string names of the navigators available. Used by DataAccessAdapter family to set fetch targets.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name TagItemMapping</summary>
			public static readonly string TagItemMapping = "TagItemMapping";
			/// <summary>Member name TagOrderMapping</summary>
			public static readonly string TagOrderMapping = "TagOrderMapping";
			/// <summary>Member name TagStockItemMapping</summary>
			public static readonly string TagStockItemMapping = "TagStockItemMapping";
			/// <summary>Member name TagTransactionMapping</summary>
			public static readonly string TagTransactionMapping = "TagTransactionMapping";
			/// <summary>Member name TagUserMapping</summary>
			public static readonly string TagUserMapping = "TagUserMapping";
		}

		/// <summary>
		/// Static meta-data storage for navigator related information 
		/// </summary>
		protected class TagEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public TagEntityStaticMetaData()
			{
                // Connects the TagEntity type to its factory and to its EntityType value, with no
                // inheritance hierarchy.
                SetEntityCoreInfo("TagEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.TagEntity, typeof(TagEntity), typeof(TagEntityFactory), false);
				// Each registration names the navigator, gets and sets its backing field, and
				// gives a lazy relation through TagDBID; the name is the key that the
				// GetRelationInfo and PrefetchPath members look up.
				AddNavigatorMetaData<TagEntity, EntityCollection<TagItemMappingEntity>>("TagItemMapping", a => a._tagItemMapping, (a, b) => a._tagItemMapping = b, a => a.TagItemMapping, () => new TagRelations().TagItemMappingEntityUsingTagDBID, typeof(TagItemMappingEntity), (int)ElviZa.DAL.EntityType.TagItemMappingEntity);
				AddNavigatorMetaData<TagEntity, EntityCollection<TagOrderMappingEntity>>("TagOrderMapping", a => a._tagOrderMapping, (a, b) => a._tagOrderMapping = b, a => a.TagOrderMapping, () => new TagRelations().TagOrderMappingEntityUsingTagDBID, typeof(TagOrderMappingEntity), (int)ElviZa.DAL.EntityType.TagOrderMappingEntity);
				AddNavigatorMetaData<TagEntity, EntityCollection<TagStockItemMappingEntity>>("TagStockItemMapping", a => a._tagStockItemMapping, (a, b) => a._tagStockItemMapping = b, a => a.TagStockItemMapping, () => new TagRelations().TagStockItemMappingEntityUsingTagDBID, typeof(TagStockItemMappingEntity), (int)ElviZa.DAL.EntityType.TagStockItemMappingEntity);
				AddNavigatorMetaData<TagEntity, EntityCollection<TagTransactionMappingEntity>>("TagTransactionMapping", a => a._tagTransactionMapping, (a, b) => a._tagTransactionMapping = b, a => a.TagTransactionMapping, () => new TagRelations().TagTransactionMappingEntityUsingTagDBID, typeof(TagTransactionMappingEntity), (int)ElviZa.DAL.EntityType.TagTransactionMappingEntity);
				AddNavigatorMetaData<TagEntity, EntityCollection<TagUserMappingEntity>>("TagUserMapping", a => a._tagUserMapping, (a, b) => a._tagUserMapping = b, a => a.TagUserMapping, () => new TagRelations().TagUserMappingEntityUsingTagDBID, typeof(TagUserMappingEntity), (int)ElviZa.DAL.EntityType.TagUserMappingEntity);
			}
		}
		static TagEntity()
		{
			// The metadata must exist before any instance is built, because
			// GetEntityStaticMetaData returns this field.
			_staticMetaData = new TagEntityStaticMetaData();
            _relationsFactory = new TagRelations();
		}
	}
}
