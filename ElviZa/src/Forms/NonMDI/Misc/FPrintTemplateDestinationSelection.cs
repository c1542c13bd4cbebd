/*
 * Lets the user pick where a print template is written: a folder from a template folder list plus
 * a file name typed into a text box. The static ShowDialog creates the dialog, sets its owner,
 * calls Init to prefill the name and store the extension, and shows it modally. The OK button does
 * not close the dialog by itself. btnOk_Click first checks the folder, the name and any overwrite,
 * and only then sets DialogResult.OK. ShowDialog then reads SelectedFile, which joins the folder,
 * the name and the stored extension.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ElviZa.Forms.NonMDI.Misc
{
    /// <summary>
    /// Dialog for selecting the destination folder and file name of a print template.
    /// </summary>
    public class FPrintTemplateDestinationSelection : ElviZa.Forms.FBaseDialog
    {
        private System.Windows.Forms.Panel panel1;
        private ElviZa.Controls.Admin.ListLabelTemplateFolders lstFolders;
        internal Infragistics.Win.Misc.UltraLabel lblNavOptions;
        private CommonControls.PanelEx pnlFolderContainer;
        private System.Windows.Forms.Panel pnlTreeview;
        private System.Windows.Forms.Panel pnlLeftNavLabels;
        private Infragistics.Win.Misc.UltraLabel lblDescr;
        private CommonControls.UltraTextEditorEx txtFilename;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Extension appended by SelectedFile. It stays null until Init runs, and concatenating a
		/// null string adds nothing.
		/// </summary>
		private string _sExt;

		public FPrintTemplateDestinationSelection()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstFolders = new ElviZa.Controls.Admin.ListLabelTemplateFolders();
            this.pnlTreeview = new System.Windows.Forms.Panel();
            this.pnlFolderContainer = new CommonControls.PanelEx();
            this.pnlLeftNavLabels = new System.Windows.Forms.Panel();
            this.lblNavOptions = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescr = new Infragistics.Win.Misc.UltraLabel();
            this.txtFilename = new CommonControls.UltraTextEditorEx();
            this.pnlTreeview.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 376);
            this.panel1.TabIndex = 2;
            // 
            // lstFolders
            // 
            this.lstFolders.AllowDrop = true;
            this.lstFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFolders.Location = new System.Drawing.Point(0, 23);
            this.lstFolders.LogSource = null;
            this.lstFolders.Name = "lstFolders";
            this.lstFolders.Size = new System.Drawing.Size(430, 324);
            this.lstFolders.TabIndex = 2;
            // 
            // pnlTreeview
            // 
            this.pnlTreeview.BackColor = System.Drawing.Color.White;
            this.pnlTreeview.Controls.Add(this.lstFolders);
            this.pnlTreeview.Controls.Add(this.pnlLeftNavLabels);
            this.pnlTreeview.Location = new System.Drawing.Point(10, 40);
            this.pnlTreeview.Name = "pnlTreeview";
            this.pnlTreeview.Size = new System.Drawing.Size(430, 324);
            this.pnlTreeview.TabIndex = 2;
            // 
            // pnlFolderContainer
            // 
            this.pnlFolderContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(122)))));
            this.pnlFolderContainer.BackColorType = CommonControls.PanelEx.EnumBackColorType.Normal;
            this.pnlFolderContainer.BorderLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(25)))), ((int)(((byte)(63)))));
            this.pnlFolderContainer.BorderLeftStyle = CommonControls.PanelEx.BorderPartStyle.Normal;
            this.pnlFolderContainer.BorderLeftWidth = 1;
            this.pnlFolderContainer.BorderTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(25)))), ((int)(((byte)(63)))));
            this.pnlFolderContainer.BorderTopStyle = CommonControls.PanelEx.BorderPartStyle.Normal;
            this.pnlFolderContainer.BorderTopWidth = 1;
            this.pnlFolderContainer.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.pnlFolderContainer.GroupedNodes = null;
            this.pnlFolderContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlFolderContainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFolderContainer.Name = "pnlFolderContainer";
            this.pnlFolderContainer.Outlook2007Colors = null;
            this.pnlFolderContainer.Outlook2007ColorScheme = CommonControls.PanelEx.EnumOutlook2007ColorScheme.Inherit;
            this.pnlFolderContainer.Size = new System.Drawing.Size(360, 384);
            this.pnlFolderContainer.TabIndex = 13;
            // 
            // pnlLeftNavLabels
            // 
            this.pnlLeftNavLabels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(232)))), ((int)(((byte)(251)))));
            this.pnlLeftNavLabels.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeftNavLabels.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftNavLabels.Name = "pnlLeftNavLabels";
            this.pnlLeftNavLabels.Size = new System.Drawing.Size(430, 23);
            this.pnlLeftNavLabels.TabIndex = 2;
            // 
            // lblNavOptions
            // 
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblNavOptions.Appearance = appearance1;
            this.lblNavOptions.Location = new System.Drawing.Point(8, 8);
            this.lblNavOptions.Name = "lblNavOptions";
            this.lblNavOptions.Size = new System.Drawing.Size(168, 24);
            this.lblNavOptions.TabIndex = 5;
            this.lblNavOptions.Text = "(Template) destination selection:";
            // 
            // lblDescr
            // 
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(122)))));
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblDescr.Appearance = appearance2;
            this.lblDescr.Location = new System.Drawing.Point(9, 16);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(427, 24);
            this.lblDescr.TabIndex = 15;
            this.lblDescr.Text = "Please specify the destination folder and filename for your Print Layout (Templat" +
    "e).";
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(26, 344);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(344, 21);
            this.txtFilename.TabIndex = 0;
            // 
            // btnOk, btnCancel (OK closes only once btnOk_Click has checked folder, name and overwrite)
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FPrintTemplateDestinationSelection
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(440, 450);
            this.Controls.Add(this.pnlTreeview);
            this.Controls.Add(this.pnlFolderContainer);
            this.Controls.Add(this.lblDescr);
            this.Controls.Add(this.txtFilename);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FPrintTemplateDestinationSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please specify destination for printing";
            this.SystemColorsChanged += new System.EventHandler(this.FPrintTemplateDestinationSelection_SystemColorsChanged);
            this.pnlTreeview.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Returns the full path to write to, or null when the dialog is cancelled.
        /// </summary>
        public static string ShowDialog(System.Windows.Forms.Form x_Owner, string x_OriginalTemplate, string x_Ext)
		{
			// SelectedFile is read inside the using block, before the dialog is disposed.
			using (FPrintTemplateDestinationSelection p_FPrintTemplateDestinationSelection = new FPrintTemplateDestinationSelection())
			{
				p_FPrintTemplateDestinationSelection.Owner = x_Owner;
				p_FPrintTemplateDestinationSelection.Init(x_OriginalTemplate, x_Ext);
				// Only btnOk_Click sets OK, so reaching the return means folder, name and
				// overwrite have all been accepted.
				if (p_FPrintTemplateDestinationSelection.ShowDialog() == DialogResult.OK)
					return p_FPrintTemplateDestinationSelection.SelectedFile;
			}

			// Cancel, closing the window and any other result all end here.
			return null;
	}
	
        /// <summary>
        /// Prefills the name from the original template without its extension; x_Ext is appended
        /// back later, so it should include the leading dot, e.g. ".lst".
        /// </summary>
        public void Init(string x_OriginalTemplate, string x_Ext)
		{
			// Replaces the designer's label texts, so every dialog opened through Init shows this
			// title and prompt.
			this.Text = "Please specify destination for printing";
			this.lblNavOptions.Text = "Destination folder :";
			// For example, "C:\T\Invoice.lst" prefills "Invoice".
			this.txtFilename.Text = System.IO.Path.GetFileNameWithoutExtension(x_OriginalTemplate);
			this._sExt = x_Ext;
	}
	
        private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Checks run in this order because SelectedFile is null without a folder, and
			// File.Exists on an empty name would be meaningless.
			if (lstFolders.SelectedObjects.Length < 1)
			{
				MessageBox.Show(this, 
					"Please select a folder first.", 
					"Select folder",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				return;
			}

			if (this.txtFilename.Text.Length == 0)
			{
				MessageBox.Show(this, 
					"Please enter a filename first.", 
					"Enter filename",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				return;
			}

			// Overwrite needs explicit Yes; the default button is No, so pressing Enter keeps the
			// existing file.
			if (System.IO.File.Exists(this.SelectedFile))
			{
				if (MessageBox.Show(this, 
					"A file with the name " + this.SelectedFile + " does already exist. Should it be overwritten?", 
					"Confirm overwrite",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2) != DialogResult.Yes)
					return;
			}

			// On a modal form, setting DialogResult closes it and makes ShowDialog return OK.
			this.DialogResult = DialogResult.OK;
	}

        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Makes ShowDialog return Cancel, so the static ShowDialog returns null.
			this.DialogResult = DialogResult.Cancel;
		}

		#region public properties
		
        /// <summary>
        /// Joins folder, name and extension by plain concatenation, so the folder string must
        /// already end with a separator, e.g. "C:\T\" + "Invoice" + ".lst" gives
        /// "C:\T\Invoice.lst".
        /// </summary>
        public string SelectedFile
		{
			get
			{
				// Without a selected folder there is no path at all, not just a partial one.
				if (this.lstFolders.SelectedObjects.Length < 1)
					return null;

				// Each selected item is expected to be an object array whose first element is the
				// folder path.
				string p_Folder = (string)((object[])this.lstFolders.SelectedObjects[0])[0];
				return p_Folder + this.txtFilename.Text + this._sExt;
			}
		}

		#endregion

        private void FPrintTemplateDestinationSelection_SystemColorsChanged(object sender, System.EventArgs e)
        {
            // Reapplies the themed description colour whenever system colours change, since the
            // designer sets its colour only once.
            SetThemeColors();
        }

        private void SetThemeColors()
        {
            this.lblDescr.Appearance.ForeColor = ElviZa.Controls.Admin.ThemedColors.DescriptionTitleColor;
        }
    }


}
