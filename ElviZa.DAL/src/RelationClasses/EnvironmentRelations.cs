using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Environment. </summary>
	public class EnvironmentRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between Environment and Dbuser over the 1:n relation they have, using the relation between the fields: Environment.ID - Dbuser.EnvironmentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingEnvironmentID
		{
			// This is a 1:n relation from Environment.ID to Dbuser.EnvironmentID. The field array
			// lists the primary-key side first and the foreign-key side second, and that order
			// must stay the same. The empty string is the alias argument, and true marks
			// Environment as the primary-key side of the relation.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, DbuserFields.EnvironmentID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and Ebayuser over the 1:n relation they have, using the relation between the fields: Environment.ID - Ebayuser.EnvironmentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEnvironmentID
		{
			// Every getter here calls CreateRelation again, so each read returns a fresh object.
			// Code that needs a stable, shared instance should use StaticEnvironmentRelations
			// instead.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, EbayuserFields.EnvironmentID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and Filter over the 1:n relation they have, using the relation between the fields: Environment.ID - Filter.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingEnvID
		{
			// Filter links to Environment through EnvID, not EnvironmentID. The foreign-key column
			// name differs between entities, so each one must be checked, not assumed.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, FilterFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and History over the 1:n relation they have, using the relation between the fields: Environment.ID - History.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, HistoryFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and Items over the 1:n relation they have, using the relation between the fields: Environment.ID - Items.EnvironmentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingEnvironmentID
		{
			// Items is matched on EnvironmentID, while Stock, StockItem and Tag use EnvID. Both
			// forms appear in this class.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, ItemsFields.EnvironmentID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and ItemVariation over the 1:n relation they have, using the relation between the fields: Environment.ID - ItemVariation.EnvironmentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemVariationEntityUsingEnvironmentID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, ItemVariationFields.EnvironmentID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and Listingdetails over the 1:n relation they have, using the relation between the fields: Environment.ID - Listingdetails.EnvironmentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ListingdetailsEntityUsingEnvironmentID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, ListingdetailsFields.EnvironmentID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and MasterVehicle over the 1:n relation they have, using the relation between the fields: Environment.ID - MasterVehicle.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MasterVehicleEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, MasterVehicleFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and MemberMessageFolder over the 1:n relation they have, using the relation between the fields: Environment.ID - MemberMessageFolder.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MemberMessageFolderEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, MemberMessageFolderFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and ShopConnectorStockItemMappings over the 1:n relation they have, using the relation between the fields: Environment.ID - ShopConnectorStockItemMappings.EnvironmentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShopConnectorStockItemMappingsEntityUsingEnvironmentID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, ShopConnectorStockItemMappingsFields.EnvironmentID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and Stock over the 1:n relation they have, using the relation between the fields: Environment.ID - Stock.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingEnvID
		{
			// This and the following stock-related relations all take EnvironmentFields.ID as the
			// first element, which is the primary-key side. Only the second field changes from one
			// relation to the next.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, StockFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and StockItem over the 1:n relation they have, using the relation between the fields: Environment.ID - StockItem.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, StockItemFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and StockItemDetail over the 1:n relation they have, using the relation between the fields: Environment.ID - StockItemDetail.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemDetailEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, StockItemDetailFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and StockItemHistory over the 1:n relation they have, using the relation between the fields: Environment.ID - StockItemHistory.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemHistoryEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, StockItemHistoryFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and StockItemPartsList over the 1:n relation they have, using the relation between the fields: Environment.ID - StockItemPartsList.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemPartsListEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, StockItemPartsListFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and StockItemRelation over the 1:n relation they have, using the relation between the fields: Environment.ID - StockItemRelation.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemRelationEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, StockItemRelationFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and StockItemStockMapping over the 1:n relation they have, using the relation between the fields: Environment.ID - StockItemStockMapping.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemStockMappingEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, StockItemStockMappingFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and StockLocation over the 1:n relation they have, using the relation between the fields: Environment.ID - StockLocation.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockLocationEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, StockLocationFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and Tag over the 1:n relation they have, using the relation between the fields: Environment.ID - Tag.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingEnvID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, TagFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Environment and Transactions over the 1:n relation they have, using the relation between the fields: Environment.ID - Transactions.EnvironmentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingEnvironmentID
		{
			// The reverse m:1 relation, where one exists on the other entity's factory, must use
			// the same field pair, but with ManyToOne and false.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "", true, new[] { EnvironmentFields.ID, TransactionsFields.EnvironmentID }); }
		}
	
		/// <summary>Returns a new IEntityRelation object, between EnvironmentEntity and SiteEntity over the 1:n relation they have, using the relation between the fields: Environment.ID - Site.EnvironmentID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SiteEntityUsingEnvironmentID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Sites", true, new[] { ElviZa.DAL.HelperClasses.EnvironmentFields.ID, ElviZa.DAL.HelperClasses.SiteFields.EnvironmentID }); }
		}
}
}
