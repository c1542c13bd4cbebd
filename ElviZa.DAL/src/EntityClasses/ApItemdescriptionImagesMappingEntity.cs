using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApItemdescriptionImagesMapping'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class ApItemdescriptionImagesMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for the ApImages navigator. The property getter returns it directly, and
		/// the static metadata's setter lambda writes it, so the framework can assign it without
		/// going back through the public setter.
		/// </summary>
		private ApImagesEntity _apImages;
		private ItemsEntity _items;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Created before the static constructor body runs, because static field initializers run
		/// first. GetEntityStaticMetaData and both prefetch path properties read it, so it must
		/// exist before any instance or prefetch path is built.
		/// </summary>
		private static ApItemdescriptionImagesMappingEntityStaticMetaData _staticMetaData = new ApItemdescriptionImagesMappingEntityStaticMetaData();
		private static RelationClasses.ApItemdescriptionImagesMappingRelations _relationsFactory = new RelationClasses.ApItemdescriptionImagesMappingRelations();

		/// <summary>All names of properties of an entity. To be used by the relatedEntityProperty property, so it's easier to prevent typos when setting these properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApImages.</summary>
			public static readonly string ApImages = "ApImages";
			/// <summary>Member name Items.</summary>
			public static readonly string Items = "Items";
		}
		
		#region Static Constructor
		
		/// <summary>
		/// Fills the custom property dictionaries once for the type. Every instance shares them,
		/// and the static properties hand them out without copying, so callers must not modify
		/// them.
		/// </summary>
		static ApItemdescriptionImagesMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>CTor</summary>
		public ApItemdescriptionImagesMappingEntity()
		{
			// With no fields passed, InitClassEmpty creates a new field set, so the entity starts
			// as new and unsaved.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public ApItemdescriptionImagesMappingEntity(IEntityFields2 fields)
		{
			// The framework supplies an existing field set here, and it is used as is instead of
			// creating new fields.
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApItemdescriptionImagesMappingEntity</param>
		public ApItemdescriptionImagesMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
				
		}

		/// <summary>CTor</summary>
		/// <param name="id">PK value to set in this ApItemdescriptionImagesMapping object</param>
		public ApItemdescriptionImagesMappingEntity(System.Int32 id) : this(id, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="id">PK value to set in this ApItemdescriptionImagesMapping object</param>
		/// <param name="validator">The custom validator object for this ApItemdescriptionImagesMappingEntity</param>
		public ApItemdescriptionImagesMappingEntity(System.Int32 id, IValidator validator)
		{
			// Initialization must come first so that Fields exists before the primary key is
			// written into it. Setting Id on an uninitialized entity would have no field set to
			// write to.
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ApItemdescriptionImagesMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
	
		/// <summary>Gets the relation info which represents the related entities of the navigator 'ApImages'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApImages() { return CreateRelationInfoForNavigator("ApImages"); }
		/// <summary>Gets the relation info which represents the related entities of the navigator 'Items'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItems() { return CreateRelationInfoForNavigator("Items"); }
		/// <summary>Returns the datacontract implementing ApItemdescriptionImagesMappingEntityStaticMetaData, used for (de)serialization of this entity when it uses the new format.</summary>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// Returns the single shared instance, so every entity of this type reads the same
			// navigator and serialization metadata.
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs after Fields and Validator are assigned in InitClassEmpty, so anything injected
			// can rely on both being present.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
	
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			// This is the entity-level description, written in German. It says the table records
			// which images an item description uses, usually scaled copies of the images assigned
			// to the item, so the tool can decide which images must stay on the web server.
			_customProperties.Add("Description", @"Welche Bilder werden in der Artikelbeschreibung verwendet (In der Regel sind dies skalierte Bilder, der dem Item zugewiesenen Bilder). Diese Tabelle dient dazu um festzustellen, welche Bilder noch auf dem Webserver benötigt werden ");

			// There is one inner dictionary per field name, each holding a single "Description"
			// entry. These keys must match the field names Id, AppItemId and ApImageId.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("AppItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ApImageId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApItemdescriptionImagesMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed. The initializing hook runs before fields exist, the fields and
			// validator are set next, then member initialization runs, and the initialized hook
			// runs last when the entity is complete.
			OnInitializing();
			// A null fields argument means a new entity. A non-null one is adopted without
			// copying.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Gets a relations collector which has all relation objects to setup correct prefetch paths , including nested paths.<br/><br/>
		/// 
		/// -  from type ApItemdescriptionImagesMappingEntity to ApImagesEntity over the m:1 relation with the related entity 'ApImages'.<br/><br/>
		/// -  from type ApItemdescriptionImagesMappingEntity to ItemsEntity over the m:1 relation with the related entity 'Items'.<br/><br/>
		/// </summary>
		public static RelationClasses.ApItemdescriptionImagesMappingRelations Relations { get {return _relationsFactory; } }

		/// <summary>Retrieves all custom property values set for this instance of the entity. Do not modify the returned dictionary.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the prefetch path element which represents the prefetch path from 'ApItemdescriptionImagesMapping' to 'ApImages'. The relation settings in this path element describe how the related entities should be fetched (via a join or using a separate query).</summary>
		public static IPrefetchPathElement2 PrefetchPathApImages
		{
			// A fresh ApImagesEntity collection is created on every read, so each call returns a
			// separate prefetch path element.
			get { return _staticMetaData.GetPrefetchPathElement("ApImages", CommonEntityBase.CreateEntityCollection<ApImagesEntity>()); }
		}
		/// <summary>Gets the prefetch path element which represents the prefetch path from 'ApItemdescriptionImagesMapping' to 'Items'. The relation settings in this path element describe how the related entities should be fetched (via a join or using a separate query).</summary>
		public static IPrefetchPathElement2 PrefetchPathItems
		{
			get { return _staticMetaData.GetPrefetchPathElement("Items", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary>Retrieves all custom property values set for this instance of the entity. Do not modify the returned dictionary.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Retrieves all custom property values set for the fields of this instance of the entity. Do not modify the returned dictionary.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>Retrieves all custom property values set for the fields of this instance of the entity. Do not modify the returned dictionary.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary>Gets / sets value of the field </summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Id
		{
			// The cast to Int32 assumes the field holds a non-null value. For this
			// navigator-backed entity, ApImageId at index ApImageId is the foreign key behind
			// ApImages.
			get { return (System.Int32)GetValue((int)ApItemdescriptionImagesMappingFieldIndex.Id, true); }
			set	{ SetValue((int)ApItemdescriptionImagesMappingFieldIndex.Id, value); }
		}
		/// <summary>Gets / sets value of the field </summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 AppItemId
		{
			get { return (System.Int32)GetValue((int)ApItemdescriptionImagesMappingFieldIndex.AppItemId, true); }
			set	{ SetValue((int)ApItemdescriptionImagesMappingFieldIndex.AppItemId, value); }
		}
		/// <summary>Gets / sets value of the field </summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ApImageId
		{
			get { return (System.Int32)GetValue((int)ApItemdescriptionImagesMappingFieldIndex.ApImageId, true); }
			set	{ SetValue((int)ApItemdescriptionImagesMappingFieldIndex.ApImageId, value); }
		}

		/// <summary>Gets / sets related entity of type 'ApImagesEntity' which has an m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual ApImagesEntity ApImages
		{
			get { return _apImages; }
			// Goes through the framework rather than writing _apImages directly, so that the
			// relation's foreign key sync and bookkeeping take place.
			set { SetSingleRelatedEntityNavigator(value, "ApImages"); }
		}
		/// <summary>Gets / sets related entity of type 'ItemsEntity' which has an m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual ItemsEntity Items
		{
			get { return _items; }
			set { SetSingleRelatedEntityNavigator(value, "Items"); }
		}

		/// <summary>Holds the static meta data of this entity, used for (de)serialization and navigator handling.</summary>
		protected class ApItemdescriptionImagesMappingEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public ApItemdescriptionImagesMappingEntityStaticMetaData()
			{
				SetEntityCoreInfo("ApItemdescriptionImagesMappingEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApItemdescriptionImagesMappingEntity, typeof(ApItemdescriptionImagesMappingEntity), typeof(ApItemdescriptionImagesMappingEntityFactory), false);
				// This maps the ApImages navigator to the ApImageId foreign key.
				// "ApItemdescriptionImagesMapping" names the reverse navigator on ApImagesEntity.
				// The lambdas let the framework read and write _apImages directly.
				AddNavigatorMetaData<ApItemdescriptionImagesMappingEntity, ApImagesEntity>("ApImages", "ApItemdescriptionImagesMapping", (a, b) => a._apImages = b, a => a._apImages, (a, b) => a.ApImages = b, ElviZa.DAL.RelationClasses.StaticApItemdescriptionImagesMappingRelations.ApImagesEntityUsingApImageIdStatic, () => new ApItemdescriptionImagesMappingRelations().ApImagesEntityUsingApImageId, null, new int[] { (int)ApItemdescriptionImagesMappingFieldIndex.ApImageId }, null, true, (int)ElviZa.DAL.EntityType.ApImagesEntity);
				// The reverse-navigator name is empty, so ItemsEntity exposes no collection back
				// to this mapping. The link is resolved only from this side, through AppItemId.
				AddNavigatorMetaData<ApItemdescriptionImagesMappingEntity, ItemsEntity>("Items", "", (a, b) => a._items = b, a => a._items, (a, b) => a.Items = b, ElviZa.DAL.RelationClasses.StaticApItemdescriptionImagesMappingRelations.ItemsEntityUsingAppItemIdStatic, () => new ApItemdescriptionImagesMappingRelations().ItemsEntityUsingAppItemId, null, new int[] { (int)ApItemdescriptionImagesMappingFieldIndex.AppItemId }, null, true, (int)ElviZa.DAL.EntityType.ItemsEntity);
			}
		}
	}
}
