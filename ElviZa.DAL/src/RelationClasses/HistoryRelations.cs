using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: History. </summary>
	public class HistoryRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between History and ApOrders over the m:1 relation they have, using the relation between the fields: ApOrders.ApAppId - History.OrderDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrdersEntityUsingOrderDBID
		{
			// The alias here is "Document", not "ApOrders". The joined entity is referred to by
			// that alias, so anything that filters on it must use the same name. The key on the
			// primary-key side is ApOrders.ApAppId, not an ID field.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Document", false, new[] { ApOrdersFields.ApAppId, HistoryFields.OrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between History and AppUsers over the m:1 relation they have, using the relation between the fields: AppUsers.ID - History.AppUserDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AppUsersEntityUsingAppUserDBID
		{
			// The alias "AppUser" is singular and differs from the entity name AppUsers.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AppUser", false, new[] { AppUsersFields.ID, HistoryFields.AppUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between History and Dbuser over the m:1 relation they have, using the relation between the fields: Dbuser.ID - History.DBUserDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDBUserDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Dbuser", false, new[] { DbuserFields.ID, HistoryFields.DBUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between History and Ebayuser over the m:1 relation they have, using the relation between the fields: Ebayuser.ID - History.EbayUserDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEbayUserDBID
		{
			// This relation carries the alias "Ebayuser", while the Environment relation below has
			// no alias. A query that uses both relations needs the aliases to tell the joins
			// apart.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ebayuser", false, new[] { EbayuserFields.ID, HistoryFields.EbayUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between History and Environment over the m:1 relation they have, using the relation between the fields: Environment.ID - History.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvID
		{
			// The empty alias means this join uses the plain entity name.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { EnvironmentFields.ID, HistoryFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between History and StockItem over the m:1 relation they have, using the relation between the fields: StockItem.ID - History.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// This is aliased "StockItem" and joins StockItem.ID to History.StockItemDBID as a
			// many-to-one relation.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "StockItem", false, new[] { StockItemFields.ID, HistoryFields.StockItemDBID }); }
		}
	}
}
