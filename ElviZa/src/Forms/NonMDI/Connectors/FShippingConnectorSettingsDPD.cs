/*
 * Edits the DPD part of a shipping connector setting with editors that are not bound, so values
 * are moved by hand in both directions. Init makes sure DpdSettings exists and fills the country,
 * customs and service combos. It then copies each DPD value into its editor and hands the whole
 * setting to the common settings editor. On OK the three numeric fields are checked: if one does
 * not parse, a warning is shown and the dialog stays open; otherwise every editor value is written
 * into gvp.DpdSettings before the base closes the dialog. The Validating handlers apply the same
 * checks when focus leaves a field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Helpers.Connectors;
using ElviZa.Controls.Editors;
using ElviZa.DPDWebserviceShip;

namespace ElviZa.Forms.NonMDI.Connectors
{
    public class FShippingConnectorSettingsDPD : FShippingConnectorSettingsBase
    {
        /// <summary>
        /// False while Init fills the editors, true once it has finished.
        /// </summary>
        private bool _Loaded;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bs;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraTextEditor txtFax;
        private UltraLabel ultraLabel41;
        private UltraComboEditor cboCountry;
        private UltraTextEditor txtPlz;
        private UltraTextEditor txtTelefon;
        private UltraLabel ultraLabel28;
        private UltraTextEditor txtEmail;
        private UltraLabel ultraLabel32;
        private UltraLabel ultraLabel33;
        private UltraTextEditor txtOrt;
        private UltraLabel ultraLabel34;
        private UltraTextEditor txtKontakt;
        private UltraLabel ultraLabel35;
        private UltraTextEditor txtStrasse;
        private UltraLabel ultraLabel36;
        private UltraTextEditor txtNachname;
        private UltraLabel ultraLabel38;
        private UltraTextEditor txtVorname;
        private UltraLabel ultraLabel39;
        private BindingSource shippingConnectorDPDSettingsBindingSource;
        private UltraComboEditor cboServiceType;
        private UltraLabel ultraLabel4;
        private UltraTextEditor txtDPDcUser;
        private UltraTextEditor txtDPDKundennummer;
        private UltraTextEditor txtDepotNummer;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel5;
        private UltraTextEditor txtPassword;
        private UltraGroupBox ultraGroupBox9;
        private UltraCheckEditor chkPickup;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel11;
        private UltraComboEditor cboCustomsType;
        private UltraTextEditor txtIncreaseCod;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        private UltraTextEditor txtVolume;
        private UltraTextEditor txtWeight;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSameDayMaxTime;
        private UltraCheckEditor chkFlex;
        private UltraLabel ultraLabel15;
        private UltraPanel pnlSettings;
        private ShippingConnectorCommonSettingsEditor _shippingConnectorCommonSettingsEditor1;

        public FShippingConnectorSettingsDPD()
        {
            InitializeComponent();
        }

        protected override void Init(ShippingConnectorSetting x_Setting)
        {
            _Loaded = false;
            // A setting without DPD data gets a fresh object, so the reads below find values and
            // OK has something to write into. Since Init runs on the copy, this object reaches the
            // caller's setting through the base's copy-back.
            if (x_Setting.DpdSettings == null)
                x_Setting.DpdSettings = new ShippingConnectorDPD.ShippingConnectorDPDSettings();
            ShippingConnectorDPD.ShippingConnectorDPDSettings l_Dpd = x_Setting.DpdSettings;
            // The combos are filled before their Values are set below, so the values can match
            // existing items.
            FillDPDSendersCountryDropDpwnList();
            FillDPDCustomsTypesDropDownList();
            FillDPDShipmentServiceDropDownList();
            txtDPDcUser.Text = l_Dpd.DPDUsername;
            txtPassword.Text = l_Dpd.DPDPassword;
            txtDPDKundennummer.Text = l_Dpd.DPDCustomerNumber;
            txtDepotNummer.Text = l_Dpd.DPDDepot;
            txtVorname.Text = l_Dpd.Firstname;
            txtNachname.Text = l_Dpd.Lastname;
            txtKontakt.Text = l_Dpd.ContactPerson;
            txtStrasse.Text = l_Dpd.Street;
            txtPlz.Text = l_Dpd.Zip;
            txtOrt.Text = l_Dpd.City;
            // Matched against the two-letter codes the combo holds as item values.
            cboCountry.Value = l_Dpd.CountryCode;
            txtTelefon.Text = l_Dpd.Phone;
            txtFax.Text = l_Dpd.Fax;
            txtEmail.Text = l_Dpd.Email;
            // Item values are the enum values themselves, so the stored enum selects its item
            // directly.
            cboServiceType.Value = l_Dpd.ServiceType;
            cboCustomsType.Value = l_Dpd.CustomsTerms;
            // ToString here and the later decimal.Parse and int.Parse all use the current culture,
            // so the text round-trips: 1.5 shows as "1,5" under a German culture and parses back
            // to 1.5.
            txtIncreaseCod.Text = l_Dpd.IncreaseCOD.ToString();
            txtWeight.Text = l_Dpd.DefaultPackageWeight.ToString();
            txtVolume.Text = l_Dpd.DefaultPackageVolume.ToString();
            // DateTime.MinValue stands for no stored time; the editor then keeps its own value.
            if (l_Dpd.PlacementTimeForSameDayPickup != DateTime.MinValue)
                dtSameDayMaxTime.DateTime = l_Dpd.PlacementTimeForSameDayPickup;
            chkPickup.Checked = l_Dpd.Pickup;
            chkFlex.Checked = l_Dpd.FlexService;
            // The common editor receives the whole setting, not only its DPD part.
            _shippingConnectorCommonSettingsEditor1.Init(x_Setting);
            _Loaded = true;
        }

      
        private void FillDPDSendersCountryDropDpwnList()
        {
            FillCountrycombo2Letter(cboCountry);
        }
        private void FillDPDCustomsTypesDropDownList()
        {
            cboCustomsType.Items.Clear();
            // Each member of the DPD webservice enum becomes an item, with the value itself as
            // value and its name as text.
            foreach (object l_Value in Enum.GetValues(typeof(internationalCustomsTerms)))
                cboCustomsType.Items.Add(l_Value, l_Value.ToString());
        }
        private void FillDPDShipmentServiceDropDownList()
        {
            cboServiceType.Items.Clear();
            foreach (object l_Value in Enum.GetValues(typeof(generalShipmentDataProduct)))
                cboServiceType.Items.Add(l_Value, l_Value.ToString());
        }
        /// <summary>
        /// Cancelling keeps focus in the field until its text parses as a decimal in the current
        /// culture; an empty field also fails.
        /// </summary>
        private void txtIncreaseCod_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !decimal.TryParse(txtIncreaseCod.Text, out _);
        }

        /// <summary>
        /// Only whole numbers pass: "3" passes, while "2.5" or "2,5" fails.
        /// </summary>
        private void txtWeight_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !int.TryParse(txtWeight.Text, out _);
        }
        private void txtVolume_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !int.TryParse(txtVolume.Text, out _);
        }

        /// <summary>
        /// The designer sets btnOk's DialogResult to None, so the button does not close the form on
        /// its own; this handler decides.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateInputAndShowMessage())
            {
                // None keeps the dialog open so the user can correct the fields.
                this.DialogResult = DialogResult.None;
                return;
            }
            // gvp is the copy set by ShowDialog, and Init has made sure its DpdSettings is not
            // null.
            ShippingConnectorDPD.ShippingConnectorDPDSettings l_Dpd = gvp.DpdSettings;
            l_Dpd.DPDUsername = txtDPDcUser.Text;
            l_Dpd.DPDPassword = txtPassword.Text;
            l_Dpd.DPDCustomerNumber = txtDPDKundennummer.Text;
            l_Dpd.DPDDepot = txtDepotNummer.Text;
            l_Dpd.Firstname = txtVorname.Text;
            l_Dpd.Lastname = txtNachname.Text;
            l_Dpd.ContactPerson = txtKontakt.Text;
            l_Dpd.Street = txtStrasse.Text;
            l_Dpd.Zip = txtPlz.Text;
            l_Dpd.City = txtOrt.Text;
            // Null when no country is selected.
            l_Dpd.CountryCode = cboCountry.Value as string;
            l_Dpd.Phone = txtTelefon.Text;
            l_Dpd.Fax = txtFax.Text;
            l_Dpd.Email = txtEmail.Text;
            // With no item selected, Value is not an enum, so the stored service type stays as it
            // was; the customs terms below behave the same way.
            if (cboServiceType.Value is generalShipmentDataProduct l_Service)
                l_Dpd.ServiceType = l_Service;
            if (cboCustomsType.Value is internationalCustomsTerms l_Terms)
                l_Dpd.CustomsTerms = l_Terms;
            // Cannot fail here: ValidateInputAndShowMessage has already parsed the same texts with
            // the same culture.
            l_Dpd.IncreaseCOD = decimal.Parse(txtIncreaseCod.Text);
            l_Dpd.DefaultPackageWeight = int.Parse(txtWeight.Text);
            l_Dpd.DefaultPackageVolume = int.Parse(txtVolume.Text);
            l_Dpd.PlacementTimeForSameDayPickup = dtSameDayMaxTime.DateTime;
            l_Dpd.Pickup = chkPickup.Checked;
            l_Dpd.FlexService = chkFlex.Checked;
            // The values are written first because the base sets DialogResult.OK, which closes the
            // dialog.
            base.btnOK_Click(sender, e);
        }

        /// <summary>
        /// The surcharge, weight and volume must be numbers.
        /// </summary>
        private bool ValidateInputAndShowMessage()
        {
            // All three must parse; the first failure short-circuits the rest.
            if (decimal.TryParse(txtIncreaseCod.Text, out _) && int.TryParse(txtWeight.Text, out _) && int.TryParse(txtVolume.Text, out _))
                return true;
            // The warning box takes the form's caption as its title; returning false makes
            // btnOK_Click keep the dialog open.
            MessageBox.Show(this, string.Empty, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Wired to the click of the label beside txtDepotNummer in InitializeComponent; the body
        /// is empty.
        /// </summary>
        private void ultraLabel4_Click(object sender, EventArgs e)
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
            this.shippingConnectorDPDSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSettings = new UltraPanel();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraGroupBox9 = new UltraGroupBox();
            this.txtDPDcUser = new UltraTextEditor();
            this.txtPassword = new UltraTextEditor();
            this.txtDPDKundennummer = new UltraTextEditor();
            this.txtDepotNummer = new UltraTextEditor();
            this.txtVorname = new UltraTextEditor();
            this.txtNachname = new UltraTextEditor();
            this.txtKontakt = new UltraTextEditor();
            this.txtStrasse = new UltraTextEditor();
            this.txtPlz = new UltraTextEditor();
            this.txtOrt = new UltraTextEditor();
            this.cboCountry = new UltraComboEditor();
            this.txtTelefon = new UltraTextEditor();
            this.txtFax = new UltraTextEditor();
            this.txtEmail = new UltraTextEditor();
            this.cboServiceType = new UltraComboEditor();
            this.cboCustomsType = new UltraComboEditor();
            this.txtIncreaseCod = new UltraTextEditor();
            this.txtWeight = new UltraTextEditor();
            this.txtVolume = new UltraTextEditor();
            this.dtSameDayMaxTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkPickup = new UltraCheckEditor();
            this.chkFlex = new UltraCheckEditor();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel6 = new UltraLabel();
            this.ultraLabel7 = new UltraLabel();
            this.ultraLabel8 = new UltraLabel();
            this.ultraLabel9 = new UltraLabel();
            this.ultraLabel10 = new UltraLabel();
            this.ultraLabel11 = new UltraLabel();
            this.ultraLabel12 = new UltraLabel();
            this.ultraLabel13 = new UltraLabel();
            this.ultraLabel15 = new UltraLabel();
            this.ultraLabel28 = new UltraLabel();
            this.ultraLabel32 = new UltraLabel();
            this.ultraLabel33 = new UltraLabel();
            this.ultraLabel34 = new UltraLabel();
            this.ultraLabel35 = new UltraLabel();
            this.ultraLabel36 = new UltraLabel();
            this.ultraLabel38 = new UltraLabel();
            this.ultraLabel39 = new UltraLabel();
            this.ultraLabel41 = new UltraLabel();
            this._shippingConnectorCommonSettingsEditor1 = new ShippingConnectorCommonSettingsEditor();
            this.SuspendLayout();
            this.ultraLabel4.Click += new EventHandler(this.ultraLabel4_Click);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.txtPassword.PasswordChar = '*';
            AddRows(this.pnlSettings.ClientArea, 8, this.ultraLabel5, this.txtDPDcUser, this.ultraLabel6, this.txtPassword, this.ultraLabel9, this.txtDPDKundennummer, this.ultraLabel4, this.txtDepotNummer);
            this.cboCountry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            AddRows(this.ultraGroupBox1, 20, this.ultraLabel39, this.txtVorname, this.ultraLabel38, this.txtNachname, this.ultraLabel35, this.txtKontakt, this.ultraLabel36, this.txtStrasse,
                this.ultraLabel33, this.txtPlz, this.ultraLabel34, this.txtOrt, this.ultraLabel32, this.cboCountry, this.ultraLabel28, this.txtTelefon, this.ultraLabel41, this.txtFax, null, this.txtEmail);
            this.ultraGroupBox1.SetBounds(8, 115, 400, 290);
            this.cboServiceType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCustomsType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dtSameDayMaxTime.MaskInput = "{time}";
            this.txtIncreaseCod.Validating += new CancelEventHandler(this.txtIncreaseCod_Validating);
            this.txtWeight.Validating += new CancelEventHandler(this.txtWeight_Validating);
            this.txtVolume.Validating += new CancelEventHandler(this.txtVolume_Validating);
            AddRows(this.ultraGroupBox9, 20, this.ultraLabel3, this.cboServiceType, this.ultraLabel11, this.cboCustomsType, this.ultraLabel10, this.txtIncreaseCod, this.ultraLabel8, this.txtWeight,
                this.ultraLabel7, this.txtVolume, this.ultraLabel12, this.dtSameDayMaxTime, this.ultraLabel13, this.chkPickup, this.ultraLabel15, this.chkFlex);
            this.ultraGroupBox9.SetBounds(8, 410, 400, 235);
            this._shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(415, 115);
            this.pnlSettings.ClientArea.Controls.AddRange(new Control[] { this.ultraGroupBox1, this.ultraGroupBox9, this._shippingConnectorCommonSettingsEditor1 });
            this.pnlSettings.AutoScroll = true;
            this.pnlSettings.Dock = DockStyle.Fill;
            this.ultraTabPageControl1.Controls.Add(this.pnlSettings);
            Infragistics.Win.UltraWinTabControl.UltraTab l_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab("DPD") { TabPage = this.ultraTabPageControl1 };
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { l_Tab });
            this.ultraTabControl1.SelectedTab = l_Tab;
            this.ClientSize = new System.Drawing.Size(830, 720);
            this.Name = "FShippingConnectorSettingsDPD";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
