namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CategoryFeatures. </summary>
	public class CategoryFeaturesRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>CTor</summary>
		public CategoryFeaturesRelations()
		{
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCategoryFeaturesRelations
	{
		/// <summary>CTor</summary>
		static StaticCategoryFeaturesRelations()
		{
		}
	}
}
