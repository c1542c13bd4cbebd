/*
 * Edits the DHL-independent Amazon merchant-fulfillment connector settings in a modal dialog. Init
 * runs the connector's QSh_CheckSettings on the given setting and keeps the result in _Setting. It
 * then copies the AmfSettings fields into the controls and hands the same setting to the common
 * settings editor. On OK, btnOK_Click writes every control back into AmfSettings and the display
 * name, then runs the connector check again. DialogResult becomes OK only if that check returns.
 * Init has to run before OK can be pressed, because the OK handler reads and writes _Setting.
 */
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
        /// <summary>
        /// The setting being edited. Init assigns it and btnOK_Click writes the control values back
        /// into it, so it stays null until Init has run.
        /// </summary>
        private ShippingConnectorSetting _Setting;

        #region Designer Code
        #region Dispose-Methode
        /// <summary>
        /// Frees the designer container only on an explicit Dispose (disposing true, container
        /// present), then lets the base form release the rest.
        /// </summary>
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
        /// <summary>
        /// Creates the controls. Init and DoDataBinding write into them, so both must run after
        /// this constructor.
        /// </summary>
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
                // The connector is built around the same setting it then checks. On success, the
                // returned object replaces _Setting, and everything after this block works on it.
                _Setting = new ShippingConnectorAmazonMerchantFulfillment(_Setting).QSh_CheckSettings(_Setting);
            }
            catch (Exception exc)
            {
                // If the check throws, _Setting still holds x_Setting because the assignment never
                // completed. The error is shown and the dialog is marked cancelled, but the method
                // does not return, so binding and the common editor still run on the unchecked
                // setting.
                FMsgBox.ShowError(exc.Message, this);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            // when the connector settings are ok, we can do the databinding.
            DoDataBinding();

            // and now we read the overriding settings
            Controls.Editors.ShippingConnectorCommonSettingsEditor readSets = _shippingConnectorCommonSettingsEditor1;
            // The common editor gets the same setting object after the controls were filled, so it
            // also reads the checked version.
            readSets.Init(_Setting);
        }



        /// <summary>
        /// the more complicated getting and setting...
        /// </summary>
        private void DoDataBinding()
        {
            // One-way copy from AmfSettings into the controls. btnOK_Click reverses it field by
            // field, so a field added here needs a matching line there.
            txtName.Text = _Setting.AmfSettings.Name;
            txtAddressLine1.Text = _Setting.AmfSettings.AddressLine1;
            txtAddressLine2.Text = _Setting.AmfSettings.AddressLine2;
            txtCity.Text = _Setting.AmfSettings.City;
            txtPostalCode.Text = _Setting.AmfSettings.PostalCode;
            // The country code goes in through Value rather than Text, and btnOK_Click reads it
            // back from Value as a string.
            cboCountry.Value = _Setting.AmfSettings.CountryCode;
            txtEmail.Text = _Setting.AmfSettings.Email;
            txtPhone.Text = _Setting.AmfSettings.Phone;

            // The limits are numbers: days and cost go through the numeric editors' Value.
            neMaxShippingTime.Value = _Setting.AmfSettings.MaxShippingTimeInDays;
            neMaxShipppingCost.Value = _Setting.AmfSettings.MaxShippingCosts;
            txtShippingCarrierToUse.Text = _Setting.AmfSettings.ShippingCarrierToUser;
            chkCarrierWillPickUp.Checked = _Setting.AmfSettings.CarrierWillPickUp;

        }
        #endregion


        /// <summary>
        /// Übernehmen der aktuell eingestellten Werte.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // All writes below go into the setting reached through this local before the connector
            // check runs on it.
            ShippingConnectorSetting _Sett = _Setting;


            // The sender name typed on the form also becomes the setting's DisplayName, so the two
            // always match after OK.
            _Sett.DisplayName = this.txtName.Text;

            _Sett.AmfSettings.Name = txtName.Text;
            _Sett.AmfSettings.AddressLine1 = txtAddressLine1.Text;
            _Sett.AmfSettings.AddressLine2 = txtAddressLine2.Text;
            _Sett.AmfSettings.City = txtCity.Text;
            _Sett.AmfSettings.PostalCode = txtPostalCode.Text;
            // The cast lets null through but throws InvalidCastException if the combo holds a
            // non-string value. That would end the handler before the check and before the OK
            // result is set.
            _Sett.AmfSettings.CountryCode = (string)cboCountry.Value;
            _Sett.AmfSettings.Email = txtEmail.Text;
            _Sett.AmfSettings.Phone = txtPhone.Text;

            // MaxShippingTimeInDays takes an int, so the editor's value is cast here. The cost is
            // assigned without a cast.
            _Sett.AmfSettings.MaxShippingTimeInDays = (int)this.neMaxShippingTime.Value;
            _Sett.AmfSettings.MaxShippingCosts = this.neMaxShipppingCost.Value;
            _Sett.AmfSettings.ShippingCarrierToUser = this.txtShippingCarrierToUse.Text;
            _Sett.AmfSettings.CarrierWillPickUp = this.chkCarrierWillPickUp.Checked;

            // Used as a check only; the returned setting is discarded. If it throws, the two
            // assignments below do not run, so DialogResult stays as it was.
            new ShippingConnectorAmazonMerchantFulfillment(_Sett).QSh_CheckSettings(_Sett);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // _Sett is the dialog's copy itself (the common editor writes into it too), so this
            // assignment keeps it.
            this._Setting = _Sett;
        }


        #endregion
    }
}
