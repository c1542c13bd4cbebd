namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Dbconfig.</summary>
	public class DbconfigRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
	
		/// <summary>Returns a new IEntityRelation object, between DbconfigEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields: Dbconfig.DbuserIdDefaultEnv - Dbuser.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbuserIdDefaultEnv
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DbuserDefaultEnv", false, new[] { ElviZa.DAL.HelperClasses.DbuserFields.ID, ElviZa.DAL.HelperClasses.DbconfigFields.DbuserIdDefaultEnv }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticDbconfigRelations
	{
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbuserIdDefaultEnvStatic = new DbconfigRelations().DbuserEntityUsingDbuserIdDefaultEnv;
}
}
