/*
 * Edits the UPS part of a shipping connector setting through data binding. Init makes sure
 * UpsSettings exists, fills the sender country combo with two-letter codes and the service combo
 * with fixed service codes. It then points bs at the whole setting and bsUPS at UpsSettings, so
 * the editors write into the copy in gvp as they change. The password binding converts between the
 * Base64 text that is stored and the plain text that is shown. There is no OK override here: the
 * base handler only closes the dialog, and ShowDialog copies the values back.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ElviZa.Helpers.Misc;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using ElviZa.Config;
using ElviZa.Controls.Editors;
using ElviZa.Helpers.Connectors;

namespace ElviZa.Forms.NonMDI.Connectors
{
    public class FShippingConnectorSettingsUps : FShippingConnectorSettingsBase
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSettings;
        private UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// Source of all UPS editor bindings; it is set to UpsSettings in Init.
        /// </summary>
        private System.Windows.Forms.BindingSource bsUPS;
        private UltraGroupBox ultraGroupBox11;
        private UltraTextEditor ultraTextEditor44;
        private UltraLabel ultraLabel61;
        private UltraComboEditor cbUPSService;
        private UltraComboEditor cbUPSPackageCode;
        private UltraLabel ultraLabel81;
        private UltraLabel ultraLabel80;
        private UltraTextEditor ultraTextEditor41;
        private UltraLabel ultraLabel79;
        private UltraComboEditor cbUPSCountry;
        private UltraTextEditor ultraTextEditor42;
        private UltraLabel ultraLabel70;
        private UltraTextEditor ultraTextEditor43;
        private UltraLabel ultraLabel71;
        private UltraTextEditor ultraTextEditor45;
        private UltraLabel ultraLabel75;
        private UltraTextEditor ultraTextEditor46;
        private UltraLabel ultraLabel76;
        private UltraTextEditor ultraTextEditor47;
        private UltraLabel ultraLabel77;
        private UltraTextEditor ultraTextEditor48;
        private UltraLabel ultraLabel78;
        private UltraTextEditor txtUPSAccountNumber;
        private UltraLabel ultraLabel69;
        private UltraTextEditor txtUPSPassword;
        private UltraLabel ultraLabel72;
        private UltraTextEditor txtUPSUsername;
        private UltraLabel ultraLabel73;
        private System.Windows.Forms.BindingSource bs;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtUPSApiKey;
        private UltraPanel tblSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private ShippingConnectorCommonSettingsEditor _shippingConnectorCommonSettingsEditor1;
        private UltraFormattedLinkLabel lnkAuthorizeUPS;

        public FShippingConnectorSettingsUps()
        {
            InitializeComponent();
        }

    
        protected override void Init(ShippingConnectorSetting x_Setting)
        {
            // A setting without UPS data gets a fresh sender object to bind to.
            if (x_Setting.UpsSettings == null)
                x_Setting.UpsSettings = new UPSConnector.UPSSender();
            // Both combos are filled before the sources are set, so the bound country and service
            // values find their items.
            FillUPSShipperCountry();
            FillUPSShipmentTypeDropDownLists();
            // The editors are bound to these sources (designer code): they write into the setting as they change.
            bs.DataSource = x_Setting;
            bsUPS.DataSource = x_Setting.UpsSettings;
            // The common editor receives the whole setting, not only its UPS part.
            _shippingConnectorCommonSettingsEditor1.Init(x_Setting);
        }
        private void FillUPSShipperCountry()
        {
            FillCountrycombo2Letter(cbUPSCountry);
        }

        /// <summary>
        /// The service codes of UPS's shipping API (ElviZa.Connectors Shipping/UPS, ShipmentService); the packaging code is typed.
        /// </summary>
        private void FillUPSShipmentTypeDropDownLists()
        {
            cbUPSService.Items.Clear();
            // Twelve fixed codes, each string serving as both item value and text; the combo's
            // Value is bound to Service, so the code string itself is stored.
            foreach (string l_Code in new[] { "01", "02", "03", "07", "08", "11", "12", "13", "14", "54", "59", "65" })
                cbUPSService.Items.Add(l_Code, l_Code);
        }
        /// <summary>
        /// This method and the two that follow have empty bodies.
        /// </summary>
        private void lnkAuthorizeUPS_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
           
        }
        private void BtnDoOAuth_Click(object sender, EditorButtonEventArgs e)
        {
            
        }

        private void DoOAuth()
        {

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
            this.bsUPS = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolTipManager1 = new UltraToolTipManager(this.components);
            this.tabPageSettings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tblSettings = new UltraPanel();
            this.ultraGroupBox11 = new UltraGroupBox();
            this.ultraLabel73 = new UltraLabel();
            this.txtUPSUsername = new UltraTextEditor();
            this.ultraLabel72 = new UltraLabel();
            this.txtUPSPassword = new UltraTextEditor();
            this.ultraLabel69 = new UltraLabel();
            this.txtUPSAccountNumber = new UltraTextEditor();
            this.ultraLabel2 = new UltraLabel();
            this.txtUPSApiKey = new UltraTextEditor();
            this.ultraLabel79 = new UltraLabel();
            this.ultraTextEditor41 = new UltraTextEditor();
            this.ultraLabel70 = new UltraLabel();
            this.ultraTextEditor42 = new UltraTextEditor();
            this.ultraLabel71 = new UltraLabel();
            this.ultraTextEditor43 = new UltraTextEditor();
            this.ultraLabel75 = new UltraLabel();
            this.ultraTextEditor45 = new UltraTextEditor();
            this.ultraLabel76 = new UltraLabel();
            this.ultraTextEditor46 = new UltraTextEditor();
            this.ultraLabel77 = new UltraLabel();
            this.ultraTextEditor47 = new UltraTextEditor();
            this.cbUPSCountry = new UltraComboEditor();
            this.ultraLabel78 = new UltraLabel();
            this.ultraTextEditor48 = new UltraTextEditor();
            this.ultraLabel80 = new UltraLabel();
            this.cbUPSService = new UltraComboEditor();
            this.ultraLabel81 = new UltraLabel();
            this.cbUPSPackageCode = new UltraComboEditor();
            this.ultraLabel61 = new UltraLabel();
            this.ultraTextEditor44 = new UltraTextEditor();
            this._shippingConnectorCommonSettingsEditor1 = new ShippingConnectorCommonSettingsEditor();
            this.SuspendLayout();
            this.txtUPSPassword.PasswordChar = '*';
            this.cbUPSCountry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbUPSService.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.txtUPSUsername.DataBindings.Add("Text", this.bsUPS, "Username", true, DataSourceUpdateMode.OnPropertyChanged);
            // The account's password is kept Base64-coded (UPSConnector decodes it); the editor shows it plain.
            Binding l_Password = new Binding("Text", this.bsUPS, "Password", true, DataSourceUpdateMode.OnPropertyChanged);
            l_Password.Format += (s, e) => e.Value = Utils.DataManipulation.GeneralUtils.Base64Decrypt(e.Value as string);
            l_Password.Parse += (s, e) => e.Value = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes((e.Value as string) ?? ""));
            this.txtUPSPassword.DataBindings.Add(l_Password);
            this.txtUPSAccountNumber.DataBindings.Add("Text", this.bsUPS, "AccountNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtUPSApiKey.DataBindings.Add("Text", this.bsUPS, "ApiKey", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor41.DataBindings.Add("Text", this.bsUPS, "Company", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor42.DataBindings.Add("Text", this.bsUPS, "Firstname", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor43.DataBindings.Add("Text", this.bsUPS, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor45.DataBindings.Add("Text", this.bsUPS, "Street", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor46.DataBindings.Add("Text", this.bsUPS, "PostalCode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor47.DataBindings.Add("Text", this.bsUPS, "City", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbUPSCountry.DataBindings.Add("Value", this.bsUPS, "CountryCode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor48.DataBindings.Add("Text", this.bsUPS, "Phone", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbUPSService.DataBindings.Add("Value", this.bsUPS, "Service", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbUPSPackageCode.DataBindings.Add("Text", this.bsUPS, "PackageCode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditor44.DataBindings.Add("Text", this.bsUPS, "MinWidth", true, DataSourceUpdateMode.OnPropertyChanged);
            AddRows(this.ultraGroupBox11, 20, this.ultraLabel73, this.txtUPSUsername, this.ultraLabel72, this.txtUPSPassword, this.ultraLabel69, this.txtUPSAccountNumber,
                this.ultraLabel2, this.txtUPSApiKey, this.ultraLabel79, this.ultraTextEditor41, this.ultraLabel70, this.ultraTextEditor42, this.ultraLabel71, this.ultraTextEditor43,
                this.ultraLabel75, this.ultraTextEditor45, this.ultraLabel76, this.ultraTextEditor46, this.ultraLabel77, this.ultraTextEditor47, null, this.cbUPSCountry,
                this.ultraLabel78, this.ultraTextEditor48, this.ultraLabel80, this.cbUPSService, this.ultraLabel81, this.cbUPSPackageCode, this.ultraLabel61, this.ultraTextEditor44);
            this.ultraGroupBox11.SetBounds(8, 8, 400, 440);
            this._shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(415, 8);
            this.tblSettings.ClientArea.Controls.AddRange(new Control[] { this.ultraGroupBox11, this._shippingConnectorCommonSettingsEditor1 });
            this.tblSettings.AutoScroll = true;
            this.tblSettings.Dock = DockStyle.Fill;
            this.tabPageSettings.Controls.Add(this.tblSettings);
            Infragistics.Win.UltraWinTabControl.UltraTab l_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab("UPS") { TabPage = this.tabPageSettings };
            this.ultraTabControl1.Controls.Add(this.tabPageSettings);
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { l_Tab });
            this.ultraTabControl1.SelectedTab = l_Tab;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ClientSize = new System.Drawing.Size(830, 500);
            this.Name = "FShippingConnectorSettingsUps";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
