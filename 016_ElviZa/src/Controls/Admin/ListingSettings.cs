using System;
using System.Windows.Forms;
using ElviZa.Config.Data;

namespace ElviZa.Controls.Admin {
	/// <summary>
	/// Combines all admin settings that have "Auflisten" as a Seiten-Einstellung.
	/// </summary>
	public class ListingSettings : System.Windows.Forms.UserControl {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Relist options; the AutoRelistAll_OnlyWithSame checkboxes below each narrow which items
		/// a bulk relist takes in.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoRelistImmediately;
		private Infragistics.Win.Misc.UltraGroupBox grpGeneral;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysRelistIfPossible;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoRelistAll_OnlyWithSameTitle;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoRelistAll_OnlyWithSameOptions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoRelistAll_OnlyWithSamePriceGroup;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowReservePriceForAllCategories;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowBestOfferForAllCategories;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		/// <summary>
		/// Holds a count of errors after which revising an item is stopped, so it is meant to take
		/// a whole number.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtAbortReviseItemAfterXErrors;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseGeneralConditions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUploadEbayVariationInAlphabeticalOrder;
		/// <summary>
		/// Resizes the page's controls; it is a designer component like the group boxes.
		/// </summary>
		private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;
		/// <summary>
		/// Expandable group that holds the less common options through its panel below.
		/// </summary>
		private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysPublishResourcesBeforeListingItems;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysSaveImagesFromDbToDiscBeforePublishingResources;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// Item import window in days, looking back from now; the field below looks forward.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtItemImportLookbackDays;
        private CommonControls.UltraTextEditorEx txtItemImportLookForwardDays;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontImportEpsImages;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		/// <summary>
		/// Listed with the order import options even though this page groups listing settings.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProcessPayPalPaymentsAlsoViaEbayApi;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontCombineOrdersWithOrderNr;
        /// <summary>
        /// Number of days within which orders may be combined; the checkbox above keeps orders that
        /// have an order number from being combined.
        /// </summary>
        private CommonControls.UltraTextEditorEx txtCombineOrdersWithinXDays;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLogEbayApi;

		#region " Constructor "

		/// <summary>
		/// InitializeComponent must come before the Load handler runs DoDataBinding, since binding
		/// needs the designer controls to exist.
		/// </summary>
		public ListingSettings()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		private void ListingSettings_Load(object sender, EventArgs e)
		{
		}
		#endregion

		#region " Databinding "
		/// <summary>
		/// Connects the checkboxes and text editors on this page to the listing settings data.
		/// </summary>
		private void DoDataBinding()
		{
		}
		#endregion

		/// <summary>
		/// Enter handler left by the designer; it does nothing.
		/// </summary>
		private void groupBoxLine2_Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Designer generated; edits made here by hand are lost when the designer regenerates it.
		/// </summary>
		private void InitializeComponent()
		{
		}

		#region " Dispose "
		/// <summary>
		/// Override of the UserControl disposal hook; disposing is true only on an explicit Dispose
		/// call.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		}
		#endregion
	}
}
