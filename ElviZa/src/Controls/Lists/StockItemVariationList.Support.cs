using System.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Lists
{
	/// <summary>The older variation fetch of the stock item view StockItemVariationList binds.</summary>
	internal static class VwStockItemsTypedViewVariations
	{
		/// <summary>
		/// The older view's columns the list's layout hides which this view lacks: StockItemDBID (a variation's own stock
		/// item, here the row's ID) and the rest, which no column of this DAL holds (left empty).
		/// </summary>
		private static readonly string[] _OlderColumns = { "StockItemDBID", "FullEntryOK", "Description", "ShortDescription", "ShippingFeeTo", "DVD1StaticFolder", "DVD2StaticFolder", "DVDXStaticFolder" };

		/// <summary>Fills the view with the variations (StockItem rows under ParentStockItemDBID) of the parent stock items.</summary>
		public static void FetchVariations(this VwStockItemsTypedView x_View, int[] x_ParentStockItemDBIDs)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchTypedView(x_View, new RelationPredicateBucket(VwStockItemsFields.ParentStockItemDBID == x_ParentStockItemDBIDs), true);
			}
			foreach (string column in _OlderColumns)
				if (!x_View.Columns.Contains(column))
					x_View.Columns.Add(column, column == "StockItemDBID" ? typeof(int) : typeof(string));
			foreach (DataRow row in x_View.Rows)
				row["StockItemDBID"] = row["ID"];
		}
	}
}
