/*
 * Shows the variations of one parent stock item in a grid and lets the user add, delete and
 * regenerate them. Init only records the parent id; content appears once a refresh or a change
 * triggers LoadContent, which fetches behind a busy dialog and updates the count label. Adding
 * opens a non-modal add dialog whose VariationAdded event opens one algorithm dialog per new item.
 * Each dialog closed with OK creates the variation and reloads. Deleting from the link or the grid
 * goes through the variation manager and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Controls.Other;
using Infragistics.Win.UltraWinGrid;
using ElviZa.Controls.Panes;
using ElviZa.DAL.EntityClasses;
using ElviZa.BLL.Managers;

namespace ElviZa.Controls.Lists
{
	public partial class StockItemVariationList : UserControl
	{
		/// <summary>
		/// Holds the rows last fetched by LoadContent; stays null until the first load.
		/// </summary>
		private VwStockItemsTypedView _Variations;
		/// <summary>
		/// Parent item id set by Init and used by every fetch, add and delete.
		/// </summary>
		private int _StockItemDBID;

		public StockItemVariationList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Deletion is done through the manager and a reload, so the grid's own delete and its
		/// prompt are cancelled.
		/// </summary>
		private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			this.DoDeleteSelectedVariations();
			e.DisplayPromptMsg = false;
			e.Cancel = true;
		}

		private void ug_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (e.Row == null || e.Row.IsDataRow == false) {return;}
			// The row's ID cell is cast straight to int and passed to the algorithm dialog.
			int iID = (int) e.Row.Cells["ID"].Value;
			using (frmItemEditAlgorithm dlgAlgorithm = new frmItemEditAlgorithm())
			{
				dlgAlgorithm.Init(iID);
				if (dlgAlgorithm.ShowDialog() == DialogResult.OK)
				{
					try
					{
						ItemVariationAlgorithm oVar = new ItemVariationAlgorithm();
						// Errors only reach debug output, and the grid is not reloaded afterwards.
						oVar.GenerateRawVariation(iID, dlgAlgorithm.NumberOfRatings, dlgAlgorithm.TotalAmountOfFeedbacks, 
							dlgAlgorithm.ItemVariationSpecAppliy);
					}
					catch (Exception ex)
					{
						System.Diagnostics.Debug.WriteLine(ex.Message);
						return;
					}
				}
			}
		}

		private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// Keeps the label from opening the href; the value only selects the command.
			e.OpenLink = false;
			switch (e.LinkRef)
			{
				case "Add":
				{
					// The add dialog is non-modal; new variations arrive later through its
					// VariationAdded event.
					ElviZa.Forms.NonMDI.Edit.FAddStockItemVariations dlgAddVariation = new ElviZa.Forms.NonMDI.Edit.FAddStockItemVariations();
					dlgAddVariation.VariationAdded += new EventHandler<StockItemAddVariationPane.VariationAddedEventArgs>(frmAddVariaion_VariationAdded);
					dlgAddVariation.Init(_StockItemDBID);
					dlgAddVariation.Show();
					break;
				}
				case "Delete":
					this.DoDeleteSelectedVariations();
					break;
				default:
					break;
			}
		}

		private void frmAddVariaion_VariationAdded(object sender, StockItemAddVariationPane.VariationAddedEventArgs e)
		{
			this.RefreshContentOrAddVariationsAsync(e.StockItemDBIDs);
		}

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// These columns stay in the bound view but are hidden from the user.
			e.Layout.Bands[0].Columns["StockItemDBID"].Hidden = true;
			e.Layout.Bands[0].Columns["FullEntryOK"].Hidden = true;
			e.Layout.Bands[0].Columns["Description"].Hidden = true;
			e.Layout.Bands[0].Columns["ShortDescription"].Hidden = true;
			e.Layout.Bands[0].Columns["ShippingFeeTo"].Hidden = true;
			e.Layout.Bands[0].Columns["DVD1StaticFolder"].Hidden = true;
			e.Layout.Bands[0].Columns["DVD2StaticFolder"].Hidden = true;
			e.Layout.Bands[0].Columns["DVDXStaticFolder"].Hidden = true;
		}

		public void Init(int x_StockItemParentDBID)
		{
			// Nothing loads here; the grid stays empty until a refresh or a change calls
			// LoadContent.
			_StockItemDBID = x_StockItemParentDBID;
		}

		public void RefreshContentAsyc()
		{
			// Runs LoadContent, including its modal busy dialog, before returning.
			this.LoadContent();
		}

		public void RefreshContentOrAddVariationsAsync(int x_StockItemDBIDToAddAsVariation)
		{
			List<int> oList = new List<int>();
			oList.Add(x_StockItemDBIDToAddAsVariation);
			this.RefreshContentOrAddVariations(oList);
		}

		public void RefreshContentOrAddVariationsAsync(List<int> x_StockItemDBIDsToAddAsVariations)
		{
			this.RefreshContentOrAddVariations(x_StockItemDBIDsToAddAsVariations);
		}

		private void RefreshContentOrAddVariations(List<int> x_StockItemDBIDsToAddAsVariations)
		{
			// With no ids there is nothing to add, so the current variations are reloaded instead.
			if ((x_StockItemDBIDsToAddAsVariations == null) || (x_StockItemDBIDsToAddAsVariations.Count == 0))
			{
				this.LoadContent();
				return;
			}

			for (int i = 0; i < x_StockItemDBIDsToAddAsVariations.Count; i++)
			{
				// Copied per pass so each dialog's handler keeps the parent and variation ids it
				// was opened with.
				int iCurrentStockItemId = _StockItemDBID;
				int iVariationStockItemId = x_StockItemDBIDsToAddAsVariations[i];
				frmItemEditAlgorithm dlgAlgorithm = new frmItemEditAlgorithm();
				dlgAlgorithm.Init(iVariationStockItemId, iCurrentStockItemId);

				// For two ids, two dialogs open at once; each one closed with OK creates one
				// variation and reloads the grid, and one closed otherwise does nothing.
				dlgAlgorithm.FormClosed += delegate(object a, FormClosedEventArgs b)
				{
					frmItemEditAlgorithm dlgClosed = (frmItemEditAlgorithm) a;
					if (dlgClosed.DialogResult != DialogResult.OK) {return;}
					VariationParentManager oVarManager = new VariationParentManager();
					oVarManager.CreateVariation(iCurrentStockItemId, new List<int>() { iVariationStockItemId }, dlgClosed.TotalAmountOfFeedbacks, dlgClosed.NumberOfRatings);
					this.RefreshContentAsyc();
				};
				dlgAlgorithm.Show();
			}
		}

		private void LoadContent()
		{
			using (frmBusy dlgBusy = new frmBusy())
			{
				// The fetch for the parent id runs as the busy dialog's handler; binding follows
				// only after the dialog closes.
				dlgBusy.Init((EventHandler)delegate (Object obj, EventArgs args)
					{
						_Variations = new VwStockItemsTypedView();
						int[] arrStockItemDBIDs = {_StockItemDBID};
						_Variations.FetchVariations(arrStockItemDBIDs);
					});
				dlgBusy.ShowDialog(this);
			}
			ug.DataSource = _Variations;
			// Falls back to 0 when no view exists; e.g. three fetched rows give "# Varianten: 3".
			lblCount.Text = "# Varianten: " + ((_Variations == null) ? 0 : _Variations.Rows.Count);
			// Forces a repaint so the new rows and count show at once.
			this.Update();
		}

		private void DoDeleteSelectedVariations()
		{
			// With nothing selected, nothing is deleted and nothing reloads.
			if (ug.Selected.Rows.Count == 0) {return;}
			StringBuilder sbVariations = new StringBuilder();
			foreach (UltraGridRow oRow in ug.Selected.Rows)
			{
				// Joins the selected rows' ID texts with semicolons, e.g. IDs 12 and 15 become
				// "12;15".
				sbVariations.Append((sbVariations.Length == 0) ? "" : ";");
				sbVariations.Append(oRow.Cells["ID"].Text);
			}
			ElviZa.BLL.Managers.VariationParentManager oManager = new ElviZa.BLL.Managers.VariationParentManager();
			oManager.DeleteVariations(_StockItemDBID, sbVariations.ToString());
			this.LoadContent();
		}
	}
}
