using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Books stock movements of single stock items on stock locations.
	/// </summary>
	public static class WarehouseManager
	{
		/// <summary>
		/// Adds x_Quantity (a negative one takes stock off) to the stock item's stock on the
		/// location, creating the item's mapping to the location if it has none, and writes the
		/// movement with its kind and net price per unit into the stock item's history. The source
		/// and target documents name where the movement comes from; the history of this database
		/// has no columns for them.
		/// </summary>
		public static void ChangeStockItemStock(int x_StockItemDBID, int x_StockLocationDBID, int x_Quantity, WarehouseMovementType x_MovementType,
			int x_SourceDocID, int x_SourceDocPosID, int x_ToDocID, int x_ToDocPosID, decimal x_NetPricePerUnit)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "ChangeStockItemStock");
				try
				{
					var filter = new RelationPredicateBucket(StockItemStockMappingFields.StockItemDBID == x_StockItemDBID);
					filter.PredicateExpression.AddWithAnd(StockItemStockMappingFields.StockLocationDBID == x_StockLocationDBID);
					var mappings = new EntityCollection<StockItemStockMappingEntity>();
					adapter.FetchEntityCollection(mappings, filter);

					StockItemStockMappingEntity mapping = mappings.Count > 0 ? mappings[0]
						: new StockItemStockMappingEntity() { StockItemDBID = x_StockItemDBID, StockLocationDBID = x_StockLocationDBID, Stock = 0 };
					mapping.Stock += x_Quantity;
					adapter.SaveEntity(mapping, true);

					StockItemHistoryEntity history = new StockItemHistoryEntity();
					history.StockItemDBID = x_StockItemDBID;
					history.StockLocationDBID = x_StockLocationDBID;
					history.EntryType = (short)x_MovementType;
					history.StockChange = x_Quantity;
					history.CostPriceNet = x_NetPricePerUnit;
					history.Date = DateTime.Now;
					history.StockLocationStock = mapping.Stock;
					adapter.SaveEntity(history, false);

					adapter.Commit();
				}
				catch
				{
					adapter.Rollback();
					throw;
				}
			}
		}
	}
}
