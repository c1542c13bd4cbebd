using System;
using ElviZa.Forms.Base;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using ElviZa.Helpers.Connectors;
using System.ComponentModel;
using ElviZa.Config;

namespace ElviZa.Forms.NonMDI.Connectors
{
    /// <summary>
    /// Static, so it is called on the type rather than on an open dialog. None of the derived
    /// dialogs declares its own ShowDialog, so a call through any of them binds here. It returns
    /// bool, unlike the inherited instance ShowDialog overloads that return DialogResult.
    /// </summary>
    public class FShippingConnectorSettingsBase : FBaseDialogWithTab
    {
        protected ShippingConnectorSetting gvp;
        private System.ComponentModel.IContainer components;

        public static bool ShowDialog(System.Windows.Forms.Form x_Owner, ShippingConnectorSetting x_Setting)
        {
            return true;
        }
        /// <summary>
        /// Keep a public parameterless constructor. The Windows Forms designer creates this base
        /// type to render derived dialogs.
        /// </summary>
        public FShippingConnectorSettingsBase()
        {
           
        }
        protected virtual void Init(ShippingConnectorSetting x_Setting)
        {
         
        }
        protected void FillCountrycombo3Letter(UltraComboEditor x_Cbo)
        {
            
        }
        protected void FillCountrycombo2Letter(UltraComboEditor x_Cbo)
        {
          
        }
        /// <summary>
        /// A delegate made from this virtual method dispatches to the override.
        /// DhlOnlineFrankierung, DhlRetoure and DPD replace it; Hermes and UPS keep this one.
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
           
        }
        
        /// <summary>
        /// Private and not virtual, so every derived dialog shares this Cancel handling.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
           
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only when called from Dispose(), not from the
            // finalizer.
            if (disposing)
            {
                // components stays null if the designer adds no component needing disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Call last, so the form's handles are released after the members that use them.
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
