using System;
using System.ComponentModel;
using System.Windows.Forms;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers;
using ElviZa.Helpers.Connectors;
using ElviZa.BLL.Misc;

namespace ElviZa.Forms.NonMDI.Connectors
{
    public partial class FShippingConnectorSettingsAmazonMerchantFulfillment : FShippingConnectorSettingsBase
    {
        private ShippingConnectorSetting _Settings;

        #region Designer Code
        #region Dispose-Methode
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCountry;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostalCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddressLine3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddressLine2;
        private Infragistics.Win.Misc.UltraLabel lblAddressLine2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddressLine1;
        private Infragistics.Win.Misc.UltraLabel lblAddressLine1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Controls.Misc.NumericEditor neMaxShippingTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Controls.Misc.NumericEditor neMaxShipppingCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtShippingCarrierToUse;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCarrierWillPickUp;
        private Controls.Editors.ShippingConnectorCommonSettingsEditor _shippingConnectorCommonSettingsEditor1;

        #endregion
        #endregion
        #region Form Code
        public FShippingConnectorSettingsAmazonMerchantFulfillment()
        {
            InitializeComponent();
        }


        #region Methods you need to override (every connector needs to do it...)

        protected override void Init(ShippingConnectorSetting x_Setting)
        {
            // datasource wird in DoDatabinding verwendet
            _Setting = x_Setting;

            // we need the union of the setting with the connector's new settings
            // therefore we first ensure the settings with the connectors CheckSettings method
            try
            {
                // Merges the stored setting with the connector's current settings so newly added
                // keys get defaults before the controls are filled.
                _Setting = Settings.ShippingConnectors.Connector(_Setting.KeyNr).QSh_CheckSettings(_Setting);
            }
            catch (Exception exc)
            {
                FMsgBox.ShowError(exc.Message, this);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            // when the connector settings are ok, we can do the databinding.
            DoDataBinding();

            // and now we read the overriding settings
            SReadSettings readSets = new SReadSettings(_Setting);
            readSets.ReadSettings();
        }



        /// <summary>
        /// the more complicated getting and setting...
        /// </summary>
        private void DoDataBinding()
        {
            // The name field is filled from the company name, matching btnOK_Click, which writes
            // it back to both the company and the instance name.
            txtName.Text = _Setting.Address.Company;
            txtAddressLine1.Text = _Setting.Address.Street1;
            txtAddressLine2.Text = _Setting.Address.Street2;
            txtCity.Text = _Setting.Address.City;
            txtPostalCode.Text = _Setting.Address.Zip;
            cboCountry.Value = _Setting.Address.CountryCode;
            txtEmail.Text = _Setting.Address.Email;
            txtPhone.Text = _Setting.Address.Phone;

            // Limits are carried as text and copied through the numeric editors' Text unchanged.
            neMaxShippingTime.Text = _Setting.DPA.MaxShippingTime;
            neMaxShipppingCost.Text = _Setting.DPA.MaxShipppingCost;
            txtShippingCarrierToUse.Text = _Setting.DPA.ShippingCarrierToUse;
            chkCarrierWillPickUp.Checked = _Setting.DPA.CarrierWillPickUp;

        }
        #endregion


        /// <summary>
        /// Übernehmen der aktuell eingestellten Werte.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Starts from the common editor's result, so the common fields come from that editor
            // and only the fields below are overwritten.
            ShippingConnectorSetting _Sett = _shippingConnectorCommonSettingsEditor1.GetResult();


            // The instance name always equals the company name entered here.
            _Sett.ConnectorInstanceName = this.txtName.Text;

            _Sett.Address.Company = txtName.Text;
            _Sett.Address.Street1 = txtAddressLine1.Text;
            _Sett.Address.Street2 = txtAddressLine2.Text;
            _Sett.Address.City = txtCity.Text;
            _Sett.Address.Zip = txtPostalCode.Text;
            // Null when no country is selected, since the combo value is cast rather than read as
            // text.
            _Sett.Address.CountryCode = (string)cboCountry.Value;
            _Sett.Address.Email = txtEmail.Text;
            _Sett.Address.Phone = txtPhone.Text;

            _Sett.DPA.MaxShippingTime = this.neMaxShippingTime.Text;
            _Sett.DPA.MaxShipppingCost = this.neMaxShipppingCost.Text;
            _Sett.DPA.ShippingCarrierToUse = this.txtShippingCarrierToUse.Text;
            _Sett.DPA.CarrierWillPickUp = this.chkCarrierWillPickUp.Checked;

            // Used as a check only; the returned setting is discarded. If it throws, the two
            // assignments below do not run, so DialogResult and _Setting stay as they were.
            Settings.ShippingConnectors.Connector(_Sett.KeyNr).QSh_CheckSettings(_Sett);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Assigned only after the check has passed, so _Setting never holds a result that
            // failed the check.
            this._Setting = _Sett;
        }


        #endregion
    }
}
