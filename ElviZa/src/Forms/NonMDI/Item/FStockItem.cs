using System;
using System.Windows.Forms;
using ElviZa.BLL.Wrapper;

namespace ElviZa.Forms.NonMDI.Item
{
	/// <summary>
	/// The stock item window of the older generation that hosted StockItemEbayDetailsPane: only what the pane calls, its
	/// second link selector, which is told of a stock item whose variations the pane changed. Nothing opens it.
	/// </summary>
	public class FStockItem : Form
	{
		public readonly StockItemLinkSelector linkSelector2 = new StockItemLinkSelector();
	}

	/// <summary>Passes the notice of an updated stock item on to its listeners.</summary>
	public class StockItemLinkSelector
	{
		public event EventHandler<StockItemUpdatedEventArgs> StockItemUpdated;

		public void NotifyStockItemUpdated(StockItemWrapper x_StockItem)
		{
			StockItemUpdated?.Invoke(this, new StockItemUpdatedEventArgs(x_StockItem));
		}
	}

	public class StockItemUpdatedEventArgs : EventArgs
	{
		public StockItemUpdatedEventArgs(StockItemWrapper x_StockItem)
		{
			StockItem = x_StockItem;
		}

		public StockItemWrapper StockItem { get; }
	}
}
