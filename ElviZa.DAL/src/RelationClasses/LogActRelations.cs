using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LogAct. </summary>
	public class LogActRelations: RelationFactory
	{

	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticLogActRelations
	{
		/// <summary>CTor.</summary>
		static StaticLogActRelations()
		{
		}
	}
}
