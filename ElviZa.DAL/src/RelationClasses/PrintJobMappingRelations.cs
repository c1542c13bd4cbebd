using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrintJobMapping. </summary>
	public class PrintJobMappingRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between PrintJobMappingEntity and PrintJobEntity over the m:1 relation they have, using the relation between the fields: PrintJobMapping.PrintJobDBID - PrintJob.ID</summary>
		public virtual IEntityRelation PrintJobEntityUsingPrintJobDBID
		{
			// This is the m:1 mirror of PrintJobRelations.PrintJobMappingEntityUsingPrintJobDBID.
			// PrintJobDBID is the foreign key held by the mapping row.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "PrintJob", false, new[]{ PrintJobFields.ID, PrintJobMappingFields.PrintJobDBID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPrintJobMappingRelations
	{
		/// <summary>
		/// This is a shared static instance, reused by every query that joins a mapping to its job.
		/// </summary>
		internal static readonly IEntityRelation PrintJobEntityUsingPrintJobDBIDStatic = new PrintJobMappingRelations().PrintJobEntityUsingPrintJobDBID;

		/// <summary>CTor</summary>
		static StaticPrintJobMappingRelations()
		{
		}
	}
}
