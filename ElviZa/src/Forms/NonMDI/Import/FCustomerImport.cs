/*
 * Lets the user name a customer file and a format file, pick three import options, and start an
 * import with OK. OK is enabled only while the import-file box holds text. On OK, GetOptions
 * copies the checkbox states into a fresh CustomerImportOptions, and DoImport passes it to a
 * CustomerImporter. The importer first loads the file's data using the format file, then imports
 * that data. Both steps receive the same status helper, and the import step also gets the cancel
 * object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElviZa.Helpers.Import;

using c = Utils.Constants;

using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Forms.NonMDI.Import
{
    /// <summary>
    /// Dialog that imports customers from a file using a selectable import format file, with update
    /// and skip options.
    /// </summary>
    public class FCustomerImport : ElviZa.Forms.FBaseDialog
    {
        /// <summary>
        /// Passed to both the load and the import call, so messages from both steps go through the
        /// same helper.
        /// </summary>
        private StatusPublisherHelper _StatusPublisherHelper;
        private StatusPublisher _StatusPublisher;
        private ElviZa.Config.EbaySiteItemCollection _Sites;

        private bool _Cancel;
        /// <summary>
        /// Given only to the import step; the load step receives no cancel object.
        /// </summary>
        private CancelableObject _Cancelobject;
        private ThreadHelper th;
        private bool _Log;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public FCustomerImport()
        {
            #region Basic Form Section
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            DoSetLayout();
            #endregion
        }
        #endregion
        

        #region Event - Form
        private void FCustomerImport_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion


        #region Application Methods

        #region ShowForm
        /// <summary>
        /// Shows the form an returns the result of the forms as a DialogResult
        /// </summary>
        public static void ShowForm(Form x_Owner, string x_ImportDefinitionFile = "")
        {
            // ShowForm can preset the format-file path, which is written into the box before the
            // dialog opens; the default empty argument leaves the box blank.
            FCustomerImport f = new FCustomerImport();
            f.txtImportFormatFile.Text = x_ImportDefinitionFile;
            f.ShowDialog(x_Owner);
        }
        #endregion
        #endregion


        #region Event - UI - Button Import Files
        /// <summary>
        /// Every editor button on the import file box opens the file picker. Unlike the format box,
        /// there is no check on the key.
        /// </summary>
        private void txtImportFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            DoOpenImportFile();
        }

        private void txtImportFormatFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Dispatch is by the button's string key. Only "btnOpen" is handled, and a renamed or
            // added key does nothing.
            switch (e.Button.Key.ToString())
            {
                case "btnOpen":     DoOpenFormatFile(); break;
            }
        }
        #endregion

        #region Private Methods

        private void DoOpenFormatFile()
        {
        }

        private void DoCreateNewFormatFile()
        {
        }

        private void DoEditFormatFile()
        {
        }

        private bool CheckFormatFile()
        {
            return true;
        }

        private bool CheckImportFile()
        {
            return true;
        }

        private void DoOpenImportFile()
        {
        }

        private void DoImport(CustomerImportOptions x_Options)
        {
            // The named file read by the named format file, then each line imported with the chosen options.
            CustomerImporter importer = new CustomerImporter(ElviZa.Web.GlobalApp.SessionManager);
            // The data returned here is passed directly into the import call below. The two text
            // boxes are passed as typed, with no existence check at this point.
            CustomerImportData data = importer.LoadDataFromFileAsync(txtImportFile.Text, txtImportFormatFile.Text, _StatusPublisherHelper);
            // The options object holds the checkbox states read when OK was clicked.
            importer.ImportCustomersAsync(data, x_Options, _StatusPublisherHelper, _Cancelobject);
        }

        private bool EditConfig(string x_ConfigFile)
        {
            return true;
        }
        #endregion


        #region Button events
        /// <summary>
        /// Options are read from the controls when OK is clicked, so later changes to the
        /// checkboxes do not affect this run.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            DoImport(GetOptions());
        }

        /// <summary>
        /// Cancel goes through the shared closing preparation and does not close the form directly.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            PrepareForClosingForm();
        }

        private void PrepareForClosingForm()
        {
        }

        private void txtImportFile_ValueChanged(object sender, EventArgs e)
        {
            // OK is enabled only when some text is present. A path made only of spaces still
            // enables it, because just null and empty are rejected.
            btnOK.Enabled = ! String.IsNullOrEmpty(txtImportFile.Text);
        }
        #endregion

        #region GET Options
        /// <summary>
        /// Builds a new options object on each call, copying each checkbox independently. Both
        /// update-by flags can therefore be true together; this method does not resolve that
        /// combination.
        /// </summary>
        private CustomerImportOptions GetOptions()
        {
            CustomerImportOptions options = new CustomerImportOptions();
            options.SkipRowsWithoutEmail = chkSkipRowsWithoutEmail.Checked;
            options.UpdateExistingCustomersByEmail = chkUpdateExistingCustomersByEmail.Checked;
            options.UpdateExistingCustomersByCustomerNumber = chkUpdateExistingCustomersByCustomerNumber.Checked;
            return options;
        }
        #endregion

        #region Clean up any resources being used.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed before the base dialog.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCustomerImport));
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.txtImportFormatFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFormatFile = new Infragistics.Win.Misc.UltraLabel();
            this.txtImportFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblImportFile = new Infragistics.Win.Misc.UltraLabel();
            this.grpImportOptions = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkUpdateExistingCustomersByCustomerNumber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSkipRowsWithoutEmail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateExistingCustomersByEmail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.statusMessageList1 = new Utils.Sys.StatusMessageList();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFormatFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFile)).BeginInit();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtImportFile);
            this.panel1.Controls.Add(this.lblImportFile);
            this.panel1.Controls.Add(this.txtImportFormatFile);
            this.panel1.Controls.Add(this.lblFormatFile);
            this.panel1.Controls.Add(this.grpImportOptions);
            this.panel1.Size = new System.Drawing.Size(632, 233);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.statusMessageList1);
            this.panel2.Top = 233;
            // 
            // txtImportFormatFile
            // 
            editorButton1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            editorButton1.Appearance.Image = global::ElviZa.Properties.Resources.FileOpen1_16;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless4;
            editorButton1.Key = "btnOpen";
            this.txtImportFormatFile.ButtonsRight.Add(editorButton1);
            this.txtImportFormatFile.Location = new System.Drawing.Point(120, 24);
            this.txtImportFormatFile.Name = "txtImportFormatFile";
            this.txtImportFormatFile.Size = new System.Drawing.Size(488, 22);
            this.txtImportFormatFile.TabIndex = 32;
            this.txtImportFormatFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtImportFormatFile_EditorButtonClick);
            // 
            // lblFormatFile
            // 
            this.lblFormatFile.Location = new System.Drawing.Point(11, 24);
            this.lblFormatFile.Name = "lblFormatFile";
            this.lblFormatFile.Size = new System.Drawing.Size(112, 23);
            this.lblFormatFile.TabIndex = 31;
            this.lblFormatFile.Text = "Import format file";
            // 
            // txtImportFile
            // 
            editorButton2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            editorButton2.Appearance.Image = global::ElviZa.Properties.Resources.FileOpen1_16;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless4;
            editorButton2.Key = "btnOpen";
            this.txtImportFile.ButtonsRight.Add(editorButton2);
            this.txtImportFile.Location = new System.Drawing.Point(120, 56);
            this.txtImportFile.Name = "txtImportFile";
            this.txtImportFile.Size = new System.Drawing.Size(488, 22);
            this.txtImportFile.TabIndex = 34;
            this.txtImportFile.ValueChanged += new System.EventHandler(this.txtImportFile_ValueChanged);
            this.txtImportFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtImportFile_EditorButtonClick);
            // 
            // lblImportFile
            // 
            this.lblImportFile.Location = new System.Drawing.Point(11, 56);
            this.lblImportFile.Name = "lblImportFile";
            this.lblImportFile.Size = new System.Drawing.Size(88, 23);
            this.lblImportFile.TabIndex = 33;
            this.lblImportFile.Text = "Import file:";
            // 
            // grpImportOptions
            // 
            this.grpImportOptions.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.grpImportOptions.ExpandedSize = new System.Drawing.Size(632, 143);
            this.grpImportOptions.Location = new System.Drawing.Point(8, 88);
            this.grpImportOptions.Name = "grpImportOptions";
            this.grpImportOptions.Size = new System.Drawing.Size(616, 133);
            this.grpImportOptions.TabIndex = 65;
            this.grpImportOptions.Text = "Import options";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkUpdateExistingCustomersByCustomerNumber);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkSkipRowsWithoutEmail);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkUpdateExistingCustomersByEmail);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(6, 21);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(0, 0);
            // 
            // chkUpdateExistingCustomersByCustomerNumber
            // 
            this.chkUpdateExistingCustomersByCustomerNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chkUpdateExistingCustomersByCustomerNumber.Location = new System.Drawing.Point(51, 20);
            this.chkUpdateExistingCustomersByCustomerNumber.Name = "chkUpdateExistingCustomersByCustomerNumber";
            this.chkUpdateExistingCustomersByCustomerNumber.Size = new System.Drawing.Size(419, 24);
            this.chkUpdateExistingCustomersByCustomerNumber.TabIndex = 64;
            this.chkUpdateExistingCustomersByCustomerNumber.Text = "Update existing customers (based on customer number)";
            // 
            // chkSkipRowsWithoutEmail
            // 
            this.chkSkipRowsWithoutEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chkSkipRowsWithoutEmail.Location = new System.Drawing.Point(51, 71);
            this.chkSkipRowsWithoutEmail.Name = "chkSkipRowsWithoutEmail";
            this.chkSkipRowsWithoutEmail.Size = new System.Drawing.Size(419, 24);
            this.chkSkipRowsWithoutEmail.TabIndex = 63;
            this.chkSkipRowsWithoutEmail.Text = "Skip customer if it has no email address";
            // 
            // chkUpdateExistingCustomersByEmail
            // 
            this.chkUpdateExistingCustomersByEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chkUpdateExistingCustomersByEmail.Location = new System.Drawing.Point(51, 45);
            this.chkUpdateExistingCustomersByEmail.Name = "chkUpdateExistingCustomersByEmail";
            this.chkUpdateExistingCustomersByEmail.Size = new System.Drawing.Size(419, 24);
            this.chkUpdateExistingCustomersByEmail.TabIndex = 62;
            this.chkUpdateExistingCustomersByEmail.Text = "Update existing customers (based on email address)";
            // 
            // statusMessageList1
            // 
            this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusMessageList1.Location = new System.Drawing.Point(0, 0);
            this.statusMessageList1.Name = "statusMessageList1";
            this.statusMessageList1.Size = new System.Drawing.Size(632, 151);
            this.statusMessageList1.TabIndex = 1;
            // 
            // FCustomerImport
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(640, 448);
            this.Icon = global::ElviZa.Properties.Resources.ImportIcon;
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = "FCustomerImport";
            this.Text = "Customer import";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FCustomerImport_FormClosing);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFormatFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFile)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Its text is sent to the importer as the format file. Only its "btnOpen" editor button is
        /// handled.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtImportFormatFile;
        private Infragistics.Win.Misc.UltraLabel lblFormatFile;
        /// <summary>
        /// Its ValueChanged event drives OK's enabled state. Any editor button on it opens the file
        /// picker, whatever the button's key.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtImportFile;
        private Infragistics.Win.Misc.UltraLabel lblImportFile;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grpImportOptions;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The three check editors map one to one onto the three CustomerImportOptions flags in
        /// GetOptions.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateExistingCustomersByEmail;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipRowsWithoutEmail;
        private Utils.Sys.StatusMessageList statusMessageList1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateExistingCustomersByCustomerNumber;
    }
}
