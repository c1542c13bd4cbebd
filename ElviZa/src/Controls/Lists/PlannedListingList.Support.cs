using ElviZa.Config;

namespace ElviZa.UI.Ebay
{
	/// <summary>Shows an eBay listing of the older lister layer (PlannedListingList opens one by double-click).</summary>
	public static class ListerItemDisplay
	{
		/// <summary>Opens the listing's item window.</summary>
		public static void Show(ListerID x_ListerID)
		{
			ElviZa.Forms.FMdiMain.ShowItemForm(x_ListerID.ID);
		}
	}
}

namespace ElviZa.UI.Amazon
{
	/// <summary>Shows an Amazon listing of the older lister layer. The program keeps no Amazon listing window and its listing plan holds eBay items only.</summary>
	public static class ListerItemDisplay
	{
		public static void ShowVariantWindow(ListerID x_ListerID)
		{
		}
	}
}

// Named by a using line of PlannedListingList; StockItemVariationList's algorithm dialog and generator stand in it (Controls/Other).
namespace ElviZa.Controls.Other { }
