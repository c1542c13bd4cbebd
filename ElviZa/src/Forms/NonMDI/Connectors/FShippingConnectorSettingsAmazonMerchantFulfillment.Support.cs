/*
 * Gives the Amazon Merchant Fulfillment settings dialog its connector-setting check and its
 * layout. The check fills in a missing settings part in place. InitializeComponent arranges the
 * ship-from address on the first tab and the shipping rules and common settings on the second,
 * through AddRows and SetBounds.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Helpers.Connectors;

namespace ElviZa.Forms.NonMDI.Connectors
{
    /// <summary>
    /// The older setting's connector check (Settings.ShippingConnectors.Connector(KeyNr).QSh_CheckSettings) on the program's
    /// connector: it gives the setting the connector's settings part when it has none yet and returns the same setting.
    /// </summary>
    internal static class ShippingConnectorAmazonMerchantFulfillmentCheck
    {
        internal static ShippingConnectorSetting QSh_CheckSettings(this ShippingConnectorAmazonMerchantFulfillment x_Connector, ShippingConnectorSetting x_Setting)
        {
            // An existing AmfSettings is kept as it is, and only a missing one is created, so
            // running the check twice changes nothing more.
            if (x_Setting.AmfSettings == null)
                x_Setting.AmfSettings = new ShippingConnectorAmazonMerchantFulfillment.AMFSettings();
            return x_Setting;
        }
    }

    public partial class FShippingConnectorSettingsAmazonMerchantFulfillment
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// The controls the class uses: the ship-from address on the first tab, the shipping rules and the common settings on the second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.txtName = new UltraTextEditor();
            this.txtAddressLine1 = new UltraTextEditor();
            this.txtAddressLine2 = new UltraTextEditor();
            this.txtAddressLine3 = new UltraTextEditor();
            this.txtCity = new UltraTextEditor();
            this.txtPostalCode = new UltraTextEditor();
            this.cboCountry = new UltraComboEditor();
            this.txtEmail = new UltraTextEditor();
            this.txtPhone = new UltraTextEditor();
            this.ultraLabel27 = new UltraLabel();
            this.lblAddressLine1 = new UltraLabel();
            this.lblAddressLine2 = new UltraLabel();
            this.ultraLabel22 = new UltraLabel();
            this.ultraLabel20 = new UltraLabel();
            this.ultraLabel19 = new UltraLabel();
            this.ultraLabel18 = new UltraLabel();
            this.ultraLabel14 = new UltraLabel();
            this.neMaxShippingTime = new Controls.Misc.NumericEditor();
            this.neMaxShipppingCost = new Controls.Misc.NumericEditor();
            this.txtShippingCarrierToUse = new UltraTextEditor();
            this.chkCarrierWillPickUp = new UltraCheckEditor();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel5 = new UltraLabel();
            this._shippingConnectorCommonSettingsEditor1 = new Controls.Editors.ShippingConnectorCommonSettingsEditor();
            this.SuspendLayout();
            AddRows(this.ultraGroupBox1, 20, this.ultraLabel27, this.txtName, this.lblAddressLine1, this.txtAddressLine1, this.lblAddressLine2, this.txtAddressLine2, this.ultraLabel22, this.txtAddressLine3,
                this.ultraLabel20, this.txtCity, this.ultraLabel19, this.txtPostalCode, this.ultraLabel18, this.cboCountry, this.ultraLabel14, this.txtEmail, null, this.txtPhone);
            this.ultraGroupBox1.SetBounds(8, 8, 400, 265);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.neMaxShipppingCost.DecimalPlaces = 2;
            AddRows(this.ultraGroupBox2, 20, this.ultraLabel1, this.neMaxShippingTime, this.ultraLabel2, this.neMaxShipppingCost, this.ultraLabel3, this.txtShippingCarrierToUse, this.ultraLabel5, this.chkCarrierWillPickUp);
            this.ultraLabel4.SetBounds(390, 23, 60, 20);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.SetBounds(8, 8, 460, 135);
            this._shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(8, 150);
            this.ultraTabPageControl2.Controls.AddRange(new Control[] { this.ultraGroupBox2, this._shippingConnectorCommonSettingsEditor1 });
            Infragistics.Win.UltraWinTabControl.UltraTab l_Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab() { TabPage = this.ultraTabPageControl1 };
            Infragistics.Win.UltraWinTabControl.UltraTab l_Tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab() { TabPage = this.ultraTabPageControl2 };
            this.ultraTabControl1.Controls.AddRange(new Control[] { this.ultraTabPageControl1, this.ultraTabPageControl2 });
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { l_Tab1, l_Tab2 });
            this.ultraTabControl1.SelectedTab = l_Tab1;
            this.ClientSize = new System.Drawing.Size(640, 620);
            this.Name = "FShippingConnectorSettingsAmazonMerchantFulfillment";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
