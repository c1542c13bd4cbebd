using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ElviZa.Forms.Base;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Common;
using ElviZa.Forms.MDI;

using Utils.Sys;

using eBay.Service.Core.Soap;
using Infragistics.Win.Misc;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Hyperlink = CommonControls.Hyperlink;
using ElviZa.Controls.Panes;
using ElviZa.DAL;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FReviseItem.
	/// </summary>
	public class FReviseItem : FBaseDialogWithTab
	{
		#region class ReviseItemsResult

		/// <summary>
		/// Counts of items that failed and succeeded during one revise run, returned so the caller
		/// can report both totals.
		/// </summary>
		public class ReviseItemsResult
		{
			public int ErrorCount { get; set; }
			public int SuccessCount { get; set; }
		}

		#endregion

		#region class properties

		private ElviZa.DAL.EntityClasses.ItemsEntity _Item = null; 
		private ElviZa.DAL.HelperClasses.EntityCollection _Items = null;

		/// <summary>
		/// Holds the ids when the dialog revises several items at once; the single-item case uses
		/// _Item instead.
		/// </summary>
		private List<string> _ItemIDs = null;

		#region IamHere

        /// <summary>
        /// Publishes status messages while items are being revised.
        /// </summary>
        private Utils.Sys.StatusPublisher _StatusPublisher; 

		#endregion

		#endregion
		#region Designer Code

		private System.Windows.Forms.Label shippingTrackingNumberLbl;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private CommonControls.UltraTextEditorEx txtOriginalItemId;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private CommonControls.UltraTextEditorEx txtDescr;
		private CommonControls.UltraTextEditorEx txtStartPrice;
		private CommonControls.UltraTextEditorEx txtTitle;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDuration;
		private CommonControls.UltraTextEditorEx txtBinPrice;
		private CommonControls.UltraTextEditorEx txtReservePrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReviseDescr;
		private System.Windows.Forms.LinkLabel lnkHtmlEditor;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private ElviZa.Controls.Items.ShippingServiceOptionsEditor shippingServiceOptionsEditor1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShipping;
		private CommonControls.UltraTextEditorEx txtQuantity;
		private System.Windows.Forms.Label label1;
		private CommonControls.UltraTextEditorEx txtItemRefCode;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageMisc;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReviseItemSpecifics;
		private System.Windows.Forms.LinkLabel lnkResetItemAttributes;
		private System.Windows.Forms.LinkLabel lnkItemAttributes;
		private System.Windows.Forms.LinkLabel lnkReturnPolicy;

		#region Items/Layouts
		#endregion

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private ElviZa.Controls.Panes.SearchAndReplacePane searchAndReplacePane1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSearchAndReplaceContent;
		private ElviZa.Controls.PaymentTypesEditor paymentTypesEditor1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRevisePaymentMethods;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReviseReturnPolicy;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOptions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReviseCatalogData;
		private ElviZa.Controls.Items.ItemCatalogOptions itemCatalogOptions1;

        /// <summary>
        /// Runs the bulk revision off the UI thread so the dialog stays responsive while many items
        /// are revised.
        /// </summary>
        private ThreadHelper _ThreadHelperReviseItems;

		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingRules;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingInternationalCosts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingNationalCosts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingAllowDiscount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingDispatchTimeMax;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateSellerInfoFromMyEbay;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateReturnPolicyFromMyEbay;
		private System.Windows.Forms.Panel pnlOptions_ReviseShipping;
		private System.Windows.Forms.Panel pnlOptions_ReviseMisc1;
		private System.Windows.Forms.Panel pnlOptions_ReviseMiscPaymentMethods;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReviseItemSpecifics_KeepExistingCustomItemSpecifics;
		#region Best offer
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdjustPrice;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label4;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorBestOfferAutoAccept;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdjustBestOfferAutoAccept;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorBestOfferMinPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdjustBestOfferMinPrice;
		private System.Windows.Forms.Label label3;
		#endregion
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeBestOffer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBestOffer;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAppendToItemDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAppendHtml;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEditAll;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCondition;
		private System.Windows.Forms.Label label12;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReviseShippingOptionsUsingShippingCategoryID;
		private UltraLabel ultraLabel2;
		private ElviZa.Controls.Misc.NumericEditor neReplaceConditionTo;
		private ElviZa.Controls.Misc.NumericEditor neReplaceConditionFrom;
		private UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReplaceCondition;
		private System.Windows.Forms.Label label14;
		private Infragistics.Win.Misc.UltraPanel pnlReviseShipping;
		private CommonControls.UltraTextEditorEx txtMobileShortDescr;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReviseMobileShortDescr;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateIsEbayPlus;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsEbayPlus;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateVATRestrictToBusiness;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkVATRestrictToBusiness;
		#endregion
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseStockPhotoURLAsGallery;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateCatalogItemOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeStockPhotoURL;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

		private System.ComponentModel.IContainer components;

		public FReviseItem()
		{
			{
				InitializeComponent();



                #region Clear
                #endregion
			}	
		}
		#region Infrastructure
		private void chkIncludeStockPhotoURL_CheckedChanged(object sender, EventArgs e){

		}

		private void chkReviseShippingOptionsUsingShippingCategoryID_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void FReviseItem_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void lnkHtmlEditor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

		}


		#endregion

		/// <summary>
		/// Prepares the dialog to revise one item by its id.
		/// </summary>
		public bool Init(string x_ItemID)
		
		{
			return true;
		}

		/// <summary>
		/// Prepares the dialog to revise several items in bulk; the return value tells the caller
		/// whether the dialog may be shown.
		/// </summary>
		public bool Init(List<string> x_ItemIds)
		
		{
			return true;
		}

		private void Price_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		
		{
		}
		#endregion
		#region Operations

		#region btnOK
		private void btnOK_Click(object sender, System.EventArgs e)
		{

		}
		#endregion

		#region ReviseItems
		/// <summary>
		/// Runs the revision of all selected items with the given options and reports progress
		/// through shp; the result carries the error and success counts.
		/// </summary>
		private ReviseItemsResult StartReviseItemsAsync(
			SearchAndReplacePane.SearchAndReplaceOptions replaceoptions, 
			ListingDurationCodeType duration, 
			int x_Condition, 
			bool x_ReviseDescr,
			bool x_UpdateItemSpecifics, 
			ReviseItemOptions x_Options, 
			StatusPublisherHelper shp)
		{
			return null;
		}
		/// <summary>
		/// Same parameters as the async variant, so either path can be used with the same options.
		/// </summary>
		private ReviseItemsResult StartReviseItems(
			SearchAndReplacePane.SearchAndReplaceOptions replaceoptions, 
			ListingDurationCodeType duration, 
			int x_Condition, 
			bool x_ReviseDescr,
			bool x_UpdateItemSpecifics, 
			ReviseItemOptions x_Options, 
			StatusPublisherHelper shp)
		{
			return null;
		}

		/// <summary>
		/// Revises one item; only the parts selected by the flags and options are changed, and the
		/// return value reports whether this item succeeded so the bulk run can count it.
		/// </summary>
		private bool ReviseItem(
			ElviZa.DAL.EntityClasses.ItemsEntity x_ItemToRevise,
			ElviZa.DAL.EntityClasses.ShippingdetailsEntity x_NewShippingDetails,
			int? x_DispatchMaxTime,
			ListingDurationCodeType duration, 
			int x_Condition, 
			bool x_ReviseDescr, 
			bool x_ReviseItemSpecifics,
			SearchAndReplacePane.SearchAndReplaceOptions x_ReplaceOptions, 
			ElviZa.Common.EbaySynchronizer.ReviseItemOptions x_Options,
			StatusPublisherHelper x_StatusPublisherHelper)
		{
			return true;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}

		private void lnkReturnPolicy_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

		}
		#endregion

		private void lnkResetItemAttributes_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		private void lnkItemAttributes_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

		}

		#region Statics
		/// <summary>
		/// Strips every character that is not a digit from the text, for example a price typed with
		/// a currency sign.
		/// </summary>
		public static string RemoveNonNumericChars(string x_sText)
		{
			return null;
		}
		#endregion

		/// <summary>
		/// The same dialog edits either the return policy or the item attributes, chosen by
		/// x_ReturnPolicy.
		/// </summary>
		private void DoEditAttributes(bool x_ReturnPolicy)
		{

		}
		#endregion
		#region Events
		private void chkModifyShipping_CheckedChanged(object sender, System.EventArgs e)
		{

		}


		private void ultraTabPageControl2_Paint(object sender, PaintEventArgs e)
		{
		}
		#endregion
	}
}
