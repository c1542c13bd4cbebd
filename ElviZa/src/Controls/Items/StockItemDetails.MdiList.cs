// The members the stock item list FMdiStockItems uses on its edit pane (its designer properties, the
// item shown, new-item state, change check, save/reset).
using System;
using System.Windows.Forms;
using ElviZa.DAL.TypedViewClasses;

namespace ElviZa.Controls
{
	/// <summary>How a click in an item pane acts.</summary>
	public enum ItemModeClick
	{
		Normal
	}

	/// <summary>What the item pane of an MDI list shows.</summary>
	public enum StockItemInMdi
	{
		StockItem
	}
}

namespace ElviZa.Controls.Items
{
	/// <summary>Which settings the pane leaves unapplied.</summary>
	public enum IgnoreSettings
	{
		Nothing
	}

	public partial class StockItemDetails
	{
		/// <summary>0: the pane holds the item selected in the list; 1: an item begun with AfterAddNew.</summary>
		public int counter;

		/// <summary>True while a new item is being loaded into the pane.</summary>
		public bool visibleForNewItem;

		private readonly StockItemDetailsLoadOptions _DbLoadOptions = new StockItemDetailsLoadOptions();

		#region Designer properties
		public bool AutoRevisiting { get; set; }
		public object ChangeNotificationListener { get; set; }
		public ItemModeClick CurrentClickMode { get; set; }
		public StockItemInMdi CurrentItemInMdi { get; set; }
		public int DataGridHeight { get; set; }
		public bool EbayDigitalDownload { get; set; }
		public IgnoreSettings IgnoreSettings { get; set; }
		/// <summary>The form hosting the pane.</summary>
		public new Form ParentForm { get; set; }
		public bool ProductsMandatory { get; set; }
		public bool StockItemDeleted { get; set; }
		public object TaskRefresher { get; set; }
		public VwStockItemsTypedView VwStockItemTypedView { get; set; }
		#endregion

		/// <summary>The ID of the item shown (0 for a new one).</summary>
		public int ItemDBID
		{
			get { return _StockItemDBID; }
		}

		/// <summary>The title editor.</summary>
		public Infragistics.Win.UltraWinEditors.UltraTextEditor tbTitle
		{
			get { return txtTitle; }
		}

		/// <summary>The load options of the pane: PrimaryDBID is the stored item last loaded.</summary>
		public StockItemDetailsLoadOptions DbLoadOptions
		{
			get { return _DbLoadOptions; }
		}

		/// <summary>Whether an editor holds another value than the item shown.</summary>
		public bool DataChanged
		{
			get
			{
				if (_StockItem == null)
					return false;
				return txtRefCode.Text != (_StockItem.RefCode ?? "") || txtTitle.Text != (_StockItem.Title ?? "")
					|| numSalesPrice.Value != _StockItem.SalesPrice || numStock.IntValue != _StockItem.Stock
					|| txtDescr.Text != (_StockItem.Descr ?? "");
			}
		}

		/// <summary>Shows the item x_StockItemDBID (loaded again when x_Reload or when another one is shown).</summary>
		public void ShowItem(int x_StockItemDBID, bool x_Reload)
		{
			if (x_StockItemDBID <= 0)
			{
				Clear();
				return;
			}
			if (x_Reload || x_StockItemDBID != _StockItemDBID || _StockItem == null)
			{
				_StockItemDBID = x_StockItemDBID;
				LoadData();
			}
			counter = 0;
			_DbLoadOptions.PrimaryDBID = x_StockItemDBID;
		}

		/// <summary>Loads the item again; x_Reload is kept for the callers' shape.</summary>
		public void LoadData(bool x_Reload)
		{
			LoadData();
		}

		/// <summary>Empties the pane: no item is shown.</summary>
		public void Clear()
		{
			_StockItem = null;
			_StockItemDBID = 0;
			txtRefCode.Text = "";
			txtTitle.Text = "";
			numSalesPrice.Value = 0;
			numStock.IntValue = 0;
			txtDescr.Text = "";
		}

		/// <summary>Shows the stored values of the item again.</summary>
		public void ResetChanges()
		{
			Cancel(true);
		}

		/// <summary>Takes the value being typed into its editor before a save.</summary>
		public void AdjustCurrentPage()
		{
			this.Validate();
		}

		public void bnSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		public class StockItemDetailsLoadOptions
		{
			public int PrimaryDBID { get; set; }
		}
	}
}
