/*
 * Edits the DHL part of a shipping connector setting through data binding. Init makes sure
 * DhlOnlineFrankierungSettings exists, fills the sender country combo with two-letter codes, and
 * points the binding source at that object. As a result, each editor writes into the copy held in
 * gvp as it changes. Only the checkbox for the buyer's e-mail address is unbound: Init reads it
 * from the setting, and the OK override writes it back before the base closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Helpers.Connectors;
using ElviZa.Controls.Misc;

namespace ElviZa.Forms.NonMDI.Connectors
{
    public class FShippingConnectorSettingsDhlOnlineFrankierung : FShippingConnectorSettingsBase
    {
        /// <summary>
        /// A new empty list is made on each FillCombos call.
        /// </summary>
        BindingList<Utils.TextValuePair> _Products;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.BindingSource bs;
        private Infragistics.Win.Misc.UltraGroupBox grpSender;
        private UltraComboEditor cboDHLCountry;
        private UltraTextEditor ultraTextEditor1;
        private UltraTextEditor ultraTextEditor2;
        private UltraLabel ultraLabel14;
        private UltraTextEditor ultraTextEditor3;
        private UltraLabel ultraLabel15;
        private UltraTextEditor ultraTextEditor4;
        private UltraLabel ultraLabel16;
        private UltraTextEditor ultraTextEditor5;
        private UltraLabel ultraLabel17;
        private UltraTextEditor ultraTextEditor6;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel19;
        private UltraTextEditor ultraTextEditor7;
        private UltraLabel ultraLabel20;
        private UltraTextEditor ultraTextEditor8;
        private UltraLabel ultraLabel21;
        private UltraTextEditor ultraTextEditor9;
        private UltraLabel ultraLabel22;
        private UltraTextEditor ultraTextEditor10;
        private UltraLabel ultraLabel23;
        private UltraTextEditor ultraTextEditor11;
        private UltraLabel ultraLabel26;
        private UltraTextEditor ultraTextEditor12;
        private UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraGroupBox grpShippingData;
        private UltraComboEditor cboShipmentCarrierProductId;
        private UltraTextEditor txtShipmentPostageCurrency;
        private UltraLabel ultraLabel24;
        private UltraLabel ultraLabel25;
        private UltraPanel ultraPanel1;
        private UltraGroupBox ultraGroupBox1;
        private NumericEditor neMaxItemsPerShoppingCart;
        private UltraLabel ultraLabel1;
        private UltraCheckEditor chkSubmitBuyersEmailAddress;

        public FShippingConnectorSettingsDhlOnlineFrankierung()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sender's countries; the carrier products are typed (none is spelled in the program).
        /// </summary>
        private void FillCombos()
        {
            // The combo's Value is bound to USER_COUNTRY, so that field holds these two-letter
            // codes.
            FillCountrycombo2Letter(cboDHLCountry);
            _Products = new BindingList<Utils.TextValuePair>();
        }

        protected override void Init(ShippingConnectorSetting x_Setting)
        {
            // A setting without DHL data gets a fresh object, so the editors have an object to
            // bind to and write into.
            if (x_Setting.DhlOnlineFrankierungSettings == null)
                x_Setting.DhlOnlineFrankierungSettings = new DhlConnector.DhlUser();
            // Filling the country combo before binding lets the bound country value find its item.
            FillCombos();
            // The editors are bound to the setting's DHL part (designer code): they write into it as they change.
            bs.DataSource = x_Setting.DhlOnlineFrankierungSettings;
            // Set by hand because the checkbox has no binding.
            chkSubmitBuyersEmailAddress.Checked = x_Setting.SubmitBuyersEmailAddress;
        }
     
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // The bound editors have already written into the copy; only the unbound checkbox
            // needs copying before the base sets DialogResult.OK.
            gvp.SubmitBuyersEmailAddress = chkSubmitBuyersEmailAddress.Checked;
            base.btnOK_Click(sender, e);
        }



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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new UltraPanel();
            this.grpSender = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel14 = new UltraLabel();
            this.ultraTextEditor1 = new UltraTextEditor();
            this.ultraLabel15 = new UltraLabel();
            this.ultraTextEditor2 = new UltraTextEditor();
            this.ultraLabel16 = new UltraLabel();
            this.ultraTextEditor3 = new UltraTextEditor();
            this.ultraLabel17 = new UltraLabel();
            this.ultraTextEditor4 = new UltraTextEditor();
            this.ultraLabel18 = new UltraLabel();
            this.ultraTextEditor5 = new UltraTextEditor();
            this.ultraLabel19 = new UltraLabel();
            this.ultraTextEditor6 = new UltraTextEditor();
            this.ultraLabel20 = new UltraLabel();
            this.ultraTextEditor7 = new UltraTextEditor();
            this.ultraLabel21 = new UltraLabel();
            this.ultraTextEditor8 = new UltraTextEditor();
            this.ultraLabel22 = new UltraLabel();
            this.ultraTextEditor9 = new UltraTextEditor();
            this.ultraLabel23 = new UltraLabel();
            this.ultraTextEditor10 = new UltraTextEditor();
            this.ultraLabel26 = new UltraLabel();
            this.ultraTextEditor11 = new UltraTextEditor();
            this.ultraLabel27 = new UltraLabel();
            this.ultraTextEditor12 = new UltraTextEditor();
            this.cboDHLCountry = new UltraComboEditor();
            this.grpShippingData = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel24 = new UltraLabel();
            this.cboShipmentCarrierProductId = new UltraComboEditor();
            this.ultraLabel25 = new UltraLabel();
            this.txtShipmentPostageCurrency = new UltraTextEditor();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabel1 = new UltraLabel();
            this.neMaxItemsPerShoppingCart = new NumericEditor();
            this.chkSubmitBuyersEmailAddress = new UltraCheckEditor();
            this.SuspendLayout();
            this.cboDHLCountry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraTextEditor1.DataBindings.Add("Text", this.bs, "USER_FIRST_NAME", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor2.DataBindings.Add("Text", this.bs, "USER_LAST_NAME", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor3.DataBindings.Add("Text", this.bs, "USER_CORP_NAME", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor4.DataBindings.Add("Text", this.bs, "USER_STREET", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor5.DataBindings.Add("Text", this.bs, "USER_STREET_ADD", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor6.DataBindings.Add("Text", this.bs, "USER_ZIP", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor7.DataBindings.Add("Text", this.bs, "USER_CITY", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor8.DataBindings.Add("Text", this.bs, "USER_EMAIL", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor9.DataBindings.Add("Text", this.bs, "USER_PHONE", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor10.DataBindings.Add("Text", this.bs, "USER_BANK_ACCOUNT_NUMBER", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor11.DataBindings.Add("Text", this.bs, "USER_BANK_IDENT_CODE", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor12.DataBindings.Add("Text", this.bs, "USER_IBAN", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cboDHLCountry.DataBindings.Add("Value", this.bs, "USER_COUNTRY", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cboShipmentCarrierProductId.DataBindings.Add("Text", this.bs, "USER_SHIPMENT_CARRIER_PRODUCT_ID", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtShipmentPostageCurrency.DataBindings.Add("Text", this.bs, "USER_SHIPMENT_POSTAGE_CURRENCY", true, DataSourceUpdateMode.OnPropertyChanged);
            this.neMaxItemsPerShoppingCart.DataBindings.Add("Value", this.bs, "MaxItemsPerShoppingCart", true, DataSourceUpdateMode.OnPropertyChanged);
            AddRows(this.grpSender, 20, this.ultraLabel14, this.ultraTextEditor1, this.ultraLabel15, this.ultraTextEditor2, this.ultraLabel16, this.ultraTextEditor3, this.ultraLabel17, this.ultraTextEditor4, this.ultraLabel18, this.ultraTextEditor5, this.ultraLabel19, this.ultraTextEditor6, this.ultraLabel20, this.ultraTextEditor7, null, this.cboDHLCountry,
                this.ultraLabel21, this.ultraTextEditor8, this.ultraLabel22, this.ultraTextEditor9, this.ultraLabel23, this.ultraTextEditor10, this.ultraLabel26, this.ultraTextEditor11, this.ultraLabel27, this.ultraTextEditor12);
            this.grpSender.SetBounds(8, 8, 400, 360);
            AddRows(this.grpShippingData, 20, this.ultraLabel24, this.cboShipmentCarrierProductId, this.ultraLabel25, this.txtShipmentPostageCurrency);
            this.grpShippingData.SetBounds(415, 8, 400, 80);
            AddRows(this.ultraGroupBox1, 20, this.ultraLabel1, this.neMaxItemsPerShoppingCart, null, this.chkSubmitBuyersEmailAddress);
            this.ultraGroupBox1.SetBounds(415, 95, 400, 80);
            this.ultraPanel1.ClientArea.Controls.AddRange(new Control[] { this.grpSender, this.grpShippingData, this.ultraGroupBox1 });
            this.ultraPanel1.AutoScroll = true;
            this.ultraPanel1.Dock = DockStyle.Fill;
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            Infragistics.Win.UltraWinTabControl.UltraTab l_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab("DhlOnlineFrankierung") { TabPage = this.ultraTabPageControl1 };
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { l_Tab });
            this.ultraTabControl1.SelectedTab = l_Tab;
            this.ClientSize = new System.Drawing.Size(830, 420);
            this.Name = "FShippingConnectorSettingsDhlOnlineFrankierung";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
