using System;
using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL.Managers;

// StockItemHistoryList reads an older history model, in which a stock item's stock movements were history
// entries carrying their stock figures. Here a stock item's movements are its STOCKITEMHISTORY rows (the
// booking of BookStockManager writes them: the change, the reservation, the item's stock after it). The names the
// list calls of that model are defined here, read from those rows.

namespace ElviZa.Controls.Lists
{
	/// <summary>One stock movement of a stock item as the history list reads it: a STOCKITEMHISTORY row.</summary>
	public class HistoryEntity
	{
		public enum StockMovementApperanceType
		{
			StockChangeInDefinedMove
		}

		private readonly StockItemHistoryEntity _Entry;

		public HistoryEntity(StockItemHistoryEntity x_Entry)
		{
			_Entry = x_Entry;
		}

		/// <summary>The row the entry is read from (the list's row is made from it).</summary>
		public static implicit operator StockItemHistoryEntity(HistoryEntity x_History)
		{
			return x_History._Entry;
		}

		/// <summary>The entry's text: the row's hint.</summary>
		public string DescriptionFull
		{
			get { return _Entry.Hint; }
		}

		/// <summary>Every row of the stock item history is a stock movement.</summary>
		public short Type
		{
			get { return (short)HistoryManager.TypeOfChange.StockMovement; }
		}

		public EntityType EntryType
		{
			get { return EntityType.StockItemHistoryEntity; }
		}

		/// <summary>Each row records the change it booked: a defined move.</summary>
		public int StockMovementType
		{
			get { return (int)StockMovementApperanceType.StockChangeInDefinedMove; }
		}

		public int? StockChange
		{
			get { return GetNullable(StockItemHistoryFieldIndex.StockChange); }
		}

		public int? StockSkipped
		{
			get { return GetNullable(StockItemHistoryFieldIndex.StockSkipped); }
		}

		/// <summary>The item's stock after the movement.</summary>
		public int? NewStockState
		{
			get { return GetNullable(StockItemHistoryFieldIndex.StockItemStock); }
		}

		/// <summary>The item's stock before the movement: after it, less the change it booked.</summary>
		public int? StockStateBefore
		{
			get { return NewStockState - (StockChange ?? 0); }
		}

		/// <summary>The reservation the movement booked (the row keeps the reservation's change), 0 for none.</summary>
		public int? StockReserved
		{
			get { return GetNullable(StockItemHistoryFieldIndex.StockReserved) ?? 0; }
		}

		public int? StockReservedDelta
		{
			get { return StockReserved; }
		}

		/// <summary>No row holds a stock potential: 0, which the list shows as none.</summary>
		public int? StockPotential
		{
			get { return 0; }
		}

		public int? StockPotentialDelta
		{
			get { return 0; }
		}

		/// <summary>The item's stock after the movement.</summary>
		public int? ResultingStock
		{
			get { return NewStockState; }
		}

		/// <summary>Rows of the stock item history are not marked deleted.</summary>
		public short DeletionFlag
		{
			get { return 0; }
		}

		/// <summary>Rows of the stock item history have no parent entry.</summary>
		public long? ParentHistoryDBID
		{
			get { return null; }
		}

		private int? GetNullable(StockItemHistoryFieldIndex x_Field)
		{
			object value = _Entry.Fields[(int)x_Field].CurrentValue;
			return value == null || value == DBNull.Value ? (int?)null : System.Convert.ToInt32(value);
		}
	}

	/// <summary>The history entries of stock items.</summary>
	public class HistoryCollection : List<HistoryEntity>
	{
	}

	public static class StockItemHistoryManagerExtensions
	{
		/// <summary>
		/// The stock movements of the stock items, oldest first, each with its sales line; their cost prices only when
		/// the filter's HistoryProvider.KEY_RETURN_COST_HISTORY is true.
		/// </summary>
		public static HistoryCollection GetHistoryOfAllStockItems(this HistoryManager x_HistoryManager, ElviZa.Base.ObjectHelpers.EntityNumberCollection x_StockItemDBIDs, Hashtable x_Filter)
		{
			var entries = new EntityCollection<StockItemHistoryEntity>(new StockItemHistoryEntityFactory());
			var prefetch = new PrefetchPath2((int)EntityType.StockItemHistoryEntity);
			prefetch.Add(StockItemHistoryEntity.PrefetchPathTransactions);
			ExcludeFieldsList excluded = null;
			if (!(x_Filter != null && x_Filter[HistoryProvider.KEY_RETURN_COST_HISTORY] is bool withCost && withCost))
				excluded = new ExcludeFieldsList { StockItemHistoryFields.CostPriceGross, StockItemHistoryFields.CostPriceNet };
			Global.EbaySessionMgr.DBConnector.Adapter.FetchEntityCollection(entries, new RelationPredicateBucket(StockItemHistoryFields.StockItemDBID == x_StockItemDBIDs.ToArray()),
				0, new SortExpression(StockItemHistoryFields.Date | SortOperator.Ascending), prefetch, excluded);
			var result = new HistoryCollection();
			foreach (StockItemHistoryEntity entry in entries)
				result.Add(new HistoryEntity(entry));
			return result;
		}
	}

	public partial class StockItemHistoryRow
	{
		/// <summary>The resulting stock the entry shows.</summary>
		public int? ResultingStock { get; set; }

		/// <summary>The entry's cost price; null clears it.</summary>
		public decimal? TransactionCostPriceGross
		{
			get { return CostPriceGross; }
			set { CostPriceGross = value ?? 0; }
		}

		/// <summary>Adds a line to the row's hint.</summary>
		public void AddHint(string x_Text)
		{
			Hint = String.IsNullOrEmpty(Hint) ? x_Text : Hint + Environment.NewLine + x_Text;
		}

		/// <summary>Adds a line "caption: value" to the row's hint.</summary>
		public void AddHint(string x_Caption, string x_Value)
		{
			AddHint(x_Caption + ": " + x_Value);
		}
	}
}

namespace ElviZa.Base.ObjectHelpers
{
	/// <summary>A list of entity ids (DBIDs).</summary>
	public class EntityNumberCollection : List<int>
	{
	}

	/// <summary>
	/// The program's shared text editor. Its document has unsaved changes only while text is being edited in it; the
	/// viewer the history lists open is read-only.
	/// </summary>
	public class TextEditor
	{
		public static TextEditor Instance { get; } = new TextEditor();

		public bool DocumentHasChanged { get; set; }
	}

	public static class HelperFunctions
	{
		/// <summary>The number format of amounts in the currency: two decimals followed by its code.</summary>
		public static string CurrencyCodeToDisplayFormatString(string x_CurrencyCode)
		{
			return "#,##0.00 '" + x_CurrencyCode + "'";
		}
	}
}

namespace ElviZa.Base.Authentication
{
	/// <summary>The logged-in user's rights.</summary>
	public class SecurityContext
	{
		public static SecurityContext Current { get; } = new SecurityContext();

		/// <summary>Whether the logged-in app user may read the function's data (x_DBID: the entity it is asked for).</summary>
		public bool HasEmployeeAccessToLocation(AppUsersPermissions x_Function, int x_DBID)
		{
			return Global.EbaySessionMgr.AppUsersMgr.IsCurrentUserAuthorizedToDo(x_Function, AppUsersAccessRight.ReadGranted);
		}
	}
}

namespace ElviZa.DAL
{
	/// <summary>The rights the program's functions ask for.</summary>
	public static class SecurityFunctionConstants
	{
		/// <summary>Stock items' cost prices in their history: a stock item right.</summary>
		public const AppUsersPermissions STOCK_ITEM_HISTORY_SHOW_COST = AppUsersPermissions.StockItems;
	}
}
