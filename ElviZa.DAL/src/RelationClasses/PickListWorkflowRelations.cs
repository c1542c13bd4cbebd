using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PickListWorkflow. </summary>
	public class PickListWorkflowRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between PickListWorkflowEntity and PickListEntity over the 1:n relation they have, using the relation between the fields: PickListWorkflow.ID - PickList.WorkflowDBID</summary>
		public virtual IEntityRelation PickListEntityUsingWorkflowDBID
		{
			// The empty name means the workflow has no navigator to its pick lists. This relation
			// can join from workflow to list but cannot prefetch by name.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, new[]{ PickListWorkflowFields.ID, PickListFields.WorkflowDBID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between PickListWorkflowEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: PickListWorkflow.ID - StockItem.CustomizePickListWorkflowDBID</summary>
		public virtual IEntityRelation StockItemEntityUsingCustomizePickListWorkflowDBID
		{
			// StockItem.CustomizePickListWorkflowDBID joins items to a workflow. This relation
			// also has no navigator name.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, new[]{ PickListWorkflowFields.ID, StockItemFields.CustomizePickListWorkflowDBID }); }
		}
	
		/// <summary>Returns a new IEntityRelation object, between PickListWorkflowEntity and DeliveryTerminEntity over the 1:n relation they have, using the relation between the fields: PickListWorkflow.ID - DeliveryTermin.PickListWorkflowDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeliveryTerminEntityUsingPickListWorkflowDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DeliveryTerminPickListWorkflow", true, new[] { ElviZa.DAL.HelperClasses.PickListWorkflowFields.ID, ElviZa.DAL.HelperClasses.DeliveryTerminFields.PickListWorkflowDBID }); }
		}
}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPickListWorkflowRelations
	{
		/// <summary>
		/// These are static, reused instances. The empty static constructor keeps their setup lazy.
		/// </summary>
		internal static readonly IEntityRelation PickListEntityUsingWorkflowDBIDStatic = new PickListWorkflowRelations().PickListEntityUsingWorkflowDBID;
		internal static readonly IEntityRelation StockItemEntityUsingCustomizePickListWorkflowDBIDStatic = new PickListWorkflowRelations().StockItemEntityUsingCustomizePickListWorkflowDBID;

		/// <summary>CTor</summary>
		static StaticPickListWorkflowRelations()
		{
		}
	}
}
