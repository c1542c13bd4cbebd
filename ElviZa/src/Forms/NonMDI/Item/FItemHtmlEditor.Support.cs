using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// FItemHtmlEditor uses an older generation: its database's table settings and stock item variables
// (TableSettingsVersions, TableStockItemNumVAR), the SQL helpers of that database and the print layer's stuffing of a
// stock item's tables. What it calls of them is defined here: the stock item variables are this
// database's CUSTOMPROPERTY rows (FieldName, Value per stock item); no table holds table settings, so they are kept in
// memory by id.

namespace ElviZa.Forms.NonMDI.Item
{
	public partial class FItemHtmlEditor
	{
		/// <summary>The older dialog base's tab page: the designer suspends and resumes it and adds nothing to it.</summary>
		private System.Windows.Forms.TabPage tabPage1 = new System.Windows.Forms.TabPage();
	}
}

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>An item's table settings: the names of the tables whose fields its description may show.</summary>
	public class TableSettingsVersionsCollection : List<string>
	{
	}

	public static class ItemsEntityTableSettingsExtensions
	{
		private static readonly ConditionalWeakTable<ItemsEntity, StrongBox<int>> _TableSettingsIDs = new ConditionalWeakTable<ItemsEntity, StrongBox<int>>();

		extension(ItemsEntity x_Item)
		{
			/// <summary>The id of the item's table settings; an item that has none yet (less than zero) gets new, empty ones.</summary>
			public int RelatedTableSettingsIDCreateiflessthanzero
			{
				get
				{
					StrongBox<int> id = _TableSettingsIDs.GetValue(x_Item, i => new StrongBox<int>(-1));
					if (id.Value < 0)
						id.Value = ElviZa.DAL.GlobalsAS.CreateTableSettings();
					return id.Value;
				}
			}
		}
	}
}

namespace ElviZa.DAL
{
	/// <summary>The older database's global helpers: its table settings and collections filled from SQL text.</summary>
	public static class GlobalsAS
	{
		private static readonly Dictionary<int, TableSettingsVersionsCollection> _TableSettings = new Dictionary<int, TableSettingsVersionsCollection>();

		/// <summary>New, empty table settings; returns their id.</summary>
		internal static int CreateTableSettings()
		{
			lock (_TableSettings)
			{
				int id = _TableSettings.Count + 1;
				_TableSettings[id] = new TableSettingsVersionsCollection();
				return id;
			}
		}

		/// <summary>Fills x_Settings with the table settings of the id x_ID (none for an unknown id).</summary>
		public static void LoadTableSettingsById(ref TableSettingsVersionsCollection x_Settings, string x_ID)
		{
			x_Settings.Clear();
			int id;
			TableSettingsVersionsCollection stored;
			lock (_TableSettings)
				if (int.TryParse(x_ID, out id) && _TableSettings.TryGetValue(id, out stored))
					x_Settings.AddRange(stored);
		}

		/// <summary>Fills x_Collection with one entity per row the SQL returns, each column set on the field of its name.</summary>
		public static void FillCollectionBySQL<T>(ref EntityCollection<T> x_Collection, string x_Sql) where T : EntityBase2, IEntity2, new()
		{
			DataTable table;
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				table = adapter.GetDataTable(adapter.CreateCommand(x_Sql));
			foreach (DataRow row in table.Rows)
			{
				T entity = new T();
				foreach (DataColumn column in table.Columns)
					for (int i = 0; i < entity.Fields.Count; i++)
						if (string.Equals(entity.Fields[i].Name, column.ColumnName, StringComparison.OrdinalIgnoreCase))
							entity.SetNewFieldValue(i, row.IsNull(column) ? null : row[column]);
				entity.IsNew = false;
				entity.IsDirty = false;
				x_Collection.Add(entity);
			}
		}
	}

	/// <summary>SQL text of the older database (SQL Server) for the database in use.</summary>
	public static class MSSqlGlobals
	{
		/// <summary>The older database's tables and columns under the names of the table that holds their rows here.</summary>
		private static readonly Dictionary<string, Dictionary<string, string>> _CloneTables = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase)
		{
			{ "TableStockItemNumVAR", new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "TableStockItemNumVAR", "CUSTOMPROPERTY" }, { "ParentID", "STOCKITEMDBID" }, { "FieldName", "FIELDNAME" }, { "FieldValue", "VALUE" } } },
		};

		/// <summary>x_Sql with each bracketed table of the older database, and its columns, named as in this database.</summary>
		public static string ConvertSQLStrForAccessCloneTable(string x_Sql)
		{
			foreach (Match table in Regex.Matches(x_Sql, @"\[(\w+)\]"))
			{
				Dictionary<string, string> names;
				if (_CloneTables.TryGetValue(table.Groups[1].Value, out names))
					x_Sql = Regex.Replace(x_Sql, @"\[?\b(\w+)\b\]?", m => names.ContainsKey(m.Groups[1].Value) ? "\"" + names[m.Groups[1].Value] + "\"" : m.Value);
			}
			return x_Sql;
		}
	}

	public static class AuctionSiteIdListExtensions
	{
		extension(AuctionSiteIdList x_Ids)
		{
			/// <summary>The id of the channel x_Channel.</summary>
			public object TryGetValue(string x_Channel)
			{
				return x_Ids.Item(x_Channel);
			}

			/// <summary>The channel an item's stock item tables are kept under: the inventory's.</summary>
			public object RelatedChannel()
			{
				return x_Ids.Item("INVENTORY");
			}
		}
	}
}

namespace ElviZa.BL.Atomic.ListLabel
{
	/// <summary>A named value an item's description can show (a stock item variable).</summary>
	public class ElementValue
	{
		public string Name { get; set; }
		public string Value { get; set; }
	}

	/// <summary>A stock item's variables: its fields by name.</summary>
	public class TableStockItemNumVAR
	{
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();
	}

	public static class Language
	{
		/// <summary>The two-letter code of the user interface's language.</summary>
		public static string DefaultLanguageCode
		{
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName; }
		}
	}

	public static class ListLabelStuffingExtensions
	{
		extension(ListLabelStuffing)
		{
			/// <summary>Fills x_Fields with the fields of the stock item x_StockItemDBID (none when it is not found).</summary>
			public static void FillSubTables(TableSettingsVersionsCollection x_TableSettings, int x_StockItemDBID, Dictionary<string, object> x_Fields, string x_LanguageCode, bool x_Flag, object x_Filter, object x_Channel, int x_Count, object x_SecondChannel)
			{
				StockItemEntity stockItem = new StockItemEntity(x_StockItemDBID);
				using (DataAccessAdapter adapter = new DataAccessAdapter())
					if (!adapter.FetchEntity(stockItem))
						return;
				for (int i = 0; i < stockItem.Fields.Count; i++)
					x_Fields[stockItem.Fields[i].Name] = stockItem.Fields[i].CurrentValue;
			}
		}
	}
}
