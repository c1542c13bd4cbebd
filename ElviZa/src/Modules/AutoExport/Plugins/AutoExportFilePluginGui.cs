/*
 * Edits the file export plugin's AutoExportFileSetting. Init attaches the plugin, and UpdateGUI
 * fills the controls, listing the names of the plugin's order export configurations as formats.
 * Changes flow back two ways. The format list, folder selector and file group write through their
 * change handlers. The file name and overwrite check box are bound to the setting through
 * bindingSource1. The _Updating flag stops the handlers from writing while UpdateGUI fills the
 * controls, and UpdateGUI runs again whenever the reused control gets a new parent.
 */
using ElviZa.Controls.Misc;
using ElviZa.Controls.Selectors;
using ElviZa.Forms;
using ElviZa.Forms.NonMDI.Misc;
using ElviZa.Config.Data.AutoExport.Plugins;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Modules.AutoExport.Plugins
{
    public class AutoExportFilePluginGui : UserControl
    {
        /// <summary>
        /// Assigned by Init; until then Settings is null, and UpdateGUI and the change handlers do
        /// nothing.
        /// </summary>
        private AutoExportFilePlugin _Plugin;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditFormat;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboExportFormat;
        private Infragistics.Win.Misc.UltraLabel lblExportFormat;
        private DynamicCheckedGroupBox grpFtp;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFtpFolder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private DynamicCheckedGroupBox grpEMail;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private DynamicCheckedGroupBox grpFile;
        private FolderSelector folderSelector1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilename;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private DynamicCheckedGroupBox grpWebRequest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor8;
        private BindingSource bindingSource1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ElviZa.Controls.Editors.CustomUserInputSettingsEditor customUserInputSettingsEditor1;
        private Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailBody;
        private ElviZa.Controls.Editors.FTPConnectionSettingsEditor ftpSettingsEditor1;
        private AppStyle.AppStyleManager appStyleManager1;

        /// <summary>
        /// Set while UpdateGUI fills the controls, so their change events leave the settings as they are.
        /// </summary>
        private bool _Updating;

        public AutoExportFilePluginGui()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also null when the plugin holds a setting of another type, because of the as-cast.
        /// </summary>
        private AutoExportFileSetting Settings => this._Plugin?.Settings as AutoExportFileSetting;

        private void txtFtpFolder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Opens a modal picker that uses ftpSettingsEditor1's connection. The path is copied
            // only when the dialog closes with OK and a non-null path. Disposal follows ShowDialog
            // because a form shown modally is not disposed when it closes.
            var f = new FFTPFileOrFolderSelector(this.ftpSettingsEditor1, true);
            f.FormClosing += delegate (object sender2, FormClosingEventArgs e2)
            {
                if (f.DialogResult == DialogResult.OK && f.SelectedPath != null)
                {
                    this.txtFtpFolder.Value = (string)f.SelectedPath;
                }
            };
            f.ShowDialog();
            f.Dispose();
        }

        private void cboExportFormat_SelectionChanged(object sender, EventArgs e)
        {
            // Value is cast with as, so an empty or non-string selection stores null in Format.
            if (!this._Updating && this.Settings != null)
                this.Settings.Format = this.cboExportFormat.Value as string;
        }

        private void folderSelector1_FolderChanged(object sender, EventArgs e)
        {
            if (!this._Updating && this.Settings != null)
                this.Settings.FilePath = this.folderSelector1.Folder;
        }

        private void grp_GuiUpdated(object sender, EventArgs e)
        {
            // Writes only grpFile's state, whichever group raised the event.
            if (!this._Updating && this.Settings != null)
                this.Settings.ExportFile = this.grpFile.Checked;
        }

        /// <summary>
        /// Must be called before the control is shown; without it, every handler and UpdateGUI
        /// leaves the settings untouched.
        /// </summary>
        public void Init(AutoExportFilePlugin x_Plugin)
        {
            this._Plugin = x_Plugin;
            this.UpdateGUI();
        }

        private void lnkEditFormat_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// The plugin keeps this control for every editor: each one it is placed in shows the settings it gave the plugin.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            // A control that is only removed (Parent null) keeps showing what it last showed.
            base.OnParentChanged(e);
            if (this.Parent != null)
                this.UpdateGUI();
        }

        public void UpdateGUI()
        {
            this.UpdateGUI(null);
        }

        /// <summary>
        /// Shows the plugin's settings: the stored export configurations of orders to choose the format from
        /// (x_OverrideSelection chosen in place of the setting's), whether and where the file is written.
        /// </summary>
        public void UpdateGUI(string x_OverrideSelection)
        {
            AutoExportFileSetting l_Settings = this.Settings;
            if (l_Settings == null)
                return;
            // Clearing and refilling the list, and setting Value and Folder, can raise the change
            // handlers; with the flag set they do not write these intermediate values into the
            // setting.
            this._Updating = true;
            try
            {
                this.cboExportFormat.Items.Clear();
                foreach (var l_Config in this._Plugin.GetAllSupportedExportConfigs())
                    this.cboExportFormat.Items.Add(l_Config.Name, l_Config.Name);
                this.cboExportFormat.Value = x_OverrideSelection ?? l_Settings.Format;
                this.grpFile.Checked = l_Settings.ExportFile;
                this.folderSelector1.Folder = l_Settings.FilePath;
                // From here on txtFilename and ultraCheckEditor1 write into this setting object on
                // every property change.
                this.bindingSource1.DataSource = l_Settings;
            }
            finally
            {
                // Reset even if reading the export configurations throws, so later user edits are
                // saved again.
                this._Updating = false;
            }
            // The override is written directly, because the combo's handler ignored it while the
            // flag was set.
            if (x_OverrideSelection != null)
                l_Settings.Format = x_OverrideSelection;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds bindingSource1; child controls are disposed by the base through the
            // Controls collection.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// bindingSource1 starts with the setting type as its data source, so the bindings can be
        /// created before any setting object exists; UpdateGUI replaces it with the instance.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new BindingSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.cboExportFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpFile = new DynamicCheckedGroupBox();
            this.folderSelector1 = new FolderSelector();
            this.txtFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.grpFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ElviZa.Config.Data.AutoExport.Plugins.AutoExportFileSetting);
            // 
            // cboExportFormat
            // 
            this.cboExportFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboExportFormat.Location = new System.Drawing.Point(10, 10);
            this.cboExportFormat.Name = "cboExportFormat";
            this.cboExportFormat.Size = new System.Drawing.Size(300, 21);
            this.cboExportFormat.TabIndex = 0;
            this.cboExportFormat.SelectionChanged += new System.EventHandler(this.cboExportFormat_SelectionChanged);
            // 
            // folderSelector1
            // 
            this.folderSelector1.Location = new System.Drawing.Point(10, 25);
            this.folderSelector1.Name = "folderSelector1";
            this.folderSelector1.Size = new System.Drawing.Size(400, 21);
            this.folderSelector1.TabIndex = 1;
            this.folderSelector1.FolderChanged += new System.EventHandler<System.EventArgs>(this.folderSelector1_FolderChanged);
            // 
            // txtFilename
            // 
            this.txtFilename.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Filename", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtFilename.Location = new System.Drawing.Point(10, 55);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(400, 21);
            this.txtFilename.TabIndex = 2;
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "FileOverwriteExisting", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor1.Location = new System.Drawing.Point(10, 85);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(400, 20);
            this.ultraCheckEditor1.TabIndex = 3;
            // 
            // grpFile
            // 
            this.grpFile.Controls.Add(this.folderSelector1);
            this.grpFile.Controls.Add(this.txtFilename);
            this.grpFile.Controls.Add(this.ultraCheckEditor1);
            this.grpFile.Location = new System.Drawing.Point(10, 45);
            this.grpFile.Name = "grpFile";
            this.grpFile.Size = new System.Drawing.Size(420, 115);
            this.grpFile.TabIndex = 1;
            this.grpFile.GuiUpdated += new System.EventHandler(this.grp_GuiUpdated);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.cboExportFormat);
            this.ultraPanel1.ClientArea.Controls.Add(this.grpFile);
            this.ultraPanel1.Dock = DockStyle.Fill;
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.TabIndex = 0;
            // 
            // AutoExportFilePluginGui
            // 
            this.Controls.Add(this.ultraPanel1);
            this.Name = "AutoExportFilePluginGui";
            this.Size = new System.Drawing.Size(450, 180);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.grpFile.ResumeLayout(false);
            this.grpFile.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
