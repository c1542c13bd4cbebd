namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DeliveryTermin.</summary>
	public class DeliveryTerminRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
	
		/// <summary>Returns a new IEntityRelation object, between DeliveryTerminEntity and PickListWorkflowEntity over the m:1 relation they have, using the relation between the fields: DeliveryTermin.PickListWorkflowDBID - PickListWorkflow.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickListWorkflowEntityUsingPickListWorkflowDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PickListWorkflow", false, new[] { ElviZa.DAL.HelperClasses.PickListWorkflowFields.ID, ElviZa.DAL.HelperClasses.DeliveryTerminFields.PickListWorkflowDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DeliveryTerminEntity and TimeSlotEntity over the m:1 relation they have, using the relation between the fields: DeliveryTermin.TimeSlotDBID - TimeSlot.DBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TimeSlotEntityUsingTimeSlotDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TimeSlot", false, new[] { ElviZa.DAL.HelperClasses.TimeSlotFields.DBID, ElviZa.DAL.HelperClasses.DeliveryTerminFields.TimeSlotDBID }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticDeliveryTerminRelations
	{
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickListWorkflowEntityUsingPickListWorkflowDBIDStatic = new DeliveryTerminRelations().PickListWorkflowEntityUsingPickListWorkflowDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TimeSlotEntityUsingTimeSlotDBIDStatic = new DeliveryTerminRelations().TimeSlotEntityUsingTimeSlotDBID;
}
}
