using ElviZa.Controls.Misc;
using ElviZa.Controls.Selectors;
using ElviZa.Forms;
using ElviZa.Forms.NonMDI.Misc;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Modules.AutoExport.Plugins
{
    /// <summary>
    /// Settings control for AutoExportFilePlugin, with one checkable group each for file, e-mail,
    /// FTP and web request delivery. Init hands over the plugin that this control edits.
    /// </summary>
    public class AutoExportFilePluginGui : UserControl
    {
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

        public AutoExportFilePluginGui()
        {
        }

        /// <summary>
        /// Browses the FTP server with the connection currently entered in ftpSettingsEditor1.
        /// </summary>
        private void txtFtpFolder_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            var f = new FFTPFileOrFolderSelector(this.ftpSettingsEditor1, true);
            // The choice is read in FormClosing, while the picker still holds its DialogResult and
            // SelectedPath.
            f.FormClosing += delegate (object sender2, FormClosingEventArgs e2)
            {
                // Only an OK close with a non-null path overwrites the folder, so cancelling or
                // closing without a selection keeps the value already in the box.
                if (f.DialogResult == DialogResult.OK && f.SelectedPath != null)
                {
                    this.txtFtpFolder.Value = (string)f.SelectedPath;
                }
            };
            // ShowDialog blocks until the picker closes, so the FormClosing handler has already
            // run by the time this returns.
            f.ShowDialog();
        }

        private void cboExportFormat_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void folderSelector1_FolderChanged(object sender, EventArgs e)
        {

        }

        private void grp_GuiUpdated(object sender, EventArgs e)
        {
        }

        public void Init(AutoExportFilePlugin x_Plugin)
        {
        }

        private void lnkEditFormat_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        public void UpdateGUI()
        {
        }

        public void UpdateGUI(string x_OverrideSelection)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
