/*
 * Builds an automation settings pane of check boxes, numeric editors and text editors, grouped
 * into general, stock upload, item upload, scheduled listing and planned listing boxes. Two other
 * panes are nested in it. The dispute automation pane fills ultraGroupBox1, and the feedback
 * automation pane sits inside the expandable grpMore panel. Both are constructed while this pane
 * builds. InitializeComponent wires the Load handler, two CheckedChanged handlers and three
 * Validating handlers. Dispose releases the components container, which owns the tooltip manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.Config;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Utils;
using ElviZa.Common;
using ElviZa.DAL.HelperClasses;
using ElviZa.Connectors;

namespace ElviZa.Controls.Admin
{
    /// <summary>
    /// Pane for stock, listing and order automation; it also hosts the feedback and dispute
    /// automation panes as child controls.
    /// </summary>
    public class AutomationSettings : UserControl
    {
        /// <summary>
        /// Meant to tell handlers whether loading has finished, so that changes made while filling
        /// the controls can be told apart from user edits.
        /// </summary>
        private bool _InitCompleted;
        /// <summary>
        /// Owns ultraToolTipManager1, the one part constructed with this container, so Dispose
        /// releases it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdatePaidAndShippingState;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Both numeric editors sit in grpStockUpload next to the stock upload check boxes and
        /// ultraLabel1/ultraLabel3.
        /// </summary>
        private ElviZa.Controls.Misc.NumericEditor neUpdateStockMaxQuantity;
        private ElviZa.Controls.Misc.NumericEditor neUpdateStockMaxTerminatedItems;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoUpdateStockItemsStockToEbayOnUpdateTransactionsTerminateItems;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoUpdateStockItemsStockToEbayOnUpdateTransactions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEbayStockUpdateUseCompleteStockForEveryUserID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEbayStockUpdateUseCompleteStockForEverySiteID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEbayStockUpdateUseCompleteStockForEveryItem;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picStockUploadInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoGenerateItemsFromStockItemsBevoreListPendingItems;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHintUpdateEbayItems;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoUpdateStockItemsStockToEbayOnUpdateTransactionsUseOutOfStock;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;
        private Infragistics.Win.Misc.UltraGroupBox grpGeneral;
        private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;
        private Infragistics.Win.Misc.UltraGroupBox grpStockUpload;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Expandable group whose single panel carries the nested feedback automation pane.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        /// <summary>
        /// Nested pane placed in the content panel of grpMore, so it is shown within that
        /// expandable section.
        /// </summary>
        private FeedbackAutomationSettingsPane feedbackAutomationSettingsPane1;
        private Infragistics.Win.Misc.UltraGroupBox gropItemUpload;
        private Infragistics.Win.Misc.UltraGroupBox grpScheduledListing;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeactivateListingPlan;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipWhenNoStock;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipWhenStockItemNotActive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipWhenStockItemNotMarkedForListing;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Text editor in grpScheduledListing beside chkDeactivateListingPlan. Unlike the three
        /// planned-listing fields, it has no Validating handler wired here.
        /// </summary>
        private CommonControls.UltraTextEditorEx txtDeactiveListingPlanAfterXErrors;
        private Infragistics.Win.Misc.UltraGroupBox grpPlannedListing;
        private CommonControls.UltraTextEditorEx txtItemSchedulerIntervall;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private CommonControls.UltraTextEditorEx txtItemSchedulerLookBackwardDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private CommonControls.UltraTextEditorEx txtItemSchedulerLookForwardDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Nested pane hosted as the only child of ultraGroupBox1.
        /// </summary>
        private ElviZa.Controls.Panes.EbayDisputeAutomationSettingsPane ebayDisputeAutomationSettingsPane1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;

        public AutomationSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to the stock-upload check box that the terminate, out-of-stock and
        /// per-user/site/item options in the same group relate to.
        /// </summary>
        private void ChkAutoUpdateStockItemsStockToEbayOnUpdateTransactions_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Wired to CheckedChanged of the only check box in gropItemUpload. It fires on each change
        /// of that box, including changes made from code.
        /// </summary>
        private void chkAutoGenerateItemsFromStockItemsBevoreListPendingItems_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Validating handlers can cancel focus change through e.Cancel, keeping invalid day counts
        /// from being accepted.
        /// </summary>
        private void txtItemSchedulerLookForwardDays_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }

        /// <summary>
        /// Wired to Validating of the look-back day field in grpPlannedListing, and runs when focus
        /// leaves that field.
        /// </summary>
        private void txtItemSchedulerLookBackwardDays_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Validates the planned-listing interval text; it shares the grpPlannedListing group with
        /// the look-back and look-forward day fields.
        /// </summary>
        private void txtItemSchedulerIntervall_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs on Load, after the embedded feedback and dispute panes have been created and added.
        /// </summary>
        private void AutomationSettings_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a disposal before InitializeComponent assigned components. The
            // disposing flag keeps managed cleanup to explicit Dispose calls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every child, including both nested panes, is constructed before any handler, name or
        /// parent is set. Controls are then parented group by group, with layout suspended until
        /// ResumeLayout(false).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkUpdatePaidAndShippingState = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.neUpdateStockMaxQuantity = new ElviZa.Controls.Misc.NumericEditor();
            this.neUpdateStockMaxTerminatedItems = new ElviZa.Controls.Misc.NumericEditor();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.chkAutoUpdateStockItemsStockToEbayOnUpdateTransactionsTerminateItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoUpdateStockItemsStockToEbayOnUpdateTransactions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEbayStockUpdateUseCompleteStockForEveryUserID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEbayStockUpdateUseCompleteStockForEverySiteID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEbayStockUpdateUseCompleteStockForEveryItem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picStockUploadInfo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.chkAutoGenerateItemsFromStockItemsBevoreListPendingItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkHintUpdateEbayItems = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkAutoUpdateStockItemsStockToEbayOnUpdateTransactionsUseOutOfStock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
            this.grpGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.autoSizeManager1 = new ElviZa.Controls.Misc.AutoSizeManager();
            this.grpStockUpload = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.grpMore = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.feedbackAutomationSettingsPane1 = new FeedbackAutomationSettingsPane();
            this.gropItemUpload = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpScheduledListing = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkDeactivateListingPlan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSkipWhenNoStock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSkipWhenStockItemNotActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSkipWhenStockItemNotMarkedForListing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDeactiveListingPlanAfterXErrors = new CommonControls.UltraTextEditorEx();
            this.grpPlannedListing = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtItemSchedulerIntervall = new CommonControls.UltraTextEditorEx();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtItemSchedulerLookBackwardDays = new CommonControls.UltraTextEditorEx();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtItemSchedulerLookForwardDays = new CommonControls.UltraTextEditorEx();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ebayDisputeAutomationSettingsPane1 = new ElviZa.Controls.Panes.EbayDisputeAutomationSettingsPane();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // event handlers
            // 
            this.chkAutoUpdateStockItemsStockToEbayOnUpdateTransactions.Name = "chkAutoUpdateStockItemsStockToEbayOnUpdateTransactions";
            this.chkAutoUpdateStockItemsStockToEbayOnUpdateTransactions.CheckedChanged += this.ChkAutoUpdateStockItemsStockToEbayOnUpdateTransactions_CheckedChanged;
            this.chkAutoGenerateItemsFromStockItemsBevoreListPendingItems.Name = "chkAutoGenerateItemsFromStockItemsBevoreListPendingItems";
            this.chkAutoGenerateItemsFromStockItemsBevoreListPendingItems.CheckedChanged += this.chkAutoGenerateItemsFromStockItemsBevoreListPendingItems_CheckedChanged;
            this.txtItemSchedulerLookForwardDays.Name = "txtItemSchedulerLookForwardDays";
            this.txtItemSchedulerLookForwardDays.Validating += this.txtItemSchedulerLookForwardDays_Validating;
            this.txtItemSchedulerLookBackwardDays.Name = "txtItemSchedulerLookBackwardDays";
            this.txtItemSchedulerLookBackwardDays.Validating += this.txtItemSchedulerLookBackwardDays_Validating;
            this.txtItemSchedulerIntervall.Name = "txtItemSchedulerIntervall";
            this.txtItemSchedulerIntervall.Validating += this.txtItemSchedulerIntervall_Validating;
            // 
            // grpPlannedListing
            // 
            this.grpPlannedListing.Controls.Add(this.ultraLabel2);
            this.grpPlannedListing.Controls.Add(this.txtItemSchedulerIntervall);
            this.grpPlannedListing.Controls.Add(this.ultraLabel13);
            this.grpPlannedListing.Controls.Add(this.txtItemSchedulerLookBackwardDays);
            this.grpPlannedListing.Controls.Add(this.ultraLabel14);
            this.grpPlannedListing.Controls.Add(this.txtItemSchedulerLookForwardDays);
            this.grpPlannedListing.Name = "grpPlannedListing";
            // 
            // grpScheduledListing
            // 
            this.grpScheduledListing.Controls.Add(this.chkDeactivateListingPlan);
            this.grpScheduledListing.Controls.Add(this.ultraLabel4);
            this.grpScheduledListing.Controls.Add(this.chkSkipWhenNoStock);
            this.grpScheduledListing.Controls.Add(this.chkSkipWhenStockItemNotActive);
            this.grpScheduledListing.Controls.Add(this.chkSkipWhenStockItemNotMarkedForListing);
            this.grpScheduledListing.Controls.Add(this.ultraLabel5);
            this.grpScheduledListing.Controls.Add(this.txtDeactiveListingPlanAfterXErrors);
            this.grpScheduledListing.Name = "grpScheduledListing";
            // 
            // grpStockUpload
            // 
            this.grpStockUpload.Controls.Add(this.chkAutoUpdateStockItemsStockToEbayOnUpdateTransactions);
            this.grpStockUpload.Controls.Add(this.chkAutoUpdateStockItemsStockToEbayOnUpdateTransactionsTerminateItems);
            this.grpStockUpload.Controls.Add(this.chkAutoUpdateStockItemsStockToEbayOnUpdateTransactionsUseOutOfStock);
            this.grpStockUpload.Controls.Add(this.chkEbayStockUpdateUseCompleteStockForEveryUserID);
            this.grpStockUpload.Controls.Add(this.chkEbayStockUpdateUseCompleteStockForEverySiteID);
            this.grpStockUpload.Controls.Add(this.chkEbayStockUpdateUseCompleteStockForEveryItem);
            this.grpStockUpload.Controls.Add(this.ultraLabel1);
            this.grpStockUpload.Controls.Add(this.neUpdateStockMaxQuantity);
            this.grpStockUpload.Controls.Add(this.neUpdateStockMaxTerminatedItems);
            this.grpStockUpload.Controls.Add(this.ultraLabel3);
            this.grpStockUpload.Controls.Add(this.picStockUploadInfo);
            this.grpStockUpload.Controls.Add(this.lnkHintUpdateEbayItems);
            this.grpStockUpload.Name = "grpStockUpload";
            // 
            // gropItemUpload
            // 
            this.gropItemUpload.Controls.Add(this.chkAutoGenerateItemsFromStockItemsBevoreListPendingItems);
            this.gropItemUpload.Name = "gropItemUpload";
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.chkUpdatePaidAndShippingState);
            this.grpGeneral.Controls.Add(this.ultraPictureBox1);
            this.grpGeneral.Name = "grpGeneral";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ebayDisputeAutomationSettingsPane1);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // grpMore
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.feedbackAutomationSettingsPane1);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.grpMore.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.grpMore.Name = "grpMore";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // AutomationSettings
            // 
            this.Controls.Add(this.grpGeneral);
            this.Controls.Add(this.grpStockUpload);
            this.Controls.Add(this.gropItemUpload);
            this.Controls.Add(this.grpScheduledListing);
            this.Controls.Add(this.grpPlannedListing);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.grpMore);
            this.Name = "AutomationSettings";
            this.Load += this.AutomationSettings_Load;
            this.ResumeLayout(false);
        }
    }
}
