using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// Names StockItemQuantityAndStockDepotList (an older generation) reads, joined to the program's data model: a
// stock item's quantity per stock location is its StockItemStockMapping rows, the location's
// stock (Stock.StockIsNotAvailableForSale) tells whether it may be sold.

namespace ElviZa.Controls.Lists
{
	/// <summary>A column name of the list's table.</summary>
	public sealed class ListColumnName
	{
		public ListColumnName(string x_Name) { Name = x_Name; }
		public string Name { get; }
	}

	public static class StockItemsFields
	{
		public static readonly ListColumnName QuantityInStock = new ListColumnName("QuantityInStock");
		public static readonly ListColumnName QuantityInStockOld = new ListColumnName("QuantityInStockOld");
	}

	public static class StockLocationsFields
	{
		public static readonly ListColumnName StockLocationID = new ListColumnName(StockItemStockLocationEntityView.Cols.StockLocationDBID);
		public static readonly ListColumnName NoSaleAllowed = new ListColumnName("NoSaleAllowed");
	}

	public static class StockItemStockLocationEntityView
	{
		public static class Cols
		{
			public const string StockLocationDBID = "StockLocationID";
			public const string StockLocationName = "StockLocationName";
			public const string StockItemDBID = "StockItemDBID";
			public const string StockItemName = "StockItemName";
		}
	}

	/// <summary>Loads the stock item's quantity on each stock location.</summary>
	public class BackgroundQueryManager
	{
		public static BackgroundQueryManager Instance { get; } = new BackgroundQueryManager();

		/// <summary>
		/// The first stock item (lowest ID) whose ID, number (RefCode) or EAN is the text or whose
		/// title contains it, with one row per stock location; null when no item matches.
		/// </summary>
		public DataTable LoadData(string x_SearchText)
		{
			string text = (x_SearchText ?? "").Trim();
			IPredicateExpression filter = new PredicateExpression();
			if (int.TryParse(text, out int id))
				filter.Add(StockItemFields.ID == id);
			else if (text.Length > 0)
				filter.Add(new PredicateExpression(StockItemFields.Title % ("%" + text + "%"))
					.AddWithOr(StockItemFields.RefCode == text).AddWithOr(StockItemFields.EAN == text));

			var items = new EntityCollection<StockItemEntity>();
			var mappings = new EntityCollection<StockItemStockMappingEntity>();
			var locations = new EntityCollection<StockLocationEntity>();
			var stocks = new EntityCollection<StockEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(filter), 1, new SortExpression(StockItemFields.ID | SortOperator.Ascending));
				if (items.Count == 0) { return null; }
				adapter.FetchEntityCollection(mappings, new RelationPredicateBucket(StockItemStockMappingFields.StockItemDBID == items[0].ID));
				adapter.FetchEntityCollection(locations, null, 0, new SortExpression(StockLocationFields.SortOrder | SortOperator.Ascending));
				adapter.FetchEntityCollection(stocks, null);
			}

			DataTable dt = new DataTable();
			dt.Columns.Add(StockItemStockLocationEntityView.Cols.StockLocationDBID, typeof(int));
			dt.Columns.Add(StockItemStockLocationEntityView.Cols.StockLocationName, typeof(string));
			dt.Columns.Add(StockItemStockLocationEntityView.Cols.StockItemDBID, typeof(int));
			dt.Columns.Add(StockItemStockLocationEntityView.Cols.StockItemName, typeof(string));
			dt.Columns.Add(StockItemsFields.QuantityInStock.Name, typeof(int));
			dt.Columns.Add(StockItemsFields.QuantityInStockOld.Name, typeof(int));
			dt.Columns.Add(StockLocationsFields.NoSaleAllowed.Name, typeof(bool));
			foreach (StockLocationEntity location in locations)
			{
				StockEntity stock = stocks.FirstOrDefault(s => s.ID == location.StockDBID);
				int quantity = mappings.Where(m => m.StockLocationDBID == location.ID).Sum(m => m.Stock);
				dt.Rows.Add(location.ID, location.Caption, items[0].ID, items[0].Title, quantity, quantity,
					stock != null && stock.StockIsNotAvailableForSale);
			}
			return dt;
		}
	}

	/// <summary>The user interface texts; the tree holds no text resources, so a text is null as with the resource wrappers.</summary>
	public class UserStringLibrary
	{
		public static UserStringLibrary Instance { get; } = new UserStringLibrary();

		public string GetTranslation(string x_Key, string x_LanguageIso)
		{
			return null;
		}
	}

	public static class UIUtil
	{
		public static string GetCurrentLanguageIso()
		{
			return System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
		}
	}

	/// <summary>The older stock-item names the list reads: PrimaryKey is ID, Number RefCode, Name Title.</summary>
	public static class StockItemQuantityAndStockDepotListStockItemExtensions
	{
		extension(StockItemEntity x_Item)
		{
			public int PrimaryKey { get { return x_Item.ID; } }
			public string Number { get { return x_Item.RefCode; } }
			public string Name { get { return x_Item.Title; } }
		}
	}
}
