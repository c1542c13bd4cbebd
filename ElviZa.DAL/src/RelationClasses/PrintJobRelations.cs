using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrintJob. </summary>
	public class PrintJobRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between PrintJobEntity and PrintJobMappingEntity over the 1:n relation they have, using the relation between the fields: PrintJob.ID - PrintJobMapping.PrintJobDBID</summary>
		public virtual IEntityRelation PrintJobMappingEntityUsingPrintJobDBID
		{
			// The navigator "PrintJobMapping" is the collection of mapping rows under a job. The
			// true flag marks PrintJob.ID as the primary key end.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "PrintJobMapping", true, new[]{ PrintJobFields.ID, PrintJobMappingFields.PrintJobDBID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPrintJobRelations
	{
		/// <summary>
		/// This is one shared instance, set up when StaticPrintJobRelations is first touched.
		/// </summary>
		internal static readonly IEntityRelation PrintJobMappingEntityUsingPrintJobDBIDStatic = new PrintJobRelations().PrintJobMappingEntityUsingPrintJobDBID;

		/// <summary>CTor</summary>
		static StaticPrintJobRelations()
		{
		}
	}
}
