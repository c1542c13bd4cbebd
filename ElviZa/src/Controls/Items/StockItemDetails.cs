using System;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Controls.Misc;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Controls.Items
{
	/// <summary>
	/// Editor of one stock item (FStockItemDetails): its article number, title, price, stock and
	/// description. Setting StockItemDBID loads the item from the database (0 starts a new one);
	/// Save writes it back, Cancel drops the changes.
	/// </summary>
	public partial class StockItemDetails : UserControl
	{
		private Infragistics.Win.Misc.UltraLabel lblRefCode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRefCode;
		private Infragistics.Win.Misc.UltraLabel lblTitle;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTitle;
		private Infragistics.Win.Misc.UltraLabel lblSalesPrice;
		private NumericEditor numSalesPrice;
		private Infragistics.Win.Misc.UltraLabel lblStock;
		private NumericEditor numStock;
		private Infragistics.Win.Misc.UltraLabel lblDescr;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescr;

		private StockItemEntity _StockItem;
		private int _StockItemDBID;

		public StockItemDetails()
		{
			InitializeComponent();
		}

		#region Events
		public class LoadStockItemDoneEventArgs : EventArgs
		{
		}

		public delegate void LoadStockItemDoneEventHandler(object sender, LoadStockItemDoneEventArgs e);

		/// <summary>Raised when an item has been loaded into the editor.</summary>
		public event LoadStockItemDoneEventHandler LoadStockItemDone;

		/// <summary>Raised when the editor has started a new item (StockItemDBID 0).</summary>
		public event EventHandler AfterAddNew;
		#endregion

		#region Properties
		/// <summary>
		/// The item shown; setting it loads that item, 0 starts a new one.
		/// </summary>
		public int StockItemDBID
		{
			get { return _StockItemDBID; }
			set
			{
				_StockItemDBID = value;
				LoadData();
			}
		}

		/// <summary>Index of the control that has the focus after loading.</summary>
		public int SelectedControlInfo { get; set; }

		/// <summary>Whether the item opens for editing after it is loaded.</summary>
		public bool EditAfterLoad { get; set; }

		/// <summary>Article number and title of the item, for window captions.</summary>
		public string StockItemNoTitle
		{
			get { return _StockItem == null ? "" : (_StockItem.RefCode + " " + _StockItem.Title).Trim(); }
		}
		#endregion

		#region Load, Save, Cancel
		public void LoadData()
		{
			if (_StockItemDBID == 0)
			{
				// A new item belongs to the session's environment (ENVID is required).
				_StockItem = new StockItemEntity { EnvID = Global.EbaySessionMgr == null ? 0 : Global.EbaySessionMgr.EnvId };
				ShowItem();
				AfterAddNew?.Invoke(this, EventArgs.Empty);
				return;
			}

			StockItemEntity stockItem = new StockItemEntity(_StockItemDBID);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(stockItem);
			}
			_StockItem = stockItem;
			ShowItem();
			LoadStockItemDone?.Invoke(this, new LoadStockItemDoneEventArgs());
		}

		private void ShowItem()
		{
			txtRefCode.Text = _StockItem.RefCode ?? "";
			txtTitle.Text = _StockItem.Title ?? "";
			numSalesPrice.Value = _StockItem.SalesPrice;
			numStock.IntValue = _StockItem.Stock;
			txtDescr.Text = _StockItem.Descr ?? "";
			Control[] editors = { txtRefCode, txtTitle, numSalesPrice, numStock, txtDescr };
			if (SelectedControlInfo >= 0 && SelectedControlInfo < editors.Length)
				editors[SelectedControlInfo].Select();
		}

		/// <summary>Writes the edited values into the item and saves it.</summary>
		public void Save()
		{
			if (_StockItem == null)
				return;
			_StockItem.RefCode = txtRefCode.Text;
			_StockItem.Title = txtTitle.Text;
			_StockItem.SalesPrice = numSalesPrice.Value;
			_StockItem.Descr = txtDescr.Text;
			// A changed stock is booked (with its history entry), not overwritten: the first stock of a new item, else the difference.
			StockItemHistoryEntryType entryType = _StockItem.IsNew ? StockItemHistoryEntryType.InitialStock : StockItemHistoryEntryType.ManualChange;
			int stockChange = numStock.IntValue - _StockItem.Stock;
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.SaveEntity(_StockItem, true);
				if (stockChange != 0)
				{
					new BookStockManager(Global.EbaySessionMgr).BookStockChange(_StockItem.ID, stockChange, 0, new BookStockReason(entryType), adapter);
					adapter.FetchEntity(_StockItem);
				}
			}
			_StockItemDBID = _StockItem.ID;
		}

		/// <summary>
		/// Drops the changes made in the editor; with x_ShowStoredValues the stored values are
		/// shown again.
		/// </summary>
		public void Cancel(bool x_ShowStoredValues)
		{
			if (x_ShowStoredValues && _StockItem != null)
				ShowItem();
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.lblRefCode = new Infragistics.Win.Misc.UltraLabel();
			this.txtRefCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
			this.txtTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblSalesPrice = new Infragistics.Win.Misc.UltraLabel();
			this.numSalesPrice = new ElviZa.Controls.Misc.NumericEditor();
			this.lblStock = new Infragistics.Win.Misc.UltraLabel();
			this.numStock = new ElviZa.Controls.Misc.NumericEditor();
			this.lblDescr = new Infragistics.Win.Misc.UltraLabel();
			this.txtDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.SuspendLayout();
			// 
			// lblRefCode
			// 
			this.lblRefCode.Location = new System.Drawing.Point(6, 9);
			this.lblRefCode.Name = "lblRefCode";
			this.lblRefCode.Size = new System.Drawing.Size(110, 20);
			this.lblRefCode.Text = "";
			// 
			// txtRefCode
			// 
			this.txtRefCode.Location = new System.Drawing.Point(122, 6);
			this.txtRefCode.Name = "txtRefCode";
			this.txtRefCode.Size = new System.Drawing.Size(200, 21);
			this.txtRefCode.TabIndex = 0;
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(6, 36);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(110, 20);
			this.lblTitle.Text = "";
			// 
			// txtTitle
			// 
			this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitle.Location = new System.Drawing.Point(122, 33);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(500, 21);
			this.txtTitle.TabIndex = 1;
			// 
			// lblSalesPrice
			// 
			this.lblSalesPrice.Location = new System.Drawing.Point(6, 63);
			this.lblSalesPrice.Name = "lblSalesPrice";
			this.lblSalesPrice.Size = new System.Drawing.Size(110, 20);
			this.lblSalesPrice.Text = "";
			// 
			// numSalesPrice
			// 
			this.numSalesPrice.DecimalDisplay = true;
			this.numSalesPrice.DecimalPlaces = 2;
			this.numSalesPrice.Location = new System.Drawing.Point(122, 60);
			this.numSalesPrice.Name = "numSalesPrice";
			this.numSalesPrice.Size = new System.Drawing.Size(120, 21);
			this.numSalesPrice.TabIndex = 2;
			// 
			// lblStock
			// 
			this.lblStock.Location = new System.Drawing.Point(6, 90);
			this.lblStock.Name = "lblStock";
			this.lblStock.Size = new System.Drawing.Size(110, 20);
			this.lblStock.Text = "";
			// 
			// numStock
			// 
			this.numStock.Location = new System.Drawing.Point(122, 87);
			this.numStock.Name = "numStock";
			this.numStock.Size = new System.Drawing.Size(120, 21);
			this.numStock.TabIndex = 3;
			// 
			// lblDescr
			// 
			this.lblDescr.Location = new System.Drawing.Point(6, 117);
			this.lblDescr.Name = "lblDescr";
			this.lblDescr.Size = new System.Drawing.Size(110, 20);
			this.lblDescr.Text = "";
			// 
			// txtDescr
			// 
			this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescr.Location = new System.Drawing.Point(122, 114);
			this.txtDescr.Multiline = true;
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(500, 200);
			this.txtDescr.TabIndex = 4;
			// 
			// StockItemDetails
			// 
			this.Controls.Add(this.lblRefCode);
			this.Controls.Add(this.txtRefCode);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lblSalesPrice);
			this.Controls.Add(this.numSalesPrice);
			this.Controls.Add(this.lblStock);
			this.Controls.Add(this.numStock);
			this.Controls.Add(this.lblDescr);
			this.Controls.Add(this.txtDescr);
			this.Name = "StockItemDetails";
			this.Size = new System.Drawing.Size(630, 320);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
