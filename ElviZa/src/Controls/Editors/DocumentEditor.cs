/*
 * Edits one DocumentEntity in a Windows Forms user control: its header fields are data-bound to
 * the entity, and its lines, billing and shipping addresses and (for a shipping note) parcels go
 * to child editors, while the shown totals are computed here. InitDocument(int) fetches the entity
 * together with those related rows and passes it to InitDocument(DocumentEntity). That overload
 * sets IsLoading, asks GuiBehaviourFactory for the document type's behaviour, rebinds every
 * control, recomputes the totals and raises LoadDocumentDone. SaveDocument ends pending edits,
 * lets the behaviour veto, creates a buyer contact when none is linked, saves the entity
 * recursively plus its parcels, and raises DocumentSaved. Before another document replaces a dirty
 * one, CheckForDiscardChanges lets BeforeDiscardChanges subscribers choose to save, discard or
 * cancel, and most handlers do nothing while _Document is null.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElviZa.AppStyle;
using ElviZa.Config;
using ElviZa.Controls.Base;
using ElviZa.Controls.Misc;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.Forms.NonMDI.AuctionHandling;
using ElviZa.Helpers;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Utils;
using ElviZa.Controls.Editors.DocumentEditorGuiBehaviour;
using ElviZa.Connectors;
using ElviZa.DAL;
using Infragistics.Win.Misc;
using SD.LLBLGen.Pro.ORMSupportClasses;
using eBay.Service.Core.Soap;

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Editor for one DocumentEntity. It inherits locking support from LockableUserControl and
    /// exposes saving through ISaveDocument.
    /// </summary>
    public class DocumentEditor : ElviZa.Controls.Base.LockableUserControl, ISaveDocument
    {
        /// <summary>
        /// Members have no explicit values, so they are numbered 0 to 7 in declaration order.
        /// Inserting or reordering members changes the number of every later member, so any stored
        /// or cast value would then point at a different tab.
        /// </summary>
        public enum DocumentEditorTabs
        {
            /// <summary>
            /// InitializeComponent keys the first three tabs by the member names through ToString
            /// ("tabDocument", "tabTransactions", "tabContact"). Renaming one of these members
            /// therefore also changes the key its tab is registered under.
            /// </summary>
            tabDocument,

            tabTransactions,

            tabContact,

            tabDetails,

            tabState,

            tabNotes,

            tabPayment,

            tabInfo
        }



        #region IContainer components ------------------------------------------------------------

        /// <summary>
        /// The toolbar manager tsMenu is created with this container, so Dispose(true) disposes it
        /// together with the container.
        /// </summary>
        private System.ComponentModel.IContainer components;      //required by winform designer

        #endregion IContainer components ---------------------------------------------------------

        private System.Windows.Forms.Panel panel1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageBuyer;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private CommonControls.UltraTextEditorEx txtBuyerEmail;
        private System.Windows.Forms.Label label24;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Shows the document's own Transactions collection, handed over in InitDocument. Its
        /// TransactionModified event triggers RecalcSummaries, and its SelectedTransaction is the
        /// line the delete button removes.
        /// </summary>
        private Controls.Lists.DocumentEditorTransactionsList transactionsListInOrder;
        private System.Windows.Forms.Label label38;
        private CommonControls.UltraTextEditorEx txtOrderSummary1;
        private Infragistics.Win.Misc.UltraGroupBox grpContact;
        private Infragistics.Win.Misc.UltraGroupBox grpBank;
        private CommonControls.UltraTextEditorEx txtBankAccountNr;
        private System.Windows.Forms.Label label64;
        private CommonControls.UltraTextEditorEx txtBankAccountOwner;
        private System.Windows.Forms.Label label66;
        private CommonControls.UltraTextEditorEx txtBankAcco;
        private System.Windows.Forms.Label label65;
        private CommonControls.UltraTextEditorEx txtBankCode;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Panel pnlContainerSalesInOrder;
        private System.Windows.Forms.Panel pnlContainerSalesListSummary;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkLockingHint;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager2;
        private System.Windows.Forms.Panel panel3;
        private CommonControls.UltraButtonEx btnDeleteSale;
        private CommonControls.UltraButtonEx btnNew;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTotalInOrder;
        private CommonControls.UltraTextEditorEx txtBIC;
        private System.Windows.Forms.Label label72;
        private CommonControls.UltraTextEditorEx txtIBAN;
        private System.Windows.Forms.Label label71;
        /// <summary>
        /// Edits the document's billing address; addressEditor2 edits the shipping address.
        /// InitDocument clears, initialises and rebinds both on every load.
        /// </summary>
        private Controls.Editors.AddressEditor addressEditor1;
        private Controls.Editors.AddressEditor addressEditor2;
        private Infragistics.Win.Misc.UltraGroupBox grpShipping;
        private System.Windows.Forms.Label lblVolumen;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label61;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShipped;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpShippingDate;
        private System.Windows.Forms.Label lblShippingDate;
        private Infragistics.Win.Misc.UltraGroupBox grpPayment;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaymentType;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.Label lblPaymentDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpPaymentDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPaid;
        private Infragistics.Win.Misc.UltraGroupBox grpShippingCosts;
        private System.Windows.Forms.Label label15;
        private CommonControls.UltraTextEditorEx txtEditShippingCosts;
        private Infragistics.Win.Misc.UltraGroupBox grpSummary;
        private System.Windows.Forms.TableLayoutPanel tblSummary;
        private System.Windows.Forms.Label lblSubTotalAmount2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMustApprove1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboVatPercentAdjustmentAmount;
        private CommonControls.UltraTextEditorEx txtOrderSummary;
        private CommonControls.UltraTextEditorEx txtSubTotal2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblVatPercentAdjustmentAmount;
        private System.Windows.Forms.Label lblShippingCost2;
        private CommonControls.UltraTextEditorEx txtTotalShippingCost2;
        private CommonControls.UltraButtonEx btnRecalcDocumentSummaries;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoAutoUpdate;
        private System.Windows.Forms.Label lblInsuranceFeeAmount2;
        private CommonControls.UltraTextEditorEx txtAdjustmentAmount2;
        private System.Windows.Forms.Label lblAdjustmentAmount2;
        private CommonControls.UltraTextEditorEx txtInsuranceFeeAmount2;
        private System.Windows.Forms.Label lblSalesTaxAmount2;
        private CommonControls.UltraTextEditorEx txtSalesTaxAmount2;
        private System.Windows.Forms.Label lblTotalAmount2;
        private CommonControls.UltraTextEditorEx txtAmountPaid2;
        private System.Windows.Forms.Label lblAmountPaid2;
        private CommonControls.UltraTextEditorEx txtTotalAmount2;
        private System.Windows.Forms.TableLayoutPanel tlShippingCost;
        private System.Windows.Forms.Label lblExternalOrderSourceText;
        private System.Windows.Forms.Label lblExternalCustomerNr;
        private CommonControls.UltraTextEditorEx txtExternalOrderSourceText;
        private CommonControls.UltraTextEditorEx txtExternalCustomerNr;
        private System.Windows.Forms.Label lblSubTotalAmount;
        private CommonControls.UltraTextEditorEx txtSubTotalAmount;
        private System.Windows.Forms.Label lblShippingCost;
        private CommonControls.UltraTextEditorEx txtShippingCost;
        private System.Windows.Forms.Label lblInsuranceFeeAmount;
        private CommonControls.UltraTextEditorEx txtInsuranceFeeAmount;
        private CommonControls.UltraTextEditorEx txtTotalAmount;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.Label lblSalesTaxAmount;
        private CommonControls.UltraTextEditorEx txtSalesTaxAmount;
        private System.Windows.Forms.Label lblAdjustmentAmount;
        private CommonControls.UltraTextEditorEx txtAdjustmentAmount;
        private System.Windows.Forms.Label lblAmountPaid;
        private CommonControls.UltraTextEditorEx txtAmountPaid;
        private System.Windows.Forms.Label lblAmountDue;
        private CommonControls.UltraTextEditorEx txtAmountDue;
        private System.Windows.Forms.Label lblOrderTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpOrderTime;
        private System.Windows.Forms.Label lblInvoiceDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpInvoiceDate;
        private System.Windows.Forms.LinkLabel lnkOrderNr;
        private CommonControls.UltraTextEditorEx txtOrderNr;
        private System.Windows.Forms.LinkLabel lnkInvoiceNr;
        private CommonControls.UltraTextEditorEx txtInvoiceNr;
        private System.Windows.Forms.Label lblExternalOrderNr;
        private CommonControls.UltraTextEditorEx txtExternalOrderNr;
        private System.Windows.Forms.Label lblDbUserName;
        private CommonControls.UltraTextEditorEx txtDbUserName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDifferentAddress2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsCanceled;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateCanceled;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFeedbackReminderSent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShippingConfirmationSent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPaymentConfirmationSent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOrderConfirmationSent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOption6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOption5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOption4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOption3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOption2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomOption1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApproved;
        private CommonControls.UltraTextEditorEx txtCustomField8;
        private System.Windows.Forms.Label lblField8;
        private CommonControls.UltraTextEditorEx txtCustomField7;
        private System.Windows.Forms.Label lblField7;
        private CommonControls.UltraTextEditorEx txtCustomField6;
        private System.Windows.Forms.Label lblField6;
        private CommonControls.UltraTextEditorEx txtCustomField5;
        private System.Windows.Forms.Label lblField5;
        private CommonControls.UltraTextEditorEx txtCustomField4;
        private System.Windows.Forms.Label lblField4;
        private CommonControls.UltraTextEditorEx txtCustomField3;
        private System.Windows.Forms.Label lblField3;
        private CommonControls.UltraTextEditorEx txtCustomField2;
        private System.Windows.Forms.Label lblField2;
        private CommonControls.UltraTextEditorEx txtCustomField1;
        private System.Windows.Forms.Label lblField1;
        private CommonControls.UltraTextEditorEx txtSupplierRefCode;
        private System.Windows.Forms.Label lblSupplierRefCode;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxLine6;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkReminderExpected;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontRemind;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDontRemindBefore;
        private System.Windows.Forms.Label lblDontRemindBefore;
        private System.Windows.Forms.LinkLabel lnkSearchEmails;
        private CommonControls.UltraTextEditorEx txtNotes;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private System.Windows.Forms.NumericUpDown txtReminderLevel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpLastRemind;
        private System.Windows.Forms.Label label43;
        private Infragistics.Win.Misc.UltraGroupBox grpVatTable;
        private Controls.Panes.OrderVatSummaries orderVatSummaries;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel pnlBuyerMessage;
        private CommonControls.UltraTextEditorEx txtBuyerMessage;
        private System.Windows.Forms.Label lblBuyerMessage;
        private Infragistics.Win.Misc.UltraPanel pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlReminder;
        private Infragistics.Win.Misc.UltraGroupBox grpCalculation;
        protected AppHelpProvider appHelpProvider1;
        private System.Windows.Forms.Label label68;
        private CommonControls.UltraTextEditorEx txtPaymentFees;
        private System.Windows.Forms.Label label37;
        private CommonControls.UltraTextEditorEx txtActualShippingCosts;
        private Infragistics.Win.Misc.UltraPanel pnlDocumentInfo;
        private System.Windows.Forms.TableLayoutPanel tblDocumentInfo;
        private System.Windows.Forms.TableLayoutPanel tblPriceSummary;
        private System.Windows.Forms.TableLayoutPanel tlAdditionalShippingCost;
        private CommonControls.UltraTextEditorEx txtEditAdditionalShippingCosts;
        private System.Windows.Forms.PictureBox picTooltipShippingCosts;
        private System.Windows.Forms.Label lblEditAdditionalShippingCosts;
        private System.Windows.Forms.Label lblInsuranceOptions;
        private CommonControls.UltraTextEditorEx txtTotalShippingCost3;
        private System.Windows.Forms.Label label36;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboInsuranceOption;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboShippingDiscountOptions;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEditInsuranceFee;
        private System.Windows.Forms.Label label35;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInsuranceWanted;
        private System.Windows.Forms.Label lblVatShippingCosts;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboVatPercentShippingCosts;
        private System.Windows.Forms.LinkLabel lnkShippingCalcOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tblVolumeWeight;
        private System.Windows.Forms.TableLayoutPanel tlShipped;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Infragistics.Win.Misc.UltraGroupBox grpStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private AppStyleManager appStyleManager1;
        private Infragistics.Win.Misc.UltraGroupBox grpReturnedOrders;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReturnedOrderIntent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReturnedOrderReason;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblModuleBetaWarning;
        private Infragistics.Win.Misc.UltraPanel pnlBuyer;
        private Infragistics.Win.Misc.UltraPanel pnlDetails;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkOpenOrderInfo;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblAppError;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetails;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageRelations;
        private OrderList orderList1;
        private Infragistics.Win.Misc.UltraPanel pnlInfo;
        private System.Windows.Forms.TableLayoutPanel tblVatData;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSellerVatID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVatDstCountry;
        private Infragistics.Win.Misc.UltraLabel lblCurrencyRates;
        private Infragistics.Win.Misc.UltraPanel pnlCurrencyRates;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCurrencyRateVatDst;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCurrencyRateHome;
        private System.Windows.Forms.Panel panel4;
        private CommonControls.UltraTextEditorEx txtCustomsStatisticalNr;
        private System.Windows.Forms.Label lblCustomsStatisticalNr;
        private AutoSizeManager autoSizeManager1;
        /// <summary>
        /// Visible, initialised and saved only when the document is a shipping note; for every
        /// other type it stays hidden and untouched.
        /// </summary>
        private ShipmentParcelEditor shipmentParcelEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsPackingInitiated;
        private System.Windows.Forms.Label lblPackedController;
        private System.Windows.Forms.Label lblDatePickingInitiated;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDatePackingInitiated;
        private CommonControls.UltraTextEditorEx txtFinalCheck;
        private CommonControls.UltraTextEditorEx txtVolumen;
        private CommonControls.UltraButtonEx btnCalcOrderWeight;
        private CommonControls.UltraTextEditorEx txtWeight;
        private CommonControls.UltraTextEditorEx txtPackedControllerName;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpPackedDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabRelations;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageRelatedDocuments;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageRelatedPickLists;
        /// <summary>
        /// The shipping note's pick lists (a WPF list in an ElementHost): fields of a class of their own, so the editor
        /// loads where WPF is missing (Mono); nothing shows them yet.
        /// </summary>
        private sealed class WpfParts
        {
        private Lists.ShippingNotesPickListsList shippingNotesPickListsList1;
        private System.Windows.Forms.Integration.ElementHost ehShippingNotesPickListsList;
        }
        private Infragistics.Win.Misc.UltraGroupBox grpAddress1;
        private Infragistics.Win.Misc.UltraGroupBox grpAddress2;
        /// <summary>
        /// The editor's menu toolbar; a document type's GuiBehaviour adds its own tools to it
        /// (InitGui), e.g. the shipping note's export button keyed BtnExportDocument.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tsMenu;
        /// <summary>
        /// The key the export tool is added to tsMenu under. Any code that looks that tool up by
        /// key has to use this same string.
        /// </summary>
        public const string BtnExportDocument = "BtnExportDocument";
        /// <summary>
        /// The view pages (print previews of a shipping note) the shipping note's behaviour removes; this editor has none.
        /// </summary>
        internal DocumentViewPages winViewPages;
        internal Control tpSingleShippingNote, tpClusterShippingNote, tpParcelServicLabel;

        /// <summary>
        /// BindingList raises ListChanged when items are added or removed, so a control bound to
        /// this list sees those changes without being rebound.
        /// </summary>
        private BindingList<TextValuePair> _VatPercentList;

        private AppUserPermissionControlHelper _UserPermissionControlHelper;

        private ShippingServiceOptionsType _ShippingServiceSelected;
        private bool _IsNewDocument;

        private bool _HidePIIData;
        private decimal _LastSavedVatHauptleistung;

        /// <summary>
        /// Replaced on every SetupForDocumentType call, even by a null result. InitDocument,
        /// SaveDocument and DoCreateNewDocument check it before use, so a document type without a
        /// behaviour still loads its header fields but skips the lines, the address editors and the
        /// pre-save validation.
        /// </summary>
        private GuiBehaviourBase _GuiBehaviourSetting;

        /// <summary>
        /// The two BindingSource fields are separate, so the general document fields and the
        /// shipping fields can be bound and refreshed independently.
        /// </summary>
        private BindingSource bs;
        private BindingSource bsShipping;

        private bool _IsBindingValueChanging;

        private TransactionEditMode _EditMode;
        private LockingErrorProvider _LockingErrorProvider;

        /// <summary>
        /// Backing delegate of BeforeDiscardChanges. While nobody subscribes it is null,
        /// OnBeforeDiscardChanges raises nothing, and the args keep the values they were created
        /// with.
        /// </summary>
        private BeforeDiscardChangesEventHandler BeforeDiscardChangesEventHandlerDelegate;
        private ChangedEventHandler ChangedEventHandlerDelegate;

        /// <summary>
        /// The entity being edited; null until the first InitDocument. The bindings, the child
        /// editors and every save or recalculation work on this one object.
        /// </summary>
        private DocumentEntity _Document;
        /// <summary>
        /// True only while InitDocument(DocumentEntity) runs; the check-box handlers read it
        /// through IsLoading.
        /// </summary>
        private bool _IsLoading;
        /// <summary>
        /// This field and the next are the backing delegates for LoadDocumentDone and
        /// DocumentSaved. Each is null until its first handler is added and becomes null again when
        /// the last one is removed, hence the ?.Invoke in the raisers.
        /// </summary>
        private EventHandler<EventArgs> _LoadDocumentDoneDelegate;
        private EventHandler<DocumentSavedEventArgs> _DocumentSavedDelegate;

        /// <summary>
        /// NoInlining stops the JIT from inlining the method, so it always keeps its own frame in
        /// stack traces. The same attribute is used on every member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is assigned on the first line of InitializeComponent, so the null check
            // only matters if construction stopped before that point.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Visual Studio generated code



        //Required by the Visual Studio Designer
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            // The controls on the editor's path (the document's header, its lines and its addresses) on three tabs.
            this.components = new System.ComponentModel.Container();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageBuyer = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tsMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components) { DockWithinContainer = this };
            this.lnkOrderNr = new System.Windows.Forms.LinkLabel { Name = "lnkOrderNr", Location = new System.Drawing.Point(10, 12), AutoSize = true };
            this.txtOrderNr = new CommonControls.UltraTextEditorEx { Name = "txtOrderNr", Location = new System.Drawing.Point(140, 10), Width = 160 };
            this.lnkInvoiceNr = new System.Windows.Forms.LinkLabel { Name = "lnkInvoiceNr", Location = new System.Drawing.Point(10, 42), AutoSize = true };
            this.txtInvoiceNr = new CommonControls.UltraTextEditorEx { Name = "txtInvoiceNr", Location = new System.Drawing.Point(140, 40), Width = 160 };
            this.lblOrderTime = new System.Windows.Forms.Label { Name = "lblOrderTime", Location = new System.Drawing.Point(10, 72), AutoSize = true };
            this.dtpOrderTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor { Name = "dtpOrderTime", Location = new System.Drawing.Point(140, 70) };
            this.lblTotalAmount = new System.Windows.Forms.Label { Name = "lblTotalAmount", Location = new System.Drawing.Point(10, 102), AutoSize = true };
            this.txtTotalAmount = new CommonControls.UltraTextEditorEx { Name = "txtTotalAmount", Location = new System.Drawing.Point(140, 100), Width = 160, ReadOnly = true };
            this.chkPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor { Name = "chkPaid", Location = new System.Drawing.Point(10, 130) };
            this.chkShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor { Name = "chkShipped", Location = new System.Drawing.Point(120, 130) };
            this.chkIsCanceled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor { Name = "chkIsCanceled", Location = new System.Drawing.Point(230, 130) };
            this.txtNotes = new CommonControls.UltraTextEditorEx { Name = "txtNotes", Location = new System.Drawing.Point(10, 160), Width = 290, Height = 60, Multiline = true };
            this.shipmentParcelEditor1 = new ShipmentParcelEditor { Name = "shipmentParcelEditor1", Location = new System.Drawing.Point(320, 10), Visible = false };
            this.transactionsListInOrder = new Controls.Lists.DocumentEditorTransactionsList { Name = "transactionsListInOrder", Dock = DockStyle.Fill };
            this.addressEditor1 = new Controls.Editors.AddressEditor { Name = "addressEditor1", Location = new System.Drawing.Point(0, 0) };
            this.addressEditor2 = new Controls.Editors.AddressEditor { Name = "addressEditor2", Location = new System.Drawing.Point(400, 0) };
            this.ultraTabPageControl1.Controls.AddRange(new Control[] { this.lnkOrderNr, this.txtOrderNr, this.lnkInvoiceNr, this.txtInvoiceNr, this.lblOrderTime, this.dtpOrderTime, this.lblTotalAmount, this.txtTotalAmount, this.chkPaid, this.chkShipped, this.chkIsCanceled, this.txtNotes, this.shipmentParcelEditor1 });
            this.btnNew = new CommonControls.UltraButtonEx { Name = "btnNew", Location = new System.Drawing.Point(10, 230) };
            this.btnRecalcDocumentSummaries = new CommonControls.UltraButtonEx { Name = "btnRecalcDocumentSummaries", Location = new System.Drawing.Point(120, 230) };
            this.btnDeleteSale = new CommonControls.UltraButtonEx { Name = "btnDeleteSale", Location = new System.Drawing.Point(230, 230) };
            this.ultraTabPageControl1.Controls.AddRange(new Control[] { this.btnNew, this.btnRecalcDocumentSummaries, this.btnDeleteSale });
            this.lblAmountDue = new System.Windows.Forms.Label { Name = "lblAmountDue", Location = new System.Drawing.Point(10, 262), AutoSize = true };
            this.txtAmountDue = new CommonControls.UltraTextEditorEx { Name = "txtAmountDue", Location = new System.Drawing.Point(140, 260), Width = 160, ReadOnly = true };
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel { Name = "ultraLabel3", Location = new System.Drawing.Point(10, 292), AutoSize = true };
            this.txtSellerVatID = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Name = "txtSellerVatID", Location = new System.Drawing.Point(140, 290), Width = 160, ReadOnly = true };
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel { Name = "ultraLabel4", Location = new System.Drawing.Point(10, 322), AutoSize = true };
            this.txtVatDstCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Name = "txtVatDstCountry", Location = new System.Drawing.Point(140, 320), Width = 160, ReadOnly = true };
            this.ultraTabPageControl1.Controls.AddRange(new Control[] { this.lblAmountDue, this.txtAmountDue, this.ultraLabel3, this.txtSellerVatID, this.ultraLabel4, this.txtVatDstCountry });
            this.lblShippingDate = new System.Windows.Forms.Label { Name = "lblShippingDate", Location = new System.Drawing.Point(10, 352), AutoSize = true };
            this.dtpShippingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor { Name = "dtpShippingDate", Location = new System.Drawing.Point(140, 350) };
            this.ultraTabPageControl1.Controls.AddRange(new Control[] { this.lblShippingDate, this.dtpShippingDate });
            this.txtWeight = new CommonControls.UltraTextEditorEx { Name = "txtWeight", Location = new System.Drawing.Point(140, 380), Width = 75, ReadOnly = true };
            this.txtVolumen = new CommonControls.UltraTextEditorEx { Name = "txtVolumen", Location = new System.Drawing.Point(225, 380), Width = 75, ReadOnly = true };
            this.btnCalcOrderWeight = new CommonControls.UltraButtonEx { Name = "btnCalcOrderWeight", Location = new System.Drawing.Point(310, 380) };
            this.chkIsPackingInitiated = new Infragistics.Win.UltraWinEditors.UltraCheckEditor { Name = "chkIsPackingInitiated", Location = new System.Drawing.Point(10, 410) };
            this.ultraTabPageControl1.Controls.AddRange(new Control[] { this.txtWeight, this.txtVolumen, this.btnCalcOrderWeight, this.chkIsPackingInitiated });
            this.btnNew.Click += this.btnNew_Click;
            this.btnRecalcDocumentSummaries.Click += this.btnRecalcDocumentSummaries_Click;
            this.btnDeleteSale.Click += this.btnDeleteSale_Click;
            this.chkShipped.CheckStateChanged += this.chkShipped_AfterCheckStateChanged;
            this.chkPaid.CheckedChanged += this.chkPaid_CheckedChanged;
            this.chkIsCanceled.CheckedChanged += this.chkIsCanceled_CheckedChanged;
            this.chkIsPackingInitiated.CheckedChanged += this.chkIsPackingInitiated_CheckedChanged;
            this.btnCalcOrderWeight.Click += this.btnCalcOrderWeight_Click;
            this.ultraTabPageControl6.Controls.Add(this.transactionsListInOrder);
            this.tabPageBuyer.Controls.AddRange(new Control[] { this.addressEditor1, this.addressEditor2 });
            this.ultraTabControl1.Dock = DockStyle.Fill;
            this.ultraTabControl1.BeginInit();
            this.ultraTabControl1.Tabs.Add(DocumentEditorTabs.tabDocument.ToString(), "").TabPage = this.ultraTabPageControl1;
            this.ultraTabControl1.Tabs.Add(DocumentEditorTabs.tabTransactions.ToString(), "").TabPage = this.ultraTabPageControl6;
            this.ultraTabControl1.Tabs.Add(DocumentEditorTabs.tabContact.ToString(), "").TabPage = this.tabPageBuyer;
            this.ultraTabControl1.EndInit();
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "DocumentEditor";
            this.Size = new System.Drawing.Size(700, 500);
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentEditor()
        {
            // The transactions list is created inside InitializeComponent, so the subscription can
            // only be made after it. From then on, each change to a line recomputes the shown
            // totals through RecalcSummaries.
            InitializeComponent();
            this.transactionsListInOrder.TransactionModified += this.salesList_TransactionModified;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void summaryCtrl_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// IsLoading is true while InitDocument binds chkPaid, so a Checked value pushed in from a
        /// loaded document does not overwrite its stored payment date. Clearing the box leaves
        /// AppPaymentReceived as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkPaid_CheckedChanged(object sender, EventArgs e)
        {
            // A document the user sets paid gets today as its payment date, as OrderManager.SetOrdersPaymentState sets it.
            if (!IsLoading && _Document != null && chkPaid.Checked)
                _Document.AppPaymentReceived = DateTime.Now;
        }

        /// <summary>
        /// Guarded by IsLoading for the same reason as chkPaid, so loading a canceled document
        /// keeps its stored DateCanceled. Unchecking the box does not clear the date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            // A document the user sets canceled gets today as its cancel date, as OrderManager.SetOrderIsCanceled sets it.
            if (!IsLoading && _Document != null && chkIsCanceled.Checked)
                _Document.DateCanceled = DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReminderOptions_Changed(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkDifferentAddress2_CheckedChanged(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cboVatPercentShippingCosts_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// InitDocument calls this on every load, so each load gets a fresh behaviour object. If
        /// the factory returns null, the method returns before the captions and the parcel editor's
        /// visibility are touched, so those keep the values the previous document type set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetupForDocumentType(DocumentType x_DocumentType)
        {
            // The document type's behaviour: its captions, toolbar tools and grid columns.
            _GuiBehaviourSetting = GuiBehaviourFactory.Create(x_DocumentType);
            if (_GuiBehaviourSetting == null)
                return;
            // The behaviour calls back through LocalSaving. The editor's answer is to recompute
            // the shown totals and raise Changed; nothing in this lambda writes to the database.
            _GuiBehaviourSetting.LocalSaving = () => { RecalcSummaries(); OnChanged(EventArgs.Empty); };
            // InitGui receives this whole editor and runs before any caption is read from the
            // behaviour below.
            _GuiBehaviourSetting.InitGui(this);
            // Without an OrderNrCaption the link shows the enum name, e.g. ShippingNote.
            // OrderTimeCaption and ShippedCaption have no fallback, so a null from the behaviour
            // leaves those texts empty.
            this.lnkOrderNr.Text = _GuiBehaviourSetting.OrderNrCaption ?? x_DocumentType.ToString();
            this.lblOrderTime.Text = _GuiBehaviourSetting.OrderTimeCaption;
            this.chkShipped.Text = _GuiBehaviourSetting.ShippedCaption;
            // This matches InitDocument and SaveDocument, which also initialise and save parcels
            // only for shipping notes.
            this.shipmentParcelEditor1.Visible = x_DocumentType == DocumentType.ShippingNote;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetChangeNotificationObjectName()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private AddressEntity GetAddressForOrderNrRangeCheck()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckCreateNewDocumentAllowed()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoCreateNewDocument()
        {
            // A new document of the editor's type, as the manager creates one, in place of the shown one (whose unsaved
            // changes the handlers save or keep first).
            // The document and its addresses are the session's seller's, in its environment.
            if (_GuiBehaviourSetting == null || !CheckForDiscardChanges())
                return;
            ElviZa.BLL.Managers.EbaySessionManager session = ElviZa.Web.GlobalApp.SessionManager;
            // The manager builds the new entity for the DocumentType of the behaviour currently
            // set up, so the editor's present behaviour decides the new document's type.
            DocumentEntity document = new ElviZa.BLL.Managers.OrderManager(session).CreateNewDocument(_GuiBehaviourSetting.DocumentType);
            document.DbUserID = session.ActiveDBUserID;
            document.EnvID = session.EnvId;
            // Both addresses are created here with the session's environment. InitDocument then
            // finds them non-null and does not swap them for empty addresses that have no
            // environment set.
            document.BillingAddress = new AddressEntity { EnvironmentID = session.EnvId };
            document.ShippingAddress = new AddressEntity { EnvironmentID = session.EnvId };
            // The discard check already ran in the guard above, so the entity overload, which does
            // not ask again, can replace the shown document directly.
            InitDocument(document);
        }

        /// <summary>
        /// A document with no customer picked (AddressEditor's select button) has the new buyer contact its typed billing
        /// address makes (EbayUserManager.CreateNewContact) as its buyer: the contact of the document's seller, in its
        /// environment, with the billing address as its registration address.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignNewContactAsBuyer()
        {
            // Only SaveDocument calls this, after its null check and the behaviour's validation,
            // so _Document is set here. The contact has to be saved before the document because
            // its database ID becomes the document's BuyerDbID.
            ElviZa.BLL.Managers.EbaySessionManager session = ElviZa.Web.GlobalApp.SessionManager;
            ElviZa.BLL.Managers.EbayUserManager contacts = new ElviZa.BLL.Managers.EbayUserManager(session);
            EbayuserEntity contact = contacts.CreateNewContact(EbayUsersUserType.Customer);
            // Environment and database user are copied from the document rather than the session,
            // so the contact belongs where the document belongs.
            contact.EnvironmentID = _Document.EnvID;
            contact.SiteID = ElviZa.BLL.Managers.MarketplaceUtils.GetActiveMarketplace(session);
            contact.DbUserID = _Document.DbUserID;
            contact.UserID = string.Empty;
            // The document's billing AddressEntity object itself becomes the registration address,
            // so the contact and the document refer to the same entity instance.
            contact.RegistrationAddress = _Document.BillingAddress;
            // Runs after the registration address is set and gives every address then in the
            // contact's Addresses collection the contact's environment.
            foreach (AddressEntity address in contact.Addresses)
                address.EnvironmentID = contact.EnvironmentID;
            contacts.Save(contact, true);
            // Read after Save, so this is the ID the save stored. The document is written right
            // afterwards in SaveDocument with this buyer.
            _Document.BuyerDbID = contact.ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_ExpectedReminder()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_DifferentAddress2()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_GuiBehaviour()
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkApproved_CheckedChanged(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitUserPermissionControlHelper()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnkOpenOrderInfo_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddValueToVatPercentList(double x_VatPercent)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitComboxes()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void salesList_TransactionModified(object sender, Lists.DocumentEditorTransactionsList.TransactionModifiedEventArgs args)
        {
            RecalcSummaries();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void salesList_SplitOrder(object sender, Lists.DocumentEditorTransactionsList.SplitOrderEventArgs args)
        {
        }

        /// <summary>
        /// x_Force defaults to false, so callers that pass only the id get the non-forced path.
        /// This overload takes a database id; the next one takes an entity directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitDocument(int x_DocumentDBID, bool x_Force = false)
        {
            // The shown document again (unless forced) or unsaved changes the user keeps: nothing to load.
            if (!x_Force && _Document != null && _Document.ApAppId == x_DocumentDBID)
                return;
            // Example: x_Force is false and the shown document is dirty. A BeforeDiscardChanges
            // handler that sets Cancel stops the load here, and one that sets SaveChanges saves
            // first, with the load going on only if that save succeeds. DiscardChanges and
            // DoCombineOrder pass x_Force true, which skips both this prompt and the same-id
            // return above, so the stored row is fetched again and unsaved edits are dropped.
            if (!x_Force && !CheckForDiscardChanges())
                return;
            // Only the primary key is set here; FetchEntity fills in all other fields.
            var document = new DocumentEntity(x_DocumentDBID);
            // The lines, both addresses and the parcels are loaded in the same fetch.
            // InitDocument(DocumentEntity) hands them to the transactions list, the address
            // editors and the parcel editor without loading anything more.
            var path = new PrefetchPath2(ElviZa.DAL.EntityType.DocumentEntity) { DocumentEntity.PrefetchPathTransactions, DocumentEntity.PrefetchPathBillingAddress, DocumentEntity.PrefetchPathShippingAddress, DocumentEntity.PrefetchPathParcels };
            // FetchEntity returns false when no row has this id. The method then returns and the
            // editor keeps the document it showed, even if CheckForDiscardChanges has just saved
            // that document.
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                if (!adapter.FetchEntity(document, path))
                    return;
            InitDocument(document);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitDocument(DAL.EntityClasses.DocumentEntity x_Document)
        {
            // Raised before anything is bound, so the CheckedChanged events fired when the check
            // boxes are bound do not stamp payment, cancel, shipping or packing dates.
            IsLoading = true;
            // The finally block resets IsLoading even when a step throws. LoadDocumentDone is
            // raised after that block, so it fires only when every step has succeeded.
            try
            {
                // Set first, because InitDataBinding and the UpdateGui methods below all read
                // _Document.
                Document = x_Document;
                // The behaviours and the address editors work on the document's two addresses: one it lacks starts empty.
                if (x_Document.BillingAddress == null)
                    x_Document.BillingAddress = new AddressEntity();
                if (x_Document.ShippingAddress == null)
                    x_Document.ShippingAddress = new AddressEntity();
                // The stored short is cast to the enum. This must run before the behaviour calls
                // below, which use the _GuiBehaviourSetting it assigns.
                SetupForDocumentType((DocumentType)x_Document.DocumentType);
                InitDataBinding();
                if (_GuiBehaviourSetting != null)
                {
                    // The list receives the entity's own Transactions collection, so edits made in
                    // the list change the lines that the recursive save writes.
                    this.transactionsListInOrder.Init(x_Document.Transactions, _GuiBehaviourSetting);
                    // Old bindings on the address editors' child controls are removed first.
                    // Adding a second binding to the same control property throws, and the old
                    // bindings would still point at the previous document's addresses.
                    foreach (AddressEditor editor in new[] { addressEditor1, addressEditor2 })
                        foreach (Control c in editor.Controls)
                            c.DataBindings.Clear();
                    // Billing goes to addressEditor1 and shipping to addressEditor2, and each
                    // editor also receives the document.
                    addressEditor1.Init(x_Document.BillingAddress, x_Document);
                    addressEditor2.Init(x_Document.ShippingAddress, x_Document);
                    // The behaviour adjusts both editors after Init and before InitDataBinding, so
                    // its changes are in place when the editors bind.
                    _GuiBehaviourSetting.InitAddressEditors(addressEditor1, addressEditor2, x_Document);
                    addressEditor1.InitDataBinding();
                    addressEditor2.InitDataBinding();
                    if ((DocumentType)x_Document.DocumentType == DocumentType.ShippingNote)
                        shipmentParcelEditor1.Init(x_Document);
                    // Runs last inside the behaviour block, once the lines, addresses and any
                    // parcels have been handed to their editors.
                    _GuiBehaviourSetting.InitGuiAfterLoadDocument(this);
                }
                // txtTotalAmount and txtAmountDue are not bound. They get their text only here and
                // along the recalculation paths.
                RecalcSummaries();
                UpdateGui_VatData();
                // Runs after InitDataBinding, so dtpShippingDate already has a Value binding to
                // read, and its enabled state follows the freshly bound chkShipped.
                UpdateGui_ShippedRelatedcontrols();
            }
            finally
            {
                IsLoading = false;
            }
            OnLoadDocumentDone(EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowInsuranceOptionsControls(bool x_Show)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitTextboxMaxLength()
        {
        }

        /// <summary>
        /// A new BindingSource is created on each load. Each control's bindings are cleared first,
        /// because a second binding on the same property throws and the old one would still point
        /// at the previous BindingSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitDataBinding()
        {
            // The header fields of the document; a credit note shows its credit note number as its number.
            bs = new BindingSource { DataSource = _Document };
            foreach (Control c in new Control[] { txtOrderNr, txtInvoiceNr, dtpOrderTime, chkPaid, chkShipped, chkIsCanceled, txtNotes, dtpShippingDate, chkIsPackingInitiated, txtWeight, txtVolumen })
                c.DataBindings.Clear();
            // With OnPropertyChanged every edit reaches the entity at once, so the entity can turn
            // dirty for CheckForDiscardChanges without any explicit commit.
            txtOrderNr.DataBindings.Add("Text", bs, nameof(DocumentEntity.OrderNr), false, DataSourceUpdateMode.OnPropertyChanged);
            // The field is chosen once, when the binding is made. Example: a credit note binds
            // CreditNoteNr, and any other type, an invoice included, binds InvoiceNr. Changing the
            // document's type needs another InitDataBinding.
            txtInvoiceNr.DataBindings.Add("Text", bs, _Document.DocumentType == (short)DocumentType.CreditNote ? nameof(DocumentEntity.CreditNoteNr) : nameof(DocumentEntity.InvoiceNr), false, DataSourceUpdateMode.OnPropertyChanged);
            dtpOrderTime.DataBindings.Add("Value", bs, nameof(DocumentEntity.OrderTime), false, DataSourceUpdateMode.OnPropertyChanged);
            chkPaid.DataBindings.Add("Checked", bs, nameof(DocumentEntity.AppPaid), false, DataSourceUpdateMode.OnPropertyChanged);
            chkShipped.DataBindings.Add("Checked", bs, nameof(DocumentEntity.AppShipped), false, DataSourceUpdateMode.OnPropertyChanged);
            // With OnValidation the date reaches the entity when the editor validates, or when
            // SaveDocument calls bs.EndEdit, not on every change of the editor's value.
            dtpShippingDate.DataBindings.Add("Value", bs, nameof(DocumentEntity.AppShippingDate), false, DataSourceUpdateMode.OnValidation);
            chkIsCanceled.DataBindings.Add("Checked", bs, nameof(DocumentEntity.IsCanceled), false, DataSourceUpdateMode.OnPropertyChanged);
            txtNotes.DataBindings.Add("Text", bs, nameof(DocumentEntity.AppNotes), false, DataSourceUpdateMode.OnPropertyChanged);
            chkIsPackingInitiated.DataBindings.Add("Checked", bs, nameof(DocumentEntity.IsPackingInitiated), false, DataSourceUpdateMode.OnPropertyChanged);
            // With Never, weight and volume only flow from the entity to the boxes.
            // UpdateOrderWeightAndVolumen refreshes them with ReadValue after the manager has
            // recalculated.
            txtWeight.DataBindings.Add("Text", bs, nameof(DocumentEntity.Weight), false, DataSourceUpdateMode.Never);
            txtVolumen.DataBindings.Add("Text", bs, nameof(DocumentEntity.Volumen), false, DataSourceUpdateMode.Never);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnResize(EventArgs e)
        {


        }

        #region --------------------Events---------------------------------

        #region BeforeDiscardChanges
        /// <summary>
        /// All handlers receive the same args object in subscription order, so a later handler
        /// sees, and can overwrite, what an earlier one set.
        /// </summary>
        public delegate void BeforeDiscardChangesEventHandler(object sender, BeforeDiscardChangesEventArgs args);

        /// <summary>
        /// Carries the handler's decision back to the raiser. Both fields are public and writable
        /// so that any handler can change them after the event is raised.
        /// </summary>
        public class BeforeDiscardChangesEventArgs : EventArgs
        {
            /// <summary>
            /// When set, CheckForDiscardChanges calls SaveDocument(true) before the caller may
            /// replace the document. It is ignored whenever Cancel is set.
            /// </summary>
            public bool SaveChanges;
            /// <summary>
            /// When set, the shown document stays: CheckForDiscardChanges returns false and its
            /// caller loads or creates nothing.
            /// </summary>
            public bool Cancel;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BeforeDiscardChangesEventArgs(bool SaveChanges, bool Cancel)
            {
                // The parameters have the same names as the fields, so the "this." qualifier is
                // required. Without it each line would assign the parameter to itself and leave
                // the field at false.
                this.SaveChanges = SaveChanges;
                this.Cancel = Cancel;
            }
        } 

        /// <summary>
        /// Custom add and remove accessors replace the compiler-generated backing store.
        /// Subscriptions are kept only where these accessors put them.
        /// </summary>
        public event BeforeDiscardChangesEventHandler BeforeDiscardChanges
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { BeforeDiscardChangesEventHandlerDelegate += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { BeforeDiscardChangesEventHandlerDelegate -= value; }
        }

        /// <summary>
        /// With no subscriber the args keep the false, false they were created with.
        /// CheckForDiscardChanges then lets the caller go on, and the unsaved changes are lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBeforeDiscardChanges(BeforeDiscardChangesEventArgs e)
        {
            BeforeDiscardChangesEventHandlerDelegate?.Invoke(this, e);
        }
        #endregion

        #region Changed
        public delegate void ChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after the recalculation button, the weight calculation and the behaviour's
        /// LocalSaving callback. It carries no data, so handlers read Document for the new state.
        /// </summary>
        public event ChangedEventHandler Changed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { ChangedEventHandlerDelegate += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { ChangedEventHandlerDelegate -= value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnChanged(EventArgs e)
        {
            ChangedEventHandlerDelegate?.Invoke(this, e);
        }
        #endregion

        #endregion

        #region GuiCommunication

        /// <summary>
        /// ReadValue reloads the editor from the entity, so a date the chkShipped handler has just
        /// written appears at once. The indexer returns null while no Value binding exists yet,
        /// before InitDataBinding, and then nothing is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_ShippedRelatedcontrols()
        {
            // The document's shipping date, edited only for a shipped document.
            this.dtpShippingDate.DataBindings["Value"]?.ReadValue();
            // Unchecking shipped disables the date editor but leaves the stored AppShippingDate
            // unchanged.
            this.dtpShippingDate.Enabled = this.chkShipped.Checked;
        }

        /// <summary>
        /// Browsable(false) hides the property from the designer grid.
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing it into
        /// InitializeComponent. The setter is private, so only this class can replace the document.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocumentEntity Document
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Document; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _Document = value; }
        }

		/// <summary>
		/// Hidden from the designer for the same reasons as Document. Outside code can read the
		/// value but cannot set it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsLoading
        {
            // Raised only by InitDocument(DocumentEntity) for the length of a load; outside code
            // can use it to ignore events caused by binding.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IsLoading; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _IsLoading = value; }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_NotPaidOrdersInfo()
        {

        }
        #endregion

        #region public API
        /// <summary>
        /// The public overload takes no arguments and is the one reached through ISaveDocument. The
        /// private overload adds x_AutoSave, and callers inside this class choose that flag
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SaveDocument()
        {
            // The public path passes false, while the editor's own automatic saves (the discard
            // prompt and the weight calculation) pass true.
            return SaveDocument(false);
        }

        /// <summary>
        /// Returns false without writing when no document is loaded or the behaviour rejects it,
        /// and true once the document has been written. A failing database write is not caught here
        /// and leaves the method as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SaveDocument(bool x_AutoSave)
        {
            // The document with its lines and addresses; the behaviour may refuse it first.
            if (_Document == null)
                return false;
            // EndEdit commits values still held in bound controls, such as a shipping date that
            // has not been validated yet, so validation and the save see the complete entity.
            bs?.EndEdit();
            // The behaviour gets the editor and the entity and can veto the save; nothing has been
            // written at this point.
            if (_GuiBehaviourSetting != null && !_GuiBehaviourSetting.ValidateDocumentBeforeSave(this, _Document))
                return false;
            // A BuyerDbID of zero or less means no contact is linked. A contact is created and
            // saved first so the document can be stored with its ID.
            if (_Document.BuyerDbID <= 0)
                AssignNewContactAsBuyer();
            // In LLBLGen's SaveEntity(entity, refetchAfterSave, recurse) both flags are true. The
            // document is re-read after saving, and its related lines and addresses are written in
            // the same call.
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.SaveEntity(_Document, true, true);
            // a shipping note's parcels (an added parcel leaves the parcel editor's IsDirty unset; unchanged parcels write nothing)
            if (_Document.DocumentType == (short)DocumentType.ShippingNote)
                shipmentParcelEditor1.Save();
            // Raised after the document and any parcels have been written, with the ApAppId the
            // entity holds after the save.
            OnDocumentSaved(_Document.ApAppId);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteEmptyOrder(bool x_Ask)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ActivateTab(DocumentEditorTabs x_Tab)
        {


        }
        #endregion

		/// <summary>
		/// Guarded by IsLoading like the other check boxes, so loading a document with packing
		/// initiated keeps its stored DatePackingInitiated. Unchecking the box leaves that date as
		/// it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void chkIsPackingInitiated_CheckedChanged(object sender, EventArgs e)
        {
            // A document the user sets packing initiated gets today as its packing date, as OrderManager.SetIsPackingInitiated sets it.
            if (!IsLoading && _Document != null && chkIsPackingInitiated.Checked)
                _Document.DatePackingInitiated = DateTime.Now;
        }

        /// <summary>
        /// Wired to CheckStateChanged. The date is stamped only for a user change to checked, while
        /// the enabled state of the date editor is refreshed on every change, loads included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkShipped_AfterCheckStateChanged(object sender, EventArgs e)
        {
            // A document the user sets shipped gets today as its shipping date, as the lists set it.
            if (!IsLoading && _Document != null && chkShipped.Checked)
                _Document.AppShippingDate = DateTime.Now;
            UpdateGui_ShippedRelatedcontrols();
        }

        #region DiscardChanges
        /// <summary>
        /// Nothing happens when x_bReload is false or the document is new, since a new document has
        /// no stored row to fetch. Otherwise the forced reload skips the same-id shortcut and the
        /// discard prompt, which would only ask about the very changes being thrown away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DiscardChanges(bool x_bReload)
        {
            // The stored document again (its unsaved changes go), or none.
            if (x_bReload && _Document != null && !_Document.IsNew)
                InitDocument(_Document.ApAppId, true);
        }

        /// <summary>
        /// Returns true when the caller may replace the document. Example: the document is dirty
        /// and a handler sets SaveChanges, so the result is that of SaveDocument(true), and a save
        /// the behaviour rejects keeps the document shown. If the handler sets nothing, the result
        /// is true and the changes are lost once the caller loads another document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckForDiscardChanges()
        {
            // Unsaved changes: the handlers say whether to save them first or to keep the document (cancel).
            if (_Document == null || !_Document.IsDirty)
                return true;
            var args = new BeforeDiscardChangesEventArgs(false, false);
            OnBeforeDiscardChanges(args);
            if (args.Cancel)
                return false;
            // Thanks to the short-circuit, SaveDocument runs only when SaveChanges is set.
            return !args.SaveChanges || SaveDocument(true);
        }

        #endregion // DiscardChanges

        /// <summary>
        /// Only the sale is written to the database here. The document is not saved, so its
        /// shortened Transactions collection and its recalculated sums stay unsaved until
        /// SaveDocument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDeleteSale_Click(object sender, EventArgs e)
        {
            // The selected line off the document: stored without its order key (a sale no order holds, as
            // OrderManager.FindBuyerIdsWithOrphanedSales finds them), then the document's sums again.
            TransactionsEntity sale = this.transactionsListInOrder.SelectedTransaction;
            // Nothing happens while no document is loaded or no line is selected in the list.
            if (_Document == null || sale == null)
                return;
            // Removed from the in-memory collection first, so RecalcSummaries and the manager's
            // recalculation no longer count this line.
            _Document.Transactions.Remove(sale);
            sale.OrderDBID = 0;
            // The sale is saved at once on its own adapter, independently of the document.
            using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.SaveEntity(sale);
            // Lets the list show the collection without the removed line.
            this.transactionsListInOrder.RefreshData();
            // Reuses the recalculation button's handler: the manager recomputes the document sums,
            // the shown totals are refreshed and Changed is raised.
            btnRecalcDocumentSummaries_Click(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_SummaeryIcon()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_ModuleBetaWarning()
        {





        }

        /// <summary>
        /// Example: lines of 2 × 9.95 and 1 × 5.00 sum to 24.90, shown with N2 in the current
        /// culture's format, and a document without lines shows 0.00. This shown total is computed
        /// from the lines, while the amount due comes from the entity's TotalCost and AmountPaid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalcSummaries()
        {
            // The total of the document's lines (quantity times gross unit price).
            if (_Document != null)
                this.txtTotalAmount.Text = _Document.Transactions.Sum(t => t.QuantityPurchased * t.TransactionPrice).ToString("N2");
            // Called even with no document loaded, because UpdateGui_AmountDue does its own null
            // check.
            UpdateGui_AmountDue();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApOrderHandling_Load(object sender, EventArgs e)
        {

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnkMustApprove1_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }


        #region handling case new order

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNew_Click(object sender, EventArgs e)
        {
            // CheckCreateNewDocumentAllowed returns true as it stands. DoCreateNewDocument still
            // does nothing when no behaviour is set up or a BeforeDiscardChanges handler cancels.
            if (CheckCreateNewDocumentAllowed())
                DoCreateNewDocument();
        }


        /// <summary>
        /// Being static, this method can reach only the entity passed in and none of the editor's
        /// controls or fields. It can therefore be called before the editor is bound to any
        /// document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckDocumentData(DocumentEntity x_Document)
        {

        }

        /// <summary>
        /// Reads _Document without a null check. InitDocument, which calls it, sets the document
        /// beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_VatData()
        {
            // The document's VAT data: the seller's VAT id and the country the VAT is due in.
            this.txtSellerVatID.Text = _Document.SellerVatID;
            this.txtVatDstCountry.Text = _Document.VatDstCountryCode;
        }

        /// <summary>
        /// Example: TotalCost 120.00 and AmountPaid 45.50 show 74.50, and an overpaid document
        /// shows a negative amount. Both values are read from the entity, so the result changes
        /// only when they are updated there, not when RecalcSummaries sums the lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_AmountDue()
        {
            // What is still to pay: the document's total less the amount paid.
            if (_Document != null)
                this.txtAmountDue.Text = (_Document.TotalCost - _Document.AmountPaid).ToString("N2");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_SalesListParent()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_MustApproveLink()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSummaryIcon(object image)
        {

        }
        #endregion

        /// <summary>
        /// Unlike RecalcSummaries, which only writes text boxes, this hands the entity itself to
        /// OrderManager.CalcOrderSummaries. RecalcSummaries then refreshes the two shown totals,
        /// and Changed tells listeners that the document may differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRecalcDocumentSummaries_Click(object sender, EventArgs e)
        {
            // The manager's sums of the document from its lines, then shown again as InitDocument shows them.
            if (_Document == null)
                return;
            new ElviZa.BLL.Managers.OrderManager(ElviZa.Web.GlobalApp.SessionManager).CalcOrderSummaries(_Document, false, true);
            RecalcSummaries();
            OnChanged(EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtShippingPackageCount_Validated(object sender, EventArgs e)
        {


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtOrderNr_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtOrderNr_DoubleClick(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnkOrderNr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditOrderNumber()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnkSearchEmails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoSearchEmails()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoRemoveVat()
        {
        }

        /// <summary>
        /// The reload is forced because the id does not change. Without x_Force, InitDocument would
        /// return at once for the same id and keep the entity as it was before combining. Any
        /// dialog result other than OK reloads nothing, and _Document must be set because its id is
        /// read for the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoCombineOrder()
        {
            // Another order of the buyer combined into this one (FCombineOrders); the combined document shown again.
            if (FCombineOrders.ShowDialog(this.FindForm(), _Document.ApAppId) == DialogResult.OK)
                InitDocument(_Document.ApAppId, true);
        }


        #region Locking handling

        #region OnLockObjectCallback

        /// <summary>
        /// Overrides the base class's lock result callback. It receives whether the lock was
        /// obtained and, by name, machine and client id, who holds the lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnLockObjectCallback(bool x_SuccessfullyLocked, 
                                                  string x_ObjectName,
                                                  string x_Source,
                                                  int x_Id,
                                                  string x_LockedByMachineName, 
                                                  string x_LockedByClientUID)
		{
		}

        /// <summary>
        /// As shown, this override always reports true.
        /// </summary>
        public override bool IsLockedByMe { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

        #endregion
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoCreateNewEmail()
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DoShowSalesHistoryDialog()
        {
        }

        #region WarenGewicht/VolumenBerechnen

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCalcOrderWeight_Click(object sender, EventArgs e)
        {
            // Passes false, so the button only recalculates and refreshes, and the user saves
            // later.
            UpdateOrderWeightAndVolumen(false);
        }

        /// <summary>
        /// With x_AutoSave true the document is saved through SaveDocument(true) right after the
        /// calculation, and the result of that save is not checked. Changed is raised in both
        /// cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateOrderWeightAndVolumen(bool x_AutoSave)
        {
            // The document's weight and volume from its lines' stock items (the manager's), shown again; saved when asked.
            if (_Document == null)
                return;
            new ElviZa.BLL.Managers.OrderManager(ElviZa.Web.GlobalApp.SessionManager).CalcOrderWeightAndVolume(_Document, false);
            // The two boxes use DataSourceUpdateMode.Never and are filled from the entity only, so
            // ReadValue refreshes them explicitly. The ?. skips a box that has no Text binding
            // yet.
            this.txtWeight.DataBindings["Text"]?.ReadValue();
            this.txtVolumen.DataBindings["Text"]?.ReadValue();
            if (x_AutoSave)
                SaveDocument(true);
            OnChanged(EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Uses custom accessors like the other events. Handlers are attached only through this add
        /// accessor.
        /// </summary>
        public event EventHandler<EventArgs> LoadDocumentDone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _LoadDocumentDoneDelegate += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _LoadDocumentDoneDelegate -= value; }
        }

        /// <summary>
        /// Raised by InitDocument after IsLoading is back to false, so handlers see the bindings,
        /// child editors and totals of the new document in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLoadDocumentDone(EventArgs e)
        {
            _LoadDocumentDoneDelegate?.Invoke(this, e);
        }

        /// <summary>
        /// Raised at the end of a SaveDocument call that wrote the document, after any parcels have
        /// been saved; rejected saves raise nothing.
        /// </summary>
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _DocumentSavedDelegate += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _DocumentSavedDelegate -= value; }
        }

        /// <summary>
        /// Carries only the database id of the document that was saved. Handlers that need more
        /// data must load it by that id.
        /// </summary>
        public class DocumentSavedEventArgs : EventArgs
        {
            /// <summary>
            /// readonly, so the id is fixed once the constructor has run and no handler can alter
            /// it for the handlers that follow.
            /// </summary>
            public readonly int DocumentDBID;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DocumentSavedEventArgs(int x_DocumentDBID)
            {
                DocumentDBID = x_DocumentDBID;
            }
        }

        /// <summary>
        /// Takes the id as a plain int rather than the args object, so callers do not build
        /// DocumentSavedEventArgs themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDocumentSaved(int x_DocumentDBID)
        {
            // A new args object is built for each raise, and every handler in the invocation list
            // receives that same instance.
            _DocumentSavedDelegate?.Invoke(this, new DocumentSavedEventArgs(x_DocumentDBID));
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitEditMode()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_PIIData()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGui_EditMode()
        {

        }
    }
}
