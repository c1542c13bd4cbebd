/*
 * Lets the user pick an export configuration and a target file, then writes the collected database
 * IDs to that file through ExportHelper. ShowForm sets up the format selector for a data source,
 * while ShowFormForOrderExport skips that step. Both add the IDs, show the dialog modally and
 * return the form once it has closed. Changing the format updates the file selector's filter and
 * extension, and OK runs the export before the dialog closes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.Common;
using ElviZa.Controls.Editors;
using ElviZa.Controls.Selectors;
using ElviZa.Forms.Base;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypeClasses;

#endregion Using Directives

namespace ElviZa.Forms.NonMDI.Dialogs
{
	public class FExportDialog : FBaseDialog
	{
		/// <summary>
		/// Holds the IDs to export. AddIDs appends to it, so repeated calls and duplicate IDs are
		/// all kept, in order.
		/// </summary>
		private List<int> _ListDBIDs = new List<int>();

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private ElviZa.Controls.Selectors.FileSelector fileSelector1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private ElviZa.Controls.Selectors.ExportFormatSelector exportFormatSelector1;

		public FExportDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Copies the chosen format's filter and default extension into the file selector, so the
		/// file picked matches the current format.
		/// </summary>
		private void exportFormatSelector1_SelectionChanged(object sender, EventArgs e)
		{
			//Refresh the FileSelector with updated values
			ExportFileFormat exportFileFormat = exportFormatSelector1.SelectedFileFormat;
			fileSelector1.FileFilter = exportFileFormat.FileFilter;
			fileSelector1.DefaultExt = exportFileFormat.DefaultExtension;
		}

		/// <summary>
		/// Use this method to show the export dialog in situations where you want to export items that live in the StocktItemEntity.
		/// </summary>
		public static FExportDialog ShowForm(Form x_Owner, List<int> x_IDsToExport, ExportConfig.ExportDataSource x_DataSource)
		{
			FExportDialog f = new FExportDialog();
			
			// The format selector offers the configurations of the given source; it is searched among the
			// form's direct controls and only the first one is initialised.
			foreach (Control ctrl in f.Controls)
			{
				if (ctrl is ExportFormatSelector)
				{
					var efs = (ExportFormatSelector)ctrl;
					efs.Init(x_DataSource);
					break;
				}
			}

			// The IDs must be added before ShowDialog, because the modal call blocks until the
			// dialog closes and the OK handler reads this list.
			f.AddIDs(x_IDsToExport);
			f.ShowDialog(x_Owner);
			return f;
		}

		/// <summary>
		/// Works like ShowForm, but leaves the format selector without a data source.
		/// </summary>
		public static FExportDialog ShowFormForOrderExport(Form x_Owner, List<int> x_IDsToExport)
		{
			FExportDialog f = new FExportDialog();
			f.AddIDs(x_IDsToExport);
			f.ShowDialog(x_Owner);
			return f;
		}

		public void AddIDs(List<int> x_DBIDs)
		{
			foreach (int id in x_DBIDs)
			{
				_ListDBIDs.Add(id);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseCancel();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			var mainConfig = exportFormatSelector1.SelectedExportConfig;
			// Without a configuration chosen there is nothing to export: the dialog stays open on the selector.
			if (mainConfig == null)
			{
				exportFormatSelector1.Focus();
				return;
			}
			
			// The export runs synchronously under a wait cursor, so CloseOK is reached only after
			// ExportToFile has returned.
			DoExport(mainConfig, _ListDBIDs, fileSelector1.File);
			
			//Close the dialog
			CloseOK();
		}

		/// <summary>
		/// Packs the three arguments into an anonymous object that the lambda captures, then hands
		/// the work to the Run helper under the configuration's name. The lambda's own parameter is
		/// not read.
		/// </summary>
		public void DoExportAsync(ExportConfig x_ExportConfig, List<int> x_IDsToExport, string x_File)
		{
			var context = new { Config = x_ExportConfig, IDsToExport = x_IDsToExport, File = x_File };
			Run.RunAsynchronousSequenceHelper(x =>
			{
				var local = context;
				DoExport(local.Config, local.IDsToExport, local.File);
			}, null, false, RunMode.ByManager, x_ExportConfig.Name);
		}

		public void DoExport(ExportConfig x_ExportConfig, List<int> x_IDsToExport, string x_File)
		{
			// The wait cursor is disposed, and so reset, even if the export throws.
			using (new Utils.Forms.WaitCursor(this))
			{
				ElviZa.Helpers.ExportHelper.ExportToFile(x_ExportConfig, false, x_IDsToExport, x_File);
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

		/// <summary>
		/// Stacks two label and selector pairs, hooks the format change, and wires both buttons to
		/// their handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.exportFormatSelector1 = new ElviZa.Controls.Selectors.ExportFormatSelector();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.fileSelector1 = new ElviZa.Controls.Selectors.FileSelector();
			//
			// ultraLabel24
			//
			this.ultraLabel24.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(400, 20);
			//
			// exportFormatSelector1
			//
			this.exportFormatSelector1.Location = new System.Drawing.Point(8, 28);
			this.exportFormatSelector1.Name = "exportFormatSelector1";
			this.exportFormatSelector1.Size = new System.Drawing.Size(400, 28);
			this.exportFormatSelector1.SelectionChanged += this.exportFormatSelector1_SelectionChanged;
			//
			// ultraLabel25
			//
			this.ultraLabel25.Location = new System.Drawing.Point(8, 64);
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.Size = new System.Drawing.Size(400, 20);
			//
			// fileSelector1
			//
			this.fileSelector1.Location = new System.Drawing.Point(8, 84);
			this.fileSelector1.Name = "fileSelector1";
			this.fileSelector1.Size = new System.Drawing.Size(400, 28);
			//
			// FExportDialog
			//
			this.Controls.Add(this.ultraLabel24);
			this.Controls.Add(this.exportFormatSelector1);
			this.Controls.Add(this.ultraLabel25);
			this.Controls.Add(this.fileSelector1);
			// OK closes the dialog itself once it has exported (a result set by the button would close it under Mono at once)
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.ClientSize = new System.Drawing.Size(420, 216);
			this.Name = "FExportDialog";
		}
	}
}
