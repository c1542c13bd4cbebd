/*
 * Builds the e-mail generation settings pane. Check boxes choose which order, payment, shipping,
 * reminder, credit-note and returned-order mails are produced. The pane also has reminder day
 * fields, a tab control for HTML and plain-text signatures, and a system mail group. Most options
 * sit in the expandable grpMore panel, while two buttons, two labels and two date editors are
 * added straight onto the pane. InitializeComponent wires the Load handler and two CheckedChanged
 * handlers. Dispose releases the components container, which owns the tooltip manager.
 */
using Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL.HelperClasses;
using Infragistics.Shared;
using ElviZa.BLL;
using ElviZa.Connectors;
using ElviZa.Config;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ElviZa.DAL.TypedViewClasses;

namespace ElviZa.Controls.Admin
{
    /// <summary>
    /// Pane for automatically generated customer e-mails: which mails are produced, reminder
    /// timing, signatures and system mails.
    /// </summary>
    public class EmailGenerationSettings : UserControl
    {
        /// <summary>
        /// Meant to tell handlers whether initial loading is done, so value changes made while
        /// loading are not taken as user edits.
        /// </summary>
        private bool _InitCompleted;
        /// <summary>
        /// Owns ultraToolTipManager1, the only part created with this container, so disposing it
        /// releases the tooltip manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the seven order-flow mail check boxes and the picAutoGenOrderMailsInfo picture.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpLinks;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFeedbackReminder;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReminder;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShippingConfirmation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPaymentReceivedConfirmation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOrderConfirmation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoSaveGeneratedMailAttachments;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRequestReadConfirmation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendEmailsWithHighPriority;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImportPayPalPaymentsBeforeGeneratingEmails;
        /// <summary>
        /// Fills grpEmailSignature. Its first tab shows the HTML signature editor and its second
        /// the plain-text one, and each editor is multiline and fills its page.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabEmailSignature;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailSignaturePlaintext;
        /// <summary>
        /// Registered as the tab control's SharedControlsPage. Controls placed on it would appear
        /// on every tab, and none are added here.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailSignatureHtml;
        private Infragistics.Win.Misc.UltraGroupBox grpEmailSignature;
        private CommonControls.UltraButtonEx ultraButtonEx1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Added directly to the pane outside every group box, like ultraDateTimeEditor2 and the
        /// two buttons and two labels added next to them.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private CommonControls.UltraButtonEx ultraButtonEx2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendOrderConfirmationMailOnlyIfNotShippedOrPaid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInsertTicketNrInSubject;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSupplierOrderReminder;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOfferEndOfAuction;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreditNotePaymentReceived;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReturnedOrderEndOfAuction;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReturnedOrderShipped;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReturnedOrderPaymentReceived;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private ElviZa.AppStyle.AppStyleImagePictureBox picAutoGenOrderMailsInfo;
        private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;
        /// <summary>
        /// The pane has two sets of reminder-day inputs: these numeric editors and the
        /// txtDaysUntilFirstReminder/txtDaysUntilSecondReminder text editors. All four are in the
        /// grpMore panel.
        /// </summary>
        private ElviZa.Controls.Misc.NumericEditor neDaysUntilFirstReminder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ElviZa.Controls.Misc.NumericEditor neDaysUntilSecondReminder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ElviZa.AppStyle.AppStyleImagePictureBox appStyleImagePictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoGeneratePaymentConfirmationForOrderWithEmptyAmountPaid;
        /// <summary>
        /// Sits in the grpMore panel right after its label ultraLabel12.
        /// </summary>
        private CommonControls.UltraTextEditorEx txtFeedbackReminderDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFeedbackReminderOnlyIfFeedbackWasLeft;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendFeedbackReminderAlsoForNonEbayOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoGenerateAndSendEmailsAfterUpdateTransactions;
        /// <summary>
        /// Expandable group whose single panel holds most options, including both check boxes with
        /// change handlers and all reminder day inputs.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private CommonControls.UltraTextEditorEx txtDaysUntilSecondReminder;
        private CommonControls.UltraTextEditorEx txtDaysUntilFirstReminder;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPackingInitiatedConfirmation;
        private Infragistics.Win.Misc.UltraGroupBox grpSystemMails;
        /// <summary>
        /// Only child of grpSystemMails.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendAdminMailOnServerShutdown;

        public EmailGenerationSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this option and the order-confirmation restriction have change handlers wired in
        /// InitializeComponent.
        /// </summary>
        private void chkInsertTicketNrInSubject_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Not attached to any control event in InitializeComponent.
        /// </summary>
        private void chkSendFeedbackReminderForAllOrders_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to CheckedChanged of the check box that limits order confirmations, which lives in
        /// the grpMore panel. It fires on changes made from code as well as by the user.
        /// </summary>
        private void chkSendOrderConfirmationMailOnlyIfNotShippedOrPaid_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Not attached to any control event in InitializeComponent.
        /// </summary>
        private void TextBox_Validated(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Not attached to any control event in InitializeComponent.
        /// </summary>
        private void _CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs on Load, after the signature tab pages and all check boxes exist.
        /// </summary>
        private void EmailGenerationSettings_Load(object sender, EventArgs e)
        {

           
        }

        /// <summary>
        /// Not called from anywhere in this class.
        /// </summary>
        private void SaveSettings()
        {
         
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run. The disposing flag
            // restricts cleanup to explicit Dispose calls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// ultraTab1 and ultraTab2 are locals: each is linked to its page control through TabPage
        /// and then added with AddRange. That order makes the HTML page the first tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.grpLinks = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkFeedbackReminder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkReminder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShippingConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPaymentReceivedConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOrderConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoSaveGeneratedMailAttachments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRequestReadConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSendEmailsWithHighPriority = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkImportPayPalPaymentsBeforeGeneratingEmails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabEmailSignature = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtEmailSignaturePlaintext = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtEmailSignatureHtml = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpEmailSignature = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonEx1 = new CommonControls.UltraButtonEx();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraButtonEx2 = new CommonControls.UltraButtonEx();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSendOrderConfirmationMailOnlyIfNotShippedOrPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInsertTicketNrInSubject = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSupplierOrderReminder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkOfferEndOfAuction = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCreditNotePaymentReceived = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkReturnedOrderEndOfAuction = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkReturnedOrderShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkReturnedOrderPaymentReceived = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.picAutoGenOrderMailsInfo = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.autoSizeManager1 = new ElviZa.Controls.Misc.AutoSizeManager();
            this.neDaysUntilFirstReminder = new ElviZa.Controls.Misc.NumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.neDaysUntilSecondReminder = new ElviZa.Controls.Misc.NumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.appStyleImagePictureBox1 = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.chkAutoGeneratePaymentConfirmationForOrderWithEmptyAmountPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtFeedbackReminderDays = new CommonControls.UltraTextEditorEx();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFeedbackReminderOnlyIfFeedbackWasLeft = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSendFeedbackReminderAlsoForNonEbayOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoGenerateAndSendEmailsAfterUpdateTransactions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpMore = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDaysUntilSecondReminder = new CommonControls.UltraTextEditorEx();
            this.txtDaysUntilFirstReminder = new CommonControls.UltraTextEditorEx();
            this.chkPackingInitiatedConfirmation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpSystemMails = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkSendAdminMailOnServerShutdown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SuspendLayout();
            // 
            // event handlers
            // 
            this.chkInsertTicketNrInSubject.Name = "chkInsertTicketNrInSubject";
            this.chkInsertTicketNrInSubject.CheckedChanged += this.chkInsertTicketNrInSubject_CheckedChanged;
            this.chkSendOrderConfirmationMailOnlyIfNotShippedOrPaid.Name = "chkSendOrderConfirmationMailOnlyIfNotShippedOrPaid";
            this.chkSendOrderConfirmationMailOnlyIfNotShippedOrPaid.CheckedChanged += this.chkSendOrderConfirmationMailOnlyIfNotShippedOrPaid_CheckedChanged;
            // 
            // tabEmailSignature
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtEmailSignatureHtml);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.txtEmailSignatureHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailSignatureHtml.Multiline = true;
            this.txtEmailSignatureHtml.Name = "txtEmailSignatureHtml";
            this.ultraTabPageControl2.Controls.Add(this.txtEmailSignaturePlaintext);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.txtEmailSignaturePlaintext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailSignaturePlaintext.Multiline = true;
            this.txtEmailSignaturePlaintext.Name = "txtEmailSignaturePlaintext";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.tabEmailSignature.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabEmailSignature.Controls.Add(this.ultraTabPageControl1);
            this.tabEmailSignature.Controls.Add(this.ultraTabPageControl2);
            this.tabEmailSignature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEmailSignature.Name = "tabEmailSignature";
            this.tabEmailSignature.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            this.tabEmailSignature.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            // 
            // grpEmailSignature
            // 
            this.grpEmailSignature.Controls.Add(this.tabEmailSignature);
            this.grpEmailSignature.Name = "grpEmailSignature";
            // 
            // grpSystemMails
            // 
            this.grpSystemMails.Controls.Add(this.chkSendAdminMailOnServerShutdown);
            this.grpSystemMails.Name = "grpSystemMails";
            this.chkSendAdminMailOnServerShutdown.Name = "chkSendAdminMailOnServerShutdown";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.chkReturnedOrderEndOfAuction);
            this.ultraGroupBox3.Controls.Add(this.chkReturnedOrderShipped);
            this.ultraGroupBox3.Controls.Add(this.chkReturnedOrderPaymentReceived);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.chkOfferEndOfAuction);
            this.ultraGroupBox4.Controls.Add(this.chkCreditNotePaymentReceived);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            // 
            // grpLinks
            // 
            this.grpLinks.Controls.Add(this.chkOrderConfirmation);
            this.grpLinks.Controls.Add(this.chkPaymentReceivedConfirmation);
            this.grpLinks.Controls.Add(this.chkPackingInitiatedConfirmation);
            this.grpLinks.Controls.Add(this.chkShippingConfirmation);
            this.grpLinks.Controls.Add(this.chkReminder);
            this.grpLinks.Controls.Add(this.chkFeedbackReminder);
            this.grpLinks.Controls.Add(this.chkSupplierOrderReminder);
            this.grpLinks.Controls.Add(this.picAutoGenOrderMailsInfo);
            this.grpLinks.Name = "grpLinks";
            // 
            // grpMore
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkAutoSaveGeneratedMailAttachments);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkRequestReadConfirmation);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkSendEmailsWithHighPriority);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkImportPayPalPaymentsBeforeGeneratingEmails);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkSendOrderConfirmationMailOnlyIfNotShippedOrPaid);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkInsertTicketNrInSubject);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkAutoGeneratePaymentConfirmationForOrderWithEmptyAmountPaid);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkFeedbackReminderOnlyIfFeedbackWasLeft);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkSendFeedbackReminderAlsoForNonEbayOrders);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkAutoGenerateAndSendEmailsAfterUpdateTransactions);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtFeedbackReminderDays);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtDaysUntilFirstReminder);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtDaysUntilSecondReminder);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.neDaysUntilFirstReminder);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.neDaysUntilSecondReminder);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.appStyleImagePictureBox1);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.grpMore.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.grpMore.Name = "grpMore";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // EmailGenerationSettings
            // 
            this.Controls.Add(this.grpLinks);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.grpEmailSignature);
            this.Controls.Add(this.grpSystemMails);
            this.Controls.Add(this.grpMore);
            this.Controls.Add(this.ultraButtonEx1);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraDateTimeEditor1);
            this.Controls.Add(this.ultraButtonEx2);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraDateTimeEditor2);
            this.Name = "EmailGenerationSettings";
            this.Load += this.EmailGenerationSettings_Load;
            this.ResumeLayout(false);
        }
    }
}
