using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Helpers.Connectors;
using ElviZa.Controls.Editors;

namespace ElviZa.Forms.NonMDI.Connectors
{
    /// <summary>
    /// Overrides both Init and btnOK_Click from the base dialog.
    /// </summary>
    public class FShippingConnectorSettingsDPD : FShippingConnectorSettingsBase
    {
        /// <summary>
        /// A bool field starts false until the code sets it.
        /// </summary>
        private bool _Loaded;
        /// <summary>
        /// Kept apart from the base dialog's private components. Each Dispose clears its own.
        /// </summary>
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
        }

        protected override void Init(ShippingConnectorSetting x_Setting)
        {
           
        }

      
        private void FillDPDSendersCountryDropDpwnList()
        {
           
        }
        private void FillDPDCustomsTypesDropDownList()
        {
          
        }
        private void FillDPDShipmentServiceDropDownList()
        {
        }
        private void txtIncreaseCod_Validating(object sender, CancelEventArgs e)
        {
          
        }

        private void txtWeight_Validating(object sender, CancelEventArgs e)
        {
           
        }
        private void txtVolume_Validating(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// This override runs in place of the base OK handler, because delegates to virtual methods
        /// dispatch to the override.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
          
        }

        private bool ValidateInputAndShowMessage()
        {
           
            return true;
        }

        private void ultraLabel4_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // base.Dispose releases the base dialog's own components and the form handle. Keep it
            // after this class's cleanup.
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
