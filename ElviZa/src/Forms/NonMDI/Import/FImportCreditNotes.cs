/*
 * Imports a credit-note file using the import definition that belongs to the chosen format. It
 * also resolves a synchronizer ID when that format needs one. The dialog builds its own tab
 * control with a settings page and a status page. It fills the synchronizer list and a format list
 * that has one entry, then selects that entry. Each format entry is a CreditNoteImportInformation
 * stored as the combo value. UpdateGui and the OK handler read it back to get the definition file
 * and the synchronizer flag. On OK, the selected file, definition, flag and resolved ID go to a
 * CreditNoteImporter together with the status helper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using ElviZa.Controls.Lists;

using c = Utils.Constants;

using Utils.Sys;
using System.Drawing;
using ElviZa.DataClasses.DataSets.CreditNotes;


namespace ElviZa.Forms.NonMDI.Import
{
    /// <summary>
    /// Tabbed dialog that imports credit notes. The chosen format decides which import definition
    /// is used and whether a synchronizer is needed.
    /// </summary>
    public class FImportCreditNotes : ElviZa.Forms.Base.FBaseDialogWithTab
    {
        /// <summary>
        /// The status helper handed to the credit-note importer on OK.
        /// </summary>
        private StatusPublisherHelper _Sph;
        private bool _ImportDone;

        private CreditNoteDataTable _DtTemplate;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public FImportCreditNotes()
        {
            // Must run first, because DoSetLayout and both fill methods use controls that the
            // designer code creates.
            InitializeComponent();
            DoSetLayout();
            // Fills the lists after layout. The format fill selects index 0 last, so the dialog
            // opens with a format already chosen.
            FillSynchronizerComboBox();
            FillFormatComboBox();
        }
        #endregion

        // The older tab dialog base's tab control and panels, which the designer code suspends and resumes.
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
        private Panel panel1 = new Panel();
        private Panel panel2 = new Panel();

        /// <summary>
        /// Puts the designer's pages (import settings, status messages) on the tab control, which fills the dialog.
        /// </summary>
        private void DoSetLayout()
        {
            // Each page is added to the tab control and wrapped in a tab built from the page's
            // name. The settings page comes first, then the status page, so the tabs appear in
            // that order.
            foreach (var page in new[] { this.ultraTabPageControl1, this.tabPageStatus })
            {
                this.tabControl.Controls.Add(page);
                this.tabControl.Tabs.AddRange(new[] { new Infragistics.Win.UltraWinTabControl.UltraTab(page.Name) { TabPage = page } });
            }
            this.tabControl.Dock = DockStyle.Fill;
            // Fill docking takes the space the other docked controls leave. BringToFront puts the
            // tab control at the front of the z-order, which WinForms docks last, so it fills only
            // what remains.
            this.Controls.Add(this.tabControl);
            this.tabControl.BringToFront();
        }
        

        #region Static methods
        public static void ShowForm(Form x_Owner)
        {
            FImportCreditNotes f = new FImportCreditNotes();
            f.ShowDialog(x_Owner);
        }
        #endregion


        #region Application-UI
        /// <summary>
        /// Every change of format refreshes the dependent controls, so the panels always match the
        /// current selection.
        /// </summary>
        private void cboFormat_SelectionChanged(object sender, EventArgs e)
        {
            UpdateGui();
        }
        private void UpdateGui()
        {
            // The chosen format's definition goes to the selector; the synchronizer panel shows when the format needs one.
            CreditNoteImportInformation info = (CreditNoteImportInformation)cboFormat.Value;
            // The cast expects a selected entry. FillFormatComboBox guarantees one by selecting
            // index 0 after adding the only item.
            importDefinitionSelector1.SetImportDefinition(info.ImportDefinitionFile);
            // The single entry is built with true, so the synchronizer panel is shown when that
            // entry is selected.
            pnlSynchronizerSelector.Visible = info.NeedsSynchronizerID;
        }
        #endregion


        #region Fill
        /// <summary>
        /// Fills the synchronizer list that sits under the file panel.
        /// </summary>
        private void FillSynchronizerComboBox()
        {
            // the stored synchronizers by their ID (an order keeps it as its ConnectorOrSynchronizerID)
            cboSynchronizer.Items.Clear();
            // Each setting's UniqueID becomes the item value and its DisplayText the shown text.
            // The OK handler reads that value back as a Guid.
            foreach (ElviZa.Config.Data.SynchronizerSetting setting in ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog.Instance.SynchronizerSettings)
                cboSynchronizer.Items.Add(setting.UniqueID, setting.DisplayText);
        }

        /// <summary>
        /// Fills the format list that the selection handler reacts to.
        /// </summary>
        private void FillFormatComboBox()
        {
            // the credit-note import definition the program names: Amazon's, whose lines name the orders of a synchronizer
            cboFormat.Items.Clear();
            // The only format offered takes its definition path from a new ElviZa.Config.Files and
            // requires a synchronizer selection.
            CreditNoteImportInformation info = new CreditNoteImportInformation("", new ElviZa.Config.Files().ImportDefinition_OrderCsv_AmazonCreditNote, true);
            cboFormat.Items.Add(info, info.DisplayText);
            // Selecting the first entry means cboFormat.Value is set before UpdateGui or the OK
            // handler cast it.
            cboFormat.SelectedIndex = 0;
        }
        #endregion


        #region Button events
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The chosen file imported by the chosen format's definition (with the chosen synchronizer when the format needs one).
            CreditNoteImportInformation info = (CreditNoteImportInformation)cboFormat.Value;
            // Worked cases: if the format needs a synchronizer and the combo value is a Guid, that
            // Guid is used. If the value is null or not a Guid, "as Guid?" yields null and
            // Guid.Empty is used. If the format does not need one, Guid.Empty is used whatever is
            // selected.
            Guid connectorId = info.NeedsSynchronizerID ? cboSynchronizer.Value as Guid? ?? Guid.Empty : Guid.Empty;
            // The flag and the ID are sent together, so a Guid.Empty ID always comes with a false
            // flag, unless no usable synchronizer value was selected.
            new ElviZa.BLL.ImportExport.CreditNoteImporter(ElviZa.Web.GlobalApp.SessionManager).ImportCreditNotesFileAsync(fileSelector.SelectedFile, info.ImportDefinitionFile, info.NeedsSynchronizerID, connectorId, _Sph);
            // Set directly after the importer call returns; the call's return value is not
            // inspected here.
            _ImportDone = true;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Clean up any resources being used.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportCreditNotes));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFormat = new Infragistics.Win.Misc.UltraPanel();
            this.cboFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlSynchronizerSelector = new Infragistics.Win.Misc.UltraPanel();
            this.cboSynchronizer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSynchronizer = new Infragistics.Win.Misc.UltraLabel();
            this.lblSynchronizerHint = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlImportFiles = new Infragistics.Win.Misc.UltraPanel();
            this.fileSelector = new ElviZa.Controls.Selectors.FileSelector();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageStatus = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.statusMessageList1 = new Utils.Sys.StatusMessageList();
            this.importDefinitionSelector1 = new ElviZa.Controls.Selectors.ImportDefinitionSelector();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlFormat.ClientArea.SuspendLayout();
            this.pnlFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFormat)).BeginInit();
            this.pnlSynchronizerSelector.ClientArea.SuspendLayout();
            this.pnlSynchronizerSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSynchronizer)).BeginInit();
            this.pnlImportFiles.ClientArea.SuspendLayout();
            this.pnlImportFiles.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlFormat);
            this.ultraTabPageControl1.Controls.Add(this.pnlSynchronizerSelector);
            this.ultraTabPageControl1.Controls.Add(this.pnlImportFiles);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(545, 438);
            // 
            // pnlFormat
            // 
            // 
            // pnlFormat.ClientArea
            // 
            this.pnlFormat.ClientArea.Controls.Add(this.importDefinitionSelector1);
            this.pnlFormat.ClientArea.Controls.Add(this.cboFormat);
            this.pnlFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormat.Location = new System.Drawing.Point(0, 252);
            this.pnlFormat.Name = "pnlFormat";
            this.pnlFormat.Padding = new System.Windows.Forms.Padding(8, 0, 8, 7);
            this.pnlFormat.Size = new System.Drawing.Size(545, 94);
            this.pnlFormat.TabIndex = 86;
            // 
            // cboFormat
            // 
            this.cboFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFormat.Location = new System.Drawing.Point(8, 0);
            this.cboFormat.Name = "cboFormat";
            this.cboFormat.Size = new System.Drawing.Size(516, 50);
            this.cboFormat.TabIndex = 22;
            this.cboFormat.SelectionChanged += new System.EventHandler(this.cboFormat_SelectionChanged);
            // 
            // pnlSynchronizerSelector
            // 
            // 
            // pnlSynchronizerSelector.ClientArea
            // 
            this.pnlSynchronizerSelector.ClientArea.Controls.Add(this.cboSynchronizer);
            this.pnlSynchronizerSelector.ClientArea.Controls.Add(this.lblSynchronizer);
            this.pnlSynchronizerSelector.ClientArea.Controls.Add(this.lblSynchronizerHint);
            this.pnlSynchronizerSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSynchronizerSelector.Location = new System.Drawing.Point(0, 136);
            this.pnlSynchronizerSelector.Name = "pnlSynchronizerSelector";
            this.pnlSynchronizerSelector.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pnlSynchronizerSelector.Size = new System.Drawing.Size(545, 77);
            this.pnlSynchronizerSelector.TabIndex = 85;
            // 
            // cboSynchronizer
            // 
            this.cboSynchronizer.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboSynchronizer.Location = new System.Drawing.Point(110, 0);
            this.cboSynchronizer.Name = "cboSynchronizer";
            this.cboSynchronizer.Size = new System.Drawing.Size(416, 50);
            this.cboSynchronizer.TabIndex = 18;
            // 
            // lblSynchronizer
            // 
            this.lblSynchronizer.Location = new System.Drawing.Point(2, 16);
            this.lblSynchronizer.Name = "lblSynchronizer";
            this.lblSynchronizer.Size = new System.Drawing.Size(108, 44);
            this.lblSynchronizer.TabIndex = 26;
            this.lblSynchronizer.Text = "Synchronizer";
            // 
            // lblSynchronizerHint
            // 
            this.lblSynchronizerHint.Location = new System.Drawing.Point(110, 56);
            this.lblSynchronizerHint.Name = "lblSynchronizerHint";
            this.lblSynchronizerHint.Padding = new System.Windows.Forms.Padding(0);
            this.lblSynchronizerHint.Size = new System.Drawing.Size(416, 21);
            this.lblSynchronizerHint.TabIndex = 57;
            this.lblSynchronizerHint.Visible = false;
            // 
            // pnlImportFiles
            // 
            // 
            // pnlImportFiles.ClientArea
            // 
            this.pnlImportFiles.ClientArea.Controls.Add(this.fileSelector);
            this.pnlImportFiles.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlImportFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlImportFiles.Location = new System.Drawing.Point(0, 0);
            this.pnlImportFiles.Name = "pnlImportFiles";
            this.pnlImportFiles.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pnlImportFiles.Size = new System.Drawing.Size(545, 136);
            this.pnlImportFiles.TabIndex = 80;
            // 
            // fileSelector
            // 
            this.fileSelector.AddFileButtonVisible = false;
            this.fileSelector.ChooseFileButtonVisible = true;
            this.fileSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.fileSelector.DragIcon = ((System.Drawing.Image)(resources.GetObject("fileSelector.DragIcon")));
            this.fileSelector.EditFileButtonVisible = false;
            this.fileSelector.File_Visible = false;
            this.fileSelector.FileBrowserButtonVisible = true;
            this.fileSelector.FileDialogFilter = null;
            this.fileSelector.FileTextBoxVisible = true;
            this.fileSelector.FolderBrowserButtonVisible = false;
            this.fileSelector.IsStory = true;
            this.fileSelector.LabelText = "File(s) to be imported";
            this.fileSelector.Location = new System.Drawing.Point(10, 0);
            this.fileSelector.MaximumLabelWidth = 110;
            this.fileSelector.Name = "fileSelector";
            this.fileSelector.OpenFileButtonVisible = true;
            this.fileSelector.RemoveFileButtonVisible = false;
            this.fileSelector.RemoveSelection = false;
            this.fileSelector.Size = new System.Drawing.Size(525, 85);
            this.fileSelector.TabIndex = 37;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 85);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(525, 51);
            this.ultraLabel4.TabIndex = 36;
            this.ultraLabel4.Text = resources.GetString("ultraLabel4.Text");
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.statusMessageList1);
            this.tabPageStatus.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Size = new System.Drawing.Size(545, 438);
            // 
            // statusMessageList1
            // 
            this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusMessageList1.Location = new System.Drawing.Point(0, 0);
            this.statusMessageList1.Name = "statusMessageList1";
            this.statusMessageList1.ShowArchive = true;
            this.statusMessageList1.Size = new System.Drawing.Size(545, 238);
            this.statusMessageList1.TabIndex = 0;
            // 
            // importDefinitionSelector1
            // 
            this.importDefinitionSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.importDefinitionSelector1.Location = new System.Drawing.Point(8, 50);
            this.importDefinitionSelector1.Name = "importDefinitionSelector1";
            this.importDefinitionSelector1.Size = new System.Drawing.Size(528, 50);
            this.importDefinitionSelector1.TabIndex = 23;
            // 
            // FImportCreditNotes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(570, 448);
            this.Icon = global::ElviZa.Properties.Resources.ImportIcon;
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = "FImportCreditNotes";
            this.Text = "Import credit notes";
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlFormat.ClientArea.ResumeLayout(false);
            this.pnlFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFormat)).EndInit();
            this.pnlSynchronizerSelector.ClientArea.ResumeLayout(false);
            this.pnlSynchronizerSelector.ClientArea.PerformLayout();
            this.pnlSynchronizerSelector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSynchronizer)).EndInit();
            this.pnlImportFiles.ClientArea.ResumeLayout(false);
            this.pnlImportFiles.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Utils.Sys.StatusMessageList statusMessageList1;
        /// <summary>
        /// Its visibility follows the selected format's NeedsSynchronizerID, through UpdateGui.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlSynchronizerSelector;
        /// <summary>
        /// Item values are synchronizer UniqueIDs, put there by FillSynchronizerComboBox.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSynchronizer;
        private Infragistics.Win.Misc.UltraLabel lblSynchronizer;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblSynchronizerHint;
        /// <summary>
        /// Item values are CreditNoteImportInformation objects; changing the selection raises
        /// UpdateGui.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFormat;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageStatus;
        private Infragistics.Win.Misc.UltraPanel pnlImportFiles;
        /// <summary>
        /// Its SelectedFile is the file handed to the importer on OK.
        /// </summary>
        private ElviZa.Controls.Selectors.FileSelector fileSelector;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel pnlFormat;
        /// <summary>
        /// Receives the selected format's definition file on every format change.
        /// </summary>
        private ElviZa.Controls.Selectors.ImportDefinitionSelector importDefinitionSelector1;
    }


    /// <summary>
    /// One entry in the format list: the text shown, the definition file behind it, and whether a
    /// synchronizer must be chosen.
    /// </summary>
    internal class CreditNoteImportInformation
    {
        /// <summary>
        /// Values are kept exactly as the constructor or the setters give them; the class performs
        /// no checks.
        /// </summary>
        private string _DisplayText;
        private string _ImportDefinitionFile;
        private bool _NeedsSynchronizerID;

        #region Constructor
        /// <summary>
        /// Stores the values exactly as given. Null or empty strings are not checked here.
        /// </summary>
        public CreditNoteImportInformation(string x_DisplayText, string x_ImportDefinitionFile, bool x_NeedsSynchronizerID)
        {
            _DisplayText = x_DisplayText;
            _ImportDefinitionFile = x_ImportDefinitionFile;
            _NeedsSynchronizerID = x_NeedsSynchronizerID;
        }
        #endregion


        #region PUBLIC: Properties
        public string DisplayText
        {
            get { return _DisplayText; }
            set { _DisplayText = value; }
        }

        /// <summary>
        /// The path sent both to the definition selector and to the importer for this format.
        /// </summary>
        public string ImportDefinitionFile
        {
            get { return _ImportDefinitionFile; }
            set { _ImportDefinitionFile = value; }
        }

        /// <summary>
        /// When true, the format needs a synchronizer selection before an import can run.
        /// </summary>
        public bool NeedsSynchronizerID
        {
            get { return _NeedsSynchronizerID; }
            set { _NeedsSynchronizerID = value; }
        }
        #endregion
    }
}
