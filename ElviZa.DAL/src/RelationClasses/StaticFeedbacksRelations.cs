namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFeedbacksRelations
	{

		/// <summary>CTor</summary>
		static StaticFeedbacksRelations()
		{
		}
	}
}
