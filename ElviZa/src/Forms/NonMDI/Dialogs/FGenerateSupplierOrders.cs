/*
 * Shows a grid of supplier order suggestions, lets the user edit quantities and cost prices, and
 * turns each visible row into a supplier order document. The refresh link switches to the status
 * tab and loads a new suggestion table through UpdateTransactionQuantities, which hands the screen
 * update back through Invoker. _CostPriceInputIsGross records whether the grid's cost prices are
 * gross or net; the price link converts every row and flips it, and the flag is passed to each
 * order created. OK collects quantities per stock item, creates one document per visible data row,
 * saves them together and closes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.Forms.Base;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL.Business;
using ElviZa.Controls.Common;
using ElviZa.Controls.Lists;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL;
using System.Diagnostics;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.Common;
using ElviZa.Config;
using ElviZa.Config.Data;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Convert = System.Convert;

#endregion

namespace ElviZa.Forms.NonMDI.Dialogs
{
	public partial class FGenerateSupplierOrders : FBaseDialogWithTab
	{
		#region Private Classes

		private class Cols
		{
			#region Public Constants

			public const string Title = "Title";
			public const string Quantity = "Quantity";

			#endregion
		}

		/// <summary>
		/// Holds the quantity and cost price of one row, kept per stock item by
		/// GetUserInputDataByStockItemDBID. Both default to zero.
		/// </summary>
		private class GenerateSupplierOrderUserInputData
		{
			#region Member Variables

			private int _Quantity;
			private decimal _CostPrice;

			#endregion

			#region Constructors

			public GenerateSupplierOrderUserInputData(int x_Quantity = 0, decimal x_CostPrice = 0)
			{
				_Quantity = x_Quantity;
				_CostPrice = x_CostPrice;
			}

			#endregion

			#region Public Properties

			public int Quantity
			{
				get { return _Quantity; }
				set { _Quantity = value; }
			}

			public decimal CostPrice
			{
				get { return _CostPrice; }
				set { _CostPrice = value; }
			}
			#endregion Public Properties
		}
		#endregion Private Classes

		#region Member Variables

		/// <summary>
		/// The suggestion rows. UpdateTransactionQuantities replaces this table, the load handler
		/// binds it to the grid, and ReloadAndUpdateRow edits its rows in place.
		/// </summary>
		private DataTable _dtSupplierOrderSuggestion;
		/// <summary>
		/// Set once OK has run, so a second click does nothing. It is cleared again when the
		/// suggestions are reloaded.
		/// </summary>
		private bool _OrdersGenerated;

		/// <summary>
		/// True while the grid's cost prices are gross. It starts from the VAT default and flips on
		/// each price-type toggle.
		/// </summary>
		private bool _CostPriceInputIsGross;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetails;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.Misc.UltraLabel lblHintNoStockUnderrun;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageStatus;
		private Utils.Sys.StatusMessageList statusMessageList1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkRefresh;
		private ElviZa.Controls.Editors.GenerateSupplierOrderQuantityOptionsEditor generateSupplierOrderQuantityOptionsEditor1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkChangeCostPriceType;
		private System.Windows.Forms.Panel pnlSpacer;
		private TabFaderWithStatus tabFaderWithStatus1;

		#endregion

		#region Constructors

		public FGenerateSupplierOrders()
		{
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		public static void ShowForm(Form x_Owner)
		{
			FGenerateSupplierOrders f = new FGenerateSupplierOrders();
			f.ShowDialog(x_Owner);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Overwrites each data row's cost price with its net value. It must be paired with
		/// flipping _CostPriceInputIsGross, or the flag and the grid disagree.
		/// </summary>
		private void DataSourceConvertCostPriceFromGrossToNet()
		{
			foreach (UltraGridRow row in DataRows(ug.Rows))
			{
				decimal grossCostPrice = Convert.ToDecimal(row.Cells["AssignedSupplierCostPrice"].Value);
				row.Cells["AssignedSupplierCostPrice"].Value = Prices.GetNetPrice(grossCostPrice);
			}
		}

		/// <summary>
		/// Overwrites each data row's cost price with the gross value from Prices.GetGrossPrice.
		/// </summary>
		private void DataSourceConvertCostPriceFromNetToGross()
		{
			foreach (UltraGridRow row in DataRows(ug.Rows))
			{
				decimal netCostPrice = Convert.ToDecimal(row.Cells["AssignedSupplierCostPrice"].Value);
				row.Cells["AssignedSupplierCostPrice"].Value = Prices.GetGrossPrice(netCostPrice);
			}
		}

		/// <summary>
		/// The grid's data rows, also those under group-by rows: when the grid is grouped, its
		/// Rows hold only the group-by rows.
		/// </summary>
		private static IEnumerable<UltraGridRow> DataRows(RowsCollection x_Rows)
		{
			// Replaces group-by rows by their data rows, recursively. For example, a grid grouped
			// into 2 groups of 3 rows yields those 6 rows, and an ungrouped grid yields its rows
			// unchanged.
			return x_Rows.Cast<UltraGridRow>().SelectMany(r => r is UltraGridGroupByRow ? DataRows(((UltraGridGroupByRow)r).Rows) : new[] { r });
		}

		/// <summary>
		/// Builds the total cost column caption from the given prefix, a space and the translated
		/// total cost text, and registers it through ResourceKeys for this form.
		/// </summary>
		private void ChangeTotalCostColumnHeader(string x_Caption)
		{
			ResourceKeys.Add(this, ug.DisplayLayout.Bands[0].Columns["CalculatedTotalSupplierCostPrice"], "Caption", x_Caption + " " + Language.Translate(DalResources.StockItem.FieldCostPransactionTotalCostPrice));
		}

		/// <summary>
		/// Converts all cost prices to the other type, then sets the link text to offer switching
		/// back and renames the total column. The flag is flipped only after this, so each branch
		/// tests the old state.
		/// </summary>
		private void lnkChangeCostPriceType_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			//Translate columns captions
			if (this._CostPriceInputIsGross)
			{
				DataSourceConvertCostPriceFromGrossToNet();
				lnkChangeCostPriceType.Text = DalResources.StockItem.FieldCostPriceTypeHintPriceIsGross;

				this.ChangeTotalCostColumnHeader(Language.Translate(DalResources.StockItem.FieldTitlePriceIsNetto));
			}
			else
			{
				DataSourceConvertCostPriceFromNetToGross();
				lnkChangeCostPriceType.Text = DalResources.StockItem.FieldCostPriceTypeHintPriceIsNet;

				this.ChangeTotalCostColumnHeader(Language.Translate(DalResources.StockItem.FieldTitlePriceIsGross));
			}
			this._CostPriceInputIsGross = !this._CostPriceInputIsGross;

			// Commits the changed cell values to the bound table.
			ug.UpdateData();
		}

		/// <summary>
		/// Binds the grid and sets the starting price type from the VAT default. The link text and
		/// both price column headers are set to match before the form is translated.
		/// </summary>
		private void FGenerateSupplierOrders_Load(object sender, EventArgs e)
		{
			ResourceKeys.Add(this, this.tabPageStatus, "Text", DalResources.PurchaseItem.LabelScheduleStatus);

			//Set the grid dataSource
			ug.DataSource = _dtSupplierOrderSuggestion;

			//Init price type and labels
			this._CostPriceInputIsGross = AppSettings.Instance.VatSettings.VatIncludedDefault;
			if (this._CostPriceInputIsGross)
			{
				lnkChangeCostPriceType.Text = DalResources.StockItem.FieldCostPriceTypeHintPriceIsNet;
				ResourceKeys.Add(this, ug.DisplayLayout.Bands[0].Columns["AssignedSupplierCostPrice"], "Header.Caption", DalResources.StockItem.FieldTitlePriceIsGross);
				this.ChangeTotalCostColumnHeader(Language.Translate(DalResources.StockItem.FieldTitlePriceIsGross));
			}
			else
			{
				lnkChangeCostPriceType.Text = DalResources.StockItem.FieldCostPriceTypeHintPriceIsGross;
				ResourceKeys.Add(this, ug.DisplayLayout.Bands[0].Columns["AssignedSupplierCostPrice"], "Header.Caption", DalResources.StockItem.FieldTitlePriceIsNetto);
				this.ChangeTotalCostColumnHeader(Language.Translate(DalResources.StockItem.FieldTitlePriceIsNetto));
			}

			Language.Translate(this);
			Language.Translate(lnkChangeCostPriceType);

			// The setting is nullable, and only an explicit true makes the cost price column
			// read-only.
			if (AppSettings.Optima.OptimaUsageActive.HasValue && AppSettings.Optima.OptimaUsageActive.Value)
			{
				//Do not allow editing the cost price wehen we got them from optima
				ug.DisplayLayout.Bands[0].Columns["AssignedSupplierCostPrice"].CellActivation = Activation.ActivateOnly;
			}
		}

		/// <summary>
		/// Ctrl+A zeroes every Quantity; Ctrl+A, Enter and Return unlock the column for editing.
		/// </summary>
		private void ug_KeyDown(object sender, KeyEventArgs e)
		{
			//Strg + A
			if ((e.Control && e.KeyCode == Keys.A) || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
			{
				// Only Ctrl+A zeroes the quantities; Enter and Return go straight to unlocking the
				// column.
				if (e.Control && e.KeyCode == Keys.A)
				{
					foreach (UltraGridRow row in DataRows(ug.Rows))
					{
						row.Cells["Quantity"].Value = 0;
					}
				}

				// Any of the three keys makes the Quantity column editable.
				ug.DisplayLayout.Bands[0].Columns["Quantity"].CellActivation = Activation.AllowEdit;

				// Moves to the next cell, then enters and leaves edit mode on it. The two false
				// arguments mean Shift and Ctrl count as not pressed.
				ug.PerformAction(UltraGridAction.NextCell, false, false);
				ug.PerformAction(UltraGridAction.EnterEditMode, false, false);
				ug.PerformAction(UltraGridAction.ExitEditMode, false, false);
			}
		}

		/// <summary>
		/// Clicking a part number fills the row's cost price. The price comes first from the
		/// purchase item found by part number and source, otherwise from the stock item's cost
		/// price in its set; if neither applies, the price stays as it was.
		/// </summary>
		private void ug_ClickCell(object sender, ClickCellEventArgs e)
		{
			//Because FindPurchaseItemByMPNInAllPurchaseItems is wrong for multisource items, we check "SourceIsMultisource" here,
			//multisource is not supported here, just ignore it this time
			if (e.Cell.Column.Key == "SourcePartNumber" && !Convert.ToBoolean(e.Cell.Row.Cells["SourceIsMultisource"].Value))
			{
				string manufacturerPartNumber = Convert.ToString(e.Cell.Row.Cells["SourcePartNumber"].Value);
				int sourceID = Convert.ToInt32(e.Cell.Row.Cells["SourceID"].Value);

				var purchaseItem = StockItemOptimaSync.FindPurchaseItemByMPNInAllPurchaseItems(manufacturerPartNumber, sourceID);

				var setID = Convert.ToInt32(e.Cell.Row.Cells["SetID"].Value);
				var stockItemDBID = Convert.ToInt32(e.Cell.Row.Cells["StockItemDBID"].Value);

				if (purchaseItem != null)
				{
					e.Cell.Row.Cells["AssignedSupplierCostPrice"].Value = purchaseItem.Price;
				}
				else
				{
					var purc = StockItemOptimaSync.GetStockItemCostPriceInSetInfo(setID, stockItemDBID);
					// A zero or negative cost price in the set leaves the cell untouched.
					if (purc._StockItemCostPrice > 0)
					{
						e.Cell.Row.Cells["AssignedSupplierCostPrice"].Value = purc._StockItemCostPrice;
					}

				}
			}
		}

		private void ug_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseOK();
		}

		/// <summary>
		/// Builds one order per visible data row, saves them all in one call and closes. The guard
		/// stops a second run, and Validate() stops the run when a control fails validation.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this._OrdersGenerated || !Validate())
			{
				return;
			}

			using (new Utils.Controls.WaitCursorHelper(null))
			{
				ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> soc = new ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity>();

				// Quantities are looked up per stock item, so every row of one stock item uses the
				// quantity of that item's first visible row.
				Dictionary<int, GenerateSupplierOrderUserInputData> _UserInputByStockItemDBID = GetUserInputDataByStockItemDBID();

				foreach (UltraGridRow row in DataRows(ug.Rows))
				{
					if (!row.IsGroupByRow && !row.IsFilteredOut)
					{
						int sourceID = Convert.ToInt32(row.Cells["SourceID"].Value);
						int setID = Convert.ToInt32(row.Cells["SetID"].Value);
						int stockItemDBID = Convert.ToInt32(row.Cells["StockItemDBID"].Value);
						int surchargeClassID = Convert.ToInt32(row.Cells["SurchargeClassID"].Value);
						int sourceCurrencyID = Convert.ToInt32(row.Cells["SourceCurrencyID"].Value);
						string assignedSupplierNumber = Convert.ToString(row.Cells["AssignedSupplierNumber"].Value);
						string assignedMemberAccountNumber = Convert.ToString(row.Cells["AssignedMemberAccountNumber"].Value);
						decimal assignedSupplierCostPrice = Convert.ToDecimal(row.Cells["AssignedSupplierCostPrice"].Value);
						bool supplierIsTransferSource = Convert.ToBoolean(row.Cells["SupplierIsTransferSource"].Value);
						int quantity;

						// The cost price comes from the row itself, not from the stored input. The
						// key always exists, because the dictionary was built from the same pass
						// over the same rows.
						GenerateSupplierOrderUserInputData userData = _UserInputByStockItemDBID[stockItemDBID];
						quantity = userData.Quantity;

						// _CostPriceInputIsGross tells the order whether the row's price is gross
						// or net.
						var so = StockItemActions.CreateSupplierOrderForSetItem(setID, stockItemDBID, sourceID, assignedSupplierNumber, assignedSupplierCostPrice, quantity, supplierIsTransferSource, sourceCurrencyID, surchargeClassID, _CostPriceInputIsGross, assignedMemberAccountNumber);
						soc.Add(so);
					}
				}

				if (soc.Count > 0)
				{
					// All documents are saved in one Save call. The detailed message is cleared
					// and the caption replaced before the result is shown.
					EditResultAction resultAction = DBAccess.Save(soc, true);
					resultAction.MessageTextDetailed = string.Empty;
					resultAction.MessageCustomCaption = FGenerateSupplierOrders.FormCaption;
					if (resultAction.ResultType == EditResultType.Succeeded)
					{
						// Chooses the singular or plural success text; for example, one created
						// order gives the singular message.
						if (soc.Count == 1)
						{
							resultAction.MessageText = Language.Translate(DalResources.General.MsgSupplierOrderGenerated);
						}
						else
						{
							resultAction.MessageText = Language.Translate(DalResources.General.MsgSupplierOrdersGenerated);
						}
					}
					ResultHandler.Handle(resultAction, this, MessageBoxButtons.OK);
				}
				else
				{
					MsgBox.Info(Language.Translate(DalResources.General.MsgErrorNoDataFoundForGeneratingSupplierOrders));
				}

				// Reached whatever the save result, and also when no rows existed, so the dialog
				// closes after a single attempt.
				_OrdersGenerated = true;
				btnOK.Enabled = false;

				CloseOK();
			}
		}

		/// <summary>
		/// Maps each stock item to the quantity and cost price of its first visible data row and
		/// skips later rows of the same item. For example, rows with quantities 5 then 7 for item
		/// 12 give 12 mapped to 5.
		/// </summary>
		private Dictionary<int, GenerateSupplierOrderUserInputData> GetUserInputDataByStockItemDBID()
		{
			Dictionary<int, GenerateSupplierOrderUserInputData> _UserInputByStockItemDBID = new Dictionary<int, GenerateSupplierOrderUserInputData>();

			foreach (UltraGridRow row in DataRows(ug.Rows))
			{
				if (!row.IsGroupByRow && !row.IsFilteredOut)
				{
					int stockItemDBID = Convert.ToInt32(row.Cells["StockItemDBID"].Value);
					int quantity = Convert.ToInt32(row.Cells["Quantity"].Value);
					decimal costPrice = Convert.ToDecimal(row.Cells["AssignedSupplierCostPrice"].Value);

					GenerateSupplierOrderUserInputData userData = new GenerateSupplierOrderUserInputData(quantity, costPrice);

					if (!_UserInputByStockItemDBID.ContainsKey(stockItemDBID))
					{
						_UserInputByStockItemDBID.Add(stockItemDBID, userData);
					}
				}
			}
			return _UserInputByStockItemDBID;
		}

		private void lnkRefresh_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			using (new Utils.Controls.WaitCursorHelper(null))
			{
				UpdateTransactionQuantitiesAsync();
			}
		}

		private void UpdateTransactionQuantitiesAsync()
		{
			// Shows the status tab while loading. The tab is set on the fader by object and by
			// index, and also on its inner tab control.
			tabFaderWithStatus1.SelectedTab = this.tabPageStatus.Tab;
			tabFaderWithStatus1.SelectedTabIndex = 1;
			tabFaderWithStatus1.ultraTabControl1.SelectedTab = tabPageStatus.Tab;

			// Reloading makes OK usable again.
			_OrdersGenerated = false;

			SupplierOrdersGenerationOptions options = new SupplierOrdersGenerationOptions();

			options.AllItems = ug.Selected.Rows.Count == 0;
			options.StockItemDBIDs = new List<int>();

			// With no row selected all items are loaded; otherwise only the selected rows' stock
			// items are reloaded. (The program's quantity editor holds no all-items switch.)
			if (!options.AllItems)
			{
				foreach (UltraGridRow r in ug.Selected.Rows)
				{
					options.StockItemDBIDs.Add(Convert.ToInt32(r.Cells["StockItemDBID"].Value));
				}
			}

			// The Run helper passes this options object to UpdateTransactionQuantities.
			Run.RunAsynchronousSequenceHelper(UpdateTransactionQuantities, options, false, RunMode.ByCore);
		}

		/// <summary>
		/// Loads the suggestion table, first refreshing Optima cost prices when both Optima usage
		/// and synchronisation are on. It then asks for the screen update through Invoker, and any
		/// exception is shown as an info box.
		/// </summary>
		private void UpdateTransactionQuantities(SupplierOrdersGenerationOptions x_Options)
		{
			Debug.WriteLine("Process Start");

			try
			{

				// Both nullable settings must be explicitly true.
				bool enableOptionUpdateOptimaCostPrices = AppSettings.Optima.OptimaUsageActive.HasValue &&
														  AppSettings.Optima.OptimaUsageActive.Value &&
														  AppSettings.Optima.OptimaSynchronisation.HasValue &&
														  AppSettings.Optima.OptimaSynchronisation.Value;
				if (enableOptionUpdateOptimaCostPrices)
				{
					StockItemOptimaSync.UpdateOptimaMasterStockitemWithLatestCostPrice(this);
				}

				DateTime d = DateTime.Now;
				_dtSupplierOrderSuggestion = StockItemActions.GetSupplierOrderSuggestionTable(x_Options.AllItems, x_Options.StockItemDBIDs);
				// The elapsed milliseconds and the row count go only to the debug output.
				Debug.WriteLine("Retrieving data done: " + ((int)((DateTime.Now - d).TotalMilliseconds)) + " ms for " + _dtSupplierOrderSuggestion.Rows.Count + " rows.");

				Invoker.Invoke(this.DlgUpdateGUI);
				Debug.WriteLine("Process End");
			}
			catch (Exception e)
			{
				// Invoke runs the message box on the thread that owns the form, since this method
				// may run on another thread.
				this.Invoke(new MethodInvoker(() => MsgBox.Info(e.Message)));
			}
		}

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}


		/// <summary>
		/// Fetches the current suggestion for the row's stock item and source and copies it over
		/// the matching table row. Nothing happens when no row comes back.
		/// </summary>
		private void ReloadAndUpdateRow(DataRowView x_RowView)
		{
			DataRow dr = StockItemActions.GetSupplierOrderSuggestionForStockItem((int)x_RowView.Row["StockItemDBID"], (int)x_RowView.Row["SourceID"]);
			if (dr != null)
			{
				ReloadAndUpdateRow(dr);
			}
		}

		private void ReloadAndUpdateRow(DataRow x_Row)
		{
			// Builds a filter from both keys, for example StockItemDBID=12 AND SourceID=3. The
			// first match is overwritten column by column by index, so the fetched row must use
			// the table's column order.
			DataRow[] row = _dtSupplierOrderSuggestion.Select("StockItemDBID" + "=" + x_Row["StockItemDBID"] + " AND " + "SourceID" + "=" + x_Row["SourceID"]);
			for (int i = 0; i < row[0].Table.Columns.Count; i++)
			{
				row[0][i] = x_Row[i];
			}
		}

		#endregion

		#region Form Overrides

		public void LoadContent()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Designer

		/// <summary>
		/// Builds the details tab (grid, options group, hint and price-type group) and the status
		/// tab inside the tab fader, and wires the grid, link and button events.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabPageDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblHintNoStockUnderrun = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.lnkRefresh = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.generateSupplierOrderQuantityOptionsEditor1 = new ElviZa.Controls.Editors.GenerateSupplierOrderQuantityOptionsEditor();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.lnkChangeCostPriceType = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.pnlSpacer = new System.Windows.Forms.Panel();
			this.tabPageStatus = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.statusMessageList1 = new Utils.Sys.StatusMessageList();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.tabFaderWithStatus1 = new TabFaderWithStatus { Name = "tabFaderWithStatus1", Dock = System.Windows.Forms.DockStyle.Fill };
			//
			// ug
			//
			this.ug.Name = "ug";
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.DisplayLayout.Bands[0].Columns.Add("Quantity");
			this.ug.DisplayLayout.Bands[0].Columns.Add("AssignedSupplierCostPrice");
			this.ug.DisplayLayout.Bands[0].Columns.Add("CalculatedTotalSupplierCostPrice");
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ug_ClickCell);
			this.ug.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ug_DoubleClickCell);
			this.ug.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ug_KeyDown);
			//
			// lblHintNoStockUnderrun
			//
			this.lblHintNoStockUnderrun.Name = "lblHintNoStockUnderrun";
			this.lblHintNoStockUnderrun.Dock = System.Windows.Forms.DockStyle.Top;
			//
			// lnkRefresh
			//
			this.lnkRefresh.Name = "lnkRefresh";
			this.lnkRefresh.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkRefresh_LinkClicked);
			//
			// generateSupplierOrderQuantityOptionsEditor1
			//
			this.generateSupplierOrderQuantityOptionsEditor1.Name = "generateSupplierOrderQuantityOptionsEditor1";
			//
			// ultraGroupBox1
			//
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Controls.Add(this.generateSupplierOrderQuantityOptionsEditor1);
			this.ultraGroupBox1.Controls.Add(this.lnkRefresh);
			//
			// lnkChangeCostPriceType
			//
			this.lnkChangeCostPriceType.Name = "lnkChangeCostPriceType";
			this.lnkChangeCostPriceType.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkChangeCostPriceType_LinkClicked);
			//
			// ultraFormattedLinkLabel1
			//
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			//
			// ultraGroupBox2
			//
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox2.Controls.Add(this.lnkChangeCostPriceType);
			this.ultraGroupBox2.Controls.Add(this.ultraFormattedLinkLabel1);
			//
			// pnlSpacer
			//
			this.pnlSpacer.Name = "pnlSpacer";
			this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
			//
			// tabPageDetails
			//
			this.tabPageDetails.Name = "tabPageDetails";
			this.tabPageDetails.Controls.Add(this.ug);
			this.tabPageDetails.Controls.Add(this.pnlSpacer);
			this.tabPageDetails.Controls.Add(this.ultraGroupBox1);
			this.tabPageDetails.Controls.Add(this.lblHintNoStockUnderrun);
			this.tabPageDetails.Controls.Add(this.ultraGroupBox2);
			//
			// statusMessageList1
			//
			this.statusMessageList1.Name = "statusMessageList1";
			this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
			//
			// tabPageStatus
			//
			this.tabPageStatus.Name = "tabPageStatus";
			this.tabPageStatus.Controls.Add(this.statusMessageList1);
			//
			// ultraToolTipManager1
			//
			this.ultraToolTipManager1.ContainingControl = this;
			//
			// FGenerateSupplierOrders
			//
			this.tabFaderWithStatus1.ultraTabControl1.Controls.Add(this.tabPageDetails);
			this.tabFaderWithStatus1.ultraTabControl1.Controls.Add(this.tabPageStatus);
			this.tabFaderWithStatus1.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.tabPageDetails }, new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.tabPageStatus } });
			this.Controls.Add(this.tabFaderWithStatus1);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.Name = "FGenerateSupplierOrders";
			this.Load += new System.EventHandler(this.FGenerateSupplierOrders_Load);
		}

		#endregion
	}
}
