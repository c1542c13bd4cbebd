/*
 * Builds a settings pane of Infragistics check editors for order handling. Some editors sit
 * directly on the control, and others are in group boxes, a privacy group and an expandable
 * section. The constructor runs InitializeComponent, which creates every child and wires the Load
 * handler and one CheckedChanged handler. It then adds the controls to their parents between
 * SuspendLayout and ResumeLayout. Dispose releases the components container, which owns the
 * binding source and the tooltip manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Security;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinListView;
using Utils;
using ElviZa.Connectors;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL;
using ElviZa.Config;
using Microsoft.Win32;

namespace ElviZa.Controls.Admin
{
    /// <summary>
    /// Pane with the order-handling options for Amazon orders, grouped into boxes plus a privacy
    /// group and an expandable "more" section.
    /// </summary>
    public class AmazonSettings : UserControl
    {
        /// <summary>
        /// Owner of the non-visual parts created with it (bsAmazonSettings and utm), so disposing
        /// this container releases both of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGeneratePaymentReceivedConfirmation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInstantlySetPaymentDateToOrderDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInstantlyMarkAsPaid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApproveInstantly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGenerateFeedbackReminders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGeneratePaymentReminders;
        private System.Windows.Forms.BindingSource bsAmazonSettings;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInstantlyAssignInvoiceNr;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInstantlyAssignTotalCostAsAmoutPaid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGenerateOrderConfirmation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGenerateShippedConfirmation;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Expandable box whose content area is ultraExpandableGroupBoxPanel1, the only control
        /// added to it.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox grpPrivacySettings;
        /// <summary>
        /// Placed with the hint link inside grpPrivacySettings rather than directly on the pane.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHidePIIData30DaysAfterShipment;
        /// <summary>
        /// Tooltip manager bound to this control through ContainingControl so it can show tips for
        /// the child editors.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager utm;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHintAmazonPrivacySettings;

        public AmazonSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Load event, after InitializeComponent has created every child control.
        /// </summary>
        private void AmazonSettings_Load(object sender, EventArgs e)
        {

        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Wired to the payment-received confirmation check box; fires on every change of its
        /// checked state, including programmatic ones.
        /// </summary>
        private void chkGeneratePaymentReceivedConfirmation_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        protected override void Dispose(bool disposing)
        {
            // components is assigned only in InitializeComponent, so the null check covers a
            // disposal before that ran. The disposing flag limits managed cleanup to explicit
            // Dispose calls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// All children are constructed first, then named, wired and parented. SuspendLayout holds
        /// back layout until ResumeLayout(false) at the end, which does not force an immediate
        /// layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkGeneratePaymentReceivedConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInstantlySetPaymentDateToOrderDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInstantlyMarkAsPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkApproveInstantly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGenerateFeedbackReminders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGeneratePaymentReminders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bsAmazonSettings = new System.Windows.Forms.BindingSource(this.components);
            this.chkInstantlyAssignInvoiceNr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInstantlyAssignTotalCostAsAmoutPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGenerateOrderConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGenerateShippedConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpMore = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpPrivacySettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkHidePIIData30DaysAfterShipment = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.utm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lnkHintAmazonPrivacySettings = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SuspendLayout();
            // 
            // chkGeneratePaymentReceivedConfirmation
            // 
            this.chkGeneratePaymentReceivedConfirmation.Name = "chkGeneratePaymentReceivedConfirmation";
            this.chkGeneratePaymentReceivedConfirmation.CheckedChanged += this.chkGeneratePaymentReceivedConfirmation_CheckedChanged;
            this.chkInstantlySetPaymentDateToOrderDate.Name = "chkInstantlySetPaymentDateToOrderDate";
            this.chkInstantlyMarkAsPaid.Name = "chkInstantlyMarkAsPaid";
            this.chkApproveInstantly.Name = "chkApproveInstantly";
            this.chkGenerateFeedbackReminders.Name = "chkGenerateFeedbackReminders";
            this.chkGeneratePaymentReminders.Name = "chkGeneratePaymentReminders";
            this.chkInstantlyAssignInvoiceNr.Name = "chkInstantlyAssignInvoiceNr";
            this.chkInstantlyAssignTotalCostAsAmoutPaid.Name = "chkInstantlyAssignTotalCostAsAmoutPaid";
            this.chkGenerateOrderConfirmation.Name = "chkGenerateOrderConfirmation";
            this.chkGenerateShippedConfirmation.Name = "chkGenerateShippedConfirmation";
            this.chkHidePIIData30DaysAfterShipment.Name = "chkHidePIIData30DaysAfterShipment";
            this.lnkHintAmazonPrivacySettings.Name = "lnkHintAmazonPrivacySettings";
            // 
            // group boxes
            // 
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.grpPrivacySettings.Controls.Add(this.chkHidePIIData30DaysAfterShipment);
            this.grpPrivacySettings.Controls.Add(this.lnkHintAmazonPrivacySettings);
            this.grpPrivacySettings.Name = "grpPrivacySettings";
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.grpMore.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.grpMore.Name = "grpMore";
            // 
            // utm
            // 
            this.utm.ContainingControl = this;
            // 
            // AmazonSettings
            // 
            this.Controls.Add(this.chkGeneratePaymentReceivedConfirmation);
            this.Controls.Add(this.chkInstantlySetPaymentDateToOrderDate);
            this.Controls.Add(this.chkInstantlyMarkAsPaid);
            this.Controls.Add(this.chkApproveInstantly);
            this.Controls.Add(this.chkGenerateFeedbackReminders);
            this.Controls.Add(this.chkGeneratePaymentReminders);
            this.Controls.Add(this.chkInstantlyAssignInvoiceNr);
            this.Controls.Add(this.chkInstantlyAssignTotalCostAsAmoutPaid);
            this.Controls.Add(this.chkGenerateOrderConfirmation);
            this.Controls.Add(this.chkGenerateShippedConfirmation);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.grpPrivacySettings);
            this.Controls.Add(this.grpMore);
            this.Name = "AmazonSettings";
            this.Load += this.AmazonSettings_Load;
            this.ResumeLayout(false);
        }
    }
}
