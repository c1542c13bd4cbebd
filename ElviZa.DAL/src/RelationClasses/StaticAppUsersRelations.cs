namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAppUsersRelations
	{
		/// <summary>
		/// Each static field is read once, when the class is first used, and is then shared as a
		/// single relation instance. The getter it copies builds a fresh relation on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingAppUserDBIDStatic = new AppUsersRelations().HistoryEntityUsingAppUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NewsletterProjectEntityUsingAppUserIDStatic = new AppUsersRelations().NewsletterProjectEntityUsingAppUserID;

		/// <summary>CTor</summary>
		static StaticAppUsersRelations()
		{
		}
	}
}
