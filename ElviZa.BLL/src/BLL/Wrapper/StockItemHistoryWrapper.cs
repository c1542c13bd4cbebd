/*
 * Wraps a StockItemHistoryEntity and exposes its short EntryType column as a
 * StockItemHistoryEntryType enum; the GetWrapper extension creates a new wrapper on each call.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;

namespace ElviZa.BLL.Wrapper {
	public static class StockItemHistoryWrapperExtension {
		/// <summary>
		/// Lets callers write entity.GetWrapper() instead of calling the constructor.
		/// </summary>
		public static StockItemHistoryWrapper GetWrapper(this StockItemHistoryEntity x_Entity) {
			return new StockItemHistoryWrapper(x_Entity);
		}
	}

	public partial class StockItemHistoryWrapper : EntityWrapperBase {
		public StockItemHistoryWrapper(StockItemHistoryEntity x_Entity) : base(x_Entity) {
		}


		public StockItemHistoryEntity StockItemHistory
		{
			get { return _Entity as StockItemHistoryEntity; }
		}

		/// <summary>
		/// Direct short-to-enum cast, so unknown stored values come back as unnamed enum values.
		/// </summary>
		public StockItemHistoryEntryType EntryType {
			get { return (StockItemHistoryEntryType) StockItemHistory.EntryType; }
			// The setter stores the enum as short.
			set { StockItemHistory.EntryType = (short) value; }
		}
	}
}
