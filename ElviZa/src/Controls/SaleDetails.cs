/*
 * Loads one sale row, with its shipping address, item, buyer, first matching feedback and order,
 * shows it on five tabs, and writes back the fields a user may edit: cost price, listing fees,
 * notes, shipped state, shipping date and tracking number. InitControl passes the id to
 * InitControlExt, which fetches everything through LoadSale and hands it to Init. Init binds the
 * values while mLoadDone is false, so the change handlers ignore the text it assigns. After that,
 * FormDataChanged marks edits and raises Changed, and the Validated handlers recompute totals and
 * profit. CheckForDiscardChanges lets the host choose to save, cancel or drop edits, and SaveSale
 * copies the editor values into mSale and stores the row.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Reflection;
using System.Drawing.Drawing2D;
using FirebirdSql.Data.FirebirdClient;
using System.Xml.Serialization;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using CommonControls;

using eBay.Service.Core.Soap;

using eBay.SDK.Model;

using eBay.Migration;
using ElviZa;
using ElviZa.Helpers;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;

#endregion

namespace ElviZa.Controls
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = false)]
    public partial class SaleDetails : ControlBase
    {
        #region Custom Code

        private System.Diagnostics.TraceSwitch _TraceStockItemAssignments;

        private AppUserPermissionControlHelper _UserPermissionControlHelper;

        #endregion

        private System.Windows.Forms.Panel pnlContainer;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.Label label3;
        private UltraTextEditorEx txtSalePrice;
        private System.Windows.Forms.Label label10;
        private UltraTextEditorEx title;
        private System.Windows.Forms.Label salePriceLbl;
        private System.Windows.Forms.Label label29;
        private UltraTextEditorEx txtTotalAmount;
        private UltraTextEditorEx saleDate;
        private UltraTextEditorEx txtShipAddrName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private UltraTextEditorEx txtShipAddrPhone;
        private System.Windows.Forms.Label label18;
        private UltraTextEditorEx txtShipAddrStreet1;
        private System.Windows.Forms.Label label20;
        private UltraTextEditorEx txtShipAddrCity;
        private System.Windows.Forms.Label label21;
        private UltraTextEditorEx txtShipAddrState;
        private System.Windows.Forms.Label label22;
        private UltraTextEditorEx txtShipAddrZip;
        private UltraTextEditorEx txtShipAddrStreet2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private UltraTextEditorEx txtShipAddrCountry;
        private UltraTextEditorEx buyerNotes;
        private UltraTextEditorEx txtBuyerUserId;
        private System.Windows.Forms.Label label5;
        private UltraTextEditorEx txtBuyerPrivateFeedback;
        private System.Windows.Forms.Label label11;
        private UltraTextEditorEx txtBuyerEmail;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private UltraTextEditorEx txtBuyerRegDate;
        private System.Windows.Forms.Label label26;
        private UltraTextEditorEx txtBuyerIdChangedDate;
        private System.Windows.Forms.Label label27;
        private UltraTextEditorEx txtBuyerIdVerified;
        private System.Windows.Forms.Label label28;
        private UltraTextEditorEx txtBuyerFeedback;
        private UltraTextEditorEx feedbackToSeller;
        private System.Windows.Forms.Label feedbackToSellerLbl;
        private UltraTextEditorEx feedbackToSellerDate;
        private System.Windows.Forms.Label feedbacktoSellerDateLbl;
        private UltraTextEditorEx feedbackToSellerText;
        private UltraTextEditorEx feedbackToBuyer;
        private System.Windows.Forms.Label feedbackToBuyerLbl;
        private System.Windows.Forms.Label feedbackToBuyerStatusLbl;
        private UltraTextEditorEx feedbackToBuyerStatus;
        private UltraTextEditorEx feedbackToBuyerText;
        private UltraButtonEx btnEditFeedback;
        private UltraButtonEx btnDelFeedback;
        private UltraTextEditorEx txtSaleNotes;

        /// <summary>
        /// Set by LoadSale, not through its out parameters. LoadSale assigns it only when the sale
        /// refers to an order id above 0. Init then shows it through InitOrdersGui, and the order
        /// link reads it when clicked.
        /// </summary>
        private ApOrdersEntity _Order;
        /// <summary>
        /// The feedback row found for the sale. Init sets it, and UpdateFeedbackToBuyerGUI stores
        /// it again.
        /// </summary>
        private FeedbacksEntity mFeedbackToBuyer;

        private eBay.Migration.Item mItem;
        /// <summary>
        /// The sale row that the bindings, the profit figures and SaveSaleData all read. It stays
        /// null until a load finds a row, which is why SaleDBID returns -1 and TotalAmountForBuyer
        /// returns 0 before then.
        /// </summary>
        private eBay.Migration.Sale mSale;

        private ShippingServiceOptionsType mShippingServiceSelected;
        /// <summary>
        /// Null when the sale has no buyer id or no buyer row was found. DoBuyerFormBinding falls
        /// back to the sale's own buyer id or to empty text in that case.
        /// </summary>
        private EbayuserEntity mBuyer;

        /// <summary>
        /// Starts as false, so the panel begins in the "not loaded" state until something sets it.
        /// </summary>
        private bool _TransactionLoaded = false;

        /// <summary>
        /// Both flags start as false by the field defaults: not loaded and no pending change.
        /// </summary>
        private bool mLoadDone;
        /// <summary>
        /// FormDataChanged reads mLoadDone. Init clears it before binding and sets it afterwards,
        /// so text the code assigns is not counted as an edit. IsDirty returns mChanged.
        /// </summary>
        private bool mChanged;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private UltraTextEditorEx txtQuantity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label buyerEmail;
        private System.Windows.Forms.Label buyer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label itemType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label saleQuantity;
        private System.Windows.Forms.Label saleQuantityLbl;
        private System.Windows.Forms.Label eBaySaleId;
        private System.Windows.Forms.Label appSaleId;
        private System.Windows.Forms.Label saleIdLbl;
        private System.Windows.Forms.Label eBayItemId;
        private System.Windows.Forms.Label eBayItemIdLbl;
        private System.Windows.Forms.Label appItemId;
        private System.Windows.Forms.Label appItemIdLbl;
        private System.Windows.Forms.Label eBaySaleIdLbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabControl1;
        private UltraTextEditorEx txtItemType;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private Infragistics.Win.Misc.UltraGroupBox grpItem;
        private Infragistics.Win.Misc.UltraGroupBox grpSummary;
        private Infragistics.Win.Misc.UltraGroupBox grpBuyer;
        private Infragistics.Win.Misc.UltraGroupBox grpBuyerNotes;
        private Infragistics.Win.Misc.UltraGroupBox grpShippingAddress;
        private Infragistics.Win.Misc.UltraGroupBox grpBuyerMessage;
        private Infragistics.Win.Misc.UltraGroupBox grpBuyerFeedback;
        private Infragistics.Win.Misc.UltraGroupBox grpShipped;
        private Label shippingTrackingNumberLbl;
        private UltraTextEditorEx shippingTrackingNumber;
        private UltraComboEditor shippingCarrier;
        private UltraCheckEditor chkShipped;
        private Label shippingCarrierLbl;
        private Label lblShippingDate;
        private Infragistics.Win.Misc.UltraGroupBox grpNotes;
        private Infragistics.Win.Misc.UltraGroupBox grpCheckoutState;
        private UltraTextEditorEx txtAmountPaidCheckoutState;
        private UltraTextEditorEx txtPaymentStatus;
        private Label label12;
        private Label lblPaymentStatus;
        private Label lblPaymentType;
        private Label lblAppStatus;
        private UltraTextEditorEx txtPaymentType;
        private UltraTextEditorEx txtCheckoutStatus;
        private UltraButtonEx btnReviseCheckout;
        private Label label41;
        private LinkLabel lnkOrderNr;
        private UltraTextEditorEx txtListingFees;
        private Label lblListingFeesMinus;
        private Label label13;
        private UltraTextEditorEx txtCostPrice;
        private Label lblCostPriceMinus;
        private Label lblCostPrice;
        private UltraTextEditorEx txtSellingFees;
        private Label lblSellingFeesMinus;
        private Label label30;
        private UltraTextEditorEx txtProfit;
        private Label lblProfitEqual;
        private Label lblProfit;
        private Label lblProfitPercent;
        private Infragistics.Win.Misc.UltraLabel lblHintListingFees;
        private Label lblSku;
        private Label lblCostPriceOverAll;
        private Label label35;
        private UltraTextEditorEx txtItemID;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor shippingDate;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;
        private ElviZa.Controls.Items.StockItemSelector stockItemSelector1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Delegate fields of the same types as the two public events. The events have no automatic
        /// backing fields, so any handler list they keep has to live in fields like these.
        /// </summary>
        private BeforeDiscardChangesEventHandler BeforeDiscardChangesEventHandlerDelegate;
        /// <summary>
        /// Each stays null until a handler subscribes. The On... methods raise through ?.Invoke, so
        /// raising an event with no subscribers does nothing.
        /// </summary>
        private ChangedEventHandler ChangedEventHandlerDelegate;

        /// <summary>
        /// Handlers receive an args object they can change. CheckForDiscardChanges reads its Cancel
        /// and SaveChanges fields once all handlers have run.
        /// </summary>
        public delegate void BeforeDiscardChangesEventHandler(object sender, BeforeDiscardChangesEventArgs args);
        public delegate void ChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Only builds the controls. No sale is shown until InitControl or the SaleDBID setter
        /// loads one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  SaleDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container disposes what was added to it. Child controls are disposed
        /// through the base call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected  override void Dispose( bool disposing )
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitializeComponent()
        {
            // The controls on the sale's path (item and price figures, buyer, shipping address, payment and shipping state, notes) on five tabs.
            this.components = new System.ComponentModel.Container();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label10 = new System.Windows.Forms.Label { Name = "label10", Location = new System.Drawing.Point(10, 13), AutoSize = true };
            this.title = new CommonControls.UltraTextEditorEx { Name = "title", Location = new System.Drawing.Point(140, 10), Width = 260, ReadOnly = true };
            this.label35 = new System.Windows.Forms.Label { Name = "label35", Location = new System.Drawing.Point(10, 41), AutoSize = true };
            this.txtItemID = new CommonControls.UltraTextEditorEx { Name = "txtItemID", Location = new System.Drawing.Point(140, 38), Width = 260, ReadOnly = true };
            this.salePriceLbl = new System.Windows.Forms.Label { Name = "salePriceLbl", Location = new System.Drawing.Point(10, 69), AutoSize = true };
            this.txtSalePrice = new CommonControls.UltraTextEditorEx { Name = "txtSalePrice", Location = new System.Drawing.Point(140, 66), Width = 260, ReadOnly = true };
            this.label7 = new System.Windows.Forms.Label { Name = "label7", Location = new System.Drawing.Point(10, 97), AutoSize = true };
            this.txtQuantity = new CommonControls.UltraTextEditorEx { Name = "txtQuantity", Location = new System.Drawing.Point(140, 94), Width = 260, ReadOnly = true };
            this.label29 = new System.Windows.Forms.Label { Name = "label29", Location = new System.Drawing.Point(10, 125), AutoSize = true };
            this.txtTotalAmount = new CommonControls.UltraTextEditorEx { Name = "txtTotalAmount", Location = new System.Drawing.Point(140, 122), Width = 260, ReadOnly = true };
            this.label3 = new System.Windows.Forms.Label { Name = "label3", Location = new System.Drawing.Point(10, 153), AutoSize = true };
            this.saleDate = new CommonControls.UltraTextEditorEx { Name = "saleDate", Location = new System.Drawing.Point(140, 150), Width = 260, ReadOnly = true };
            this.lblCostPrice = new System.Windows.Forms.Label { Name = "lblCostPrice", Location = new System.Drawing.Point(10, 181), AutoSize = true };
            this.txtCostPrice = new CommonControls.UltraTextEditorEx { Name = "txtCostPrice", Location = new System.Drawing.Point(140, 178), Width = 260 };
            this.txtCostPrice.TextChanged += new System.EventHandler(this.FormDataChanged);
            this.label13 = new System.Windows.Forms.Label { Name = "label13", Location = new System.Drawing.Point(10, 209), AutoSize = true };
            this.txtListingFees = new CommonControls.UltraTextEditorEx { Name = "txtListingFees", Location = new System.Drawing.Point(140, 206), Width = 260 };
            this.txtListingFees.TextChanged += new System.EventHandler(this.FormDataChanged);
            this.label30 = new System.Windows.Forms.Label { Name = "label30", Location = new System.Drawing.Point(10, 237), AutoSize = true };
            this.txtSellingFees = new CommonControls.UltraTextEditorEx { Name = "txtSellingFees", Location = new System.Drawing.Point(140, 234), Width = 260, ReadOnly = true };
            this.lblProfit = new System.Windows.Forms.Label { Name = "lblProfit", Location = new System.Drawing.Point(10, 265), AutoSize = true };
            this.txtProfit = new CommonControls.UltraTextEditorEx { Name = "txtProfit", Location = new System.Drawing.Point(140, 262), Width = 260, ReadOnly = true };
            this.label41 = new System.Windows.Forms.Label { Name = "label41", Location = new System.Drawing.Point(10, 293), AutoSize = true };
            this.lnkOrderNr = new System.Windows.Forms.LinkLabel { Name = "lnkOrderNr", Location = new System.Drawing.Point(140, 293), AutoSize = true };
            this.lnkOrderNr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOrderNr_LinkClicked);
            this.ultraTabPageControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label10, this.title, this.label35, this.txtItemID, this.salePriceLbl, this.txtSalePrice, this.label7, this.txtQuantity, this.label29, this.txtTotalAmount, this.label3, this.saleDate, this.lblCostPrice, this.txtCostPrice, this.label13, this.txtListingFees, this.label30, this.txtSellingFees, this.lblProfit, this.txtProfit, this.label41, this.lnkOrderNr });
            this.label5 = new System.Windows.Forms.Label { Name = "label5", Location = new System.Drawing.Point(10, 13), AutoSize = true };
            this.txtBuyerUserId = new CommonControls.UltraTextEditorEx { Name = "txtBuyerUserId", Location = new System.Drawing.Point(140, 10), Width = 260, ReadOnly = true };
            this.label24 = new System.Windows.Forms.Label { Name = "label24", Location = new System.Drawing.Point(10, 41), AutoSize = true };
            this.txtBuyerEmail = new CommonControls.UltraTextEditorEx { Name = "txtBuyerEmail", Location = new System.Drawing.Point(140, 38), Width = 260, ReadOnly = true };
            this.label25 = new System.Windows.Forms.Label { Name = "label25", Location = new System.Drawing.Point(10, 69), AutoSize = true };
            this.txtBuyerRegDate = new CommonControls.UltraTextEditorEx { Name = "txtBuyerRegDate", Location = new System.Drawing.Point(140, 66), Width = 260, ReadOnly = true };
            this.label28 = new System.Windows.Forms.Label { Name = "label28", Location = new System.Drawing.Point(10, 97), AutoSize = true };
            this.txtBuyerFeedback = new CommonControls.UltraTextEditorEx { Name = "txtBuyerFeedback", Location = new System.Drawing.Point(140, 94), Width = 260, ReadOnly = true };
            this.ultraTabPageControl3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label5, this.txtBuyerUserId, this.label24, this.txtBuyerEmail, this.label25, this.txtBuyerRegDate, this.label28, this.txtBuyerFeedback });
            this.label1 = new System.Windows.Forms.Label { Name = "label1", Location = new System.Drawing.Point(10, 13), AutoSize = true };
            this.txtShipAddrName = new CommonControls.UltraTextEditorEx { Name = "txtShipAddrName", Location = new System.Drawing.Point(140, 10), Width = 260, ReadOnly = true };
            this.label18 = new System.Windows.Forms.Label { Name = "label18", Location = new System.Drawing.Point(10, 41), AutoSize = true };
            this.txtShipAddrStreet1 = new CommonControls.UltraTextEditorEx { Name = "txtShipAddrStreet1", Location = new System.Drawing.Point(140, 38), Width = 260, ReadOnly = true };
            this.label23 = new System.Windows.Forms.Label { Name = "label23", Location = new System.Drawing.Point(10, 69), AutoSize = true };
            this.txtShipAddrStreet2 = new CommonControls.UltraTextEditorEx { Name = "txtShipAddrStreet2", Location = new System.Drawing.Point(140, 66), Width = 260, ReadOnly = true };
            this.label22 = new System.Windows.Forms.Label { Name = "label22", Location = new System.Drawing.Point(10, 97), AutoSize = true };
            this.txtShipAddrZip = new CommonControls.UltraTextEditorEx { Name = "txtShipAddrZip", Location = new System.Drawing.Point(140, 94), Width = 260, ReadOnly = true };
            this.label20 = new System.Windows.Forms.Label { Name = "label20", Location = new System.Drawing.Point(10, 125), AutoSize = true };
            this.txtShipAddrCity = new CommonControls.UltraTextEditorEx { Name = "txtShipAddrCity", Location = new System.Drawing.Point(140, 122), Width = 260, ReadOnly = true };
            this.label21 = new System.Windows.Forms.Label { Name = "label21", Location = new System.Drawing.Point(10, 153), AutoSize = true };
            this.txtShipAddrState = new CommonControls.UltraTextEditorEx { Name = "txtShipAddrState", Location = new System.Drawing.Point(140, 150), Width = 260, ReadOnly = true };
            this.label19 = new System.Windows.Forms.Label { Name = "label19", Location = new System.Drawing.Point(10, 181), AutoSize = true };
            this.txtShipAddrCountry = new CommonControls.UltraTextEditorEx { Name = "txtShipAddrCountry", Location = new System.Drawing.Point(140, 178), Width = 260, ReadOnly = true };
            this.label16 = new System.Windows.Forms.Label { Name = "label16", Location = new System.Drawing.Point(10, 209), AutoSize = true };
            this.txtShipAddrPhone = new CommonControls.UltraTextEditorEx { Name = "txtShipAddrPhone", Location = new System.Drawing.Point(140, 206), Width = 260, ReadOnly = true };
            this.ultraTabPageControl4.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtShipAddrName, this.label18, this.txtShipAddrStreet1, this.label23, this.txtShipAddrStreet2, this.label22, this.txtShipAddrZip, this.label20, this.txtShipAddrCity, this.label21, this.txtShipAddrState, this.label19, this.txtShipAddrCountry, this.label16, this.txtShipAddrPhone });
            this.label12 = new System.Windows.Forms.Label { Name = "label12", Location = new System.Drawing.Point(10, 13), AutoSize = true };
            this.txtAmountPaidCheckoutState = new CommonControls.UltraTextEditorEx { Name = "txtAmountPaidCheckoutState", Location = new System.Drawing.Point(140, 10), Width = 260, ReadOnly = true };
            this.lblPaymentStatus = new System.Windows.Forms.Label { Name = "lblPaymentStatus", Location = new System.Drawing.Point(10, 41), AutoSize = true };
            this.txtPaymentStatus = new CommonControls.UltraTextEditorEx { Name = "txtPaymentStatus", Location = new System.Drawing.Point(140, 38), Width = 260, ReadOnly = true };
            this.lblAppStatus = new System.Windows.Forms.Label { Name = "lblAppStatus", Location = new System.Drawing.Point(10, 69), AutoSize = true };
            this.txtCheckoutStatus = new CommonControls.UltraTextEditorEx { Name = "txtCheckoutStatus", Location = new System.Drawing.Point(140, 66), Width = 260, ReadOnly = true };
            this.chkShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor { Name = "chkShipped", Location = new System.Drawing.Point(140, 94) };
            this.chkShipped.CheckedChanged += new System.EventHandler(this.chkShipped_CheckedChanged);
            this.lblShippingDate = new System.Windows.Forms.Label { Name = "lblShippingDate", Location = new System.Drawing.Point(10, 125), AutoSize = true };
            this.shippingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor { Name = "shippingDate", Location = new System.Drawing.Point(140, 122) };
            this.shippingDate.ValueChanged += new System.EventHandler(this.FormDataChanged);
            this.shippingTrackingNumberLbl = new System.Windows.Forms.Label { Name = "shippingTrackingNumberLbl", Location = new System.Drawing.Point(10, 153), AutoSize = true };
            this.shippingTrackingNumber = new CommonControls.UltraTextEditorEx { Name = "shippingTrackingNumber", Location = new System.Drawing.Point(140, 150), Width = 260 };
            this.shippingTrackingNumber.TextChanged += new System.EventHandler(this.FormDataChanged);
            this.ultraTabPageControl5.Controls.AddRange(new System.Windows.Forms.Control[] { this.label12, this.txtAmountPaidCheckoutState, this.lblPaymentStatus, this.txtPaymentStatus, this.lblAppStatus, this.txtCheckoutStatus, this.chkShipped, this.lblShippingDate, this.shippingDate, this.shippingTrackingNumberLbl, this.shippingTrackingNumber });
            this.label9 = new System.Windows.Forms.Label { Name = "label9", Location = new System.Drawing.Point(10, 13), AutoSize = true };
            this.txtSaleNotes = new CommonControls.UltraTextEditorEx { Name = "txtSaleNotes", Location = new System.Drawing.Point(140, 10), Width = 400, Height = 90, Multiline = true };
            this.txtSaleNotes.TextChanged += new System.EventHandler(this.FormDataChanged);
            this.label4 = new System.Windows.Forms.Label { Name = "label4", Location = new System.Drawing.Point(10, 111), AutoSize = true };
            this.buyerNotes = new CommonControls.UltraTextEditorEx { Name = "buyerNotes", Location = new System.Drawing.Point(140, 108), Width = 400, Height = 90, Multiline = true, ReadOnly = true };
            this.ultraTabPageControl6.Controls.AddRange(new System.Windows.Forms.Control[] { this.label9, this.txtSaleNotes, this.label4, this.buyerNotes });
            this.txtCostPrice.Validated += new System.EventHandler(this.txtCostPrice_Validated);
            this.txtListingFees.Validated += new System.EventHandler(this.txtListingFees_Validated);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.BeginInit();
            this.ultraTabControl1.Tabs.Add("tabSale", null).TabPage = this.ultraTabPageControl2;
            this.ultraTabControl1.Tabs.Add("tabBuyer", null).TabPage = this.ultraTabPageControl3;
            this.ultraTabControl1.Tabs.Add("tabAddress", null).TabPage = this.ultraTabPageControl4;
            this.ultraTabControl1.Tabs.Add("tabStatus", null).TabPage = this.ultraTabPageControl5;
            this.ultraTabControl1.Tabs.Add("tabNotes", null).TabPage = this.ultraTabPageControl6;
            this.ultraTabControl1.EndInit();
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "SaleDetails";
            this.Size = new System.Drawing.Size(824, 552);
        }
        #endregion

        /// <summary>
        /// Takes the sale's application id and a flag for asynchronous loading, and returns a bool
        /// to the host.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  bool InitControl(int appSaleId, bool bAsync)
        {
            // Loaded at once in both cases: the sale is one row with its buyer, item and address.
            InitControlExt(appSaleId);
            // True only when a sale row with that id was fetched. When it is false, Init is not
            // run and the controls keep whatever they showed before.
            return _TransactionLoaded;
        }
        /// <summary>
        /// Opens the order with the host form as owner. Does nothing when no order was loaded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  void lnkOrderNr_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (_Order != null)
                ElviZa.Forms.NonMDI.AuctionHandling.FOrder.ShowOrder(FindForm(), _Order.ApAppId);
        }

        /// <summary>
        /// The id arrives as object and is unboxed to int. Anything other than a boxed int throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitControlExt(object x_AppSaleId)
        {
            LoadSale((int)x_AppSaleId, out eBay.Migration.Item item, out eBay.Migration.Sale sale, out EbayuserEntity buyer, out FeedbacksEntity feedback);
            // A null sale means LoadSale found no row. The same flag later allows SaveSale to
            // proceed.
            _TransactionLoaded = sale != null;
            if (_TransactionLoaded)
                Init(item, sale, buyer, feedback);
        }

        /// <summary>
        /// Stores the order and derives the link text from it: empty with no order, otherwise the
        /// order number or, if that is null, the order's app id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitOrdersGui(ApOrdersEntity x_Order)
        {
            _Order = x_Order;
            // The ?: operator binds looser than ??, so this reads as null ? "" : (OrderNr ?? id).
            // For example, OrderNr "A-17" shows "A-17", and OrderNr null with ApAppId 42 shows
            // "42".
            lnkOrderNr.Text = x_Order == null ? "" : x_Order.OrderNr ?? x_Order.ApAppId.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitFeedbacksGUI()
        {
            UpdateFeedbackToBuyerGUI(mFeedbackToBuyer);
        }

        /// <summary>
        /// C# requires all four out values to be assigned on every return path: each starts as its
        /// type's default and is set when its row is found.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void LoadSale(int x_AppSaleId, out eBay.Migration.Item x_Item, out eBay.Migration.Sale x_Sale, out EbayuserEntity x_Buyer, out FeedbacksEntity x_Feedback) { x_Item = default(eBay.Migration.Item);x_Sale = default(eBay.Migration.Sale);x_Buyer = default(EbayuserEntity);x_Feedback = default(FeedbacksEntity);
            // One adapter serves every fetch below and is disposed when the using block ends.
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                // The entity is keyed by the id, and FetchEntity fills its fields. It returns
                // false when no row matches.
                eBay.Migration.Sale sale = new eBay.Migration.Sale();
                sale.ID = x_AppSaleId;
                // On a miss all four outs keep their defaults, so the caller sees a null sale and
                // treats the sale as not loaded.
                if (!adapter.FetchEntity(sale))
                    return;
                x_Sale = sale;
                // Ids of 0 or less mean no related row, so only positive ids are fetched. The
                // address is attached to the sale itself, and DoSaleFormBinding reads it from
                // there.
                if (sale.ShippingAddressID > 0)
                {
                    AddressEntity address = new AddressEntity(sale.ShippingAddressID);
                    if (adapter.FetchEntity(address))
                        sale.ShippingAddress = address;
                }
                // The item is fetched by the sale's item id and handed out only when its row
                // exists.
                if (sale.DbItemID > 0)
                {
                    eBay.Migration.Item item = new eBay.Migration.Item();
                    item.ID = sale.DbItemID;
                    if (adapter.FetchEntity(item))
                        x_Item = item;
                }
                // The buyer row is handed out only when found, so x_Buyer may be null even with a
                // positive id.
                if (sale.BuyerDBID > 0)
                {
                    EbayuserEntity buyer = new EbayuserEntity(sale.BuyerDBID);
                    if (adapter.FetchEntity(buyer))
                        x_Buyer = buyer;
                }
                // the feedback this program left to the buyer for the sale
                ElviZa.DAL.HelperClasses.EntityCollection<FeedbacksEntity> feedbacks = new ElviZa.DAL.HelperClasses.EntityCollection<FeedbacksEntity>();
                // The last argument limits the fetch to one row. No sort order is given, so if
                // several feedback rows match, which one returns is up to the database.
                adapter.FetchEntityCollection(feedbacks, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.FeedbacksFields.AppSaleId == x_AppSaleId), 1);
                if (feedbacks.Count > 0)
                    x_Feedback = feedbacks[0];
                // The order goes straight into _Order. Init reads that field rather than an out
                // value.
                if (sale.OrderDBID > 0)
                {
                    ApOrdersEntity order = new ApOrdersEntity(sale.OrderDBID);
                    _Order = adapter.FetchEntity(order) ? order : null;
                }
            }
        }


        /// <summary>
        /// Takes the loaded rows, stores them and fills every tab. Its order matters: bind first,
        /// then derived displays, then reset the change state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void Init(eBay.Migration.Item x_Item, eBay.Migration.Sale x_Sale, EbayuserEntity x_Buyer, FeedbacksEntity x_Feedback)
        {
            // Cleared first so the TextChanged, ValueChanged and CheckedChanged events fired by
            // the bindings below are ignored by FormDataChanged.
            mLoadDone = false;
            mItem = x_Item;
            mSale = x_Sale;
            mBuyer = x_Buyer;
            mFeedbackToBuyer = x_Feedback;
            DoSaleFormBinding((eBay.SDK.Model.SiteIdEnum)x_Sale.SiteID);
            DoBuyerFormBinding();
            // Uses the _Order field that LoadSale has just set.
            InitOrdersGui(_Order);
            InitFeedbacksGUI();
            RefreshCheckoutStatusDisplay();
            // Called explicitly because setting chkShipped.Checked to the value it already has
            // raises no CheckedChanged. Without this call the date and tracking editors could keep
            // a stale enabled state.
            UpdateShippedRelatedControls();
            // Recomputes profit from the cost and listing texts bound just above, so this has to
            // run after DoSaleFormBinding.
            SyncCalcDisplay();
            SetWindowTitle();
            // The change flag is reset before mLoadDone is set, so the sale counts as clean from
            // this point on.
            mChanged = false;
            mLoadDone = true;
        }

        /// <summary>
        /// Copies the sale's fields into the sale, notes, status and address editors. Null strings
        /// become empty text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void DoSaleFormBinding(eBay.SDK.Model.SiteIdEnum x_SiteId)
        {
            title.Text = mSale.ItemTitle ?? "";
            txtItemID.Text = mSale.ItemID ?? "";
            // Amounts use the N2 format of the current culture. For example, 1234.5 shows as
            // "1,234.50" under en-US, and ParseAmount reads that text back to the same value.
            txtSalePrice.Text = mSale.TransactionPrice.ToString("N2");
            txtQuantity.Text = mSale.QuantityPurchased.ToString();
            txtTotalAmount.Text = TotalAmountForBuyer.ToString("N2");
            // DateTime.MinValue stands for no date and is shown as empty text.
            saleDate.Text = mSale.CreatedDate == DateTime.MinValue ? "" : mSale.CreatedDate.ToString();
            txtCostPrice.Text = mSale.CostPrice.ToString("N2");
            txtListingFees.Text = mSale.ListingFee.ToString("N2");
            txtSellingFees.Text = mSale.Fee.ToString("N2");
            txtSaleNotes.Text = mSale.Notes ?? "";
            buyerNotes.Text = mSale.BuyerMessage ?? "";
            // Shipped only when the shipping date field is not null and lies after
            // DateTime.MinValue.
            chkShipped.Checked = !mSale.TestCurrentFieldValueForNull(ElviZa.DAL.TransactionsFieldIndex.AppShippingDate) && mSale.AppShippingDate > DateTime.MinValue;
            // The date editor is set only for shipped sales. Otherwise it keeps its previous
            // value.
            if (chkShipped.Checked)
                SetShippingDate(mSale.AppShippingDate);
            shippingTrackingNumber.Text = mSale.AppShippingTrackingNumber ?? "";
            // The address may be null. Each ?. then yields null, and ?? turns that into empty
            // text.
            AddressEntity address = mSale.ShippingAddress;
            txtShipAddrName.Text = address?.Name ?? "";
            txtShipAddrStreet1.Text = address?.Street1 ?? "";
            txtShipAddrStreet2.Text = address?.Street2 ?? "";
            txtShipAddrZip.Text = address?.PostalCode ?? "";
            txtShipAddrCity.Text = address?.CityName ?? "";
            txtShipAddrState.Text = address?.StateOrProvince ?? "";
            txtShipAddrCountry.Text = address?.CountryName ?? "";
            txtShipAddrPhone.Text = address?.Phone ?? "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void DoBuyerFormBinding()
        {
            // Prefers the buyer row's user id, then the id stored on the sale, then empty text.
            txtBuyerUserId.Text = mBuyer?.UserID ?? mSale.BuyerID ?? "";
            txtBuyerEmail.Text = mBuyer?.Email ?? "";
            // With no buyer row, or a registration date of DateTime.MinValue, the field is left
            // empty.
            txtBuyerRegDate.Text = mBuyer == null || mBuyer.RegistrationDate == DateTime.MinValue ? "" : mBuyer.RegistrationDate.ToShortDateString();
            txtBuyerFeedback.Text = mBuyer == null ? "" : mBuyer.FeedbackScore.ToString();
        }


        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]public decimal TotalAmountForBuyer
        {
            // Price times quantity plus shipping and handling. For example, 12.50 × 3 + 4.90 =
            // 42.40. Returns 0 with no sale, and the setter ignores writes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]get  { return mSale == null ? default(decimal) : mSale.TransactionPrice * mSale.QuantityPurchased + mSale.ShippingHandlingCosts; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]set  { }
        }

        /// <summary>
        /// Hidden from the property grid and excluded from designer serialization. The form
        /// designer therefore never writes a stored value for it into InitializeComponent.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)][Browsable(false)]public decimal Profit 
        { 
            // Total minus cost price times quantity, minus listing fee, minus selling fee. Cost
            // and listing are read from the editors, so unsaved edits count, and text that is not
            // a number counts as 0. For example, 42.40 − 5.00 × 3 − 1.20 − 3.80 = 22.40.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]get  { return mSale == null ? default(decimal) : TotalAmountForBuyer - ParseAmount(txtCostPrice.Text) * mSale.QuantityPurchased - ParseAmount(txtListingFees.Text) - mSale.Fee; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]set  { }
        }
        /// <summary>
        /// Hidden from the designer in the same way as Profit. It is exposed as a string rather
        /// than a number, so callers receive display text instead of a value they can calculate
        /// with.
        /// </summary>
        [Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]public string ProfitPercent
        {
            // Profit over total in P1 format. For example, 22.40 / 42.40 shows about 52.8 %. A
            // total of 0 returns empty text, which avoids the DivideByZeroException that decimal
            // division would throw.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]get  { return TotalAmountForBuyer == 0 ? "" : (Profit / TotalAmountForBuyer).ToString("P1"); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]set  { }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateLabelCostPriceOverall() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void RefreshCheckoutStatusDisplay()
        {
            // Shows the paid amount and the ToString of the two stored status values.
            txtAmountPaidCheckoutState.Text = mSale.AmountPaid.ToString("N2");
            txtPaymentStatus.Text = mSale.ST_eBayPaymentStatusBasevalue.ToString();
            txtCheckoutStatus.Text = mSale.ST_CheckoutStatusBasevalue.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateShippedRelatedControls()
        {
            // The date and tracking editors can be used only while the sale is marked shipped.
            shippingDate.Enabled = chkShipped.Checked;
            shippingTrackingNumber.Enabled = chkShipped.Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SetShippingDate(DateTime newDate)
        {
            shippingDate.Value = newDate;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitDateControlStatus()
        {

        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void Current_Changed(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void stockItemSelector1_SelectionChanged(object sender, EventArgs args)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void btnCalcItemShipping_Click(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void btnEditFeedback_Click(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void btnDelFeedback_Click(object sender, System.EventArgs e) { }

        /// <summary>
        /// Returns a bool, so the host can tell whether the save went through before it moves on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  bool SaveSale()
        {
            // With nothing loaded there is no row to write to, so it returns false without saving.
            if (!_TransactionLoaded)
                return false;
            // If the save throws, the exception passes to the caller and mChanged stays true.
            SaveSaleData();
            mChanged = false;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SyncCalcDisplay()
        {
            // The profit box shows the amount, a space, then the percentage, for example "22.40
            // 52.8%". When the total is 0 the percentage is empty and only the amount and a space
            // remain.
            txtTotalAmount.Text = TotalAmountForBuyer.ToString("N2");
            txtProfit.Text = Profit.ToString("N2") + " " + ProfitPercent;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateFeedbackToBuyerGUI(FeedbacksEntity fb)
        {
            mFeedbackToBuyer = fb;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateInfo(string text, bool error) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void txtCalcShippingFee_Validated(object sender, EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void txtTitle_TextChanged(object sender, EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SetWindowTitle()
        {
            // FindForm returns null while the control is not yet on a form. In that case the title
            // is not set, and the same applies when no sale is loaded.
            Form form = FindForm();
            if (form != null && mSale != null)
                form.Text = mSale.ItemTitle ?? mSale.ID.ToString();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void chkShipped_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box with no date present fills in the current time, so a shipped sale
            // never has an empty date editor.
            if (chkShipped.Checked && shippingDate.Value == null)
                SetShippingDate(DateTime.Now);
            UpdateShippedRelatedControls();
            // Counts as an edit only after loading. During Init the call returns at once because
            // mLoadDone is false.
            FormDataChanged(sender, e);
        }


        /// <summary>
        /// Copies the editable values into mSale and writes the row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SaveSaleData()
        {
            // Amounts that cannot be parsed are stored as 0.
            mSale.CostPrice = ParseAmount(txtCostPrice.Text);
            mSale.ListingFee = ParseAmount(txtListingFees.Text);
            mSale.Notes = txtSaleNotes.Text;
            mSale.AppShippingTrackingNumber = shippingTrackingNumber.Text;
            // An empty date editor on a shipped sale is saved as the current time. An unchecked
            // box writes null into the field, which clears any stored shipping date.
            if (chkShipped.Checked)
                mSale.AppShippingDate = shippingDate.Value == null ? DateTime.Now : (DateTime)shippingDate.Value;
            else
                mSale.SetNewFieldValue((int)ElviZa.DAL.TransactionsFieldIndex.AppShippingDate, null);
            // Every save stamps the modification time, whether or not any value changed.
            mSale.AppModDate = DateTime.Now;
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                // The second argument asks the adapter to read the row back after saving, so mSale
                // holds the stored values.
                adapter.SaveEntity(mSale, true);
            }
        }

        /// <summary>An amount the user typed (current culture); 0 when it is no number.</summary>
        private static decimal ParseAmount(string x_Text)
        {
            decimal value;
            // Uses the current culture and NumberStyles.Number. For example, "1,234.50" gives
            // 1234.50 under en-US, while "abc" and empty text both give 0.
            return decimal.TryParse(x_Text, out value) ? value : 0m;
        }

        /// <summary>The sale shown (its application id); setting it loads that sale.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SaleDBID
        {
            // Returns -1 while no sale is loaded.
            get { return mSale == null ? -1 : mSale.ID; }
            // Runs a full load. The success flag is discarded, so an unknown id leaves the
            // previous sale shown and its id still returned here.
            set { InitControl(value, false); }
        }

        /// <summary>FSale's OK: writes the edited sale back.</summary>
        public void OnUpdatingSale()
        {
            // The result of SaveSale is discarded, and nothing is written when no sale is loaded.
            SaveSale();
        }

        /// <summary>Layout of the host form of the type given; nothing in the program keeps form layouts.</summary>
        public void WriteFormLayout(Config.FormType x_FormType, string x_FormName)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SetItemType() { }

        /// <summary>
        /// The add and remove accessors are declared explicitly rather than generated, so the event
        /// has no compiler-provided backing store. Whatever delegate storage it uses has to be kept
        /// by hand, and the raising method has to read from that same storage.
        /// </summary>
        public  event BeforeDiscardChangesEventHandler BeforeDiscardChanges { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add { BeforeDiscardChangesEventHandlerDelegate += value; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove { BeforeDiscardChangesEventHandlerDelegate -= value; } }

        /// <summary>
        /// Runs every handler in order on the same args object, so a later handler sees and may
        /// overwrite what an earlier one set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected virtual void OnBeforeDiscardChanges(BeforeDiscardChangesEventArgs e) { BeforeDiscardChangesEventHandlerDelegate?.Invoke(this, e); }

        /// <summary>
        /// This event also has explicit add and remove accessors. Subscribing or unsubscribing only
        /// has an effect through what those accessors do with the handler.
        /// </summary>
        public  event ChangedEventHandler Changed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add { ChangedEventHandlerDelegate += value; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove { ChangedEventHandlerDelegate -= value; } }

        /// <summary>
        /// Raised from FormDataChanged on each edit, which can be every keystroke in a text editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected virtual void OnChanged(EventArgs e) { ChangedEventHandlerDelegate?.Invoke(this, e); }

        /// <summary>
        /// Shared handler for the editable controls' change events, and called by
        /// chkShipped_CheckedChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void FormDataChanged(object sender, EventArgs e)
        {
            // Binding inside Init raises these events too. Returning here keeps loaded values from
            // marking the sale as changed.
            if (!mLoadDone)
                return;
            mChanged = true;
            OnChanged(EventArgs.Empty);
        }


        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]public bool IsDirty
        {
            // True from the first edit after a load until a save or discard clears it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get  { return mChanged; }
        }

        /// <summary>
        /// Takes a flag that says whether the sale should be loaded again after the edits are
        /// dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  void DiscardChanges(bool x_bReload)
        {
            // The flag is cleared first. Without a reload the editors keep the edited text even
            // though IsDirty now reports false; with a reload the whole sale is fetched and bound
            // again.
            mChanged = false;
            if (x_bReload && mSale != null)
                InitControl(mSale.ID, false);
        }

        /// <summary>
        /// Returns a bool that the host can use to decide whether to continue with the action that
        /// needed the edits discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  bool CheckForDiscardChanges()
        {
            // Traced cases: not dirty returns true; a handler setting Cancel returns false;
            // SaveChanges returns the SaveSale result; otherwise the edits are dropped without a
            // reload and it returns true.
            if (!IsDirty)
                return true;
            // Both flags start false, so with no subscriber the edits are dropped.
            BeforeDiscardChangesEventArgs args = new BeforeDiscardChangesEventArgs(false, false);
            OnBeforeDiscardChanges(args);
            // Cancel is checked before SaveChanges, so it wins when a handler sets both.
            if (args.Cancel)
                return false;
            if (args.SaveChanges)
                return SaveSale();
            DiscardChanges(false);
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void ShippingHandlingCosts_Validated(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void txtCostPrice_Validated(object sender, System.EventArgs e)
        {
            // Recomputes total and profit when focus leaves the field, not on every keystroke.
            SyncCalcDisplay();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void txtListingFees_Validated(object sender, System.EventArgs e)
        {
            // Same recomputation as for the cost price, since the listing fee is also part of the
            // profit.
            SyncCalcDisplay();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void label31_Click(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateGui_Features() { }

        /// <summary>
        /// Arguments a host receives through BeforeDiscardChanges before unsaved edits are thrown
        /// away. Both flags are public fields, so a handler can write to them and the code that
        /// raised the event can read the values back afterwards.
        /// </summary>
        public class BeforeDiscardChangesEventArgs : System.EventArgs
        {
            /// <summary>
            /// SaveChanges asks CheckForDiscardChanges to save before going on. Cancel stops the
            /// action, and it takes precedence.
            /// </summary>
            public bool SaveChanges;
            public bool Cancel;

            /// <summary>
            /// The parameters share the field names, so this. is needed to assign the fields.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  BeforeDiscardChangesEventArgs(bool SaveChanges, bool Cancel) { this.SaveChanges = SaveChanges; this.Cancel = Cancel; }
        }
    }
}
