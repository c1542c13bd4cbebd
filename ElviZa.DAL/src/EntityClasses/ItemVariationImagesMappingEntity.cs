using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ItemVariationImagesMapping'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class ItemVariationImagesMappingEntity : CommonEntityBase
	{
		private ApImagesEntity _apImages;
		private ItemVariationEntity _itemVariation;

		/// <summary>
		/// The metadata instance is shared by every entity of this type, so it is built once and
		/// must not hold per-instance state.
		/// </summary>
		private static ItemVariationImagesMappingEntityStaticMetaData _staticMetaData = new ItemVariationImagesMappingEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.ItemVariationImagesMappingRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ItemVariationImagesMappingRelations();

		/// <summary>All names of properties of any of the elements of the entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApImages</summary>
			public static readonly string ApImages = "ApImages";
			/// <summary>Member name ItemVariation</summary>
			public static readonly string ItemVariation = "ItemVariation";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ItemVariationImagesMappingEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>
			/// Each navigator name registered here must equal the strings passed to
			/// CreateRelationInfoForNavigator, GetPrefetchPathElement and
			/// SetSingleRelatedEntityNavigator. A name that doesn't match fails at runtime, not at
			/// compile time.
			/// </summary>
			public ItemVariationImagesMappingEntityStaticMetaData()
			{
				// The name string and the EntityType value must match the names used by the
				// navigator registrations and the factory, because the metadata is looked up by
				// them.
				SetEntityCoreInfo("ItemVariationImagesMappingEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ItemVariationImagesMappingEntity, typeof(ItemVariationImagesMappingEntity), typeof(ElviZa.DAL.FactoryClasses.ItemVariationImagesMappingEntityFactory), false);
				// The empty second name means ApImagesEntity has no navigator back to this
				// mapping, unlike ItemVariation below. The field index array lists ImageDBID as
				// the foreign key field that this relation syncs with the related image's key.
				AddNavigatorMetaData<ItemVariationImagesMappingEntity, ApImagesEntity>("ApImages", "", (a, b) => { a._apImages = b; }, (a) => a._apImages, (a, b) => a.ApImages = b, ElviZa.DAL.RelationClasses.StaticItemVariationImagesMappingRelations.ApImagesEntityUsingImageDBIDStatic, () => new ElviZa.DAL.RelationClasses.ItemVariationImagesMappingRelations().ApImagesEntityUsingImageDBID, null, new int[] { (int)ItemVariationImagesMappingFieldIndex.ImageDBID }, null, true, (int)ElviZa.DAL.EntityType.ApImagesEntity);
				// ItemVariationEntity exposes the reverse navigator "ItemVariationImagesMapping",
				// so assigning here also updates that side. The relation is keyed on the
				// ItemVariationDBID field.
				AddNavigatorMetaData<ItemVariationImagesMappingEntity, ItemVariationEntity>("ItemVariation", "ItemVariationImagesMapping", (a, b) => { a._itemVariation = b; }, (a) => a._itemVariation, (a, b) => a.ItemVariation = b, ElviZa.DAL.RelationClasses.StaticItemVariationImagesMappingRelations.ItemVariationEntityUsingItemVariationDBIDStatic, () => new ElviZa.DAL.RelationClasses.ItemVariationImagesMappingRelations().ItemVariationEntityUsingItemVariationDBID, null, new int[] { (int)ItemVariationImagesMappingFieldIndex.ItemVariationDBID }, null, true, (int)ElviZa.DAL.EntityType.ItemVariationEntity);

			}
		}

		/// <summary>Static ctor</summary>
		static ItemVariationImagesMappingEntity()
		{
		}

		/// <summary> CTor</summary>
		public ItemVariationImagesMappingEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ItemVariationImagesMappingEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ItemVariationImagesMappingEntity</param>
		public ItemVariationImagesMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ItemVariationImagesMapping which data should be fetched into this ItemVariationImagesMapping object</param>
		public ItemVariationImagesMappingEntity(System.Int32 iD):this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ItemVariationImagesMapping which data should be fetched into this ItemVariationImagesMapping object</param>
		/// <param name="validator">The custom validator object for this ItemVariationImagesMappingEntity</param>
		public ItemVariationImagesMappingEntity(System.Int32 iD, IValidator validator)
		{
			// Fields must exist before the key is assigned, because ID is stored through SetValue
			// on the field set that InitClassEmpty creates. This constructor only sets the key and
			// does not load the row.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}
		
		/// <summary> Protected CTor, for (de-)serialization</summary>
		protected ItemVariationImagesMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>Returns the relation info for the navigator 'ApImages', related to this entity</summary>
		/// <returns>IRelationPredicateBucket with the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApImages()
		{
			// This builds a filter that selects the image whose key equals the current ImageDBID.
			return CreateRelationInfoForNavigator("ApImages");
		}
		
		/// <summary>Returns the relation info for the navigator 'ItemVariation', related to this entity</summary>
		/// <returns>IRelationPredicateBucket with the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemVariation()
		{
			return CreateRelationInfoForNavigator("ItemVariation");
		}

		/// <summary>Gets the static Meta-data of this Entity. </summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		private void InitClassMembers()
		{
			// This runs before OnInitClassMembersComplete, so that hook sees the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this ItemVariationImagesMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument gets a fresh, empty field set, so every constructor leaves
			// Fields non-null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can see them.
			InitClassMembers();


			OnInitialized();
		}


		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.ItemVariationImagesMappingRelations Relations { get { return _relationsFactory; } }

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of the type 'ApImages' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApImages { get { return _staticMetaData.GetPrefetchPathElement("ApImages", CommonEntityBase.CreateEntityCollection<ApImagesEntity>()); } }
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of the type 'ItemVariation' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathItemVariation { get { return _staticMetaData.GetPrefetchPathElement("ItemVariation", CommonEntityBase.CreateEntityCollection<ItemVariationEntity>()); } }

		/// <summary> The ID property of the Entity ItemVariationImagesMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 ID
		{
			// Reading a field that was never set or fetched can return null, and the cast to Int32
			// then throws.
			get { return (System.Int32)GetValue((int)ItemVariationImagesMappingFieldIndex.ID, true); }
			set	{ SetValue((int)ItemVariationImagesMappingFieldIndex.ID, value); }		}

		/// <summary> The ItemVariationDBID property of the Entity ItemVariationImagesMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 ItemVariationDBID
		{
			get { return (System.Int32)GetValue((int)ItemVariationImagesMappingFieldIndex.ItemVariationDBID, true); }
			set	{ SetValue((int)ItemVariationImagesMappingFieldIndex.ItemVariationDBID, value); }		}

		/// <summary> The ImageDBID property of the Entity ItemVariationImagesMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 ImageDBID
		{
			get { return (System.Int32)GetValue((int)ItemVariationImagesMappingFieldIndex.ImageDBID, true); }
			set	{ SetValue((int)ItemVariationImagesMappingFieldIndex.ImageDBID, value); }		}


        /// <summary>Gets / sets related entity of type 'ApImagesEntity' which has to be set using a fetch action earlier. If no related entity 
		/// is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(true)]
        [System.Runtime.Serialization.DataMember()]
		public virtual ApImagesEntity ApImages
		{
			// This returns only what a fetch or an assignment put here. It never loads anything
			// lazily.
			get { return _apImages; }
			// Setting goes through the framework rather than the field, so the foreign key and the
			// reverse navigator stay in step. Assigning null detaches the image.
			set { SetSingleRelatedEntityNavigator(value, "ApImages"); }
		}

        /// <summary>Gets / sets related entity of type 'ItemVariationEntity' which has to be set using a fetch action earlier. If no related entity 
		/// is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(true)]
        [System.Runtime.Serialization.DataMember()]
		public virtual ItemVariationEntity ItemVariation
		{
			get { return _itemVariation; }
			// Assigning a variation also adds this mapping to that variation's
			// ItemVariationImagesMapping side. ItemVariationDBID is kept in step with the
			// variation's key.
			set { SetSingleRelatedEntityNavigator(value, "ItemVariation"); }
		}


		#endregion
	}
}
