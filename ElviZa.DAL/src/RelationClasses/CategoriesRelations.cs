namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Categories. </summary>
	public class CategoriesRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>CTor</summary>
		public CategoriesRelations()
		{
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCategoriesRelations
	{
		/// <summary>CTor</summary>
		static StaticCategoriesRelations()
		{
		}
	}
}
