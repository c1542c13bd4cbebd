using System;
using System.Collections;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApImages'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public partial class ApImagesEntity : CommonEntityBase
	{
		private EntityCollection<ApItemdescriptionImagesMappingEntity> _apItemdescriptionImagesMapping;
		private EntityCollection<CompanyInfoEntity> _companyInfo;
		private EntityCollection<StockItemImagesMappingEntity> _stockItemImagesMapping;
		private EntityCollection<ItemsEntity> _itemsCollectionViaApItemdescriptionImagesMapping;
		private EntityCollection<StockItemEntity> _stockItemCollectionViaStockItemImagesMapping;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private static ApImagesEntityStaticMetaData _staticMetaData = new ApImagesEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.ApImagesRelations _relationsFactory = new ElviZa.DAL.RelationClasses.ApImagesRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApItemdescriptionImagesMapping</summary>
			public static readonly string ApItemdescriptionImagesMapping = "ApItemdescriptionImagesMapping";
			
			/// <summary>Member name CompanyInfo</summary>
			public static readonly string CompanyInfo = "CompanyInfo";
			
			/// <summary>Member name StockItemImagesMapping</summary>
			public static readonly string StockItemImagesMapping = "StockItemImagesMapping";
			
			/// <summary>Member name ItemsCollectionViaApItemdescriptionImagesMapping</summary>
			public static readonly string ItemsCollectionViaApItemdescriptionImagesMapping = "ItemsCollectionViaApItemdescriptionImagesMapping";
			
			/// <summary>Member name StockItemCollectionViaStockItemImagesMapping</summary>
			public static readonly string StockItemCollectionViaStockItemImagesMapping = "StockItemCollectionViaStockItemImagesMapping";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ApImagesEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ApImagesEntityStaticMetaData()
			{
				SetEntityCoreInfo("ApImagesEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApImagesEntity, typeof(ApImagesEntity), typeof(ApImagesEntityFactory), false);
				AddNavigatorMetaData<ApImagesEntity, EntityCollection<ApItemdescriptionImagesMappingEntity>>("ApItemdescriptionImagesMapping", a => a._apItemdescriptionImagesMapping, (a, b) => a._apItemdescriptionImagesMapping = b, a => a.ApItemdescriptionImagesMapping, () => new ElviZa.DAL.RelationClasses.ApImagesRelations().ApItemdescriptionImagesMappingEntityUsingApImageId, typeof(ApItemdescriptionImagesMappingEntity), (int)ElviZa.DAL.EntityType.ApItemdescriptionImagesMappingEntity);
				AddNavigatorMetaData<ApImagesEntity, EntityCollection<CompanyInfoEntity>>("CompanyInfo", a => a._companyInfo, (a, b) => a._companyInfo = b, a => a.CompanyInfo, () => new ElviZa.DAL.RelationClasses.ApImagesRelations().CompanyInfoEntityUsingLogoImageDBID, typeof(CompanyInfoEntity), (int)ElviZa.DAL.EntityType.CompanyInfoEntity);
				AddNavigatorMetaData<ApImagesEntity, EntityCollection<StockItemImagesMappingEntity>>("StockItemImagesMapping", a => a._stockItemImagesMapping, (a, b) => a._stockItemImagesMapping = b, a => a.StockItemImagesMapping, () => new ElviZa.DAL.RelationClasses.ApImagesRelations().StockItemImagesMappingEntityUsingApImageDBID, typeof(StockItemImagesMappingEntity), (int)ElviZa.DAL.EntityType.StockItemImagesMappingEntity);
				AddNavigatorMetaData<ApImagesEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaApItemdescriptionImagesMapping", a => a._itemsCollectionViaApItemdescriptionImagesMapping, (a, b) => a._itemsCollectionViaApItemdescriptionImagesMapping = b, a => a.ItemsCollectionViaApItemdescriptionImagesMapping, () => new ElviZa.DAL.RelationClasses.ApImagesRelations().ApItemdescriptionImagesMappingEntityUsingApImageId, () => new ElviZa.DAL.RelationClasses.ApItemdescriptionImagesMappingRelations().ItemsEntityUsingAppItemId, "ApImagesEntity__", "ApItemdescriptionImagesMapping_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				AddNavigatorMetaData<ApImagesEntity, EntityCollection<StockItemEntity>>("StockItemCollectionViaStockItemImagesMapping", a => a._stockItemCollectionViaStockItemImagesMapping, (a, b) => a._stockItemCollectionViaStockItemImagesMapping = b, a => a.StockItemCollectionViaStockItemImagesMapping, () => new ElviZa.DAL.RelationClasses.ApImagesRelations().StockItemImagesMappingEntityUsingApImageDBID, () => new ElviZa.DAL.RelationClasses.StockItemImagesMappingRelations().StockItemEntityUsingStockItemDBID, "ApImagesEntity__", "StockItemImagesMapping_", typeof(StockItemEntity), (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ApImagesEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ApImagesEntity():base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApImagesEntity(IEntityFields2 fields):base()
		{
			InitClassEmpty(null, fields);
		}
		

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApImagesEntity</param>
		public ApImagesEntity(IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="apImageId"></param>
		public ApImagesEntity(System.Int32 apImageId):this(apImageId, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="apImageId"></param>
		/// <param name="validator">The custom validator object for this ApImagesEntity</param>
		public ApImagesEntity(System.Int32 apImageId, IValidator validator):base()
		{
			InitClassEmpty(validator, null);
			this.ApImageId = apImageId;
		}
		
		/// <summary>Protected constructor for deserialization.</summary> 
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		protected ApImagesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary> Will return a filled in IRelationPredicateBucket, containing all relations defined on this Entity Type and wrapped in the predicate. If the bucket is empty the bucket will be returned empty.</summary>
		/// <returns>Empty or filled in IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApItemdescriptionImagesMapping()
		{
			return CreateRelationInfoForNavigator("ApItemdescriptionImagesMapping");
		}

		
		/// <summary> Will return a filled in IRelationPredicateBucket, containing all relations defined on this Entity Type and wrapped in the predicate. If the bucket is empty the bucket will be returned empty.</summary>
		/// <returns>Empty or filled in IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyInfo()
		{
			return CreateRelationInfoForNavigator("CompanyInfo");
		}

		
		/// <summary> Will return a filled in IRelationPredicateBucket, containing all relations defined on this Entity Type and wrapped in the predicate. If the bucket is empty the bucket will be returned empty.</summary>
		/// <returns>Empty or filled in IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemImagesMapping()
		{
			return CreateRelationInfoForNavigator("StockItemImagesMapping");
		}

		
		/// <summary> Will return a filled in IRelationPredicateBucket, containing all relations defined on this Entity Type and wrapped in the predicate. If the bucket is empty the bucket will be returned empty.</summary>
		/// <returns>Empty or filled in IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaApItemdescriptionImagesMapping()
		{
			return CreateRelationInfoForNavigator("ItemsCollectionViaApItemdescriptionImagesMapping");
		}

		
		/// <summary> Will return a filled in IRelationPredicateBucket, containing all relations defined on this Entity Type and wrapped in the predicate. If the bucket is empty the bucket will be returned empty.</summary>
		/// <returns>Empty or filled in IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemCollectionViaStockItemImagesMapping()
		{
			return CreateRelationInfoForNavigator("StockItemCollectionViaStockItemImagesMapping");
		}

		/// <summary>Returns the Meta Data for this entity instance or derived entity instance</summary>
		/// <returns></returns>		
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes all class members, before the OnInitClassMembersComplete is called.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			_customProperties.Add("Description", @"");
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ApImageId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("RelativePath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Filename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Hash", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Width", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Height", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Size", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ImageData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ThumbnailData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ParentHash", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AutoGenerated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Modified", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Comment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Url", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApImagesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.ApImagesRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets all custom properties hashtable instance containing custom properties for this entity type. Hashtable contains name of the custom property and it's associated value, if any.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Dictionary with per field the custom properties of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }
				
		/// <summary>Returns a prefetch path element which can be used for eager loading of related elements, related to entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathApItemdescriptionImagesMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("ApItemdescriptionImagesMapping", CommonEntityBase.CreateEntityCollection<ElviZa.DAL.EntityClasses.ApItemdescriptionImagesMappingEntity>()); }
		}
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of related elements, related to entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyInfo
		{
			get { return _staticMetaData.GetPrefetchPathElement("CompanyInfo", CommonEntityBase.CreateEntityCollection<ElviZa.DAL.EntityClasses.CompanyInfoEntity>()); }
		}
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of related elements, related to entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemImagesMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockItemImagesMapping", CommonEntityBase.CreateEntityCollection<ElviZa.DAL.EntityClasses.StockItemImagesMappingEntity>()); }
		}
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of related elements, related to entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaApItemdescriptionImagesMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaApItemdescriptionImagesMapping", CommonEntityBase.CreateEntityCollection<ElviZa.DAL.EntityClasses.ItemsEntity>()); }
		}
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of related elements, related to entities of this type.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItemCollectionViaStockItemImagesMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockItemCollectionViaStockItemImagesMapping", CommonEntityBase.CreateEntityCollection<ElviZa.DAL.EntityClasses.StockItemEntity>()); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ApImagesEntity.CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApImagesEntity.FieldsCustomProperties; } }

		/// <summary>The ApImageId property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ApImageId
		{
			get { return (System.Int32)GetValue((int)ApImagesFieldIndex.ApImageId, true); }
			set	{ SetValue((int)ApImagesFieldIndex.ApImageId, value); }
		}

		/// <summary>The RelativePath property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.String RelativePath
		{
			get { return (System.String)GetValue((int)ApImagesFieldIndex.RelativePath, true); }
			set	{ SetValue((int)ApImagesFieldIndex.RelativePath, value); }
		}

		/// <summary>The Filename property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.String Filename
		{
			get { return (System.String)GetValue((int)ApImagesFieldIndex.Filename, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Filename, value); }
		}

		/// <summary>The Hash property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.String Hash
		{
			get { return (System.String)GetValue((int)ApImagesFieldIndex.Hash, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Hash, value); }
		}

		/// <summary>The Width property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 Width
		{
			get { return (System.Int32)GetValue((int)ApImagesFieldIndex.Width, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Width, value); }
		}

		/// <summary>The Height property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 Height
		{
			get { return (System.Int32)GetValue((int)ApImagesFieldIndex.Height, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Height, value); }
		}

		/// <summary>The Size property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 Size
		{
			get { return (System.Int32)GetValue((int)ApImagesFieldIndex.Size, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Size, value); }
		}

		/// <summary>The ParentId property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ParentId
		{
			get { return (System.Int32)GetValue((int)ApImagesFieldIndex.ParentId, true); }
			set	{ SetValue((int)ApImagesFieldIndex.ParentId, value); }
		}

		/// <summary>The ImageData property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Byte[] ImageData
		{
			get { return (System.Byte[])GetValue((int)ApImagesFieldIndex.ImageData, true); }
			set	{ SetValue((int)ApImagesFieldIndex.ImageData, value); }
		}

		/// <summary>The ThumbnailData property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Byte[] ThumbnailData
		{
			get { return (System.Byte[])GetValue((int)ApImagesFieldIndex.ThumbnailData, true); }
			set	{ SetValue((int)ApImagesFieldIndex.ThumbnailData, value); }
		}

		/// <summary>The Type property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)ApImagesFieldIndex.Type, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Type, value); }
		}

		/// <summary>The ParentHash property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.String ParentHash
		{
			get { return (System.String)GetValue((int)ApImagesFieldIndex.ParentHash, true); }
			set	{ SetValue((int)ApImagesFieldIndex.ParentHash, value); }
		}

		/// <summary>The AutoGenerated property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean AutoGenerated
		{
			get { return (System.Boolean)GetValue((int)ApImagesFieldIndex.AutoGenerated, true); }
			set	{ SetValue((int)ApImagesFieldIndex.AutoGenerated, value); }
		}

		/// <summary>The Modified property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime Modified
		{
			get { return (System.DateTime)GetValue((int)ApImagesFieldIndex.Modified, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Modified, value); }
		}

		/// <summary>The Comment property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)ApImagesFieldIndex.Comment, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Comment, value); }
		}

		/// <summary>The Url property of the Entity ApImages<br/><br/></summary>
		[DataMember]
		public virtual System.String Url
		{
			get { return (System.String)GetValue((int)ApImagesFieldIndex.Url, true); }
			set	{ SetValue((int)ApImagesFieldIndex.Url, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ApItemdescriptionImagesMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ApItemdescriptionImagesMappingEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ApItemdescriptionImagesMappingEntity> ApItemdescriptionImagesMapping
		{
			get { return GetOrCreateEntityCollection<ApItemdescriptionImagesMappingEntity, ElviZa.DAL.FactoryClasses.ApItemdescriptionImagesMappingEntityFactory>("ApImages", true, false, ref _apItemdescriptionImagesMapping); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CompanyInfoEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.CompanyInfoEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<CompanyInfoEntity> CompanyInfo
		{
			get { return GetOrCreateEntityCollection<CompanyInfoEntity, ElviZa.DAL.FactoryClasses.CompanyInfoEntityFactory>("ApImages", true, false, ref _companyInfo); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemImagesMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.StockItemImagesMappingEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemImagesMappingEntity> StockItemImagesMapping
		{
			get { return GetOrCreateEntityCollection<StockItemImagesMappingEntity, ElviZa.DAL.FactoryClasses.StockItemImagesMappingEntityFactory>("ApImages", true, false, ref _stockItemImagesMapping); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ItemsEntity' which are related to this entity via a path using n:m relations, where the n:m relation is between target and the IntermediateEntityType. The target entity, where this collection will contain instances of, will not be related to entities in the IntermediateEntityType, which will act as an intermediate for this entity to find enties of type: "ItemsCollectionViaApItemdescriptionImagesMapping".<br/><br/></summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ItemsEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemsEntity> ItemsCollectionViaApItemdescriptionImagesMapping
		{
			get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory>("", false, true, ref _itemsCollectionViaApItemdescriptionImagesMapping); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemEntity' which are related to this entity via a path using n:m relations, where the n:m relation is between target and the IntermediateEntityType. The target entity, where this collection will contain instances of, will not be related to entities in the IntermediateEntityType, which will act as an intermediate for this entity to find enties of type: "StockItemCollectionViaStockItemImagesMapping".<br/><br/></summary>
		[DataMember]
		[TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.StockItemEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity> StockItemCollectionViaStockItemImagesMapping
		{
			get { return GetOrCreateEntityCollection<StockItemEntity, ElviZa.DAL.FactoryClasses.StockItemEntityFactory>("ApImagesCollectionViaStockItemImagesMapping", false, true, ref _stockItemCollectionViaStockItemImagesMapping); }
		}
	}
}
