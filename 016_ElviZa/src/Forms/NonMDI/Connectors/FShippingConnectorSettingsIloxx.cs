using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Forms.Base;
using ElviZa.Helpers.Connectors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Utils.Sys;

namespace ElviZa.Forms.NonMDI.Connectors
{
	/// <summary>
	/// Settings dialog for the Iloxx shipping connector, built on FShippingConnectorSettingsBase.
	/// It holds the account fields and separate package-code choices for shipments with and without
	/// cash on delivery.
	/// </summary>
	public class FShippingConnectorSettingsIloxx : FShippingConnectorSettingsBase
	{
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSettings;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private System.Windows.Forms.BindingSource bsIloxx;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboIloxxPackageCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel80;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIloxxToken;
		private Infragistics.Win.Misc.UltraLabel ultraLabel72;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIloxxUserId;
		private Infragistics.Win.Misc.UltraLabel ultraLabel73;
		private BindingSource bs;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		/// <summary>
		/// Package code used when the shipment is cash on delivery; cboIloxxPackageCode holds the
		/// code used otherwise.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboIloxxPackageCodeCOD;
		/// <summary>
		/// Charge applied to cash-on-delivery shipments.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCODCharge;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraPanel pnlSettings;
		private Controls.Editors.ShippingConnectorCommonSettingsEditor _shippingConnectorCommonSettingsEditor1;

		#region INITIALIZATION
		public FShippingConnectorSettingsIloxx()
		{
			InitializeComponent();
            // This runs after InitializeComponent so the controls it fills already exist. The
            // constructor fills only the non-COD list.
            FillIloxxShipmentTypeNoCODDropDownList();
		}
		#endregion

        #region INIT
        /// <summary>
        /// Base-class hook that receives the ShippingConnectorSetting this dialog edits.
        /// </summary>
        protected override void Init(ShippingConnectorSetting x_Setting)
        {
        }


		private void FillIloxxShipmentTypeNoCODDropDownList()
        {
		}


		/// <summary>
		/// Cash-on-delivery counterpart of FillIloxxShipmentTypeNoCODDropDownList; the constructor
		/// does not call it.
		/// </summary>
		private void FillIloxxShipmentTypeCODDropDownList()
        {
        }

        #endregion

		#region CLEANING UP
		protected override void Dispose(bool disposing)
		{
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
        }
		#endregion

	}
}
