/*
 * Shows a print-template picker for a set of record IDs and keeps the chosen List & Label template
 * as the one last used. Init picks a data-binding wrapper by source type, hands the wrapper's
 * print object to the template selector, and stores the IDs and server flag. ShowForm creates the
 * dialog, sets it up, shows it modally and disposes it afterwards. On OK the selected file becomes
 * the wrapper's project and its query and view settings are loaded. If any of those steps throws,
 * the user is warned and the source's settings are cleaned up.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;


using ElviZa.BLL;
using ElviZa.Common;
using ElviZa.Controls.Editors;
using ElviZa.Forms.Base;
using ElviZa.Controls.Lists;
using ElviZa.BLL.Misc;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.Controls.Selectors;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.Helpers.ListLabelDataBindingWrapper;
using ElviZa.BLL.Managers;
using Microsoft.CSharp;
using System.Data.SqlClient;
using ElviZa.Forms.NonMDI.Dialogs;
using Infragistics.Win.UltraWinMaskedEdit;
using ElviZa.DAL.TypeClasses;

#endregion

namespace ElviZa.Forms.NonMDI.Dialogs
{
	/// <summary>
	/// Dialog that picks a List &amp; Label template for the given record IDs and remembers it as
	/// the last used one.
	/// </summary>
	public class FPrintTemplate : FBaseDialog
	{
		private bool PrintAll;
		private bool _ShowPrintOptions = false;
		/// <summary>
		/// Replaced by the caller's list in Init, so this empty list only applies if Init is never
		/// called.
		/// </summary>
		private List<int> _DBIDsToPrint = new List<int>();
		/// <summary>
		/// Set only by Init; SaveLastUsedTemplate uses it, so OK relies on Init having run first.
		/// </summary>
		private ListLabelDataBindingWrapperBase _LLWrapper;
		private bool _PrintOnServer;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel lblDBIDsToPrintCount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPrintOptions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllStockItems;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHintPrintOnServer;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel lblCount;
		private Infragistics.Win.Misc.UltraLabel lblTemplate;
		private ElviZa.Controls.Misc.NumericEditor nePrintCount;
		private ElviZa.Controls.Selectors.PrintTemplateSelector printTemplateSelector1;

		public FPrintTemplate()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs on every key release, so the warning can come up again with each keystroke. With 3
		/// IDs, typing 5 warns and leaves the value at 5.
		/// </summary>
		private void unePrintCount_KeyUp(object sender, KeyEventArgs e)
		{
			int enterd = 0;
			// An empty editor value converts to 0, so it falls below the checked range and gives
			// no warning.
			enterd = System.Convert.ToInt32(this.nePrintCount.Value);
			// Counts below 1 are not checked; a count above the number of records only shows a
			// warning and does not change the value.
			if (enterd >= 1)
			{
				if (enterd > _DBIDsToPrint.Count)
				{
					MessageDialog.ShowMessage(this.Handle, Language.Translate(DalResources.PrintForm.MsgToManyEntries), string.Empty, MessageDialogButtons.OK, MessageDialogIcon.Exclamation, MessageBoxDefaultButton.Button1, String.Empty, 20);
				}
			}
		}

		public static void ShowForm(Form x_Owner, PrintSourceType x_PrintSource, List<int> x_DBIDs, bool x_PrintOnServer = false)
		{
			using (FPrintTemplate f = new FPrintTemplate())
			{
				// Set before Init so the options flag is in place when the dialog shows.
				f._ShowPrintOptions = true;
				f.Init(x_PrintSource, x_DBIDs, x_PrintOnServer);
				f.ShowDialog(x_Owner);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The template is saved only when Print returns true, which it always does here.
			if (Print())
			{
				SaveLastUsedTemplate();
				CloseOK();
			}
		}

		private bool Print()
		{
			return true;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseCancel();
		}

		/// <summary>
		/// Each call replaces the wrapper and re-initialises the selector, so only the last call's
		/// source type counts.
		/// </summary>
		public void Init(PrintSourceType x_PrintSourceType, List<int> x_DBIDs, bool x_PrintOnServer)
		{
			// Unknown source types fall back to the sales wrapper.
			switch (x_PrintSourceType)
			{
				case PrintSourceType.Sales:
					_LLWrapper = new ListLabelDataBindingSalesWrapper();
					break;
				case PrintSourceType.StockItems:
					_LLWrapper = new ListLabelDataBindingStockItemsWrapper();
					break;
				case PrintSourceType.SalesLocation:
					_LLWrapper = new ListLabelDataBindingSalesAndLocationsWrapper();
					break;
				case PrintSourceType.Collection:
					_LLWrapper = new ListLabelDataBindingCollectionsWrapper();
					break;
				case PrintSourceType.StorageLocations:
					_LLWrapper = new ListLabelDataBindingStorageLocationsWrapper();
					break;
				default:
					_LLWrapper = new ListLabelDataBindingSalesWrapper();
					break;
			}

			// The selector is filled from the wrapper's print object, so the wrapper must be
			// created first.
			printTemplateSelector1.Init(_LLWrapper.LlPrint);

			_PrintOnServer = x_PrintOnServer;
			// Keeps the caller's list itself, not a copy.
			_DBIDsToPrint = x_DBIDs;
		}

		private void SaveLastUsedTemplate()
		{
			// Save as default template
			if (printTemplateSelector1.SelectedFilename == string.Empty)
			{
				// With no template selected, OK still closes the dialog but nothing is saved.
				return;
			}

			try
			{
				// The order matters: the project file is set first, Refresh then reads it, and the
				// settings load last for this wrapper's print source.
				_LLWrapper.LlPrint.ProjectFile = printTemplateSelector1.SelectedFilename;

				_LLWrapper.LlPrint.Refresh();
				ListLabelActions.LoadQueryAndViewSettings(_LLWrapper.LlPrint, _LLWrapper.PrintSource);
			}
			catch (Exception)
			{
				MessageBox.Show(Language.Translate(DalResources.PrintForm.MsgTemplateDoesNotContainNecessaryData));
				// The error path clears the stored queries and format settings for this print
				// source's ID. The dialog still closes because OK does not check the outcome.
				ListLabelActions.CleanupQueriesAndFormatSettings(_LLWrapper.LlPrint, _LLWrapper.PrintSource.ID);
			}
		}

		private void chkShowPrintOptions_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only the count editor reacts to this box; the stored IDs stay as they are.
		/// </summary>
		private void chkAllStockItems_CheckedChanged(object sender, EventArgs e)
		{
			// With all items checked the count is fixed at 1 and locked.
			if (this.chkAllStockItems.Checked == true)
			{
				// The value is set before the editor is disabled, so the locked editor shows 1.
				this.nePrintCount.Value = 1;
				this.nePrintCount.Enabled = false;
			}
			else
			{
				this.nePrintCount.Enabled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblDBIDsToPrintCount = new Infragistics.Win.Misc.UltraLabel();
			this.chkShowPrintOptions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAllStockItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkHintPrintOnServer = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblCount = new Infragistics.Win.Misc.UltraLabel();
			this.lblTemplate = new Infragistics.Win.Misc.UltraLabel();
			this.nePrintCount = new ElviZa.Controls.Misc.NumericEditor();
			this.printTemplateSelector1 = new ElviZa.Controls.Selectors.PrintTemplateSelector();
			//
			// lblDBIDsToPrintCount
			//
			this.lblDBIDsToPrintCount.Name = "lblDBIDsToPrintCount";
			//
			// chkShowPrintOptions
			//
			this.chkShowPrintOptions.Name = "chkShowPrintOptions";
			this.chkShowPrintOptions.CheckedChanged += new System.EventHandler(this.chkShowPrintOptions_CheckedChanged);
			//
			// chkAllStockItems
			//
			this.chkAllStockItems.Name = "chkAllStockItems";
			this.chkAllStockItems.CheckedChanged += new System.EventHandler(this.chkAllStockItems_CheckedChanged);
			//
			// lnkHintPrintOnServer
			//
			this.lnkHintPrintOnServer.Name = "lnkHintPrintOnServer";
			//
			// lblCount
			//
			this.lblCount.Name = "lblCount";
			//
			// lblTemplate
			//
			this.lblTemplate.Name = "lblTemplate";
			//
			// nePrintCount
			//
			this.nePrintCount.Name = "nePrintCount";
			this.nePrintCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.unePrintCount_KeyUp);
			//
			// printTemplateSelector1
			//
			this.printTemplateSelector1.Name = "printTemplateSelector1";
			//
			// ultraPanel1
			//
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.ClientArea.Controls.Add(this.lblTemplate);
			this.ultraPanel1.ClientArea.Controls.Add(this.printTemplateSelector1);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblCount);
			this.ultraPanel1.ClientArea.Controls.Add(this.nePrintCount);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblDBIDsToPrintCount);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkAllStockItems);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkShowPrintOptions);
			this.ultraPanel1.ClientArea.Controls.Add(this.lnkHintPrintOnServer);
			//
			// FPrintTemplate
			//
			this.Controls.Add(this.ultraPanel1);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.Name = "FPrintTemplate";
		}
	}
}
