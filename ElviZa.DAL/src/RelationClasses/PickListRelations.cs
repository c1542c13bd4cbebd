using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PickList. </summary>
	public class PickListRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between PickListEntity and PickItemEntity over the 1:n relation they have, using the relation between the fields: PickList.ID - PickItem.PickListID</summary>
		public virtual IEntityRelation PickItemEntityUsingPickListID
		{
			// The navigator name "PickItems" is plural on the list side. The true flag marks
			// PickList.ID as the primary key end.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "PickItems", true, new[]{ PickListFields.ID, PickItemFields.PickListID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between PickListEntity and PickListWorkflowEntity over the m:1 relation they have, using the relation between the fields: PickList.WorkflowDBID - PickListWorkflow.ID</summary>
		public virtual IEntityRelation PickListWorkflowEntityUsingWorkflowDBID
		{
			// WorkflowDBID joins to PickListWorkflow.ID. The reverse 1:n side in
			// PickListWorkflowRelations has no navigator name.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "PickListWorkflow", false, new[]{ PickListWorkflowFields.ID, PickListFields.WorkflowDBID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between PickListEntity and StockEntity over the m:1 relation they have, using the relation between the fields: PickList.StockFromDBID - Stock.ID</summary>
		public virtual IEntityRelation StockEntityUsingStockFromDBID
		{
			// Only the source stock ("StockFrom") is related here. There is no matching target
			// stock relation on PickList.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockFrom", false, new[]{ StockFields.ID, PickListFields.StockFromDBID }); }
		}
	
		/// <summary>Returns a new IEntityRelation object, between PickListEntity and StockLocationEntity over the m:1 relation they have, using the relation between the fields: PickList.StockLocationDBID - StockLocation.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockLocationEntityUsingStockLocationDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "StockLocation", false, new[] { ElviZa.DAL.HelperClasses.StockLocationFields.ID, ElviZa.DAL.HelperClasses.PickListFields.StockLocationDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between PickListEntity and DocumentEntity over the 1:n relation they have, using the relation between the fields: PickList.ID - Document.PickListDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingPickListDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Document", true, new[] { ElviZa.DAL.HelperClasses.PickListFields.ID, ElviZa.DAL.HelperClasses.DocumentFields.PickListDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between PickListEntity and ApOrdersEntity over the 1:n relation they have, using the relation between the fields: PickList.ID - ApOrders.PickListDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrdersEntityUsingPickListDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SalesOrder", true, new[] { ElviZa.DAL.HelperClasses.PickListFields.ID, ElviZa.DAL.HelperClasses.ApOrdersFields.PickListDBID }); }
		}
}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPickListRelations
	{
		/// <summary>
		/// These are shared instances, created once on first access of this class.
		/// </summary>
		internal static readonly IEntityRelation PickItemEntityUsingPickListIDStatic = new PickListRelations().PickItemEntityUsingPickListID;
		internal static readonly IEntityRelation PickListWorkflowEntityUsingWorkflowDBIDStatic = new PickListRelations().PickListWorkflowEntityUsingWorkflowDBID;
		internal static readonly IEntityRelation StockEntityUsingStockFromDBIDStatic = new PickListRelations().StockEntityUsingStockFromDBID;

		/// <summary>CTor</summary>
		static StaticPickListRelations()
		{
		}
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockLocationEntityUsingStockLocationDBIDStatic = new PickListRelations().StockLocationEntityUsingStockLocationDBID;
}
}
