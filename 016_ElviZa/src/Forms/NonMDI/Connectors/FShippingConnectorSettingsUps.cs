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
    /// <summary>
    /// Overrides Init only. Without a btnOK_Click override, the base handler does the OK work for
    /// this dialog.
    /// </summary>
    public class FShippingConnectorSettingsUps : FShippingConnectorSettingsBase
    {
        /// <summary>
        /// Kept apart from the base dialog's private components. Each Dispose clears its own.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSettings;
        private UltraToolTipManager ultraToolTipManager1;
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
           
        }

    
        /// <summary>
        /// Overrides the virtual Init of the base dialog.
        /// </summary>
        protected override void Init(ShippingConnectorSetting x_Setting)
        {
           
        }
        private void FillUPSShipperCountry()
        {
           
        }

        private void FillUPSShipmentTypeDropDownLists()
        {
           
        }
        private void lnkAuthorizeUPS_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
           
        }
        /// <summary>
        /// The handler takes EditorButtonEventArgs, so it reacts to an editor's button, not to a
        /// standalone button.
        /// </summary>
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
            // Managed members are released only on an explicit Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // base.Dispose releases the base dialog's own components and the form handle. Keep it
            // last.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
