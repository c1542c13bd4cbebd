namespace ElviZa.Forms.NonMDI.Misc
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using ElviZa.BLL.Managers;
	using ElviZa.Config;
	using ElviZa.DAL.DatabaseSpecific;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.HelperClasses;


	public class FTransferStock : FBaseDialog
	{
		/// <summary>
		/// Zero is the same default that ShowFormDialog and Init take when no stock item is given.
		/// </summary>
		private int _CurrentStockItemDBID = 0;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReviseCount;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboToStock;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFromStock;
		private Infragistics.Win.Misc.UltraLabel lblReviseCount;
		private Infragistics.Win.Misc.UltraLabel lblReviseTo;
		private Infragistics.Win.Misc.UltraLabel lblReviseFrom;

		#region - - -	Member Section	- - -
		#region - - -	Sub Classes	- - -
		/// <summary>
		/// StockMappingID is a long while StockDBID is an int, so the two identifiers are not
		/// interchangeable. Stock and StockReserved are kept as separate values rather than one net
		/// figure.
		/// </summary>
		public class StocksInfo
		{
			#region - - -	Properties	- - -
			public long StockMappingID { get; set; }
			public int Stock { get; set; }
			public string Name { get; set; }
			public int StockDBID { get; set; }
			public int StockReserved { get; set; }
			#endregion - - -	Properties	- - -


			#region - - -	Constructors	- - -
			public StocksInfo()
			{
			} // End of Constructor


			public StocksInfo(long x_StockMappingID, int x_Stock, string x_Name, int x_StockDBID, int x_StockReserved)
			{
				StockMappingID = x_StockMappingID;
				Stock = x_Stock;
				Name = x_Name;
				StockDBID = x_StockDBID;
				StockReserved = x_StockReserved;
			} // End of Constructor
			#endregion - - -	Constructors	- - -
		} // End of StocksInfo
		#endregion - - -	Sub Classes	- - -
		#endregion - - -	Member Section	- - -


		#region - - -	Construction	- - -

		#region - - -	Constructor (ensure to call UpdateGui methods for language translation)	- - -
		public FTransferStock()
		{
			InitializeComponent();
		} // End of Constructor
		#endregion - - -	Constructor (ensure to call UpdateGui methods for language translation)	- - -


		#region - - -	ShowFormDialog	- - -
		/// <summary>
		/// The stock item id defaults to zero when the caller does not pick one.
		/// </summary>
		public static DialogResult ShowFormDialog(Form x_Owner, int x_StockItemDBID = 0)
		{
			using (FTransferStock f = new FTransferStock())
			{
				f.Init(x_StockItemDBID);
				return f.ShowDialog(x_Owner);
			}
		} // End of ShowFormDialog
		#endregion - - -	ShowFormDialog	- - -

		#endregion - - -	Construction	- - -


		#region - - -	Events	- - -

		#region - - -	btnOK_Click	- - -
		private void btnOK_Click(object sender, EventArgs e)
		{
			// The dialog stays open while the input is not valid.
			if (!CheckValidInput())
				return;
			ApplyChanges();
			DialogResult = DialogResult.OK;
			Close();
		} // End of btnOK_Click
		#endregion - - -	btnOK_Click	- - -
		#endregion - - -	Events 	- - -


		#region - - -	Functions	- - -

		#region - - -	Init	- - -
		private void Init(int x_StockItemDBID = 0)
		{
			_CurrentStockItemDBID = x_StockItemDBID;

			// The item's stock in each of its locations, then each stock where it has none yet (the transfer makes its mapping there).
			List<StocksInfo> stocks = new List<StocksInfo>();
			EntityCollection<StockEntity> allStocks = Global.EbaySessionMgr.StockManager.LoadAllStocks();
			foreach (StockItemStockMappingEntity mapping in Global.EbaySessionMgr.StockManager.LoadStockItemStockMappings(x_StockItemDBID, null, true))
			{
				StockEntity stock = allStocks.First(s => s.ID == mapping.StockLocation.StockDBID);
				stocks.Add(new StocksInfo(mapping.ID, mapping.Stock, stock.Name, stock.ID, mapping.StockReserved));
			}
			foreach (StockEntity stock in allStocks)
			{
				if (!stocks.Exists(s => s.StockDBID == stock.ID))
					stocks.Add(new StocksInfo(0, 0, stock.Name, stock.ID, 0));
			}

			cboFromStock.Items.Clear();
			cboToStock.Items.Clear();
			foreach (StocksInfo info in stocks)
			{
				cboFromStock.Items.Add(info, info.Name);
				cboToStock.Items.Add(info, info.Name);
			}
		} // End of Init
		#endregion - - -	Init 	- - -


		#region - - -	CheckValidInput	- - -
		public Boolean CheckValidInput()
		{
			StocksInfo from = cboFromStock.Value as StocksInfo;
			StocksInfo to = cboToStock.Value as StocksInfo;
			int quantity;
			// A quantity above zero and not above the source's stock, into another location.
			return from != null && to != null && from != to
				&& int.TryParse(txtReviseCount.Text, out quantity) && quantity > 0 && quantity <= from.Stock;
		} // End of CheckValidInput
		#endregion - - -	CheckValidInput	- - -


		#region - - -	ApplyChanges	- - -
		public void ApplyChanges()
		{
			StocksInfo from = (StocksInfo)cboFromStock.Value;
			StocksInfo to = (StocksInfo)cboToStock.Value;
			int quantity = int.Parse(txtReviseCount.Text);

			// Out of the source and into the target in one transaction.
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.StartTransaction(IsolationLevel.ReadCommitted, "TransferStock");
				try
				{
					UpdateOrCreateStockMappingByID(from.StockDBID, from.StockMappingID, adapter, -quantity);
					UpdateOrCreateStockMappingByID(to.StockDBID, to.StockMappingID, adapter, quantity);
					adapter.Commit();
				}
				catch
				{
					adapter.Rollback();
					throw;
				}
			}
		} // End of ApplyChanges
		#endregion - - -	ApplyChanges	- - -


		#region - - -	UpdateOrCreateStockMappingByID	- - -
		/// <summary>
		/// The quantity is a signed change applied to the given mapping, and the adapter is passed
		/// in so that the call can share the caller's database access.
		/// </summary>
		private void UpdateOrCreateStockMappingByID(int x_StockDBID, long x_StockMappingID, SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase x_Adapter, int x_StockChangeQuantity)
		{
			// The mapping's location; without a mapping, the stock's default location.
			int stockLocationDBID;
			if (x_StockMappingID > 0)
			{
				StockItemStockMappingEntity mapping = new StockItemStockMappingEntity(x_StockMappingID);
				x_Adapter.FetchEntity(mapping);
				stockLocationDBID = mapping.StockLocationDBID;
			}
			else
			{
				stockLocationDBID = Global.EbaySessionMgr.StockManager.LoadDefaultStockLocation(x_StockDBID, x_Adapter).ID;
			}

			// Booked as every stock change: the item's and the location's stock (the mapping is made there when missing) and a history entry.
			Global.EbaySessionMgr.BookStockMgr.BookStockChange(_CurrentStockItemDBID, x_StockChangeQuantity, stockLocationDBID, new BookStockReason(StockItemHistoryEntryType.Rebook), x_Adapter);
		} // End of UpdateOrCreateStockMappingByID
		#endregion - - -	UpdateOrCreateStockMappingByID 	- - -
		#endregion - - -	Functions	- - -


		#region - - -	Clean Up Code	- - -

		#region - - -	Dispose	- - -
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		} // End of Dispose
		#endregion - - -	Dispose	- - -
		#endregion - - -	Clean Up Code	- - -


		#region - - -	Windows Forms Designer generated code	- - -

		#region - - -	Constructor (Each windows form must have this constructor to work with the Windows Form Designer)	- - -
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblReviseFrom = new Infragistics.Win.Misc.UltraLabel();
			this.cboFromStock = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblReviseTo = new Infragistics.Win.Misc.UltraLabel();
			this.cboToStock = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblReviseCount = new Infragistics.Win.Misc.UltraLabel();
			this.txtReviseCount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.cboFromStock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboToStock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReviseCount)).BeginInit();
			this.SuspendLayout();
			// 
			// lblReviseFrom
			// 
			this.lblReviseFrom.Location = new System.Drawing.Point(12, 15);
			this.lblReviseFrom.Name = "lblReviseFrom";
			this.lblReviseFrom.Size = new System.Drawing.Size(100, 21);
			this.lblReviseFrom.TabIndex = 0;
			// 
			// cboFromStock
			// 
			this.cboFromStock.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboFromStock.Location = new System.Drawing.Point(118, 12);
			this.cboFromStock.Name = "cboFromStock";
			this.cboFromStock.Size = new System.Drawing.Size(180, 21);
			this.cboFromStock.TabIndex = 1;
			// 
			// lblReviseTo
			// 
			this.lblReviseTo.Location = new System.Drawing.Point(12, 42);
			this.lblReviseTo.Name = "lblReviseTo";
			this.lblReviseTo.Size = new System.Drawing.Size(100, 21);
			this.lblReviseTo.TabIndex = 2;
			// 
			// cboToStock
			// 
			this.cboToStock.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboToStock.Location = new System.Drawing.Point(118, 39);
			this.cboToStock.Name = "cboToStock";
			this.cboToStock.Size = new System.Drawing.Size(180, 21);
			this.cboToStock.TabIndex = 3;
			// 
			// lblReviseCount
			// 
			this.lblReviseCount.Location = new System.Drawing.Point(12, 69);
			this.lblReviseCount.Name = "lblReviseCount";
			this.lblReviseCount.Size = new System.Drawing.Size(100, 21);
			this.lblReviseCount.TabIndex = 4;
			// 
			// txtReviseCount
			// 
			this.txtReviseCount.Location = new System.Drawing.Point(118, 66);
			this.txtReviseCount.Name = "txtReviseCount";
			this.txtReviseCount.Size = new System.Drawing.Size(80, 21);
			this.txtReviseCount.TabIndex = 5;
			// 
			// btnOk: the dialog closes only when the input is valid (btnOK_Click).
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FTransferStock
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(310, 150);
			this.Controls.Add(this.txtReviseCount);
			this.Controls.Add(this.lblReviseCount);
			this.Controls.Add(this.cboToStock);
			this.Controls.Add(this.lblReviseTo);
			this.Controls.Add(this.cboFromStock);
			this.Controls.Add(this.lblReviseFrom);
			this.Name = "FTransferStock";
			((System.ComponentModel.ISupportInitialize)(this.cboFromStock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboToStock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReviseCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		} // End of Constructor
		#endregion - - -	Constructor (Each windows form must have this constructor to work with the Windows Form Designer)	- - -
		#endregion - - -	Windows Forms Designer generated code	- - -
	} // End of Form
}
