using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApItemImagesMapping'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class ApItemImagesMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// This entity holds only an Items navigator. ApImageId is a plain field with no ApImages
		/// navigator behind it.
		/// </summary>
		private ItemsEntity _items;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Built by a static field initializer before the static constructor runs. The prefetch
		/// path and metadata lookups depend on it.
		/// </summary>
		private static ApItemImagesMappingEntityStaticMetaData _staticMetaData = new ApItemImagesMappingEntityStaticMetaData();
		private static RelationClasses.ApItemImagesMappingRelations _relationsFactory = new RelationClasses.ApItemImagesMappingRelations();

		/// <summary>All names of properties of an entity. To be used by the relatedEntityProperty property, so it's easier to prevent typos when setting these properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Items.</summary>
			public static readonly string Items = "Items";
		}
		
		#region Static Constructor
		
		/// <summary>
		/// Runs once per type. The dictionaries it builds are shared by all instances and returned
		/// without copying.
		/// </summary>
		static ApItemImagesMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>CTor</summary>
		public ApItemImagesMappingEntity()
		{
			// With no fields passed, new fields are created, so the entity starts as new.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public ApItemImagesMappingEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApItemImagesMappingEntity</param>
		public ApItemImagesMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
				
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value to set in this ApItemImagesMapping object</param>
		public ApItemImagesMappingEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value to set in this ApItemImagesMapping object</param>
		/// <param name="validator">The custom validator object for this ApItemImagesMappingEntity</param>
		public ApItemImagesMappingEntity(System.Int32 iD, IValidator validator)
		{
			// The fields must exist before the key is assigned. The key property here is spelled
			// ID, unlike Id on the description mapping entity.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ApItemImagesMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
	
		/// <summary>Gets the relation info which represents the related entities of the navigator 'Items'</summary>
		/// <returns>IRelationPredicateBucket instance with the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItems() { return CreateRelationInfoForNavigator("Items"); }
		/// <summary>Returns the datacontract implementing ApItemImagesMappingEntityStaticMetaData, used for (de)serialization of this entity when it uses the new format.</summary>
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
	
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			// The entity-level description is an empty string, but the "Description" key is still
			// present, so lookups of that key succeed.
			_customProperties.Add("Description", @"");

			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			// This key must be "ID" to match this entity's field name. The other mapping entity
			// uses "Id".
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("AppItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ApImageId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApItemImagesMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Hooks surround the setup. OnInitializing runs before Fields is assigned, and
			// OnInitialized runs after member initialization.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>Gets a relations collector which has all relation objects to setup correct prefetch paths , including nested paths.<br/><br/>
		/// 
		/// -  from type ApItemImagesMappingEntity to ItemsEntity over the m:1 relation with the related entity 'Items'.<br/><br/>
		/// </summary>
		public static RelationClasses.ApItemImagesMappingRelations Relations { get {return _relationsFactory; } }

		/// <summary>Retrieves all custom property values set for this instance of the entity. Do not modify the returned dictionary.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the prefetch path element which represents the prefetch path from 'ApItemImagesMapping' to 'Items'. The relation settings in this path element describe how the related entities should be fetched (via a join or using a separate query).</summary>
		public static IPrefetchPathElement2 PrefetchPathItems
		{
			// Each read builds a new ItemsEntity collection and path element.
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
		public virtual System.Int32 ID
		{
			// The cast assumes a non-null Int32 is stored at the ID index.
			get { return (System.Int32)GetValue((int)ApItemImagesMappingFieldIndex.ID, true); }
			set	{ SetValue((int)ApItemImagesMappingFieldIndex.ID, value); }
		}
		/// <summary>Gets / sets value of the field </summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 AppItemId
		{
			get { return (System.Int32)GetValue((int)ApItemImagesMappingFieldIndex.AppItemId, true); }
			set	{ SetValue((int)ApItemImagesMappingFieldIndex.AppItemId, value); }
		}
		/// <summary>Gets / sets value of the field </summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ApImageId
		{
			get { return (System.Int32)GetValue((int)ApItemImagesMappingFieldIndex.ApImageId, true); }
			set	{ SetValue((int)ApItemImagesMappingFieldIndex.ApImageId, value); }
		}

		/// <summary>Gets / sets related entity of type 'ItemsEntity' which has an m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember]
		public virtual ItemsEntity Items
		{
			get { return _items; }
			// Goes through the framework so that AppItemId and the relation bookkeeping stay in
			// step with the assigned ItemsEntity.
			set { SetSingleRelatedEntityNavigator(value, "Items"); }
		}

		/// <summary>Holds the static meta data of this entity, used for (de)serialization and navigator handling.</summary>
		protected class ApItemImagesMappingEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public ApItemImagesMappingEntityStaticMetaData()
			{
				SetEntityCoreInfo("ApItemImagesMappingEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApItemImagesMappingEntity, typeof(ApItemImagesMappingEntity), typeof(ApItemImagesMappingEntityFactory), false);
				// Ties Items to the AppItemId foreign key. "ApItemImagesMapping" names the reverse
				// navigator on ItemsEntity, unlike the description mapping, which registers none.
				AddNavigatorMetaData<ApItemImagesMappingEntity, ItemsEntity>("Items", "ApItemImagesMapping", (a, b) => a._items = b, a => a._items, (a, b) => a.Items = b, ElviZa.DAL.RelationClasses.StaticApItemImagesMappingRelations.ItemsEntityUsingAppItemIdStatic, () => new ApItemImagesMappingRelations().ItemsEntityUsingAppItemId, null, new int[] { (int)ApItemImagesMappingFieldIndex.AppItemId }, null, true, (int)ElviZa.DAL.EntityType.ItemsEntity);
			}
		}
	}
}
