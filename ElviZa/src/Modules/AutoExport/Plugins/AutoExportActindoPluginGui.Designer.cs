namespace ElviZa.Modules.AutoExport.Plugins {
    partial class AutoExportActindoPluginGui {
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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMandID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cboExportType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtProductID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtProductSerialNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtArticleNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtShippingCostNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAdjustmentAmount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMapVatPercentToKey = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.cbSetExportedOrdersToArchived = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbExcludeArchivedOrdersFromExport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Text = "Login";
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Size = new System.Drawing.Size(500, 105);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.txtUsername);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.txtPassword);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.txtMandID);
            this.ultraLabel2.Text = "Username:";
            this.ultraLabel2.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel2.Size = new System.Drawing.Size(120, 20);
            this.txtUsername.Location = new System.Drawing.Point(130, 22);
            this.txtUsername.Size = new System.Drawing.Size(360, 21);
            this.txtUsername.ReadOnly = true;
            this.ultraLabel4.Text = "Password:";
            this.ultraLabel4.Location = new System.Drawing.Point(8, 51);
            this.ultraLabel4.Size = new System.Drawing.Size(120, 20);
            this.txtPassword.Location = new System.Drawing.Point(130, 49);
            this.txtPassword.Size = new System.Drawing.Size(360, 21);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = true;
            this.ultraLabel5.Text = "Mandator ID:";
            this.ultraLabel5.Location = new System.Drawing.Point(8, 78);
            this.ultraLabel5.Size = new System.Drawing.Size(120, 20);
            this.txtMandID.Location = new System.Drawing.Point(130, 76);
            this.txtMandID.Size = new System.Drawing.Size(360, 21);
            this.txtMandID.ReadOnly = true;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Text = "Export";
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 105);
            this.ultraGroupBox2.Size = new System.Drawing.Size(500, 215);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox2.Controls.Add(this.cboExportType);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.txtProductID);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.txtProductSerialNo);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.txtArticleNumber);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.txtShippingCostNumber);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.txtAdjustmentAmount);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.txtMapVatPercentToKey);
            this.ultraLabel11.Text = "Export type:";
            this.ultraLabel11.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel11.Size = new System.Drawing.Size(120, 20);
            this.cboExportType.Location = new System.Drawing.Point(130, 22);
            this.cboExportType.Size = new System.Drawing.Size(360, 21);
            this.cboExportType.ReadOnly = true;
            this.ultraLabel6.Text = "Product ID:";
            this.ultraLabel6.Location = new System.Drawing.Point(8, 51);
            this.ultraLabel6.Size = new System.Drawing.Size(120, 20);
            this.txtProductID.Location = new System.Drawing.Point(130, 49);
            this.txtProductID.Size = new System.Drawing.Size(360, 21);
            this.txtProductID.ReadOnly = true;
            this.ultraLabel7.Text = "Product serial no.:";
            this.ultraLabel7.Location = new System.Drawing.Point(8, 78);
            this.ultraLabel7.Size = new System.Drawing.Size(120, 20);
            this.txtProductSerialNo.Location = new System.Drawing.Point(130, 76);
            this.txtProductSerialNo.Size = new System.Drawing.Size(360, 21);
            this.txtProductSerialNo.ReadOnly = true;
            this.ultraLabel1.Text = "Article number:";
            this.ultraLabel1.Location = new System.Drawing.Point(8, 105);
            this.ultraLabel1.Size = new System.Drawing.Size(120, 20);
            this.txtArticleNumber.Location = new System.Drawing.Point(130, 103);
            this.txtArticleNumber.Size = new System.Drawing.Size(360, 21);
            this.txtArticleNumber.ReadOnly = true;
            this.ultraLabel3.Text = "Shipping costs:";
            this.ultraLabel3.Location = new System.Drawing.Point(8, 132);
            this.ultraLabel3.Size = new System.Drawing.Size(120, 20);
            this.txtShippingCostNumber.Location = new System.Drawing.Point(130, 130);
            this.txtShippingCostNumber.Size = new System.Drawing.Size(360, 21);
            this.txtShippingCostNumber.ReadOnly = true;
            this.ultraLabel8.Text = "Adjustment:";
            this.ultraLabel8.Location = new System.Drawing.Point(8, 159);
            this.ultraLabel8.Size = new System.Drawing.Size(120, 20);
            this.txtAdjustmentAmount.Location = new System.Drawing.Point(130, 157);
            this.txtAdjustmentAmount.Size = new System.Drawing.Size(360, 21);
            this.txtAdjustmentAmount.ReadOnly = true;
            this.ultraLabel9.Text = "VAT mapping:";
            this.ultraLabel9.Location = new System.Drawing.Point(8, 186);
            this.ultraLabel9.Size = new System.Drawing.Size(120, 20);
            this.txtMapVatPercentToKey.Location = new System.Drawing.Point(130, 184);
            this.txtMapVatPercentToKey.Size = new System.Drawing.Size(360, 21);
            this.txtMapVatPercentToKey.ReadOnly = true;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Text = "Orders";
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 320);
            this.ultraGroupBox3.Size = new System.Drawing.Size(500, 80);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox3.Controls.Add(this.lnkCmd);
            this.ultraGroupBox3.Controls.Add(this.cbSetExportedOrdersToArchived);
            this.ultraGroupBox3.Controls.Add(this.cbExcludeArchivedOrdersFromExport);
            this.ultraLabel10.Text = "Export settings:";
            this.ultraLabel10.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel10.Size = new System.Drawing.Size(120, 20);
            this.lnkCmd.Value = "<a href=\"#\">Edit export settings</a>";
            this.lnkCmd.Location = new System.Drawing.Point(130, 24);
            this.lnkCmd.Size = new System.Drawing.Size(360, 20);
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
            this.cbSetExportedOrdersToArchived.Text = "Set exported orders to archived";
            this.cbSetExportedOrdersToArchived.Location = new System.Drawing.Point(8, 50);
            this.cbSetExportedOrdersToArchived.Size = new System.Drawing.Size(235, 20);
            this.cbSetExportedOrdersToArchived.Enabled = false;
            this.cbExcludeArchivedOrdersFromExport.Text = "Exclude archived orders from export";
            this.cbExcludeArchivedOrdersFromExport.Location = new System.Drawing.Point(250, 50);
            this.cbExcludeArchivedOrdersFromExport.Size = new System.Drawing.Size(240, 20);
            this.cbExcludeArchivedOrdersFromExport.Enabled = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // AutoExportActindoPluginGui
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "AutoExportActindoPluginGui";
            this.Size = new System.Drawing.Size(500, 405);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsername;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private System.Windows.Forms.BindingSource bs;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtShippingCostNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArticleNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAdjustmentAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProductSerialNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProductID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMandID;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMapVatPercentToKey;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSetExportedOrdersToArchived;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbExcludeArchivedOrdersFromExport;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboExportType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
