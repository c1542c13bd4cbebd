/*
 * Imports tracking numbers for orders from a file described by an XML mapping format file. It can
 * then mark orders as shipped. On OK, both paths must exist as files; the dialog then switches to
 * the result page and runs DoImport synchronously in the click handler. DoImport reads the CSV
 * into a table. For each row it updates the order's tracking number and shipping type through one
 * OrderManager and reports one status line per row. It collects the document IDs of orders to ship
 * and sets their shipping state in a single call after the loop. The Cancel button sets a flag
 * that DoImport checks before each row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using c = Utils.Constants;

using Utils.Sys;
using ElviZa.Controls.Lists;

namespace ElviZa.Forms.NonMDI.Import
{
    /// <summary>
    /// Tabbed dialog that imports shipment tracking numbers from a file using an import format
    /// file, with options for setting orders to shipped.
    /// </summary>
    public class FTrackingNumberImport : ElviZa.Forms.Base.FBaseDialogWithTab
    {
        #region Member variables

        /// <summary>
        /// Holds the table read from the import file.
        /// </summary>
        private DataTable _tblImported;
        
        /// <summary>
        /// Cancel flag for a running import.
        /// </summary>
        private bool _Cancel;
        private StatusPublisher _StatusPublisher;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region Constructor
        public FTrackingNumberImport()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
            // Runs after InitializeComponent because the layout step needs the designer controls
            // to exist.
            DoSetLayout();
        }
        #endregion

        /// <summary>
        /// Puts the designer's pages (import settings, result list) on the dialog's tab control, which fills the
        /// dialog above its footer; the result page takes the import's status messages.
        /// </summary>
        private void DoSetLayout()
        {
            // The tab control is created here, not in the designer code. The result page's tab is
            // found later by the page's name, which is the key each tab is built from.
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            foreach (var page in new[] { this.tabPageImport, this.tabPageResult })
            {
                this.ultraTabControl1.Controls.Add(page);
                var tab = new Infragistics.Win.UltraWinTabControl.UltraTab(page.Name) { TabPage = page };
                this.ultraTabControl1.Tabs.AddRange(new[] { tab });
            }
            this.ultraTabControl1.Dock = DockStyle.Fill;
            this.Controls.Add(this.ultraTabControl1);
            // Moves the fill-docked tab control to the front of the z-order, so WinForms docks it
            // last and it takes only the space left by the other docked controls.
            this.ultraTabControl1.BringToFront();
        }

        #region Override of: base class

        #region Events - Form
        private void FImport_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FImport_Load(object sender, EventArgs e)
        {
        }
        #endregion


        #region Application Methods
        #region ShowForm
        /// <summary>
        /// Shows the form and returns the result of the forms as a DialogResult
        /// </summary>
        public static void ShowForm(Form x_Owner)
        {
            // The using block disposes the dialog once ShowDialog returns.
            using (FTrackingNumberImport f = new FTrackingNumberImport())
                f.ShowDialog(x_Owner);
        }
        #endregion
        #endregion


        #region Funvtions
        /// <summary>
        /// Packs message, result and log id into one status message and forwards it to the
        /// single-message overload.
        /// </summary>
        public void UpdateStatus(string x_Msg, int x_Progress, StatusPublisherResult x_Result, int x_LogId)
        {
            // The progress value does not go into the message; only the text, result and log id
            // are packed.
            UpdateStatus(new StatusMessage(x_Msg, x_Result, x_LogId));
        }


        public void UpdateStatus(StatusMessage x_Msg)
        {
            // Called from DoImport on the thread running the click handler, so the list is written
            // from the thread that raised that handler.
            this.statusMessageList1.AddMessage(x_Msg);
        }
        #endregion


        #region Button events
        /// <summary>
        /// If either file is missing, nothing happens and no message is shown.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The import runs with the files named; its messages show on the result page.
            if (CheckFormatFile() && CheckImportFile())
            {
                // The lookup works because DoSetLayout keys each tab by its page's Name.
                this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[this.tabPageResult.Name];
                DoImport();
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // DoImport reads this flag before each row. Nothing in this class sets it back to
            // false, so once it is set, a later import stops before its first row.
            _Cancel = true;
        }
        #endregion

        #region Event-UI - Button Import Files

        #region Clicked
        private void txtImportFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // This box's button key is "btnImport", not "btnOpen" as on the format box. Renaming
            // the key in the designer silently disables the file picker.
            if (e.Button.Key == "btnImport")
            {
                DoOpenImportFile();
            }
        }

        private void txtImportFormatFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            switch (e.Button.Key.ToString())
            {
                // Only the "btnOpen" key opens a format file; any other key is ignored.
                case "btnOpen": DoOpenFormatFile(); break;
            }
        }
        #endregion

        #endregion
        #endregion


        #region PRIVATE: Methods

        #region Button Format File
        private void DoOpenFormatFile()
        {
        }

        private void DoCreateNewFormatFile()
        {
        }

        private void DoEditFormatFile()
        {
        }

        /// <summary>
        /// File.Exists returns false, rather than throwing, for an empty path, a null path, a
        /// directory path or an unreadable location.
        /// </summary>
        private bool CheckFormatFile()
        {
            return System.IO.File.Exists(txtImportFormatFile.Text);
        }

        private bool CheckImportFile()
        {
            return System.IO.File.Exists(txtImportFile.Text);
        }
        #endregion


        #region Button Import File
        private void DoOpenImportFile()
        {
        }
        #endregion


        #region Helper Methods
        private bool EditConfig(string x_ConfigFile)
        {
            return true;
        }
        #endregion



        #region Check methods

        /// <summary>
        /// Shows the user an preview of the products to be imported and returns a boolean if the product should be imported
        /// </summary>
        /// <returns>True if the products should be imported, false if they should be skipped</returns>
        private bool ShowImportPreview()
        {
            // As written this always returns true, so the import is never skipped at this step.
            return true;
        }

        /// <summary>
        /// DEPRECATED!!!
        /// </summary>
        private void DoImport_TrackingNrOld()
        {
        }

        /// <summary>
        /// Neue Importroutine, 27.01.2016
        /// </summary>
        private void DoImport()
        {
            // The import file read by the format file (a DataTableMappingConfig, through Utils' CSV reader); each row's
            // order (column OrderNr) takes the row's tracking number (column TrackingNr) with the shipping type and
            // service typed here; then the options set the imported orders (all, or those with a tracking number) shipped.
            Utils.DataMapping.Mapping.DataTableMappingConfig config;
            // The format file must be XML for a serialized DataTableMappingConfig; if
            // deserializing fails, XmlSerializer throws here. The reader is closed before the CSV
            // file is read.
            using (System.IO.StreamReader reader = System.IO.File.OpenText(txtImportFormatFile.Text))
                config = (Utils.DataMapping.Mapping.DataTableMappingConfig)new System.Xml.Serialization.XmlSerializer(typeof(Utils.DataMapping.Mapping.DataTableMappingConfig)).Deserialize(reader);
            // Replaces any table left over from an earlier run with the rows of this file.
            _tblImported = Utils.Csv.ImportCsvFile(txtImportFile.Text, config);

            ElviZa.BLL.Managers.OrderManager manager = new ElviZa.BLL.Managers.OrderManager(ElviZa.Web.GlobalApp.SessionManager);
            // Collects the document IDs of orders to mark shipped, so the shipping state is set in
            // one call after the loop.
            System.Collections.ArrayList toShip = new System.Collections.ArrayList();
            foreach (DataRow row in _tblImported.Rows)
            {
                // On cancel, rows already processed keep their updates and are still passed to
                // SetShippingState after the loop.
                if (_Cancel)
                    break;
                // OrderNr is a required column, and reading a missing column by name throws.
                // TrackingNr is optional: without that column every row gets an empty tracking
                // number.
                string orderNr = row["OrderNr"].ToString();
                string trackingNr = _tblImported.Columns.Contains("TrackingNr") ? row["TrackingNr"].ToString() : "";
                // The shipping-type text is passed here as well, with an empty fourth argument. If
                // the update fails, the order number is reported as negative and the rest of the
                // row is skipped.
                if (!manager.UpdateTrackingNumber(orderNr, trackingNr, txtShippingType.Text, ""))
                {
                    UpdateStatus(orderNr, 0, StatusPublisherResult.Negative, 0);
                    continue;
                }
                // Runs only for rows whose tracking update succeeded, so failed orders keep their
                // previous shipping type and service.
                manager.UpdateShippingType(orderNr, txtShippingType.Text, txtShippingServiceDescr.Text);
                // Example: with only the second box checked, row "A1" with tracking "" is not
                // added, and row "A2" with "1Z9" is added. With the first box checked, every
                // successful row is added. With neither checked, none is added.
                if (chkSetAllImportedOrdersToShipped.Checked || (chkSetImportedOrdersWithTrackingNumberToShipped.Checked && trackingNr.Length > 0))
                    toShip.Add(manager.GetDocumentDBID(orderNr));
                // Each success is reported with the order number as its text and zero as the log
                // id.
                UpdateStatus(orderNr, 0, StatusPublisherResult.Positive, 0);
            }
            // Runs once after the loop, even when the list is empty or the loop stopped on cancel.
            manager.SetShippingState(toShip, true);
        }

        /// <summary>
        /// Neue Importroutine, 29.06.2016
        /// </summary>
        private void DoImport_OrderUpdates()
        {
        }

        #endregion

        #endregion
        


		#region Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.tabPageImport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtImportFormatFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFormatFile = new Infragistics.Win.Misc.UltraLabel();
            this.txtImportFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblImportFile = new Infragistics.Win.Misc.UltraLabel();
            this.txtShippingType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtShippingServiceDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSetAllImportedOrdersToShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSetImportedOrdersWithTrackingNumberToShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabPageResult = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.statusMessageList1 = new Utils.Sys.StatusMessageList();
            this.tabPageImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFormatFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingServiceDescr)).BeginInit();
            this.tabPageResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageImport
            // 
            this.tabPageImport.Controls.Add(this.txtImportFormatFile);
            this.tabPageImport.Controls.Add(this.lblFormatFile);
            this.tabPageImport.Controls.Add(this.txtImportFile);
            this.tabPageImport.Controls.Add(this.lblImportFile);
            this.tabPageImport.Controls.Add(this.txtShippingType);
            this.tabPageImport.Controls.Add(this.ultraLabel2);
            this.tabPageImport.Controls.Add(this.txtShippingServiceDescr);
            this.tabPageImport.Controls.Add(this.ultraLabel3);
            this.tabPageImport.Controls.Add(this.chkSetAllImportedOrdersToShipped);
            this.tabPageImport.Controls.Add(this.chkSetImportedOrdersWithTrackingNumberToShipped);
            this.tabPageImport.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageImport.Name = "tabPageImport";
            this.tabPageImport.Size = new System.Drawing.Size(545, 438);
            // 
            // txtImportFormatFile
            // 
            editorButton1.Appearance.Image = global::ElviZa.Properties.Resources.FileOpen1_16;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless4;
            editorButton1.Key = "btnOpen";
            this.txtImportFormatFile.ButtonsRight.Add(editorButton1);
            this.txtImportFormatFile.Location = new System.Drawing.Point(130, 16);
            this.txtImportFormatFile.Name = "txtImportFormatFile";
            this.txtImportFormatFile.Size = new System.Drawing.Size(400, 22);
            this.txtImportFormatFile.TabIndex = 1;
            this.txtImportFormatFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtImportFormatFile_EditorButtonClick);
            // 
            // lblFormatFile
            // 
            this.lblFormatFile.Location = new System.Drawing.Point(10, 16);
            this.lblFormatFile.Name = "lblFormatFile";
            this.lblFormatFile.Size = new System.Drawing.Size(115, 23);
            this.lblFormatFile.TabIndex = 0;
            this.lblFormatFile.Text = "Import format file";
            // 
            // txtImportFile
            // 
            editorButton2.Appearance.Image = global::ElviZa.Properties.Resources.FileOpen1_16;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless4;
            editorButton2.Key = "btnImport";
            this.txtImportFile.ButtonsRight.Add(editorButton2);
            this.txtImportFile.Location = new System.Drawing.Point(130, 48);
            this.txtImportFile.Name = "txtImportFile";
            this.txtImportFile.Size = new System.Drawing.Size(400, 22);
            this.txtImportFile.TabIndex = 3;
            this.txtImportFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtImportFile_EditorButtonClick);
            // 
            // lblImportFile
            // 
            this.lblImportFile.Location = new System.Drawing.Point(10, 48);
            this.lblImportFile.Name = "lblImportFile";
            this.lblImportFile.Size = new System.Drawing.Size(115, 23);
            this.lblImportFile.TabIndex = 2;
            this.lblImportFile.Text = "Import file:";
            // 
            // txtShippingType
            // 
            this.txtShippingType.Location = new System.Drawing.Point(130, 80);
            this.txtShippingType.Name = "txtShippingType";
            this.txtShippingType.Size = new System.Drawing.Size(400, 22);
            this.txtShippingType.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(10, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Shipping type:";
            // 
            // txtShippingServiceDescr
            // 
            this.txtShippingServiceDescr.Location = new System.Drawing.Point(130, 112);
            this.txtShippingServiceDescr.Name = "txtShippingServiceDescr";
            this.txtShippingServiceDescr.Size = new System.Drawing.Size(400, 22);
            this.txtShippingServiceDescr.TabIndex = 7;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(10, 112);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Shipping service:";
            // 
            // chkSetAllImportedOrdersToShipped
            // 
            this.chkSetAllImportedOrdersToShipped.Location = new System.Drawing.Point(130, 144);
            this.chkSetAllImportedOrdersToShipped.Name = "chkSetAllImportedOrdersToShipped";
            this.chkSetAllImportedOrdersToShipped.Size = new System.Drawing.Size(400, 20);
            this.chkSetAllImportedOrdersToShipped.TabIndex = 8;
            this.chkSetAllImportedOrdersToShipped.Text = "Set all imported orders to shipped";
            // 
            // chkSetImportedOrdersWithTrackingNumberToShipped
            // 
            this.chkSetImportedOrdersWithTrackingNumberToShipped.Location = new System.Drawing.Point(130, 168);
            this.chkSetImportedOrdersWithTrackingNumberToShipped.Name = "chkSetImportedOrdersWithTrackingNumberToShipped";
            this.chkSetImportedOrdersWithTrackingNumberToShipped.Size = new System.Drawing.Size(400, 20);
            this.chkSetImportedOrdersWithTrackingNumberToShipped.TabIndex = 9;
            this.chkSetImportedOrdersWithTrackingNumberToShipped.Text = "Set imported orders with tracking number to shipped";
            // 
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.statusMessageList1);
            this.tabPageResult.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageResult.Name = "tabPageResult";
            this.tabPageResult.Size = new System.Drawing.Size(545, 438);
            // 
            // statusMessageList1
            // 
            this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusMessageList1.Location = new System.Drawing.Point(0, 0);
            this.statusMessageList1.Name = "statusMessageList1";
            this.statusMessageList1.Size = new System.Drawing.Size(545, 438);
            this.statusMessageList1.TabIndex = 0;
            // 
            // FTrackingNumberImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(570, 448);
            this.Icon = global::ElviZa.Properties.Resources.ImportIcon;
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = "FTrackingNumberImport";
            this.Text = "Tracking number import";
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FImport_FormClosing);
            this.Load += new System.EventHandler(this.FImport_Load);
            this.tabPageImport.ResumeLayout(false);
            this.tabPageImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFormatFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingServiceDescr)).EndInit();
            this.tabPageResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtImportFile;
        private Infragistics.Win.Misc.UltraLabel lblImportFile;
        /// <summary>
        /// Its path is read as the XML mapping config. Only the editor button keyed "btnOpen" is
        /// handled.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtImportFormatFile;
        private Infragistics.Win.Misc.UltraLabel lblFormatFile;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageImport;
        /// <summary>
        /// Its Name is used as the key for finding its tab when OK switches pages.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageResult;
        private Utils.Sys.StatusMessageList statusMessageList1;
        /// <summary>
        /// Its text is sent to both UpdateTrackingNumber and UpdateShippingType for every row.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtShippingType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtShippingServiceDescr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// When checked, every row whose tracking update succeeded is marked shipped, whatever the
        /// second box says.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetAllImportedOrdersToShipped;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetImportedOrdersWithTrackingNumberToShipped;
    }
}
