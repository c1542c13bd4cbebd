/*
 * Defines a dialog, derived from FBaseDialog, that holds a set of Infragistics check editors
 * arranged in group boxes, along with a formatted link label and a tooltip manager. The
 * constructor builds the form through InitializeComponent, and Dispose releases the components
 * container before the base form disposes its own controls.
 */
using System;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa.Forms.NonMDI
{
    public class FConfirmationMailGen : FBaseDialog
    {
        private UltraCheckEditor chkOrderConfirmation;
        private UltraCheckEditor chkPaymentReceivedConfirmation;
        private UltraCheckEditor chkShippingConfirmation;
        private UltraCheckEditor chkReminder;
        private UltraCheckEditor chkFeedbackReminder;
        private UltraCheckEditor chkGenerateEmailsForAllUsers;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private UltraCheckEditor chkOfferEndOfAuction;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraCheckEditor chkCreditNotePaymentReceived;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private UltraCheckEditor chkReturnedOrderEndOfAuction;
        private UltraCheckEditor chkReturnedOrderShipped;
        private UltraCheckEditor chkReturnedOrderPaymentReceived;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private UltraCheckEditor chkSupplierOrderReminder;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private UltraCheckEditor chkPackingInitiatedConfirmation;
        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FConfirmationMailGen()
        {
            InitializeComponent();
        }

        #region EventHandler

        private void FConfirmationMailGen_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called through Dispose rather than from a
            // finalizer, because during finalization the managed objects it holds may already have
            // been finalized.
            if (disposing && (components != null))
                components.Dispose();
            // Runs in every case, so the base dialog releases its own resources even when
            // components is null.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
        }

        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void LoadSettings()
        {
        }

        private void SaveSettings()
        {
        }

        #endregion
    }
}
