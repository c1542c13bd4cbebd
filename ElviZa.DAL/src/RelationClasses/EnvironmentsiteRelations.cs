namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Environmentsite.</summary>
	public class EnvironmentsiteRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
	
		/// <summary>Returns a new IEntityRelation object, between EnvironmentsiteEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: Environmentsite.EnvironmentID - Environment.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Environment", false, new[] { ElviZa.DAL.HelperClasses.EnvironmentFields.ID, ElviZa.DAL.HelperClasses.EnvironmentsiteFields.EnvironmentID }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticEnvironmentsiteRelations
	{
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new EnvironmentsiteRelations().EnvironmentEntityUsingEnvironmentID;
}
}
