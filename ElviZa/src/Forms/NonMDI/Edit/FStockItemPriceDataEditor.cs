/*
 * Edits the quantity price tiers of one stock item in a grid. ShowDialog calls Init, which takes
 * the item's tier list from GetPrefetchedScalePricesClone, drops tiers with a quantity of zero or
 * less, hooks a change check on each remaining tier and binds the list to the grid. The add link
 * appends a tier ten above the highest quantity. Leaving the quantity cell moves any tier that
 * already has the entered quantity to a free higher value. Both paths re-sort the grid ascending
 * by quantity. OK and Cancel close the dialog through the edit-mode wrapper, and the caller learns
 * from the returned bool which was chosen.
 */
using ElviZa.BLL.Wrapper;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElviZa.Config;

namespace ElviZa.Forms.NonMDI.Edit
{
	/// <summary>
	/// Use this dialog to edit the scale price data of a stockitem
	/// </summary>
	public class FStockItemPriceDataEditor : FBaseDialog
	{
		#region Enum

		/// <summary>
		/// Choices for the price input combo; each value is stored as the data value of its combo
		/// item.
		/// </summary>
		private enum PriceInputType
		{
			CurrencyOfStockItem = 0,
			Percent = 1,
		}

		#endregion

		#region Private Variables

		/// <summary>
		/// Set by Init before FillPriceInputTypeCombobox reads its currency.
		/// </summary>
		private StockItemEntity _StockItem = null;
		/// <summary>
		/// The same list the grid is bound to, so tier changes made here show up in the grid.
		/// </summary>
		private BindingList<StockItemScalePriceEntry> _DataSource = null;
		private class Cols
		{
			public const string Delete = "Delete";
		}

		#endregion

		#region Designer Variables

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPriceInputType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;

		#endregion

		#region Public Functions

		/// <summary>
		/// Returns true only when the dialog closes with DialogResult.OK.
		/// </summary>
		public static bool ShowDialog(Form x_Owner, StockItemEntity x_StockItem)
		{
			using (FStockItemPriceDataEditor dialog = new FStockItemPriceDataEditor())
			{
				dialog.Init(x_StockItem);
				return dialog.ShowDialog(x_Owner) == DialogResult.OK;
			}
		}

		#endregion

		#region Constructor

		public FStockItemPriceDataEditor()
		{
			InitializeComponent();
			ug.HandleDeleteKey();
		}

		#endregion

		#region Event Handler

		private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			if ((e.Link as Infragistics.Win.FormattedLinkLabel.Links.CommandLink).Text == "Neue Preisstaffel erstellen")
			{
				ug.RemoveBeforeExitEditModeHandlerAndRunActionsSafe(x_Action =>
				{
					// The highest existing quantity decides the new tier: with tiers 1 and 11 the
					// new one gets 21, and with no tiers it gets 1.
					StockItemScalePriceEntry currentScalePrice = _DataSource.OrderByDescending(i => i.MinSaleQuantity).FirstOrDefault();

					int iNewMinSaleQuantity = 1;

					if (currentScalePrice != null)
						iNewMinSaleQuantity = currentScalePrice.MinSaleQuantity + 10;

					StockItemScalePriceEntry newScalePrice = new StockItemScalePriceEntry()
					{
						MinSaleQuantity = iNewMinSaleQuantity,
						Delete = false,
						VatIncluded = Config.AppSettings.Instance.VatSettings.VatIncludedDefault
					};

					_DataSource.Add(newScalePrice);
					// Sorting is reset to MinSaleQuantity ascending, not descending and not
					// grouped, so the new row lands in quantity order.
					ug.DisplayLayout.Bands[0].SortedColumns.Clear();
					ug.DisplayLayout.Bands[0].SortedColumns.Add(ug.DisplayLayout.Bands[0].Columns[StockItemScalePriceFields.MinSaleQuantity.Name],
						false, false);
				});
			}
		}

		private void ug_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
			if (ug.ActiveCell != null)
			{
				// Only quantity edits are checked, and the key comparison ignores case.
				if (ug.ActiveCell.Column.Key.ToLower() != StockItemScalePriceFields.MinSaleQuantity.Name.ToLower())
					return;
			}

			if (ug.ActiveCell == null || ug.ActiveRow == null)
				return;

			StockItemScalePriceEntry rowItem = ug.ActiveRow.ListObject as StockItemScalePriceEntry;

			if (rowItem == null)
				return;

			int newMinSaleQuantity = -1;

			// On text that is not a whole number, e.Cancel keeps the cell in edit mode and an
			// error box is shown.
			if (!int.TryParse(ug.ActiveCell.Text, out newMinSaleQuantity))
			{
				e.Cancel = true;
				
				using (FMsgBox msg = new FMsgBox("Ungültiger Wert.", "Fehler", "Geben Sie einen gültigen Wert ein!", MsgBoxButtons.OK, MsgBoxImage.Error))
				{
					msg.ShowDialog();
				}
				return;
			}

			// Any existing tier that already uses the entered quantity is moved to a free value
			// above it. For example, with tiers 1, 11, 21, entering 11 again moves the old 11 row:
			// the start is 31, and since 31 - 11 is not below 10, the start advances to a row's
			// quantity plus 10 only when that is higher, so the old 11 row moves to 31.
			StockItemScalePriceEntry currentScalePrice = _DataSource.OrderByDescending(i => i.MinSaleQuantity).FirstOrDefault();

			int iNewMinSaleQuantity = 1;

			if (currentScalePrice != null)
				iNewMinSaleQuantity = currentScalePrice.MinSaleQuantity + 10;

			// Tiers are walked in ascending order over a snapshot list, so changing a quantity
			// inside the loop does not reorder the walk.
			_DataSource.OrderBy(i => i.MinSaleQuantity).ToList().ForEach(sp => 
			{
				if (sp.MinSaleQuantity == newMinSaleQuantity)
				{
					sp.MinSaleQuantity = iNewMinSaleQuantity;
				}
				
				// While the candidate is less than ten above the entered value, it grows by ten
				// for each tier. Otherwise it only rises enough to stay ten above the tier just
				// visited, including a tier that was just moved.
				if (iNewMinSaleQuantity - newMinSaleQuantity < 10)
					iNewMinSaleQuantity += 10;
				else
					iNewMinSaleQuantity = Math.Max(iNewMinSaleQuantity, sp.MinSaleQuantity + 10);
			});

			ug.DisplayLayout.Bands[0].SortedColumns.Clear();
			ug.DisplayLayout.Bands[0].SortedColumns.Add(ug.DisplayLayout.Bands[0].Columns[StockItemScalePriceFields.MinSaleQuantity.Name],
				false, false);
		}

		private void ug_CellDataError(object sender, CellDataErrorEventArgs e)
		{
			// A value the grid cannot store is dropped without a message: no error event is
			// raised, the old value returns and edit mode ends.
			e.RaiseErrorEvent = false;
			e.RestoreOriginalValue = true;
			e.StayInEditMode = false;
		}

		private void ug_ClickCell(object sender, ClickCellEventArgs e)
		{
			// Delete(false) removes the row without a prompt when a cell in the Delete column is
			// clicked.
			if(e.Cell.Column.Key == Cols.Delete)
				e.Cell.Row.Delete(false);
		}

		private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			ug.HandleDeleteKey();
		}

		#endregion

		#region Private Functions

		/// <summary>
		/// Needs _StockItem to be set, because the currency entry shows the stock item's currency
		/// after the localized label.
		/// </summary>
		private void FillPriceInputTypeCombobox()
		{
			Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
			valueList.ValueListItems.Add(PriceInputType.CurrencyOfStockItem, LocalizedStrings.Currency.GetValue() + " " + _StockItem.Currency);
			valueList.ValueListItems.Add(PriceInputType.Percent, "Prozent");

			// DisplayText and DataValue are the ValueListItem properties that the combo shows and
			// returns.
			cboPriceInputType.DisplayMember = "DisplayText";
			cboPriceInputType.ValueMember = "DataValue";

			cboPriceInputType.ValueList = valueList;
		}

		#endregion

		#region UI Events

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			ug.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			ug.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			ug.RemoveBeforeExitEditModeHandlerAndRunActionsSafe(x_Action =>
			{
				CloseDialogAndSetDialogResultCancel();
			});
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			ug.RemoveBeforeExitEditModeHandlerAndRunActionsSafe(x_Action =>
			{
				CloseDialogAndSetDialogResultOK();
			});
		}

		#endregion


		#region Init Function

		private void Init(StockItemEntity x_StockItem)
		{
			_StockItem = x_StockItem;

			BindingList<StockItemScalePriceEntry> dataSourceScalePrices = x_StockItem.GetPrefetchedScalePricesClone();
			// ForEach runs on a ToList copy, so removing tiers from the binding list does not
			// disturb the loop.
			dataSourceScalePrices.ToList().ForEach(sp =>
			{
				if (sp.MinSaleQuantity <= 0)
					dataSourceScalePrices.Remove(sp);
				else
				{
					// The delegate shows an error box and returns false when the new
					// MinSaleQuantity text does not parse as an int. It returns true for every
					// other property.
					sp.AfterItemChanging += delegate (BindingList<StockItemScalePriceEntry> x_BindingList, ListChangedEventArgs x_Args, int x_NewIndex)
					{
						if (x_Args.PropertyName == StockItemScalePriceFields.MinSaleQuantity.Name)
						{
							int iNewMinSaleQuantity = -1;

							if (!int.TryParse(sp.MinSaleQuantity.ToString(), out iNewMinSaleQuantity))
							{
								using (FMsgBox msg =new FMsgBox("Ungültiger Wert.", "Fehler", "Geben Sie einen gültigen Wert ein!", MsgBoxButtons.OK, MsgBoxImage.Error))
								{
									msg.ShowDialog();
								}
								return false;
							}

							return true;
						}
						else
							return true;
					};
					// BeginEdit is called only on the tiers that were kept.
					sp.BeginEdit();
				}
			});
			_DataSource = dataSourceScalePrices;
			ug.DataSource = dataSourceScalePrices;

			FillPriceInputTypeCombobox();
			// The combo starts on the stock item's currency.
			cboPriceInputType.Value = PriceInputType.CurrencyOfStockItem;
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cboPriceInputType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPriceInputType)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 15);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(110, 20);
			this.ultraLabel1.Text = "Preiseingabe in:";
			// 
			// cboPriceInputType
			// 
			this.cboPriceInputType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboPriceInputType.Location = new System.Drawing.Point(130, 12);
			this.cboPriceInputType.Name = "cboPriceInputType";
			this.cboPriceInputType.Size = new System.Drawing.Size(200, 21);
			// 
			// lnkCmd
			// 
			this.lnkCmd.Location = new System.Drawing.Point(12, 42);
			this.lnkCmd.Name = "lnkCmd";
			this.lnkCmd.Size = new System.Drawing.Size(300, 20);
			this.lnkCmd.Value = "<a href=\"#\">Neue Preisstaffel erstellen</a>";
			this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
			// 
			// ug
			// 
			this.ug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ug.Location = new System.Drawing.Point(12, 68);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(560, 300);
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ug_BeforeExitEditMode);
			this.ug.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.ug_CellDataError);
			this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ug_ClickCell);
			this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
			// 
			// FStockItemPriceDataEditor
			// 
			this.ClientSize = new System.Drawing.Size(584, 420);
			this.Controls.Add(this.ug);
			this.Controls.Add(this.lnkCmd);
			this.Controls.Add(this.cboPriceInputType);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "FStockItemPriceDataEditor";
			this.Text = "Staffelpreise bearbeiten";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPriceInputType)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
