namespace ElviZa.Modules.AutoImport {
    partial class AutoImportSettingEditor {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.grpImportSourceAndFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDisplayName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboImportSources = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboImportType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlImportXsltFile = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtImportFormat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlImportDefinition = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.cboOrderFormats = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.lblAction = new Infragistics.Win.Misc.UltraLabel();
            this.cboImportMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlLocalFile = new System.Windows.Forms.Panel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLocalFolderSelector = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLocalFilename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlWebDownload = new System.Windows.Forms.Panel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtWebUrlFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtWebUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtWebPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlFTPSettings = new System.Windows.Forms.Panel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFtpServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboFtpProtocol = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFtpPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkFtpIsPassive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFtpUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFtpPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFTPPathFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFTPPathFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFtpTestConnection = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.grpMailInbox = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.cboMailInboxSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.cboMailInboxSection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMailInboxPattern = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlAfterEventActions = new System.Windows.Forms.Panel();
            this.chkFileRenameAfterDownload = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlFileActionsAfterProcess = new System.Windows.Forms.Panel();
            this.chkFileRenameAfterProcess = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAfterProcessDelete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPrePostScript = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblPreScriptPath = new System.Windows.Forms.Label();
            this.txtPreScriptPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPostScriptPath = new System.Windows.Forms.Label();
            this.txtPostScriptPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpTimer = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkUseInterval = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.numTimerInterval = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.udtTimeToImport = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.udtMaxTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblClientWarning = new Infragistics.Win.Misc.UltraLabel();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
            this.SuspendLayout();
            // 
            // grpImportSourceAndFormat
            // 
            this.grpImportSourceAndFormat.Text = "Import source and format";
            this.grpImportSourceAndFormat.Location = new System.Drawing.Point(0, 0);
            this.grpImportSourceAndFormat.Size = new System.Drawing.Size(350, 125);
            this.grpImportSourceAndFormat.Controls.Add(this.ultraLabel15);
            this.grpImportSourceAndFormat.Controls.Add(this.txtDisplayName);
            this.grpImportSourceAndFormat.Controls.Add(this.ultraLabel1);
            this.grpImportSourceAndFormat.Controls.Add(this.cboImportSources);
            this.grpImportSourceAndFormat.Controls.Add(this.ultraLabel2);
            this.grpImportSourceAndFormat.Controls.Add(this.cboImportType);
            this.grpImportSourceAndFormat.Controls.Add(this.chkActive);
            this.ultraLabel15.Text = "Name:";
            this.ultraLabel15.Location = new System.Drawing.Point(8, 22);
            this.ultraLabel15.Size = new System.Drawing.Size(100, 20);
            this.txtDisplayName.Location = new System.Drawing.Point(110, 20);
            this.txtDisplayName.Size = new System.Drawing.Size(230, 21);
            this.ultraLabel1.Text = "Source:";
            this.ultraLabel1.Location = new System.Drawing.Point(8, 49);
            this.ultraLabel1.Size = new System.Drawing.Size(100, 20);
            this.cboImportSources.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboImportSources.Location = new System.Drawing.Point(110, 47);
            this.cboImportSources.Size = new System.Drawing.Size(230, 21);
            this.cboImportSources.SelectionChanged += new System.EventHandler(this.cboImportSources_SelectionChanged);
            this.ultraLabel2.Text = "Format:";
            this.ultraLabel2.Location = new System.Drawing.Point(8, 76);
            this.ultraLabel2.Size = new System.Drawing.Size(100, 20);
            this.cboImportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboImportType.Location = new System.Drawing.Point(110, 74);
            this.cboImportType.Size = new System.Drawing.Size(230, 21);
            this.cboImportType.ValueChanged += new System.EventHandler(this.cboImportType_ValueChanged);
            this.chkActive.Text = "Active";
            this.chkActive.Location = new System.Drawing.Point(110, 100);
            this.chkActive.Size = new System.Drawing.Size(230, 20);
            // 
            // pnlImportXsltFile
            // 
            this.pnlImportXsltFile.Location = new System.Drawing.Point(355, 0);
            this.pnlImportXsltFile.Size = new System.Drawing.Size(345, 60);
            this.pnlImportXsltFile.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlImportXsltFile.ClientArea.Controls.Add(this.txtImportFormat);
            this.ultraLabel3.Text = "Import definition:";
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Size = new System.Drawing.Size(320, 20);
            this.txtImportFormat.Location = new System.Drawing.Point(8, 30);
            this.txtImportFormat.Size = new System.Drawing.Size(325, 21);
            this.txtImportFormat.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton { Text = "..." });
            this.txtImportFormat.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtImportFormat_EditorButtonClick);
            // 
            // pnlImportDefinition
            // 
            this.pnlImportDefinition.Location = new System.Drawing.Point(355, 60);
            this.pnlImportDefinition.Size = new System.Drawing.Size(345, 60);
            this.pnlImportDefinition.ClientArea.Controls.Add(this.ultraLabel17);
            this.pnlImportDefinition.ClientArea.Controls.Add(this.cboOrderFormats);
            this.ultraLabel17.Text = "Order format:";
            this.ultraLabel17.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel17.Size = new System.Drawing.Size(320, 20);
            this.cboOrderFormats.Location = new System.Drawing.Point(8, 30);
            this.cboOrderFormats.Size = new System.Drawing.Size(325, 21);
            // 
            // pnlActions
            // 
            this.pnlActions.Location = new System.Drawing.Point(0, 125);
            this.pnlActions.Size = new System.Drawing.Size(700, 30);
            this.pnlActions.Controls.Add(this.lblAction);
            this.pnlActions.Controls.Add(this.cboImportMode);
            this.lblAction.Text = "Action:";
            this.lblAction.Location = new System.Drawing.Point(8, 7);
            this.lblAction.Size = new System.Drawing.Size(100, 20);
            this.cboImportMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboImportMode.Location = new System.Drawing.Point(110, 5);
            this.cboImportMode.Size = new System.Drawing.Size(230, 21);
            this.cboImportMode.SelectionChanged += new System.EventHandler(this.cboImportMode_SelectionChanged);
            // 
            // pnlLocalFile
            // 
            this.pnlLocalFile.Location = new System.Drawing.Point(0, 155);
            this.pnlLocalFile.Size = new System.Drawing.Size(700, 60);
            this.pnlLocalFile.Controls.Add(this.ultraLabel10);
            this.pnlLocalFile.Controls.Add(this.txtLocalFolderSelector);
            this.pnlLocalFile.Controls.Add(this.txtLocalFilename);
            this.ultraLabel10.Text = "Folder / file:";
            this.ultraLabel10.Location = new System.Drawing.Point(8, 7);
            this.ultraLabel10.Size = new System.Drawing.Size(100, 20);
            this.txtLocalFolderSelector.Location = new System.Drawing.Point(110, 5);
            this.txtLocalFolderSelector.Size = new System.Drawing.Size(580, 21);
            this.txtLocalFolderSelector.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton { Text = "..." });
            this.txtLocalFolderSelector.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtLocalFolderSelector_EditorButtonClick);
            this.txtLocalFilename.Location = new System.Drawing.Point(110, 32);
            this.txtLocalFilename.Size = new System.Drawing.Size(580, 21);
            // 
            // pnlWebDownload
            // 
            this.pnlWebDownload.Location = new System.Drawing.Point(0, 155);
            this.pnlWebDownload.Size = new System.Drawing.Size(700, 85);
            this.pnlWebDownload.Controls.Add(this.ultraLabel12);
            this.pnlWebDownload.Controls.Add(this.txtWebUrlFile);
            this.pnlWebDownload.Controls.Add(this.ultraLabel13);
            this.pnlWebDownload.Controls.Add(this.txtWebUsername);
            this.pnlWebDownload.Controls.Add(this.ultraLabel14);
            this.pnlWebDownload.Controls.Add(this.txtWebPassword);
            this.ultraLabel12.Text = "URL:";
            this.ultraLabel12.Location = new System.Drawing.Point(8, 7);
            this.ultraLabel12.Size = new System.Drawing.Size(100, 20);
            this.txtWebUrlFile.Location = new System.Drawing.Point(110, 5);
            this.txtWebUrlFile.Size = new System.Drawing.Size(580, 21);
            this.ultraLabel13.Text = "Username:";
            this.ultraLabel13.Location = new System.Drawing.Point(8, 34);
            this.ultraLabel13.Size = new System.Drawing.Size(100, 20);
            this.txtWebUsername.Location = new System.Drawing.Point(110, 32);
            this.txtWebUsername.Size = new System.Drawing.Size(230, 21);
            this.ultraLabel14.Text = "Password:";
            this.ultraLabel14.Location = new System.Drawing.Point(8, 61);
            this.ultraLabel14.Size = new System.Drawing.Size(100, 20);
            this.txtWebPassword.Location = new System.Drawing.Point(110, 59);
            this.txtWebPassword.Size = new System.Drawing.Size(230, 21);
            this.txtWebPassword.PasswordChar = '*';
            // 
            // pnlFTPSettings
            // 
            this.pnlFTPSettings.Location = new System.Drawing.Point(0, 155);
            this.pnlFTPSettings.Size = new System.Drawing.Size(700, 165);
            this.pnlFTPSettings.Controls.Add(this.ultraLabel6);
            this.pnlFTPSettings.Controls.Add(this.txtFtpServer);
            this.pnlFTPSettings.Controls.Add(this.cboFtpProtocol);
            this.pnlFTPSettings.Controls.Add(this.ultraLabel16);
            this.pnlFTPSettings.Controls.Add(this.txtFtpPort);
            this.pnlFTPSettings.Controls.Add(this.chkFtpIsPassive);
            this.pnlFTPSettings.Controls.Add(this.ultraLabel7);
            this.pnlFTPSettings.Controls.Add(this.txtFtpUsername);
            this.pnlFTPSettings.Controls.Add(this.ultraLabel8);
            this.pnlFTPSettings.Controls.Add(this.txtFtpPassword);
            this.pnlFTPSettings.Controls.Add(this.ultraLabel11);
            this.pnlFTPSettings.Controls.Add(this.txtFTPPathFolder);
            this.pnlFTPSettings.Controls.Add(this.ultraLabel20);
            this.pnlFTPSettings.Controls.Add(this.txtFTPPathFile);
            this.pnlFTPSettings.Controls.Add(this.lblFtpTestConnection);
            this.ultraLabel6.Text = "Server:";
            this.ultraLabel6.Location = new System.Drawing.Point(8, 7);
            this.ultraLabel6.Size = new System.Drawing.Size(100, 20);
            this.txtFtpServer.Location = new System.Drawing.Point(110, 5);
            this.txtFtpServer.Size = new System.Drawing.Size(230, 21);
            this.cboFtpProtocol.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboFtpProtocol.Location = new System.Drawing.Point(350, 5);
            this.cboFtpProtocol.Size = new System.Drawing.Size(80, 21);
            this.cboFtpProtocol.SelectionChanged += new System.EventHandler(this.cboFtpProtocol_SelectionChanged);
            this.ultraLabel16.Text = "Port:";
            this.ultraLabel16.Location = new System.Drawing.Point(440, 7);
            this.ultraLabel16.Size = new System.Drawing.Size(35, 20);
            this.txtFtpPort.Location = new System.Drawing.Point(478, 5);
            this.txtFtpPort.Size = new System.Drawing.Size(60, 21);
            this.txtFtpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFtpPort_KeyPress);
            this.chkFtpIsPassive.Text = "Passive mode";
            this.chkFtpIsPassive.Location = new System.Drawing.Point(548, 6);
            this.chkFtpIsPassive.Size = new System.Drawing.Size(140, 20);
            this.ultraLabel7.Text = "Username:";
            this.ultraLabel7.Location = new System.Drawing.Point(8, 34);
            this.ultraLabel7.Size = new System.Drawing.Size(100, 20);
            this.txtFtpUsername.Location = new System.Drawing.Point(110, 32);
            this.txtFtpUsername.Size = new System.Drawing.Size(230, 21);
            this.ultraLabel8.Text = "Password:";
            this.ultraLabel8.Location = new System.Drawing.Point(8, 61);
            this.ultraLabel8.Size = new System.Drawing.Size(100, 20);
            this.txtFtpPassword.Location = new System.Drawing.Point(110, 59);
            this.txtFtpPassword.Size = new System.Drawing.Size(230, 21);
            this.txtFtpPassword.PasswordChar = '*';
            this.ultraLabel11.Text = "Folder:";
            this.ultraLabel11.Location = new System.Drawing.Point(8, 88);
            this.ultraLabel11.Size = new System.Drawing.Size(100, 20);
            this.txtFTPPathFolder.Location = new System.Drawing.Point(110, 86);
            this.txtFTPPathFolder.Size = new System.Drawing.Size(580, 21);
            this.txtFTPPathFolder.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton { Text = "..." });
            this.txtFTPPathFolder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFTPPathFolder_EditorButtonClick);
            this.ultraLabel20.Text = "File:";
            this.ultraLabel20.Location = new System.Drawing.Point(8, 115);
            this.ultraLabel20.Size = new System.Drawing.Size(100, 20);
            this.txtFTPPathFile.Location = new System.Drawing.Point(110, 113);
            this.txtFTPPathFile.Size = new System.Drawing.Size(580, 21);
            this.txtFTPPathFile.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton { Text = "..." });
            this.txtFTPPathFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtFTPPathFile_EditorButtonClick);
            this.lblFtpTestConnection.Value = "<a href=\"#\">Test connection</a>";
            this.lblFtpTestConnection.Location = new System.Drawing.Point(110, 140);
            this.lblFtpTestConnection.Size = new System.Drawing.Size(230, 20);
            this.lblFtpTestConnection.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lblFtpTestConnection_LinkClicked);
            // 
            // grpMailInbox
            // 
            this.grpMailInbox.Text = "Mail inbox";
            this.grpMailInbox.Location = new System.Drawing.Point(0, 155);
            this.grpMailInbox.Size = new System.Drawing.Size(700, 105);
            this.grpMailInbox.Controls.Add(this.tableLayoutPanel1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboMailInboxSource, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboMailInboxSection, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtMailInboxPattern, 1, 2);
            this.label4.Text = "Mail account:";
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMailInboxSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Text = "Folder:";
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMailInboxSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Text = "Subject pattern:";
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMailInboxPattern.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pnlAfterEventActions
            // 
            this.pnlAfterEventActions.Location = new System.Drawing.Point(0, 320);
            this.pnlAfterEventActions.Size = new System.Drawing.Size(700, 50);
            this.pnlAfterEventActions.Controls.Add(this.chkFileRenameAfterDownload);
            this.pnlAfterEventActions.Controls.Add(this.pnlFileActionsAfterProcess);
            this.chkFileRenameAfterDownload.Text = "Rename file after download";
            this.chkFileRenameAfterDownload.Location = new System.Drawing.Point(110, 3);
            this.chkFileRenameAfterDownload.Size = new System.Drawing.Size(250, 20);
            this.pnlFileActionsAfterProcess.Location = new System.Drawing.Point(0, 24);
            this.pnlFileActionsAfterProcess.Size = new System.Drawing.Size(700, 25);
            this.pnlFileActionsAfterProcess.Controls.Add(this.chkFileRenameAfterProcess);
            this.pnlFileActionsAfterProcess.Controls.Add(this.chkAfterProcessDelete);
            this.chkFileRenameAfterProcess.Text = "Rename file after processing";
            this.chkFileRenameAfterProcess.Location = new System.Drawing.Point(110, 2);
            this.chkFileRenameAfterProcess.Size = new System.Drawing.Size(250, 20);
            this.chkAfterProcessDelete.Text = "Delete file after processing";
            this.chkAfterProcessDelete.Location = new System.Drawing.Point(370, 2);
            this.chkAfterProcessDelete.Size = new System.Drawing.Size(250, 20);
            // 
            // grpPrePostScript
            // 
            this.grpPrePostScript.Text = "Scripts";
            this.grpPrePostScript.Location = new System.Drawing.Point(0, 370);
            this.grpPrePostScript.Size = new System.Drawing.Size(700, 80);
            this.grpPrePostScript.Controls.Add(this.lblPreScriptPath);
            this.grpPrePostScript.Controls.Add(this.txtPreScriptPath);
            this.grpPrePostScript.Controls.Add(this.lblPostScriptPath);
            this.grpPrePostScript.Controls.Add(this.txtPostScriptPath);
            this.lblPreScriptPath.Text = "Before import:";
            this.lblPreScriptPath.Location = new System.Drawing.Point(8, 24);
            this.lblPreScriptPath.Size = new System.Drawing.Size(100, 20);
            this.txtPreScriptPath.Location = new System.Drawing.Point(110, 22);
            this.txtPreScriptPath.Size = new System.Drawing.Size(580, 21);
            this.txtPreScriptPath.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton { Text = "..." });
            this.txtPreScriptPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtPreScriptPath_EditorButtonClick);
            this.lblPostScriptPath.Text = "After import:";
            this.lblPostScriptPath.Location = new System.Drawing.Point(8, 51);
            this.lblPostScriptPath.Size = new System.Drawing.Size(100, 20);
            this.txtPostScriptPath.Location = new System.Drawing.Point(110, 49);
            this.txtPostScriptPath.Size = new System.Drawing.Size(580, 21);
            this.txtPostScriptPath.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton { Text = "..." });
            this.txtPostScriptPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtPostScriptPath_EditorButtonClick);
            // 
            // grpTimer
            // 
            this.grpTimer.Text = "Timer";
            this.grpTimer.Location = new System.Drawing.Point(0, 450);
            this.grpTimer.Size = new System.Drawing.Size(700, 110);
            this.grpTimer.Controls.Add(this.chkUseInterval);
            this.grpTimer.Controls.Add(this.ultraLabel9);
            this.grpTimer.Controls.Add(this.numTimerInterval);
            this.grpTimer.Controls.Add(this.ultraLabel4);
            this.grpTimer.Controls.Add(this.udtTimeToImport);
            this.grpTimer.Controls.Add(this.ultraLabel5);
            this.grpTimer.Controls.Add(this.udtMaxTime);
            this.chkUseInterval.Text = "Repeat";
            this.chkUseInterval.Location = new System.Drawing.Point(110, 20);
            this.chkUseInterval.Size = new System.Drawing.Size(230, 20);
            this.chkUseInterval.CheckedChanged += new System.EventHandler(this.chkUseInterval_CheckedChanged);
            this.ultraLabel9.Text = "Interval (minutes):";
            this.ultraLabel9.Location = new System.Drawing.Point(8, 46);
            this.ultraLabel9.Size = new System.Drawing.Size(100, 20);
            this.numTimerInterval.Location = new System.Drawing.Point(110, 44);
            this.numTimerInterval.Size = new System.Drawing.Size(80, 20);
            this.numTimerInterval.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.ultraLabel4.Text = "Start time:";
            this.ultraLabel4.Location = new System.Drawing.Point(8, 73);
            this.ultraLabel4.Size = new System.Drawing.Size(100, 20);
            this.udtTimeToImport.Location = new System.Drawing.Point(110, 71);
            this.udtTimeToImport.Size = new System.Drawing.Size(100, 21);
            this.udtTimeToImport.MaskInput = "{time}";
            this.ultraLabel5.Text = "Max. time:";
            this.ultraLabel5.Location = new System.Drawing.Point(230, 73);
            this.ultraLabel5.Size = new System.Drawing.Size(80, 20);
            this.udtMaxTime.Location = new System.Drawing.Point(310, 71);
            this.udtMaxTime.Size = new System.Drawing.Size(100, 21);
            this.udtMaxTime.MaskInput = "{time}";
            // 
            // lblClientWarning
            // 
            this.lblClientWarning.Location = new System.Drawing.Point(0, 565);
            this.lblClientWarning.Size = new System.Drawing.Size(700, 20);
            this.lblClientWarning.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // AutoImportSettingEditor
            // 
            this.Controls.Add(this.grpImportSourceAndFormat);
            this.Controls.Add(this.pnlImportXsltFile);
            this.Controls.Add(this.pnlImportDefinition);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlLocalFile);
            this.Controls.Add(this.pnlWebDownload);
            this.Controls.Add(this.pnlFTPSettings);
            this.Controls.Add(this.grpMailInbox);
            this.Controls.Add(this.pnlAfterEventActions);
            this.Controls.Add(this.grpPrePostScript);
            this.Controls.Add(this.grpTimer);
            this.Controls.Add(this.lblClientWarning);
            this.Name = "AutoImportSettingEditor";
            this.Size = new System.Drawing.Size(700, 590);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboImportSources;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox grpImportSourceAndFormat;
        private Infragistics.Win.Misc.UltraGroupBox grpTimer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseInterval;
        private System.Windows.Forms.NumericUpDown numTimerInterval;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtTimeToImport;
        private System.Windows.Forms.Panel pnlLocalFile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocalFilename;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtMaxTime;
        private System.Windows.Forms.Panel pnlActions;
        private Infragistics.Win.Misc.UltraLabel lblAction;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboImportMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboImportType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.Panel pnlFTPSettings;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFtpUsername;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPPathFolder;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFtpPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFtpServer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Panel pnlWebDownload;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebUsername;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWebUrlFile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocalFolderSelector;
        private System.Windows.Forms.Panel pnlAfterEventActions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFileRenameAfterDownload;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPreScriptPath;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostScriptPath;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFTPPathFile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraGroupBox grpMailInbox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMailInboxPattern;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboMailInboxSection;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboMailInboxSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlFileActionsAfterProcess;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFileRenameAfterProcess;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAfterProcessDelete;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtImportFormat;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDisplayName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFtpIsPassive;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFtpPort;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.Label lblPostScriptPath;
        private System.Windows.Forms.Label lblPreScriptPath;
        private Infragistics.Win.Misc.UltraLabel lblClientWarning;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderFormats;
        private Infragistics.Win.Misc.UltraPanel pnlImportDefinition;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraPanel pnlImportXsltFile;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblFtpTestConnection;
        private Infragistics.Win.Misc.UltraGroupBox grpPrePostScript;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFtpProtocol;
    }
}
