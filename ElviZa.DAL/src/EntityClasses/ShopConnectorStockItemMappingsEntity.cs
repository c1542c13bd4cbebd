namespace ElviZa.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'ShopConnectorStockItemMappings'.</summary>
	[Serializable]
	public partial class ShopConnectorStockItemMappingsEntity : CommonEntityBase
	{
		private EbayuserEntity _ebayuser;
		private EnvironmentEntity _environment;
		private StockItemEntity _stockItem;
		private static ShopConnectorStockItemMappingsEntityStaticMetaData _staticMetaData;
		private static ShopConnectorStockItemMappingsRelations _relationsFactory;

		static ShopConnectorStockItemMappingsEntity()
		{
			_staticMetaData = new ShopConnectorStockItemMappingsEntityStaticMetaData();
			_relationsFactory = new ShopConnectorStockItemMappingsRelations();
		}

		/// <summary>CTor</summary>
		public ShopConnectorStockItemMappingsEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		public ShopConnectorStockItemMappingsEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		public ShopConnectorStockItemMappingsEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ShopConnectorStockItemMappingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Ebayuser' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEbayuser() { return CreateRelationInfoForNavigator("Ebayuser"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Environment' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironment() { return CreateRelationInfoForNavigator("Environment"); }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockItem' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem() { return CreateRelationInfoForNavigator("StockItem"); }

		/// <inheritdoc/>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ShopConnectorStockItemMappingsRelations Relations { get { return _relationsFactory; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Ebayuser' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuser { get { return _staticMetaData.GetPrefetchPathElement("Ebayuser", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Environment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironment { get { return _staticMetaData.GetPrefetchPathElement("Environment", CommonEntityBase.CreateEntityCollection<EnvironmentEntity>()); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>The ID property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Int64 ID
		{
			get { return (System.Int64)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ID, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ID, value); }
		}

		/// <summary>The EnvironmentID property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.EnvironmentID, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.EnvironmentID, value); }
		}

		/// <summary>The DbUserDBID property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Int32 DbUserDBID
		{
			get { return (System.Int32)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.DbUserDBID, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.DbUserDBID, value); }
		}

		/// <summary>The ConnectorID property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Int32 ConnectorID
		{
			get { return (System.Int32)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ConnectorID, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ConnectorID, value); }
		}

		/// <summary>The StockItemDBID property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.StockItemDBID, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The IncludeItem property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Boolean IncludeItem
		{
			get { return (System.Boolean)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.IncludeItem, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.IncludeItem, value); }
		}

		/// <summary>The ExternalItemID property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.String ExternalItemID
		{
			get { return (System.String)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ExternalItemID, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ExternalItemID, value); }
		}

		/// <summary>The LastUpdated property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.DateTime LastUpdated
		{
			get { return (System.DateTime)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.LastUpdated, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.LastUpdated, value); }
		}

		/// <summary>The ImageMappingData property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.String ImageMappingData
		{
			get { return (System.String)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ImageMappingData, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ImageMappingData, value); }
		}

		/// <summary>The ProductUrl property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.String ProductUrl
		{
			get { return (System.String)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ProductUrl, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ProductUrl, value); }
		}

		/// <summary>The LastPicturesUpdate property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.DateTime LastPicturesUpdate
		{
			get { return (System.DateTime)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.LastPicturesUpdate, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.LastPicturesUpdate, value); }
		}

		/// <summary>The Quantity property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Int32 Quantity
		{
			get { return (System.Int32)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.Quantity, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.Quantity, value); }
		}

		/// <summary>The LastStockUpdated property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.DateTime LastStockUpdated
		{
			get { return (System.DateTime)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.LastStockUpdated, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.LastStockUpdated, value); }
		}

		/// <summary>The Inactive property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Boolean Inactive
		{
			get { return (System.Boolean)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.Inactive, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.Inactive, value); }
		}

		/// <summary>The Price property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Decimal Price
		{
			get { return (System.Decimal)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.Price, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.Price, value); }
		}

		/// <summary>The LastPriceUpdate property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.DateTime LastPriceUpdate
		{
			get { return (System.DateTime)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.LastPriceUpdate, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.LastPriceUpdate, value); }
		}

		/// <summary>The IsVariation property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Boolean IsVariation
		{
			get { return (System.Boolean)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.IsVariation, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.IsVariation, value); }
		}

		/// <summary>The IsParentStockItem property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Boolean IsParentStockItem
		{
			get { return (System.Boolean)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.IsParentStockItem, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.IsParentStockItem, value); }
		}

		/// <summary>The ParentExternalID property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.String ParentExternalID
		{
			get { return (System.String)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ParentExternalID, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ParentExternalID, value); }
		}

		/// <summary>The Sku property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.String Sku
		{
			get { return (System.String)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.Sku, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.Sku, value); }
		}

		/// <summary>The ListingError_Data property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.String ListingError_Data
		{
			get { return (System.String)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ListingError_Data, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ListingError_Data, value); }
		}

		/// <summary>The ListingError_Count property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.Int32 ListingError_Count
		{
			get { return (System.Int32)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ListingError_Count, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ListingError_Count, value); }
		}

		/// <summary>The ConectorSpecificData property of the Entity ShopConnectorStockItemMappings.</summary>
		public virtual System.String ConectorSpecificData
		{
			get { return (System.String)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ConectorSpecificData, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ConectorSpecificData, value); }
		}

		/// <summary>Gets / sets related entity of type 'EbayuserEntity' which has to be set using a fetch action earlier.</summary>
		public virtual EbayuserEntity Ebayuser
		{
			get { return _ebayuser; }
			set { SetSingleRelatedEntityNavigator(value, "Ebayuser"); }
		}

		/// <summary>Gets / sets related entity of type 'EnvironmentEntity' which has to be set using a fetch action earlier.</summary>
		public virtual EnvironmentEntity Environment
		{
			get { return _environment; }
			set { SetSingleRelatedEntityNavigator(value, "Environment"); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier.</summary>
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}


		/// <summary>The ManufacturerCustomFieldNo property of the Entity ShopConnectorStockItemMappings</summary>
		public virtual System.String ManufacturerCustomFieldNo
		{
			get { return (System.String)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.ManufacturerCustomFieldNo, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.ManufacturerCustomFieldNo, value); }
		}

		/// <summary>The SiteID property of the Entity ShopConnectorStockItemMappings</summary>
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)ShopConnectorStockItemMappingsFieldIndex.SiteID, true); }
			set { SetValue((int)ShopConnectorStockItemMappingsFieldIndex.SiteID, value); }
		}

		/// <summary>Private class to initialize the static meta-data object</summary>
		protected class ShopConnectorStockItemMappingsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ShopConnectorStockItemMappingsEntityStaticMetaData()
			{
				SetEntityCoreInfo("ShopConnectorStockItemMappingsEntity", InheritanceHierarchyType.None, false, 23, typeof(ShopConnectorStockItemMappingsEntity), typeof(ShopConnectorStockItemMappingsEntityFactory), false);
				AddNavigatorMetaData<ShopConnectorStockItemMappingsEntity, EbayuserEntity>("Ebayuser", "", (a, b) => a._ebayuser = b, a => a._ebayuser, (a, b) => a.Ebayuser = b, StaticShopConnectorStockItemMappingsRelations.EbayuserEntityUsingDbUserDBIDStatic, () => new ShopConnectorStockItemMappingsRelations().EbayuserEntityUsingDbUserDBID, null, new int[] { (int)ShopConnectorStockItemMappingsFieldIndex.DbUserDBID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserEntity);
				AddNavigatorMetaData<ShopConnectorStockItemMappingsEntity, EnvironmentEntity>("Environment", "", (a, b) => a._environment = b, a => a._environment, (a, b) => a.Environment = b, StaticShopConnectorStockItemMappingsRelations.EnvironmentEntityUsingEnvironmentIDStatic, () => new ShopConnectorStockItemMappingsRelations().EnvironmentEntityUsingEnvironmentID, null, new int[] { (int)ShopConnectorStockItemMappingsFieldIndex.EnvironmentID }, null, true, (int)ElviZa.DAL.EntityType.EnvironmentEntity);
				AddNavigatorMetaData<ShopConnectorStockItemMappingsEntity, StockItemEntity>("StockItem", "ShopConnectorStockItemMappings", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, StaticShopConnectorStockItemMappingsRelations.StockItemEntityUsingStockItemDBIDStatic, () => new ShopConnectorStockItemMappingsRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)ShopConnectorStockItemMappingsFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}
	}
}
