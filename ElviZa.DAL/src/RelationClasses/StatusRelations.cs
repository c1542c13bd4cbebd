namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Factory class for Status relations.
	/// </summary>
	public class StatusRelations : RelationFactory
	{

	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticStatusRelations
	{

		/// <summary>CTor</summary>
		static StaticStatusRelations()
		{
		}
	}
}
