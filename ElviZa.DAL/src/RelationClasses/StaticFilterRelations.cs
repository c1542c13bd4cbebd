namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFilterRelations
	{
		/// <summary>
		/// This is the cached single instance of Filter's link to Dbuser, used for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDBUserIDStatic = new FilterRelations().DbuserEntityUsingDBUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvIDStatic = new FilterRelations().EnvironmentEntityUsingEnvID;


		/// <summary>CTor</summary>
		static StaticFilterRelations()
		{
		}
	}
}
