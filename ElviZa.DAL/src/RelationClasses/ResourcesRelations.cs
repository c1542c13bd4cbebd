using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Resources. </summary>
	public class ResourcesRelations: RelationFactory
	{
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticResourcesRelations
	{

		/// <summary>CTor</summary>
		static StaticResourcesRelations()
		{
		}
	}
}
