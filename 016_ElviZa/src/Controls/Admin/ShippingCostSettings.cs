using Utils.Controls;
using System;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.BLL.Managers;
using ElviZa.Controls.SaleHandling;
using Infragistics.Win.FormattedLinkLabel;

namespace ElviZa.Controls.Admin {
	/// <summary>
	/// Summary description for ShippingCostSettings.
	/// </summary>
	public class ShippingCostSettings : System.Windows.Forms.UserControl {
        #region " Designer generated "
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox grpGui;
		/// <summary>
		/// List of shipping discount rules with maximum costs.
		/// </summary>
		private ElviZa.Controls.SaleHandling.ShippingDiscountRuleMaxCostsList shippingDiscountRuleMaxCostsList1;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraGroupBox grpShippingCostCategory;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditShippingCostCategories;
        /// <summary>
        /// Upper limit on the number of shipping cost categories; NumericEditor restricts the input
        /// to numbers.
        /// </summary>
        private ElviZa.Controls.Misc.NumericEditor txtShippingCostCategoryMaxCount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraGroupBox grpEbayShippingRateTable;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEbayShippingRateTable;
		private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		/// <summary>
		/// Default shipping costs; the two amount fields below apply alongside this checkbox.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseDefaultShippingCosts;
		private CommonControls.UltraTextEditorEx txtDefaultAdditionalShippingcosts;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private CommonControls.UltraTextEditorEx txtDefaultShippingCosts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysApplyShippingDiscount;
		private Infragistics.Win.Misc.UltraLabel lblMaxPackageWeightForOrders;
		/// <summary>
		/// Maximum package weight used for orders.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtMaxPackageWeightForOrders;

		/// <summary>
		/// Designer generated; hand edits here are lost when the designer regenerates it.
		/// </summary>
		private void InitializeComponent() {
		}
		#endregion

		#region " Constructor "
		/// <summary>
		/// InitializeComponent must run before the Load handler fills the controls.
		/// </summary>
		public ShippingCostSettings() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();	
		}
		#endregion
		
		private void shippingCostSettings_Load(object sender, System.EventArgs e) {	
		}

		/// <summary>
		/// Opens the shipping rate table from the link.
		/// </summary>
		private void lnkEbayShippingRateTable_LinkClicked(Object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
			ElviZa.Forms.NonMDI.AuctionHandling.FEbayShippingRateTable.ShowForm(FindForm());
		}

		/// <summary>
		/// Opens the editor for shipping cost categories.
		/// </summary>
		private void lnkEditShippingCostCategories_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
		}

        #region " Save "
        /// <summary>
        /// Public so the host can write the page back when the user saves.
        /// </summary>
        public void Save() {

		}
		#endregion

		#region " Dispose "
		/// <summary>
		/// Override of the UserControl disposal hook.
		/// </summary>
		protected override void Dispose( bool disposing ) {
		}
		#endregion
	}

}
