namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Site.</summary>
	public class SiteRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
	
		/// <summary>Returns a new IEntityRelation object, between SiteEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: Site.EnvironmentID - Environment.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Environment", false, new[] { ElviZa.DAL.HelperClasses.EnvironmentFields.ID, ElviZa.DAL.HelperClasses.SiteFields.EnvironmentID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between SiteEntity and EnvironmentsiteEntity over the m:1 relation they have, using the relation between the fields: Site.EnvironmentsiteDBID - Environmentsite.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentsiteEntityUsingEnvironmentsiteDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Environmentsite", false, new[] { ElviZa.DAL.HelperClasses.EnvironmentsiteFields.ID, ElviZa.DAL.HelperClasses.SiteFields.EnvironmentsiteDBID }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticSiteRelations
	{
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new SiteRelations().EnvironmentEntityUsingEnvironmentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentsiteEntityUsingEnvironmentsiteDBIDStatic = new SiteRelations().EnvironmentsiteEntityUsingEnvironmentsiteDBID;
}
}
