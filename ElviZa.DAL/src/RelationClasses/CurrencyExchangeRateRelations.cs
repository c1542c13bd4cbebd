namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CurrencyExchangeRate. </summary>
	public class CurrencyExchangeRateRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>CTor</summary>
		public CurrencyExchangeRateRelations()
		{
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCurrencyExchangeRateRelations
	{
		/// <summary>CTor</summary>
		static StaticCurrencyExchangeRateRelations()
		{
		}
	}
}
