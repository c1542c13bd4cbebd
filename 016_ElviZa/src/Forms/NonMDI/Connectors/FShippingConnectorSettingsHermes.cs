using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ElviZa.Helpers.Connectors;
using ElviZa.Controls.Editors;
using Utils;

namespace ElviZa.Forms.NonMDI.Connectors
{
    /// <summary>
    /// Overrides Init only. Without a btnOK_Click override, the base handler does the OK work for
    /// this dialog.
    /// </summary>
    public class FShippingConnectorSettingsHermes : FShippingConnectorSettingsBase
    {
        /// <summary>
        /// Kept apart from the base dialog's private components. Each Dispose clears its own.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bsHermesPPS;
        private UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSettings;
        private UltraGroupBox grpHermesSettings;
        private UltraFormattedLinkLabel lnkHermesSettings;
        private UltraTextEditor txtHermesProductNational;
        private UltraLabel ultraLabel55;
        private UltraTextEditor txtHermesDefaultWeight;
        private UltraLabel ultraLabel57;
        private UltraTextEditor txtHermesProductIntl;
        private UltraLabel ultraLabel58;
        private UltraTextEditor txtHermesPassword;
        private UltraLabel ultraLabel62;
        private UltraTextEditor txtHermesUsername;
        private UltraLabel ultraLabel64;
        private System.Windows.Forms.BindingSource bs;
        private UltraPanel pnlSettings;
        private ShippingConnectorCommonSettingsEditor _shippingConnectorCommonSettingsEditor1;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        public FShippingConnectorSettingsHermes()
        {

        }

        /// <summary>
        /// Overrides the virtual Init of the base dialog.
        /// </summary>
        protected override void Init(ShippingConnectorSetting x_Setting)
        {
        }
    

        private void lnkHermesSettings_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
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
