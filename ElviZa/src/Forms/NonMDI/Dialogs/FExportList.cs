/*
 * Builds an export dialog on the base dialog's Welcome page. It offers a three-item option set for
 * which auctions to export, with data values 0, 1 and 2 and the first item checked. A save-file
 * selector requires the target folder to exist, and a checkbox starts the packing process.
 * btnOK_Click checks the file name before anything else runs, and SetPackingInitiated reads the
 * checkbox directly.
 */
namespace ElviZa.Forms.NonMDI.Dialogs
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;

	using System.Windows.Forms;

	using CommonControls.Misc.PlainForms;
	using Misc;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.TypeClasses;
	using ElviZa.Config;
	using System.ComponentModel;


	/// <summary>
	/// Zusammenfassende Beschreibung für FExportList.
	/// </summary>
	public class FExportList : FBaseDialog
	{
		/// <summary>
		/// Created first in InitializeComponent and released as a whole by Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private ElviZa.Controls.Selectors.FileSelector fileSelector1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDataSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetIsPackingInitialized;

		public FExportList()
		{
			//
			// Required designer variables.
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FExportList));
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.components = new System.ComponentModel.Container();
			this.fileSelector1 = new ElviZa.Controls.Selectors.FileSelector();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.optDataSource = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.chkSetIsPackingInitialized = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.PageNav.SuspendLayout();
			this.WizardPages.SuspendLayout();
			this.Welcome.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optDataSource)).BeginInit();
			this.SuspendLayout();
			// 
			// PageNav
			// 
			this.PageNav.Location = new System.Drawing.Point(0, 323);
			this.PageNav.Name = "PageNav";
			this.PageNav.Size = new System.Drawing.Size(512, 48);
			// 
			// WizardPages
			// 
			this.WizardPages.Size = new System.Drawing.Size(512, 323);
			// 
			// Welcome
			// 
			this.Welcome.Controls.Add(this.chkSetIsPackingInitialized);
			this.Welcome.Controls.Add(this.fileSelector1);
			this.Welcome.Controls.Add(this.ultraLabel3);
			this.Welcome.Controls.Add(this.ultraLabel2);
			this.Welcome.Controls.Add(this.optDataSource);
			this.Welcome.Size = new System.Drawing.Size(512, 323);
			// 
			// fileSelector1
			// 
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.fileSelector1.Appearance = appearance7;
			this.fileSelector1.AutoSize = true;
			this.fileSelector1.AutoUpdateExtensionOnFormatChanged = false;
			this.fileSelector1.DefaultExtension = "";
			this.fileSelector1.DialogType = Utils.Controls.Selectors.DialogTypeCode.SaveFile;
			this.fileSelector1.EnsureFileExists = false;
			this.fileSelector1.EnsurePathExists = true;
			this.fileSelector1.ExplorerStyleFilenames = false;
			this.fileSelector1.FileName = "";
			this.fileSelector1.InitialDirectory = null;
			this.fileSelector1.Location = new System.Drawing.Point(24, 136);
			this.fileSelector1.Name = "fileSelector1";
			this.fileSelector1.OperationType = Utils.Controls.Selectors.OperationTypeCode.FilePath;
			this.fileSelector1.ReadOnly = false;
			this.fileSelector1.Size = new System.Drawing.Size(432, 21);
			this.fileSelector1.TabIndex = 9;
			this.fileSelector1.ValidateNames = true;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Appearance = resources.GetObject("resource") != null ? (Infragistics.Win.Appearance)resources.GetObject("resource") : appearance1;
			this.ultraLabel3.AutoSize = true;
			this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(96, 18);
			this.ultraLabel3.TabIndex = 8;
			this.ultraLabel3.Text = "Welche Daten?";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Appearance = resources.GetObject("resource1") != null ? (Infragistics.Win.Appearance)resources.GetObject("resource1") : appearance1;
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(8, 112);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(160, 16);
			this.ultraLabel2.TabIndex = 7;
			this.ultraLabel2.Text = "In welche Datei exportieren?";
			// 
			// optDataSource
			// 
			this.optDataSource.CheckedIndex = 0;
			this.optDataSource.ItemAppearance = appearance8;
			valueListItem1.CheckState = System.Windows.Forms.CheckState.Unchecked;
			valueListItem1.DataValue = 0;
			appearance9.Image = ((object)(resources.GetObject("resource2")));
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			valueListItem1.ItemAppearance = appearance9;
			valueListItem1.Text = "Alle Auktionen";
			valueListItem2.CheckState = System.Windows.Forms.CheckState.Unchecked;
			valueListItem2.DataValue = 1;
			appearance10.Image = ((object)(resources.GetObject("resource3")));
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			valueListItem2.ItemAppearance = appearance10;
			valueListItem2.Text = "Auktionen des ausgewählten Benutzers";
			valueListItem3.CheckState = System.Windows.Forms.CheckState.Unchecked;
			valueListItem3.DataValue = 2;
			valueListItem3.Text = "Nur ausgewählte Auktionen";
			this.optDataSource.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
			this.optDataSource.Location = new System.Drawing.Point(16, 32);
			this.optDataSource.Name = "optDataSource";
			this.optDataSource.Size = new System.Drawing.Size(440, 66);
			this.optDataSource.TabIndex = 6;
			this.optDataSource.TextIndentation = 0;
			// 
			// chkSetIsPackingInitialized
			// 
			this.chkSetIsPackingInitialized.Appearance = appearance6;
			this.chkSetIsPackingInitialized.BackColor = System.Drawing.Color.Transparent;
			this.chkSetIsPackingInitialized.Location = new System.Drawing.Point(24, 184);
			this.chkSetIsPackingInitialized.Name = "chkSetIsPackingInitialized";
			this.chkSetIsPackingInitialized.Size = new System.Drawing.Size(136, 21);
			this.chkSetIsPackingInitialized.TabIndex = 19;
			this.chkSetIsPackingInitialized.Text = "Packprozess starten";
			// 
			// FExportList
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(512, 371);
			this.Name = "FExportList";
			this.Controls.SetChildIndex(this.PageNav, 0);
			this.Controls.SetChildIndex(this.WizardPages, 0);
			this.PageNav.ResumeLayout(false);
			this.WizardPages.ResumeLayout(false);
			this.Welcome.ResumeLayout(false);
			this.Welcome.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.optDataSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion



		#region !Properties

		public SelectionTypeCode SelectionType
		{
			set
			{
			}
			get
			{
				return new SelectionTypeCode();
			}
		}

		[Browsable(false)]
		public string TemplateFile
		{
			set
			{
			}
			get
			{
				return null;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool SetPackingInitiated
		{
			set
			{
			}
			get
			{
				return this.chkSetIsPackingInitialized.Checked;
			}
		}

		#endregion !Properties

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Trimming makes a name of only spaces count as empty, e.g. "   " trims to length 0.
			// Focus moves to the selector so the user can type at once, and the exception ends the
			// handler before FillDataSourceOptionSet is reached.
			if (fileSelector1.Value.Trim().Length == 0)
			{
				fileSelector1.Focus();
				throw new FehlerException("Bitte die Export-Datei eingeben!");
			}

			FillDataSourceOptionSet();
		}

        private void FillDataSourceOptionSet()
        {
        }

		public enum SelectionTypeCode
		{
			Selection = 0,
			ActiveUser = 1,
			AllUsers = 2
		}

		protected override void Dispose(bool disposing)
		{
			// The container is released only on explicit disposal; on the finalizer path only the
			// base class cleans up.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


	}
}
