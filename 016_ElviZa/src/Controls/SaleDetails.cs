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

        private ApOrdersEntity _Order;
        private FeedbacksEntity mFeedbackToBuyer;

        private eBay.Migration.Item mItem;
        private eBay.Migration.Sale mSale;

        private ShippingServiceOptionsType mShippingServiceSelected;
        private EbayuserEntity mBuyer;

        /// <summary>
        /// Starts as false, so the panel begins in the "not loaded" state until something sets it.
        /// </summary>
        private bool _TransactionLoaded = false;

        /// <summary>
        /// Both flags start as false by the field defaults: not loaded and no pending change.
        /// </summary>
        private bool mLoadDone;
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
        private ChangedEventHandler ChangedEventHandlerDelegate;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  SaleDetails() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected  override void Dispose( bool disposing ) { }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitializeComponent() { }
        #endregion

        /// <summary>
        /// Takes the sale's application id and a flag for asynchronous loading, and returns a bool
        /// to the host.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  bool InitControl(int appSaleId, bool bAsync)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  void lnkOrderNr_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitControlExt(object x_AppSaleId) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitOrdersGui(ApOrdersEntity x_Order) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void InitFeedbacksGUI() { }

        /// <summary>
        /// C# requires all four out values to be assigned on every return path. As written, each
        /// one is set to its type's default, so callers receive null for the item, sale, buyer and
        /// feedback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void LoadSale(int x_AppSaleId, out eBay.Migration.Item x_Item, out eBay.Migration.Sale x_Sale, out EbayuserEntity x_Buyer, out FeedbacksEntity x_Feedback) { x_Item = default(eBay.Migration.Item);x_Sale = default(eBay.Migration.Sale);x_Buyer = default(EbayuserEntity);x_Feedback = default(FeedbacksEntity); }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void Init(eBay.Migration.Item x_Item, eBay.Migration.Sale x_Sale, EbayuserEntity x_Buyer, FeedbacksEntity x_Feedback) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void DoSaleFormBinding(eBay.SDK.Model.SiteIdEnum x_SiteId) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void DoBuyerFormBinding() { }


        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]public decimal TotalAmountForBuyer
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]get  { return default(decimal); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]set  { }
        }

        /// <summary>
        /// Hidden from the property grid and excluded from designer serialization. The form
        /// designer therefore never writes a stored value for it into InitializeComponent.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)][Browsable(false)]public decimal Profit 
        { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]get  { return default(decimal); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]set  { }
        }
        /// <summary>
        /// Hidden from the designer in the same way as Profit. It is exposed as a string rather
        /// than a number, so callers receive display text instead of a value they can calculate
        /// with.
        /// </summary>
        [Browsable(false), System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]public string ProfitPercent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]get  { return default(string); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]set  { }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateLabelCostPriceOverall() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void RefreshCheckoutStatusDisplay() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateShippedRelatedControls() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SetShippingDate(DateTime newDate) { }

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
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SyncCalcDisplay() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateFeedbackToBuyerGUI(FeedbacksEntity fb) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateInfo(string text, bool error) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void txtCalcShippingFee_Validated(object sender, EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void txtTitle_TextChanged(object sender, EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SetWindowTitle() { }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void chkShipped_CheckedChanged(object sender, EventArgs e) { }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SaveSaleData() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void SetItemType() { }

        /// <summary>
        /// The add and remove accessors are declared explicitly rather than generated, so the event
        /// has no compiler-provided backing store. Whatever delegate storage it uses has to be kept
        /// by hand, and the raising method has to read from that same storage.
        /// </summary>
        public  event BeforeDiscardChangesEventHandler BeforeDiscardChanges { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add { } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove { } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected virtual void OnBeforeDiscardChanges(BeforeDiscardChangesEventArgs e) { }

        /// <summary>
        /// This event also has explicit add and remove accessors. Subscribing or unsubscribing only
        /// has an effect through what those accessors do with the handler.
        /// </summary>
        public  event ChangedEventHandler Changed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add { } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove { } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]protected virtual void OnChanged(EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void FormDataChanged(object sender, EventArgs e) { }


        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]public bool IsDirty
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get  { return true; }
        }

        /// <summary>
        /// Takes a flag that says whether the sale should be loaded again after the edits are
        /// dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  void DiscardChanges(bool x_bReload) { }

        /// <summary>
        /// Returns a bool that the host can use to decide whether to continue with the action that
        /// needed the edits discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  bool CheckForDiscardChanges()
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void ShippingHandlingCosts_Validated(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void txtCostPrice_Validated(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void txtListingFees_Validated(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void label31_Click(object sender, System.EventArgs e) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private  void UpdateGui_Features() { }

        /// <summary>
        /// Arguments a host receives through BeforeDiscardChanges before unsaved edits are thrown
        /// away. Both flags are public fields, so a handler can write to them and the code that
        /// raised the event can read the values back afterwards.
        /// </summary>
        public class BeforeDiscardChangesEventArgs : System.EventArgs
        {
            public bool SaveChanges;
            public bool Cancel;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public  BeforeDiscardChangesEventArgs(bool SaveChanges, bool Cancel) { }
        }
    }
}
