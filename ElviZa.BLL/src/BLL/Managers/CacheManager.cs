using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The kind of record a cache entry (or a database lock) is about.
	/// </summary>
	public enum DatabaseLockType
	{
		StockItem = 0
	}

	/// <summary>
	/// Reserved stock per stock item and stock, read from the database on first use and kept
	/// until ClearCacheItems drops it: the quantity reserved by sales (TransactionBookStatus) and
	/// the rest reserved on the item's locations of that stock (StockItemStockMapping).
	/// </summary>
	public class CacheManager
	{
		private readonly Dictionary<string, uint> _Items = new Dictionary<string, uint>();

		public void ClearCacheItems(DatabaseLockType x_Type)
		{
			string sPrefix = x_Type + ":";
			foreach (string sKey in _Items.Keys.Where(k => k.StartsWith(sPrefix)).ToList())
				_Items.Remove(sKey);
		}

		/// <summary>
		/// Quantity of the stock item that sales still hold reserved in the stock.
		/// </summary>
		public uint GetSumPurchasedRemainingStockInCache(int x_StockItemDBID, int x_StockDBID)
		{
			return GetCached("Purchased", x_StockItemDBID, x_StockDBID, () =>
			{
				var status = new EntityCollection<TransactionBookStatusEntity>();
				var filter = new RelationPredicateBucket(TransactionBookStatusFields.StockItemDBID == x_StockItemDBID);
				filter.PredicateExpression.AddWithAnd(TransactionBookStatusFields.StockLocationDBID.In(GetStockLocationDBIDs(x_StockDBID)));
				using (DataAccessAdapter adapter = new DataAccessAdapter())
					adapter.FetchEntityCollection(status, filter);
				return status.Sum(s => s.StockReserved);
			});
		}

		/// <summary>
		/// Quantity of the stock item reserved on its locations of the stock beyond what sales hold.
		/// </summary>
		public uint GetSumRemainingStockInCache(int x_StockItemDBID, int x_StockDBID)
		{
			uint iPurchased = GetSumPurchasedRemainingStockInCache(x_StockItemDBID, x_StockDBID);
			uint iReserved = GetCached("Reserved", x_StockItemDBID, x_StockDBID, () =>
			{
				var mappings = new EntityCollection<StockItemStockMappingEntity>();
				var filter = new RelationPredicateBucket(StockItemStockMappingFields.StockItemDBID == x_StockItemDBID);
				filter.PredicateExpression.AddWithAnd(StockItemStockMappingFields.StockLocationDBID.In(GetStockLocationDBIDs(x_StockDBID)));
				using (DataAccessAdapter adapter = new DataAccessAdapter())
					adapter.FetchEntityCollection(mappings, filter);
				return mappings.Sum(m => m.StockReserved);
			});
			return iReserved > iPurchased ? iReserved - iPurchased : 0;
		}

		private uint GetCached(string x_Kind, int x_StockItemDBID, int x_StockDBID, System.Func<int> x_Read)
		{
			string sKey = DatabaseLockType.StockItem + ":" + x_Kind + ":" + x_StockItemDBID + ":" + x_StockDBID;
			uint iValue;
			if (!_Items.TryGetValue(sKey, out iValue))
			{
				int iRead = x_Read();
				iValue = iRead > 0 ? (uint)iRead : 0;
				_Items[sKey] = iValue;
			}
			return iValue;
		}

		private static List<int> GetStockLocationDBIDs(int x_StockDBID)
		{
			var locations = new EntityCollection<StockLocationEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntityCollection(locations, new RelationPredicateBucket(StockLocationFields.StockDBID == x_StockDBID));
			List<int> ids = locations.Select(l => l.ID).ToList();
			if (ids.Count == 0)
				ids.Add(-1);
			return ids;
		}
	}
}
