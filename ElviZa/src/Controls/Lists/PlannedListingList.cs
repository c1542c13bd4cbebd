/*
 * Lists the listings planned for one date in a grid and opens a planned item's display window on
 * double-click. Init asks the listing plan manager for that date's items and binds them through
 * the binding source. The layout handler sets captions, formats and widths for the start, end and
 * title columns. On load, the first column shows an ascending sort arrow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Controls.Other;
using ElviZa.DAL.TypeClasses;
using Infragistics.Win.UltraWinGrid;
using Utils;

namespace ElviZa.Controls.Lists
{
	public partial class PlannedListingList : UserControl
	{
		private List<ElviZa.BLL.Managers.ListingPlanManager.PlannedListingItem> _PlannedItems;

		protected Utils.UGridLayoutManager _GridLayoutMgr;

		public PlannedListingList()
		{
			InitializeComponent();
		}

		public void Init(DateTime x_Date)
		{
			// Each call replaces the previous list with the manager's items for the given date.
			_PlannedItems = ElviZa.BLL.Managers.ListingPlanManager.GetInstance(Global.EbaySessionMgr).RetrieveAllListingsForDate(x_Date);
			bs.DataSource = _PlannedItems;
		}

		private void ugPlannedListings_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			if ((e != null) && (e.Layout != null))
			{
				// Values come in groups of seven per column: key, caption, -1, format, width and
				// two flags.
				_GridLayoutMgr = new UGridLayoutManager(e.Layout);
				_GridLayoutMgr.SetColumns(
					"DispatchStart", "&Beginn", -1, "t", 48, true, false, 
					"DispatchEnd", "&Ende", -1, "t", 43, false, false, 
					"ItemTitle", "&Artikeltitel", -1, null, 367, false, false);
			}
		}

		private void ugPlannedListings_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
			ElviZa.BLL.Managers.ListingPlanManager.PlannedListingItem oPLI = (ElviZa.BLL.Managers.ListingPlanManager.PlannedListingItem) e.Cell.Row.ListObject;

			// Only eBay and Amazon listers open a window; any other lister type ignores the
			// double-click.
			switch (oPLI.ListerID.ListerType)
			{
				case ElviZa.Config.ListerType.eBay:
					ElviZa.UI.Ebay.ListerItemDisplay.Show(oPLI.ListerID);
					break;
				case ElviZa.Config.ListerType.Amazon:
					ElviZa.UI.Amazon.ListerItemDisplay.ShowVariantWindow(oPLI.ListerID);
					break;
			}
		}

		private void PlannedListingList_Load(object sender, EventArgs e)
		{
			// Sets only the arrow's state, and only when the band already has columns.
			if (this.ugPlannedListings.DisplayLayout.Bands[0].Columns.Count > 0)
			{
				this.ugPlannedListings.DisplayLayout.Bands[0].Columns[0].SortIndicator = SortIndicator.Ascending;
			}
		}
	}
}
