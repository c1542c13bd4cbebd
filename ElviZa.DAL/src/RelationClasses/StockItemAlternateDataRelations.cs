namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Factory class for StockItemAlternateData relations.
	/// </summary>
	public class StockItemAlternateDataRelations : RelationFactory
	{
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the StockItemAlternateData and the StockItem entity.
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get
			{
				// StockItemAlternateData points at its StockItem through StockItemDBID. The
				// "StockItem" navigator is synced from StockItemFields.ID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, HelperClasses.StockItemFields.ID, HelperClasses.StockItemAlternateDataFields.StockItemDBID);
			}
		}

	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticStockItemAlternateDataRelations
	{
		/// <summary>
		/// Created once and reused for syncing. The property on StockItemAlternateDataRelations
		/// still returns a fresh relation on each call.
		/// </summary>
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemAlternateDataRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticStockItemAlternateDataRelations()
		{
		}
	}
}
