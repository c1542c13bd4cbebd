using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PickItem. </summary>
	public class PickItemRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between PickItemEntity and PickListEntity over the m:1 relation they have, using the relation between the fields: PickItem.PickListID - PickList.ID</summary>
		public virtual IEntityRelation PickListEntityUsingPickListID
		{
			// PickListID is the foreign key to the owning list. The matching 1:n side is
			// PickListRelations.PickItemEntityUsingPickListID, navigator "PickItems".
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "PickList", false, new[]{ PickListFields.ID, PickItemFields.PickListID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between PickItemEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields: PickItem.StockItemDBID - StockItem.ID</summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, new[]{ StockItemFields.ID, PickItemFields.StockItemDBID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between PickItemEntity and StockLocationEntity over the m:1 relation they have, using the relation between the fields: PickItem.StockLocationFromDBID - StockLocation.ID</summary>
		public virtual IEntityRelation StockLocationEntityUsingStockLocationFromDBID
		{
			// Both StockLocation relations target the same entity. The distinct navigator names
			// "StockLocationFrom" and "StockLocationTo" are what keep them apart in prefetch paths
			// and joins. A join that uses both needs aliases to tell the two StockLocation
			// instances apart.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockLocationFrom", false, new[]{ StockLocationFields.ID, PickItemFields.StockLocationFromDBID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between PickItemEntity and StockLocationEntity over the m:1 relation they have, using the relation between the fields: PickItem.StockLocationToDBID - StockLocation.ID</summary>
		public virtual IEntityRelation StockLocationEntityUsingStockLocationToDBID
		{
			// This is the destination location. It uses the same field pair shape as
			// StockLocationFromDBID, but with a different foreign key column.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockLocationTo", false, new[]{ StockLocationFields.ID, PickItemFields.StockLocationToDBID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between PickItemEntity and TransactionsEntity over the m:1 relation they have, using the relation between the fields: PickItem.TransactionDBID - Transactions.ID</summary>
		public virtual IEntityRelation TransactionsEntityUsingTransactionDBID
		{
			// The navigator is "Transaction" in the singular, although the entity is
			// TransactionsEntity. Prefetch code must use this exact name.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Transaction", false, new[]{ TransactionsFields.ID, PickItemFields.TransactionDBID }); }
		}
	
		/// <summary>Returns a new IEntityRelation object, between PickItemEntity and ApOrdersEntity over the m:1 relation they have, using the relation between the fields: PickItem.OrderDBID - ApOrders.ApAppId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrdersEntityUsingOrderDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Order", false, new[] { ElviZa.DAL.HelperClasses.ApOrdersFields.ApAppId, ElviZa.DAL.HelperClasses.PickItemFields.OrderDBID }); }
		}
}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPickItemRelations
	{
		/// <summary>
		/// Each initializer builds a new PickItemRelations and keeps one relation from it. Order
		/// among them does not matter.
		/// </summary>
		internal static readonly IEntityRelation PickListEntityUsingPickListIDStatic = new PickItemRelations().PickListEntityUsingPickListID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new PickItemRelations().StockItemEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockLocationEntityUsingStockLocationFromDBIDStatic = new PickItemRelations().StockLocationEntityUsingStockLocationFromDBID;
		internal static readonly IEntityRelation StockLocationEntityUsingStockLocationToDBIDStatic = new PickItemRelations().StockLocationEntityUsingStockLocationToDBID;
		internal static readonly IEntityRelation TransactionsEntityUsingTransactionDBIDStatic = new PickItemRelations().TransactionsEntityUsingTransactionDBID;

		/// <summary>CTor</summary>
		static StaticPickItemRelations()
		{
		}
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrdersEntityUsingOrderDBIDStatic = new PickItemRelations().ApOrdersEntityUsingOrderDBID;
}
}
