using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using SD.LLBLGen.Pro.ORMSupportClasses;

// The older generation's names FStockItemOrderSummary calls, read under the program's: its tab dialog base's controls (the
// program's FBaseDialogWithTab holds none of them), its order loaders over the order list's view (VwExtOrderList, as
// FMdiAppOrders reads it), its column helper (the older order views' keys under that view's columns, where it has them),
// its grid host and its form helper.
namespace ElviZa.Forms.NonMDI.Lists
{
	public partial class FStockItemOrderSummary
	{
		/// <summary>The tab control with a page per grid: open orders, reservations, done orders (the order Init names them in).</summary>
		private UltraTabControl ultraTabControl = CreateTabControl();
		private Panel pnlHeader = new Panel { Dock = DockStyle.Top };
		private BindingSource bsFilters = new BindingSource();
		private UltraGroupBox ultraGroupBox = new UltraGroupBox();

		private static UltraTabControl CreateTabControl()
		{
			UltraTabControl tabs = new UltraTabControl();
			foreach (string key in new[] { "tabOpenOrders", "tabReserved", "tabOrders" })
			{
				UltraTabPageControl page = new UltraTabPageControl();
				tabs.Controls.Add(page);
				tabs.Tabs.AddRange(new[] { new UltraTab(key) { TabPage = page } });
			}
			return tabs;
		}

		/// <summary>
		/// The designer lays no grid on a page: each grid's host goes on its tab's page and the tab control on the form.
		/// </summary>
		private void FStockItemOrderSummary_Load(object sender, EventArgs e)
		{
			this.ultraTabControl.Tabs[0].TabPage.Controls.Add(this.ugOpenOrders.Parent);
			this.ultraTabControl.Tabs[1].TabPage.Controls.Add(this.ugReservations.Parent);
			this.ultraTabControl.Tabs[2].TabPage.Controls.Add(this.ugDoneOrders.Parent);
			this.Controls.Add(this.ultraTabControl);
			this.ultraTabControl.BringToFront();
			this.ultraTabControl.SelectedTab = this.ultraTabControl.Tabs[0];
		}

		/// <summary>
		/// The orders holding a sale of the stock item that are neither shipped nor cancelled (unset counts as not).
		/// </summary>
		private DataTable LoadStockItemInOpenOrdersViewAsync(int x_StockItemDBID)
		{
			return LoadStockItemOrders(x_StockItemDBID, (VwExtOrderListFields.AppShipped == false | VwExtOrderListFields.AppShipped == DBNull.Value)
				& (VwExtOrderListFields.IsCanceled == false | VwExtOrderListFields.IsCanceled == DBNull.Value));
		}

		/// <summary>
		/// The shipped orders holding a sale of the stock item.
		/// </summary>
		private DataTable LoadStockItemInDoneOrdersViewAsync(int x_StockItemDBID)
		{
			return LoadStockItemOrders(x_StockItemDBID, VwExtOrderListFields.AppShipped == true);
		}

		private static DataTable LoadStockItemOrders(int x_StockItemDBID, IPredicate x_State)
		{
			RelationPredicateBucket filter = new RelationPredicateBucket(new FieldCompareSetPredicate(VwExtOrderListFields.ID, null,
				TransactionsFields.OrderDBID, null, SetOperator.In, TransactionsFields.StockItemDBID == x_StockItemDBID, null));
			filter.PredicateExpression.AddWithAnd(x_State);
			VwExtOrderListTypedView orders = new VwExtOrderListTypedView();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchTypedView(orders, filter, true);
			return orders;
		}

		/// <summary>
		/// The older order views' column keys: the program's order list view (VwExtOrderList) names the order's key ID, its
		/// date OrderTime, the buyer's name Name, the short info Summary and the total TotalCost; the keys it has no
		/// column for keep their older names. Each CreateColumn gives a column of the key with the designer's width and format.
		/// </summary>
		private static class ColumnHelper
		{
			public static class Order
			{
				public const string ApOrderID = "ID";
				public const string Date = "OrderTime";
				public const string FullName = "Name";
				public const string ShortInfo = "Summary";
				public const string PaymentTotal = "TotalCost";
				public const string ExternalIdEbay = "ExternalIdEbay";
				public const string ShippingFirstName = "ShippingFirstName";
				public const string ShippingSurname = "ShippingSurname";
				public const string CompanyName = "CompanyName";

				public static UltraGridColumn CreateColumn(string x_Key, int x_Width, string x_Format = null)
				{
					return new UltraGridColumn(x_Key) { Width = x_Width, Format = x_Format };
				}

				public static UltraGridColumn CreateColumnOurRequestDate(UltraGridColumn x_Column, int x_Width, string x_Format)
				{
					x_Column.Width = x_Width;
					x_Column.Format = x_Format;
					return x_Column;
				}

				public static UltraGridColumn CreateColumnPaymentReleasedOn(UltraGridColumn x_Column, int x_Width, string x_Format)
				{
					return CreateColumnOurRequestDate(x_Column, x_Width, x_Format);
				}
			}

			public static class OrderViewFormulaFields
			{
				public static UltraGridColumn CreateUltraGridColumn(string x_Key)
				{
					return new UltraGridColumn(x_Key);
				}

				/// <summary>The order list view holds none of the older view's formula fields: nothing to format.</summary>
				public static void SetColumnFormatAndWidth(UltraGridBand x_Band)
				{
				}
			}

			public static class ReservationsViewFormulaFields
			{
				public static UltraGridColumn CreateUltraGridColumn(string x_Key)
				{
					return new UltraGridColumn(x_Key);
				}
			}

			public static class OrderItemsView
			{
				public const string TitleSale = "TitleSale";
				public const string ItemFormOptions = "ItemFormOptions";
				public const string Quantity = "Quantity";

				public static UltraGridColumn CreateColumn(string x_Key, int x_Width)
				{
					return new UltraGridColumn(x_Key) { Width = x_Width };
				}
			}
		}

		/// <summary>A grid filling a control of its own (its host on the tab page).</summary>
		private class ScrollbaredUltraGridEmbeddableUserControl : UserControl
		{
			public ScrollbaredUltraGridEmbeddableUserControl()
			{
				this.UltraGrid = new UltraGrid { Dock = DockStyle.Fill };
				this.Controls.Add(this.UltraGrid);
			}

			public UltraGrid UltraGrid { get; }
		}

		private static class FormHelper
		{
			/// <summary>The program's forms keep their own style (FBase lays them out): nothing to set.</summary>
			public static void SetFormStyle(Form x_Form, Panel x_Header)
			{
			}

			public static Size GetFormSize(int x_Width, int x_Height)
			{
				return new Size(x_Width, x_Height);
			}
		}
	}
}
