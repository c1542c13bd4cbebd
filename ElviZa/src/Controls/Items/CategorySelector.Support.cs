using ElviZa.DAL.EntityClasses;
using eBay.Service.SDK.Integration;

namespace ElviZa.Controls.Items
{
	// The members StockItemEbayDetailsPane calls on the selector and on its event's arguments.
	public partial class CategorySelector
	{
		/// <summary>Shows x_CategoryID as the stock item's category on the selector's site, with the stock item's title.</summary>
		public void SetStockItem(StockItemEntity x_StockItem, string x_CategoryID)
		{
			Init(_SiteCode, x_CategoryID, x_StockItem.Title);
		}

		public partial class SelectingNewCategoryEventArgs
		{
			/// <summary>Cancel: nothing is changed; UserDecides: the user is asked before the variations are cleared.</summary>
			public enum CategoryChangeModes
			{
				UserDecides,
				Cancel
			}

			public CategoryChangeModes CategoryChangeMode;
			public ICategory OldCategory;
			public ICategory NewCategory;
		}
	}
}
