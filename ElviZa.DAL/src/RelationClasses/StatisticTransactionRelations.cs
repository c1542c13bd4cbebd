namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Factory class for StatisticTransaction relations.
	/// </summary>
	public class StatisticTransactionRelations : RelationFactory
	{

	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticStatisticTransactionRelations
	{

		/// <summary>CTor</summary>
		static StaticStatisticTransactionRelations()
		{
		}
	}
}
