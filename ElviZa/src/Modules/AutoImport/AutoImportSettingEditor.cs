/*
 * Edits one AutoImportSetting in a user control. Init (or the AutoImportSetting setter) fills the
 * combo boxes and then LoadSettings copies the setting into the controls; SaveSettings later
 * writes the controls back into the same object. The source combo decides which of the local, web,
 * FTP and mail panels is visible, and the import mode decides whether format choices are shown.
 * The FTP test link builds a SecureFTPConnection and keeps it in _ExFTPCon, which the SFTP folder
 * browser then reuses. Changing the format combo raises ImportTypeChanged with the selected
 * position cast to ImportTypes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElviZa.Config.Data;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa.Modules.AutoImport {
    public partial class AutoImportSettingEditor : UserControl {
        #region Fields
        /// <summary>
        /// The setting being edited, changed in place by SaveSettings; null until Init, and both
        /// LoadSettings and SaveSettings do nothing while it is null.
        /// </summary>
        private AutoImportSetting _Settings = null;
        /// <summary>
        /// The connection made by the last test. An SFTP connection is left open after the test so
        /// the folder button can browse with it; an FTP connection is closed again.
        /// </summary>
        private EnterpriseDT.Net.Ftp.SecureFTPConnection _ExFTPCon = null;
        /// <summary>
        /// While true, UpdatePanelVisibility returns without moving or showing anything;
        /// LoadSettings sets it.
        /// </summary>
        private bool _DontUpdateVisibility = false;
        /// <summary>
        /// The ToolTip shown by the last connection test; it is disposed when the next test starts.
        /// </summary>
        private ToolTip _TestToolTip = null;

        #endregion Fields

        #region Constructors

        public AutoImportSettingEditor() {
            InitializeComponent();
        }

        #endregion Constructors

        /// <summary>
        /// The items are only added while the list is empty, so here the call just re-enables or
        /// disables the port box and the test link for the new protocol.
        /// </summary>
        private void cboFtpProtocol_SelectionChanged(object sender, EventArgs e) {
            FillFtpProtocolCombobox();
        }

        /// <summary>
        /// The setting shown (FAutoImportSettingEditor.ShowForm hands it in): setting it runs Init.
        /// </summary>
        public AutoImportSetting AutoImportSetting {
            get { return _Settings; }
            set { Init(value); }
        }

        #region Init / Load
        /// <summary>
        /// The combo boxes are filled first so LoadSettings can set their text to existing items.
        /// LoadSettings assigns txtImportFormat from the setting whenever the setting is not null,
        /// so the startup-folder default set here stays only when Init gets null.
        /// </summary>
        public void Init(AutoImportSetting x_Setting) {
            _Settings = x_Setting;
            FillComboBoxes();

            if(File.Exists(Application.StartupPath + "\\ImportDefinition.xslt"))
                this.txtImportFormat.Text = Application.StartupPath + "\\ImportDefinition.xslt";

            LoadSettings();
        }

        private void LoadSettings() {
            if (_Settings != null) {
                LoadSettings(_Settings);
            }
        }
        /// <summary>
        /// Each combo's handler is called directly after its text is set, so the dependent panels
        /// follow the loaded values whether or not setting Text raises the event.
        /// </summary>
        private void LoadSettings(AutoImportSetting x_Setting) {
            _DontUpdateVisibility = true;
            this.txtDisplayName.Text = x_Setting.DisplayText;
            cboImportMode.Text = x_Setting.ImportMode;
            cboImportMode_SelectionChanged(null, null);

            cboImportType.Text = x_Setting.ImportFileType;
            cboImportType_ValueChanged(null, null);

            cboImportSources.Text = x_Setting.ImportSourceName;
            cboImportSources_SelectionChanged(null, null);
            this.txtLocalFilename.Text = x_Setting.FileLocalPattern?.Trim();

            this.txtFtpServer.Text = x_Setting.FtpHost;
            this.txtFtpUsername.Text = x_Setting.FtpUsername;
            this.txtFtpPassword.Text = x_Setting.FtpPassword;

            this.txtMailInboxPattern.Text = x_Setting.MailInboxPattern?.Trim();
            // Enum values are shown by name; SaveSettings parses the same names back.
            this.cboMailInboxSource.Text = x_Setting.MailInboxSource.ToString();
            this.cboMailInboxSection.Text = x_Setting.MailInboxSection.ToString();

            this.txtWebUsername.Text = x_Setting.WebUsername;
            this.txtWebPassword.Text = x_Setting.WebPassword;
            this.txtWebUrlFile.Text = x_Setting.WebUrl;

            // The passive flag maps to the checkbox state and is read back the same way in
            // SaveSettings.
            chkFtpIsPassive.CheckState = x_Setting.IsPassive ? CheckState.Checked : CheckState.Unchecked;
            this.txtFtpPort.Text = x_Setting.FtpPort.ToString(); ;

            this.txtFTPPathFolder.Text = x_Setting.FtpDirName;
            this.txtFTPPathFile.Text = x_Setting.FtpFilePattern?.Trim();
            this.cboFtpProtocol.Text = x_Setting.FtpProtocol.ToString();
            this.txtPostScriptPath.Text = x_Setting.PostScript;
            this.txtPreScriptPath.Text = x_Setting.PreScript;
            this.txtImportFormat.Text = x_Setting.ImportFormat?.Trim();

            this.txtLocalFolderSelector.Text = x_Setting.FileLocalPath?.Trim();
            // An Intervall of 0 means no repetition. The checkbox is derived from the
            // interval, not stored on its own: 0 gives unchecked and 0, while 15 gives checked
            // and 15.
            this.chkUseInterval.Checked = x_Setting.Intervall > 0;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its range,
            // which the designer sets to 0 through 100000.
            this.numTimerInterval.Value = x_Setting.Intervall;

            // Start and end are loaded as full DateTime values, though the editors show them
            // through a time mask.
            this.udtTimeToImport.DateTime = x_Setting.StartTime;
            this.udtMaxTime.DateTime = x_Setting.EndTime;

            this.chkAfterProcessDelete.Checked = x_Setting.PostAction_DeleteAfterProcessing;
            this.chkFileRenameAfterProcess.Checked = x_Setting.PostAction_RenameAfterProcessing;
            this.chkFileRenameAfterDownload.Checked = x_Setting.PostAction_RenameAfterDownload;
            this.chkActive.Checked = x_Setting.Active;
            cboOrderFormats.Text = x_Setting.OrderFormat?.Trim();
            this.chkUseInterval_CheckedChanged(null, null);
        }

        /// <summary>
        /// Writes what the editor holds back into the setting shown (FAutoImportSettingEditor's OK): the fields
        /// LoadSettings fills, each into the member it was read from.
        /// </summary>
        public void SaveSettings() {
            if (_Settings != null) {
                SaveSettings(_Settings);
            }
        }

        /// <summary>
        /// Writes each control into the member LoadSettings read it from. Enum and number fields
        /// are parsed with TryParse and keep their old value when the text does not parse.
        /// </summary>
        private void SaveSettings(AutoImportSetting x_Setting) {
            x_Setting.DisplayText = this.txtDisplayName.Text;
            x_Setting.ImportMode = cboImportMode.Text;
            x_Setting.ImportFileType = cboImportType.Text;
            // the source names stand for the setting's Source, the mail inbox for its Mode
            if (cboImportSources.Text == AutoImportSetting.ImportSourceMail)
                x_Setting.Mode = AutoImportSetting.AutoImportMode.MailInbox;
            else {
                // Enum.Parse needs the combo text to equal an ImportSource member name exactly;
                // any other text throws ArgumentException, which this method does not catch.
                x_Setting.Source = (AutoImportSetting.ImportSource)Enum.Parse(typeof(AutoImportSetting.ImportSource), cboImportSources.Text);
                // Leaving the mail source resets only the MailInbox mode to None; any other mode
                // is kept.
                if (x_Setting.Mode == AutoImportSetting.AutoImportMode.MailInbox)
                    x_Setting.Mode = AutoImportSetting.AutoImportMode.None;
            }
            x_Setting.FileLocalPattern = this.txtLocalFilename.Text;

            x_Setting.FtpHost = this.txtFtpServer.Text;
            x_Setting.FtpUsername = this.txtFtpUsername.Text;
            x_Setting.FtpPassword = this.txtFtpPassword.Text;

            x_Setting.MailInboxPattern = this.txtMailInboxPattern.Text;
            AutoImportSetting.EmailSource l_Source;
            // If the text is empty or not a member name, the stored MailInboxSource stays as it
            // was.
            if (Enum.TryParse(this.cboMailInboxSource.Text, out l_Source))
                x_Setting.MailInboxSource = l_Source;
            AutoImportSetting.EmailSection l_Section;
            if (Enum.TryParse(this.cboMailInboxSection.Text, out l_Section))
                x_Setting.MailInboxSection = l_Section;

            x_Setting.WebUsername = this.txtWebUsername.Text;
            x_Setting.WebPassword = this.txtWebPassword.Text;
            x_Setting.WebUrl = this.txtWebUrlFile.Text;

            x_Setting.IsPassive = chkFtpIsPassive.CheckState == CheckState.Checked;
            int l_Port;
            // A port of "2121" is stored as 2121; empty text leaves FtpPort unchanged.
            if (int.TryParse(this.txtFtpPort.Text, out l_Port))
                x_Setting.FtpPort = l_Port;

            x_Setting.FtpDirName = this.txtFTPPathFolder.Text;
            x_Setting.FtpFilePattern = this.txtFTPPathFile.Text;
            ElviZa.Config.FtpProtocol l_Protocol;
            // The empty first entry of the protocol combo does not parse, so choosing it leaves
            // FtpProtocol as it was.
            if (Enum.TryParse(this.cboFtpProtocol.Text, out l_Protocol))
                x_Setting.FtpProtocol = l_Protocol;
            x_Setting.PostScript = this.txtPostScriptPath.Text;
            x_Setting.PreScript = this.txtPreScriptPath.Text;
            x_Setting.ImportFormat = this.txtImportFormat.Text;

            x_Setting.FileLocalPath = this.txtLocalFolderSelector.Text;
            // no interval (0) unless the interval is switched on
            x_Setting.Intervall = this.chkUseInterval.Checked ? (int)this.numTimerInterval.Value : 0;

            // The date part of the editors is stored along with the time.
            x_Setting.StartTime = this.udtTimeToImport.DateTime;
            x_Setting.EndTime = this.udtMaxTime.DateTime;

            x_Setting.PostAction_DeleteAfterProcessing = this.chkAfterProcessDelete.Checked;
            x_Setting.PostAction_RenameAfterProcessing = this.chkFileRenameAfterProcess.Checked;
            x_Setting.PostAction_RenameAfterDownload = this.chkFileRenameAfterDownload.Checked;
            x_Setting.Active = this.chkActive.Checked;
            x_Setting.OrderFormat = cboOrderFormats.Text;
        }

        /// <summary>
        /// The filter only lists files named ImportDefinition.xslt; any exception from the dialog
        /// is swallowed and the text stays unchanged.
        /// </summary>
        private void DoOpenFormatFile() {
            try {
                var x = new OpenFileDialog();
                x.Filter = "Import-Definition (ImportDefinition.xslt)|ImportDefinition.xslt";
                x.Multiselect = false;
                if (x.ShowDialog() == DialogResult.OK) {
                    this.txtImportFormat.Text = x.FileName;
                }

            } catch (Exception) {

            }
        }

        /// <summary>
        /// Fails with a message for a blank path or one that, once trimmed, names no existing file.
        /// </summary>
        private bool CheckImportFile() {

            bool bResult = true;
            if (string.IsNullOrWhiteSpace(txtImportFormat.Text)) {
                bResult = false;
            } 
            else if (!File.Exists(txtImportFormat.Text.Trim())) {
                bResult = false;
            }

            if (bResult == false) {
                MessageBox.Show("Please select a valid Import-File for this Auto-Import-Setting.", "Import-Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }
        #endregion


        #region Events
        /// <summary>
        /// Each combo is cleared, refilled and set to its first entry, except the mail section
        /// combo, which is left without a selection. Order formats and FTP protocols are filled
        /// last through their own methods.
        /// </summary>
        private void FillComboBoxes() {
            string[] x_ImportModes = new string[] {
                AutoImportSetting.ImportModeSales, 
                AutoImportSetting.ImportModeArticle, 
                AutoImportSetting.ImportModeDhlOrder, 
                AutoImportSetting.ImportModeDhlMail,
                AutoImportSetting.ImportModePayment};

            this.cboImportMode.Items.Clear();
            this.cboImportMode.Items.AddRange(x_ImportModes);
            this.cboImportMode.SelectedIndex = 0; // x_ImportModes[0]: the item list holds ValueListItems

            string[] x_ImportSources = new string[] { AutoImportSetting.ImportSourceLocal, AutoImportSetting.ImportSourceWeb, AutoImportSetting.ImportSourceFTP, AutoImportSetting.ImportSourceMail};

            this.cboImportSources.Items.Clear();
            this.cboImportSources.Items.AddRange(x_ImportSources);
            this.cboImportSources.SelectedIndex = 0; // x_ImportSources[0]

            string[] x_ImportTypes = new string[] { AutoImportSetting.ImportTypeCommaSeparated, AutoImportSetting.ImportTypeFixedWidth, AutoImportSetting.ImportTypeXml, AutoImportSetting.ImportTypeDDORDER};

            this.cboImportType.Items.Clear();
            this.cboImportType.Items.AddRange(x_ImportTypes);
            this.cboImportType.SelectedIndex = 0; // x_ImportTypes[0]

            // These two fixed names must match EmailSection member names for SaveSettings to store
            // a choice.
            string[] x_ImportSections = new string[] { "INBOX", "Archiviert" };
            this.cboMailInboxSection.Items.Clear();
            this.cboMailInboxSection.Items.AddRange(x_ImportSections);

            FillOrderFormatCombobox();
            FillFtpProtocolCombobox();
        }
        /// <summary>
        /// Public and safe to call again: items are added only when the list is empty, and the
        /// first entry ("") is selected only when nothing is selected. For "SFTP" the port box and
        /// test link are disabled; for "" or "FTP" they are enabled.
        /// </summary>
        public void FillFtpProtocolCombobox() {
            string[] x_Items = new string[] { "", "FTP", "SFTP" };

            if (this.cboFtpProtocol.Items.Count == 0) {
                this.cboFtpProtocol.Items.Clear();
                this.cboFtpProtocol.Items.AddRange(x_Items);
            }
            if (this.cboFtpProtocol.SelectedItem == null) {
                this.cboFtpProtocol.SelectedIndex = 0;
            }

            txtFtpPort.Enabled = (this.cboFtpProtocol.Text != "SFTP" ? true : false);
            lblFtpTestConnection.Enabled = (this.cboFtpProtocol.Text != "SFTP" ? true : false);
        }

        /// <summary>
        /// Panels are placed at multiples of the source group's height, 125 in the designer: the
        /// source panels at 2 × 125 = 250, after-event actions at 500, scripts at 750, actions at
        /// 1250 and the timer at 1500. The closing call to cboImportMode_SelectionChanged
        /// recomputes the XSLT and order-format panels, so it overrides the visibility set for them
        /// above.
        /// </summary>
        private void UpdatePanelVisibility() {
            if (_DontUpdateVisibility == true) {
                return;
            }
            this.grpImportSourceAndFormat.Location = new Point(0, 0 * this.grpImportSourceAndFormat.Height);
            grpImportSourceAndFormat.Visible = true;

            pnlLocalFile.Location = new Point(0, 2 * grpImportSourceAndFormat.Height);
            pnlLocalFile.Visible = (cboImportSources.Text == AutoImportSetting.ImportSourceLocal);

            pnlImportXsltFile.Location = new Point(grpImportSourceAndFormat.Width, 0 * grpImportSourceAndFormat.Height);
            pnlImportXsltFile.Visible = true;

            pnlWebDownload.Location = new Point(0, 2 * grpImportSourceAndFormat.Height);
            pnlWebDownload.Visible = (cboImportSources.Text == AutoImportSetting.ImportSourceWeb);

            pnlFTPSettings.Location = new Point(0, 2 * grpImportSourceAndFormat.Height);
            pnlFTPSettings.Visible = (cboImportSources.Text == AutoImportSetting.ImportSourceFTP);

            grpMailInbox.Location = new Point(0, 2 * grpImportSourceAndFormat.Height);
            grpMailInbox.Visible = (cboImportSources.Text == AutoImportSetting.ImportSourceMail);

            grpTimer.Location = new Point(0, 12 * grpImportSourceAndFormat.Height);

            // File actions after the event only apply to sources other than a local folder.
            pnlAfterEventActions.Visible = (cboImportSources.Text != AutoImportSetting.ImportSourceLocal);
            pnlAfterEventActions.Location = new Point(0, 4 * grpImportSourceAndFormat.Height);

            
            // Pre- and post-scripts are offered only for local and FTP sources.
            bool bShowPathSettings = (cboImportSources.Text == AutoImportSetting.ImportSourceLocal || cboImportSources.Text == AutoImportSetting.ImportSourceFTP);
            lblPostScriptPath.Visible = bShowPathSettings;
            txtPostScriptPath.Visible = bShowPathSettings;
            lblPreScriptPath.Visible = bShowPathSettings;
            txtPreScriptPath.Visible = bShowPathSettings;

            grpPrePostScript.Visible = bShowPathSettings;
            grpPrePostScript.Location = new Point(0, 6 * grpImportSourceAndFormat.Height);

            pnlImportDefinition.Visible = cboImportType.Text == AutoImportSetting.ImportTypeDDORDER ? false : true;
            pnlImportDefinition.Location = new Point(grpImportSourceAndFormat.Width, grpImportSourceAndFormat.Height * 2);

            pnlActions.Location = new Point(0, 10 * grpImportSourceAndFormat.Height);
            lblClientWarning.Visible = false;
            cboImportMode_SelectionChanged(null, null);
        }

        /// <summary>
        /// Splits at the last "/": "/in/orders.csv" gives folder "/in/" and file "orders.csv"; a
        /// path without a slash gives an empty folder and the whole text as the file name. A null
        /// path throws.
        /// </summary>
        private void SetFolderAndFileNameByFTPPath(string x_Path) {
            var XPath = x_Path;
            var FilePath = XPath.Substring(0, XPath.LastIndexOf(@"/") + 1);
            var FileName = XPath.Substring(XPath.LastIndexOf(@"/") + 1);

            txtFTPPathFolder.Text = FilePath;
            txtFTPPathFile.Text = FileName;
        }

        /// <summary>
        /// For SFTP the button only works after a successful connection test, since it browses with
        /// the connection kept in _ExFTPCon; without one it does nothing. The chosen path is stored
        /// under "fFTP_ftpPath" so the next browse starts there.
        /// </summary>
        private void txtFTPPathFolder_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            if (cboFtpProtocol.Text == "SFTP") {
                //SFTP client is connected via the connection test
                if (_ExFTPCon?.IsConnected == true) {
                    string xResult = "";
                    if (_ExFTPCon.OpenFileSelectFormFragmentation(ref xResult, LastPaths.GetLastPath("fFTP_ftpPath"))) {
                        LastPaths.SetLastPath("fFTP_ftpPath", xResult);
                        SetFolderAndFileNameByFTPPath(xResult);
                    }
                }
            } else {
                var newPath = new fFTP(txtFtpServer.Text, txtFtpUsername.Text, txtFtpPassword.Text, txtFTPPathFolder.Text, txtFTPPathFile.Text, false).Decide();
                // An empty or null result, as when the dialog is cancelled, leaves both fields
                // unchanged.
                if (newPath != "" && newPath != null) {
                    SetFolderAndFileNameByFTPPath(newPath);
                }
            }
        }

        private void txtFTPPathFile_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            // Same dialog as the folder button with one extra argument; an empty or null result
            // leaves the fields unchanged.
            var newPath = new fFTP(txtFtpServer.Text, txtFtpUsername.Text, txtFtpPassword.Text, txtFTPPathFolder.Text, txtFTPPathFile.Text, false, "N\\A").Decide();
            if (newPath != "" && newPath != null) {
                SetFolderAndFileNameByFTPPath(newPath);
            }
        }

        private void txtLocalFolderSelector_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            // The dialog starts at the current folder; a blank result keeps the old text.
            var newPath = GUIHelper.OpenFolderBrowserDialog(this.txtLocalFolderSelector.Text ?? "");
            if (!string.IsNullOrWhiteSpace(newPath)) {
                this.txtLocalFolderSelector.Text = newPath;
            }
        }

        private void cboImportSources_SelectionChanged(object sender, EventArgs e) {
            UpdateImportSourceVisibility();
        }
        /// <summary>
        /// Exactly one of the four source panels is visible when the text matches one of the four
        /// source names, and none otherwise. File actions after processing are hidden for the local
        /// source.
        /// </summary>
        private void UpdateImportSourceVisibility() {
            var x = this.cboImportSources.Text;

            this.pnlLocalFile.Visible = x == AutoImportSetting.ImportSourceLocal;
            this.pnlWebDownload.Visible = x == AutoImportSetting.ImportSourceWeb;
            this.pnlFTPSettings.Visible = x == AutoImportSetting.ImportSourceFTP;
            this.grpMailInbox.Visible = x == AutoImportSetting.ImportSourceMail;
            this.pnlFileActionsAfterProcess.Visible = ! this.pnlLocalFile.Visible;
        }

        /// <summary>
        /// Payment mode hides the action label and combo. The format combo is enabled and the XSLT
        /// panel shown only in sales mode, and the order-format panel is hidden only for the
        /// DDORDER type.
        /// </summary>
        private void cboImportMode_SelectionChanged(object sender, EventArgs e) {
            bool bShowPayment = cboImportMode.Text == AutoImportSetting.ImportModePayment; 

            lblAction.Visible = !bShowPayment;
            cboImportMode.Visible = !bShowPayment;
            cboImportType.Enabled = cboImportMode.Text == AutoImportSetting.ImportModeSales;

            pnlImportXsltFile.Visible = cboImportMode.Text == AutoImportSetting.ImportModeSales ? true : false;
            pnlImportDefinition.Visible = cboImportType.Text == AutoImportSetting.ImportTypeDDORDER ? false : true;

        }

        private void txtImportFormat_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            this.DoOpenFormatFile();
        }

        /// <summary>
        /// Bound to the application's order formats by description. The selection is cleared first
        /// and set to the first item only when the list has items, so an empty list leaves nothing
        /// selected.
        /// </summary>
        private void FillOrderFormatCombobox() {
            var Settings = AppSettingsHelper.GetSettings();
            var SettingsOF = Settings.ApplicationSettings.OrderFormats;
            this.cboOrderFormats.DisplayMember = "OrderFormatDescription";
            this.cboOrderFormats.ValueMember = "OrderFormatDescription";
            this.cboOrderFormats.DataSource = SettingsOF;
            this.cboOrderFormats.SelectedIndex = -1;
            if (this.cboOrderFormats.Items.Count > 0) {
                this.cboOrderFormats.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Shows the config dialog modally and always returns true, whatever the dialog result.
        /// </summary>
        private bool EditConfig(string x_ConfigFile) {
            var x = new fEditDataImportConfig(x_ConfigFile);
            x.ShowDialog();
            return true;
        }
        #endregion Events

        /// <summary>
        /// Only the XML type needs a format file: an empty path or a missing file fails with a
        /// message. Unlike CheckImportFile, the path is not trimmed.
        /// </summary>
        private bool CheckFormatFile() {

            bool bResult = true;
            if (cboImportType.Text == AutoImportSetting.ImportTypeXml && txtImportFormat.Text == "") {
                bResult = false;
            } else if (cboImportType.Text == AutoImportSetting.ImportTypeXml && File.Exists(txtImportFormat.Text) == false) {
                bResult = false;
            }

            if (bResult == false) {
                MessageBox.Show("Please select a valid Import-File for this Auto-Import-Setting.", "Import-Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        private void cboActions_ValueChanged(object sender, EventArgs e) {
            //Event is only because of eventhandling
        }

        private void chkUseInterval_CheckedChanged(object sender, EventArgs e) {
            return;
        }

        private void txtPostScriptPath_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            string szNewPath = "";
            OpenFileDialog fd = new OpenFileDialog();
            fd.DefaultExt = "*.bat";
            fd.Filter = "Batch Files|*.bat";
            if (fd.ShowDialog() == DialogResult.OK)
                szNewPath = fd.FileName;


            if (!string.IsNullOrWhiteSpace(szNewPath)) {
                this.txtPostScriptPath.Text = szNewPath;
            }
        }

        private void txtPreScriptPath_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            string szNewPath = "";
            OpenFileDialog fd = new OpenFileDialog();
            fd.DefaultExt = "*.bat";
            fd.Filter = "Batch Files|*.bat";
            if (fd.ShowDialog() == DialogResult.OK)
                szNewPath = fd.FileName;


            if (!string.IsNullOrWhiteSpace(szNewPath)) {
                this.txtPreScriptPath.Text = szNewPath;
            }
        }

        /// <summary>
        /// Decide's result goes straight to SetFolderAndFileNameByFTPPath, which throws on a null
        /// path.
        /// </summary>
        private void OpenDialogGetPathFromFTP() {
            var x_ftp = new fFTP(txtFtpServer.Text, txtFtpUsername.Text, txtFtpPassword.Text, txtFTPPathFolder.Text, txtFTPPathFile.Text, false);
            var x_StringPathFromFTP = x_ftp.Decide();
            SetFolderAndFileNameByFTPPath(x_StringPathFromFTP);
        }


        private void fFTP_FormClosing(object sender, FormClosingEventArgs e) {


        }



        /// <summary>
        /// Lets through digits and control keys such as backspace. Pasted text does not pass
        /// through KeyPress, so SaveSettings still parses the port with TryParse.
        /// </summary>
        private void txtFtpPort_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        private void cboImportType_ValueChanged(object sender, EventArgs e) {
            // The cast maps the item's position to the enum's numeric value: position 0 gives the
            // ImportTypes member with value 0. Reordering the items in FillComboBoxes changes what
            // listeners receive.
            this.OnImportTypeChanged(new ImportTypeChangedEventArgs((AutoImportSetting.ImportTypes)cboImportType.SelectedIndex));
        }

        public event EventHandler<ImportTypeChangedEventArgs> ImportTypeChanged;
        protected virtual void OnImportTypeChanged(ImportTypeChangedEventArgs e) {
            this.ImportTypeChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Carries the newly selected import type to ImportTypeChanged listeners; the field is
        /// readonly and set only in the constructor.
        /// </summary>
        public class ImportTypeChangedEventArgs : EventArgs {
            public readonly AutoImportSetting.ImportTypes ImportType;

            public ImportTypeChangedEventArgs(AutoImportSetting.ImportTypes x_ImportType) {
                this.ImportType = x_ImportType;
            }
        }

        /// <summary>
        /// Each test replaces the previous tooltip and closes any connection left from the last
        /// test before building a new one. Any exception during connect or directory change counts
        /// as a failed connection, and the result is shown as a balloon at the link.
        /// </summary>
        private void lblFtpTestConnection_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
            _TestToolTip?.Dispose();
            ToolTip t = new ToolTip();
            _TestToolTip = t;

            string szClient = "";
            try {
                szClient = txtFtpServer.Text;
            }
            catch (Exception) {
                szClient = "Unknown client";
            }
            t.IsBalloon = true;
            t.ToolTipIcon = ToolTipIcon.Info;
            t.ToolTipTitle = "Ftp-Connection";

            bool bIsSftp = cboFtpProtocol.Text == "SFTP";
            bool bConnected = false;
            try {
                if (_ExFTPCon != null && _ExFTPCon.IsConnected) {
                    _ExFTPCon.Close();
                }
                _ExFTPCon = new EnterpriseDT.Net.Ftp.SecureFTPConnection();
                _ExFTPCon.Protocol = bIsSftp ? EnterpriseDT.Net.Ftp.FileTransferProtocol.SFTP : EnterpriseDT.Net.Ftp.FileTransferProtocol.FTP;
                _ExFTPCon.ServerAddress = txtFtpServer.Text;
                int iPort = 0;
                // For FTP a positive number such as "2121" sets the port; empty text, 0 or any
                // SFTP connection keeps the library's default port.
                if (!bIsSftp && int.TryParse(txtFtpPort.Text, out iPort) && iPort > 0) {
                    _ExFTPCon.ServerPort = iPort;
                }
                _ExFTPCon.UserName = txtFtpUsername.Text;
                _ExFTPCon.Password = txtFtpPassword.Text;
                // The passive checkbox selects PASV mode; otherwise ACTIVE mode is used.
                _ExFTPCon.ConnectMode = chkFtpIsPassive.Checked ? EnterpriseDT.Net.Ftp.FTPConnectMode.PASV : EnterpriseDT.Net.Ftp.FTPConnectMode.ACTIVE;
                _ExFTPCon.Connect();
                // A folder, if given, is opened as well, so a wrong folder also fails the test.
                if (!string.IsNullOrWhiteSpace(txtFTPPathFolder.Text)) {
                    _ExFTPCon.ChangeWorkingDirectory(txtFTPPathFolder.Text);
                }
                bConnected = _ExFTPCon.IsConnected;
                // Only FTP connections are closed here; an SFTP connection stays open for the
                // folder browser.
                if (!bIsSftp && _ExFTPCon.IsConnected) {
                    _ExFTPCon.Close();
                }
            }
            catch (Exception) {
                bConnected = false;
            }

            if (bConnected) {
                t.SetToolTip(this.lblFtpTestConnection, $"Connection to: {szClient} successfully established.");
                t.Show("Successfully connected.", this.lblFtpTestConnection);
            } else {
                t.SetToolTip(this.lblFtpTestConnection, $"Could not establish connection to: {szClient}.");
                t.Show("Connection failed.", this.lblFtpTestConnection);
            }
        }
    }
}
