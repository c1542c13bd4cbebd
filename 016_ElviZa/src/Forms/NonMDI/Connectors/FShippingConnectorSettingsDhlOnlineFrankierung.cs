using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Helpers.Connectors;
using ElviZa.Controls.Misc;

namespace ElviZa.Forms.NonMDI.Connectors
{
    /// <summary>
    /// Overrides both Init and btnOK_Click from the base dialog.
    /// </summary>
    public class FShippingConnectorSettingsDhlOnlineFrankierung : FShippingConnectorSettingsBase
    {
        /// <summary>
        /// BindingList raises ListChanged on add and remove, so bound editors follow changes.
        /// </summary>
        BindingList<Utils.TextValuePair> _Products;
        /// <summary>
        /// This is a separate field from the base dialog's private components. Each class disposes
        /// its own.
        /// </summary>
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
           
        }

        private void FillCombos()
        {
          
        }

        protected override void Init(ShippingConnectorSetting x_Setting)
        {
           
        }
     
        /// <summary>
        /// Because the base handler is virtual, this override runs whichever class wired the OK
        /// button.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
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
            // base.Dispose releases the base dialog's own components. Dropping this call would
            // leave them undisposed.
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
