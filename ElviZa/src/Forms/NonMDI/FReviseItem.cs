/*
 * A dialog that revises one or more eBay listings with the values typed into it. Init either loads
 * a single stored listing and fills the editors with its values, or just takes a list of item IDs
 * and leaves the editors blank; one of the two must run before OK. On OK, StartReviseItems visits
 * each ID in turn, reusing the entity Init loaded when the ID matches. For each listing,
 * ReviseItem copies every filled-in or parsable editor value onto the entity, asks
 * EbaySynchronizer to revise it, and saves it only when that succeeds. Progress messages go to the
 * bottom label, and the dialog closes with OK only when no listing failed.
 */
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
using static ElviZa.Common.EbaySynchronizer;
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
		/// Tally of one OK run: each ID in _ItemIDs adds one to exactly one of the two counts, so
		/// their sum equals the number of IDs.
		/// </summary>
		public class ReviseItemsResult
		{
			public int ErrorCount { get; set; }
			public int SuccessCount { get; set; }
		}

		#endregion

		#region class properties

		/// <summary>
		/// Listing loaded by Init(string); StartReviseItems reuses this same instance for its ID
		/// instead of loading it again, so changes made on a failed attempt are still on it when OK
		/// is pressed again.
		/// </summary>
		private ElviZa.DAL.EntityClasses.ItemsEntity _Item = null; 
		private ElviZa.DAL.HelperClasses.EntityCollection _Items = null;

		/// <summary>
		/// IDs the OK run revises, in order; an Init overload must set it before OK, since
		/// StartReviseItems iterates it directly.
		/// </summary>
		private List<string> _ItemIDs = null;

		#region IamHere

        /// <summary>
        /// Created anew on each OK click; its callback writes each status message into label14,
        /// which is docked at the bottom of the form.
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
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// The values a revision sends (title, prices, quantity, duration, description); the other
			// tabs' controls are not made.
			this.components = new System.ComponentModel.Container();
			this.txtTitle = new CommonControls.UltraTextEditorEx();
			this.txtStartPrice = new CommonControls.UltraTextEditorEx();
			this.txtBinPrice = new CommonControls.UltraTextEditorEx();
			this.txtReservePrice = new CommonControls.UltraTextEditorEx();
			this.txtQuantity = new CommonControls.UltraTextEditorEx();
			this.cboDuration = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chkReviseDescr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtDescr = new CommonControls.UltraTextEditorEx();
			this.label14 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.cboDuration.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			foreach (ListingDurationCodeType d in Enum.GetValues(typeof(ListingDurationCodeType)))
				this.cboDuration.Items.Add(d, d.ToString());
			this.txtDescr.Multiline = true;
			this.txtDescr.Dock = DockStyle.Fill;
			this.label14.Dock = DockStyle.Bottom;
			this.Controls.Add(this.txtDescr);
			foreach (Control ctrl in new Control[] { this.label14, this.chkReviseDescr, this.cboDuration, this.txtQuantity, this.txtReservePrice, this.txtBinPrice, this.txtStartPrice, this.txtTitle })
			{
				if (ctrl != this.label14)
					ctrl.Dock = DockStyle.Top;
				this.Controls.Add(ctrl);
			}
			this.txtDescr.BringToFront();
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.ClientSize = new System.Drawing.Size(500, 400);
			this.Name = "FReviseItem";
			this.ResumeLayout(false);
		}


		#endregion

		/// <summary>
		/// Returns false and leaves _ItemIDs as it was when no stored listing has this ID.
		/// </summary>
		public bool Init(string x_ItemID)
		
		{
			// The stored listing's values are shown; OK sends them as they stand.
			_Item = Global.EbaySessionMgr.ItemMgr.LoadItem(x_ItemID, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None);
			if (_Item == null)
				return false;
			// A one-element list lets the same loop in StartReviseItems serve both modes; that
			// loop matches this ID to _Item and skips reloading it.
			_ItemIDs = new List<string> { x_ItemID };
			txtTitle.Text = _Item.Title;
			txtStartPrice.Text = _Item.StartPrice.ToString();
			txtBinPrice.Text = _Item.BuyItNowPrice.ToString();
			txtReservePrice.Text = _Item.ReservePrice.ToString();
			txtQuantity.Text = _Item.Quantity.ToString();
			// The combo's items carry ListingDurationCodeType values, so this selects the matching
			// entry, and btnOK_Click reads it back as that enum.
			cboDuration.Value = _Item.Duration;
			txtDescr.Text = _Item.Description;
			return true;
		}

		/// <summary>
		/// A null list becomes empty and, like an empty one, yields false; the caller's list is
		/// kept by reference, so later changes to it change what OK revises.
		/// </summary>
		public bool Init(List<string> x_ItemIds)
		
		{
			// Only the values entered are given to every listing.
			_ItemIDs = x_ItemIds ?? new List<string>();
			return _ItemIDs.Count > 0;
		}

		private void Price_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		
		{
		}
		#endregion
		#region Operations

		#region btnOK
		/// <summary>
		/// InitializeComponent sets btnOk.DialogResult to None, so the click alone does not close
		/// the dialog. When any listing fails it stays open with the last status in label14, and a
		/// second OK revises every ID again, including those that already succeeded.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Revises the listings on eBay as the session's user; the dialog closes when all were revised.
			_StatusPublisher = new Utils.Sys.StatusPublisher((msg, progress, result, logId) => label14.Text = msg);
			// An empty combo gives the enum's default here, but ReviseItem then ignores the
			// duration because it tests the combo itself.
			ListingDurationCodeType duration = cboDuration.Value is ListingDurationCodeType d ? d : default(ListingDurationCodeType);
			// Condition 0 and item specifics false leave those fields untouched in ReviseItem; the
			// run is synchronous and blocks the UI thread until every listing is done.
			ReviseItemsResult result = StartReviseItems(null, duration, 0, chkReviseDescr.Checked, false, new ReviseItemOptions(), new StatusPublisherHelper(_StatusPublisher));
			if (result.ErrorCount == 0)
				CloseForm(DialogResult.OK);
		}
		#endregion

		#region ReviseItems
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
		/// Example: with IDs A, B and C, where B no longer loads and eBay refuses C, the result is
		/// SuccessCount 1 and ErrorCount 2.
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
			ReviseItemsResult result = new ReviseItemsResult();
			foreach (string itemId in _ItemIDs)
			{
				// _Item is reused only when it is the listing Init(string) loaded, and any other
				// ID is loaded fresh. A failed load counts as an error without stopping the loop.
				ElviZa.DAL.EntityClasses.ItemsEntity item = _Item != null && _Item.ItemID == itemId ? _Item : Global.EbaySessionMgr.ItemMgr.LoadItem(itemId, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None);
				if (item != null && ReviseItem(item, null, null, duration, x_Condition, x_ReviseDescr, x_UpdateItemSpecifics, replaceoptions, x_Options, shp))
					result.SuccessCount++;
				else
					result.ErrorCount++;
			}
			return result;
		}

		/// <summary>
		/// Returns false when eBay refuses the revision. By then the entity has already been
		/// changed in memory but is not saved, so the store keeps its previous values.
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
			// The entered values go onto the listing, eBay revises it, and the revised listing is stored.
			decimal price;
			int quantity;
			// Blank fields and text that does not parse leave the listing's value as it is, which
			// is how the multi-item mode changes only what was typed. Parsing follows the current
			// culture, and an entry of 0 does set the value to 0.
			if (!string.IsNullOrEmpty(txtTitle.Text))
				x_ItemToRevise.Title = txtTitle.Text;
			// The same price variable serves all three fields; each TryParse overwrites it, and a
			// failed parse assigns nothing to the entity.
			if (decimal.TryParse(txtStartPrice.Text, out price))
				x_ItemToRevise.StartPrice = price;
			if (decimal.TryParse(txtBinPrice.Text, out price))
				x_ItemToRevise.BuyItNowPrice = price;
			if (decimal.TryParse(txtReservePrice.Text, out price))
				x_ItemToRevise.ReservePrice = price;
			if (int.TryParse(txtQuantity.Text, out quantity))
				x_ItemToRevise.Quantity = quantity;
			// Tests the combo rather than the duration argument, since the enum's default value
			// cannot tell "nothing chosen" from a real choice.
			if (cboDuration.Value != null)
				x_ItemToRevise.Duration = duration;
			// Zero or less means no condition change, and btnOK_Click passes 0.
			if (x_Condition > 0)
				x_ItemToRevise.Condition = x_Condition;
			// With the box checked, the description is replaced even when txtDescr is empty.
			if (x_ReviseDescr)
				x_ItemToRevise.Description = txtDescr.Text;
			if (!new EbaySynchronizer(Global.EbaySessionMgr).ReviseItem(x_ItemToRevise, true, x_StatusPublisherHelper, x_Options))
				return false;
			Global.EbaySessionMgr.ItemMgr.SaveItem(x_ItemToRevise);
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
		public static string RemoveNonNumericChars(string x_sText)
		{
			return null;
		}
		#endregion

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
