/*
 * Pane for changing many orders at once: Init copies an OrdersMultipleEditData object into check
 * boxes, editors, combos and selectors, and Save copies the controls back into that same object.
 * Init must run before Save, because Save writes into the object that Init stores in _UpdateData.
 * Init raises _IsInnerChange while it sets controls, so change handlers can tell those updates
 * apart from user edits. A caller can also attach a StatusPublisher to the message list on the
 * Status tab and switch to that tab with SelectStatusTab. All controls and their layout are built
 * by InitializeComponent, which the constructor calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElviZa.Config;
using Utils.Sys;

namespace ElviZa.Controls.Panes
{
    /// <summary>
    /// Pane for editing several orders at once. Its tabs are General (status resets, credit note,
    /// seller account, mail, shipping costs, extra line item), VAT, Status (message log) and Copy
    /// fields. Init receives the settings object and Save writes it back.
    /// </summary>
    public class OrdersMultipleEditPane : UserControl
    {


        /// <summary>
        /// Meant to be set while the pane itself changes controls, so change handlers can tell
        /// programmatic updates from user edits.
        /// </summary>
        bool _IsInnerChange = false;
        /// <summary>
        /// Settings object passed to Init; it stays null until Init is called.
        /// </summary>
        OrdersMultipleEditData _UpdateData = null;



        public OrdersMultipleEditPane()
        {
            // Every control field that Init and Save use stays null until this call creates it, so
            // it must come first.
            InitializeComponent();


        }

        private void chkCreateCreditNote_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Init calls this each time it runs, so it may be called more than once on the same combo.
        /// </summary>
        private void FillSendMailTemplateComboBox()
        {
            // Items are added only while the list is empty, so a second Init does not add the
            // TemplateType entries a second time.
            if (cboGenerateMailType.Items.Count == 0)
                cboGenerateMailType.Items.AddEnum(typeof(TemplateType), null);
        }
        /// <summary>
        /// Clears the selector after every selection change, so the selector never keeps a current
        /// item.
        /// </summary>
        private void stockItemSelector1_SelectionChanged(object sender, EventArgs args)
        {
            stockItemSelector1.StockItem = null;
        }


     
        public void DisableGenerateMailOption(bool x_Disable) { }


        /// <summary>
        /// Shows the choices: each option's check box with its value.
        /// </summary>
        public void Init(ElviZa.Config.OrdersMultipleEditData x_UpdateData)
        {
            // Only the reference is kept, not a copy, so Save updates the caller's own object. If
            // Save is called before Init, reading this null field throws a NullReferenceException.
            _UpdateData = x_UpdateData;
            // Setting Checked, Text or Value below can raise change events such as
            // chkCreateCreditNote_CheckedChanged. The flag marks those events as coming from the
            // pane itself and is cleared again at the end of the method.
            _IsInnerChange = true;
            // The combo is filled before its Value is assigned further down, so that value has
            // items to match against.
            FillSendMailTemplateComboBox();
            // Only the three money editors get two decimal places; the quantity editor is left as
            // it is.
            txtShippingCosts.DecimalPlaces = txtActualShippingCosts.DecimalPlaces = txtAddTransactionPrice.DecimalPlaces = 2;
            chkShippingCosts.Checked = x_UpdateData.UpdateShippingCosts;
            txtShippingCosts.MoneyValue = x_UpdateData.UpdateShippingCostsValue;
            chkActualShippingCosts.Checked = x_UpdateData.UpdateActualShippingCosts;
            txtActualShippingCosts.MoneyValue = x_UpdateData.UpdateActualShippingCostsValue;
            chkSellerAccount.Checked = x_UpdateData.UpdateSellerAccount;
            // The seller account combo is filled only when Global.EbaySessionMgr is set, and the
            // stored id is passed in. Save overwrites that id only when the selected item's tag is
            // a DbUserEntry.
            if (Global.EbaySessionMgr != null)
                DbUserEntry.FillUltraCombo_API(cboSellerAccount, x_UpdateData.UpdateSellerAccountDbUserId);
            chkStatusReset.Checked = x_UpdateData.UpdateStatusReset;
            chkStatusResetInvoiceUpload.Checked = x_UpdateData.UpdateStatusResetInvoiceUpload;
            chkFeedbackReset.Checked = x_UpdateData.UpdateFeedbackReset;
            chkUpdateAllOrdersWithSameVatPercent.Checked = x_UpdateData.UpdateAllOrdersWithSameVatPercent;
            // ToString and the double.TryParse calls in Save both use the current culture. A rate
            // such as 19.5 therefore survives the round trip when both run under the same culture.
            txtVatPercentForAllOrders.Text = x_UpdateData.UpdateAllOrdersWithSameVatPercentValue.ToString();
            chkUpdateVatPercentForShippingCosts.Checked = x_UpdateData.UpdateVatPercentShippingCosts;
            txtVatPercentShippingCosts.Text = x_UpdateData.UpdateVatPercentShippingCostsValue.ToString();
            chkUpdateAllOrdersWithNoVatPercent.Checked = x_UpdateData.UpdateVatPercentForOrdersWhitNoVat;
            txtVatPercentForOrdersWhitNoVat.Text = x_UpdateData.UpdateVatPercentForOrdersWhitNoVatValue.ToString();
            chkUpdateVatPercentForAdjustmentAmount.Checked = x_UpdateData.UpdateVatPercentAdjustmentAmount;
            txtVatPercentAdjustmentAmount.Text = x_UpdateData.UpdateVatPercentAdjustmentAmountValue.ToString();
            chkUpdateVatPercentInOrderDetails.Checked = x_UpdateData.UpdateVatPercentInOrderDetails;
            // The check box has the opposite meaning of the data flag, so the value is negated
            // here and negated again in Save. For example, a flag of true leaves the box
            // unchecked, and Save then writes !false = true.
            chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung.Checked = !x_UpdateData.UpdateVatPercentShippingCostAndAdjustmentAmountByHauptleistung;
            chkUpdateVatPercentByTaxSettings.Checked = x_UpdateData.UpdateVatPercentByTaxSettings;
            chkSellerVatID.Checked = x_UpdateData.UpdateSellerVatID;
            // The selector starts on the stored seller VAT id, and Save reads it back through
            // SelectedSellerVatID.
            sellerVatIDSelector1.Init(x_UpdateData.SellerVatID);
            grpAddTransaction.Checked = x_UpdateData.AddTransaction;
            // A null title is shown as an empty box. Save then writes "" back, so after a round
            // trip the title is no longer null.
            txtAddTransactionTitle.Text = x_UpdateData.AddTransactionTitle ?? "";
            txtAddTransactionQuantity.IntValue = x_UpdateData.AddTransactionQuantity;
            txtAddTransactionPrice.MoneyValue = x_UpdateData.AddTransactionPrice;
            chkGenerateMail.Checked = x_UpdateData.GenerateMail;
            cboGenerateMailType.Value = x_UpdateData.GenerateMailType;
            chkCreateCreditNote.Checked = x_UpdateData.CreateCreditNote;
            chkCreateCreditNoteWithOrderCopy.Checked = x_UpdateData.CreateCreditNoteWithOrderCopy;
            chkCreateCreditNoteOnlyIfNoneExists.Checked = x_UpdateData.CreateCreditNoteOnlyIfNoneExists;
            _IsInnerChange = false;
        }

        /// <summary>
        /// Writes the choices shown back into the data given to Init (a VAT rate that is no number: 0).
        /// </summary>
        public void Save()
        {
            // One variable serves all four rate parses, and each TryParse overwrites it before it
            // is read.
            double l_Rate;
            _UpdateData.UpdateShippingCosts = chkShippingCosts.Checked;
            _UpdateData.UpdateShippingCostsValue = txtShippingCosts.MoneyValue;
            _UpdateData.UpdateActualShippingCosts = chkActualShippingCosts.Checked;
            _UpdateData.UpdateActualShippingCostsValue = txtActualShippingCosts.MoneyValue;
            _UpdateData.UpdateSellerAccount = chkSellerAccount.Checked;
            // When no DbUserEntry is selected, UpdateSellerAccountDbUserId keeps the value it had
            // before.
            if (cboSellerAccount.SelectedItemTag() is DbUserEntry)
                _UpdateData.UpdateSellerAccountDbUserId = ((DbUserEntry)cboSellerAccount.SelectedItemTag()).ID;
            _UpdateData.UpdateStatusReset = chkStatusReset.Checked;
            _UpdateData.UpdateStatusResetInvoiceUpload = chkStatusResetInvoiceUpload.Checked;
            _UpdateData.UpdateFeedbackReset = chkFeedbackReset.Checked;
            _UpdateData.UpdateAllOrdersWithSameVatPercent = chkUpdateAllOrdersWithSameVatPercent.Checked;
            // A box that does not parse, including an empty one, stores 0. A box holding "7"
            // stores 7.
            _UpdateData.UpdateAllOrdersWithSameVatPercentValue = double.TryParse(txtVatPercentForAllOrders.Text, out l_Rate) ? l_Rate : 0;
            _UpdateData.UpdateVatPercentShippingCosts = chkUpdateVatPercentForShippingCosts.Checked;
            _UpdateData.UpdateVatPercentShippingCostsValue = double.TryParse(txtVatPercentShippingCosts.Text, out l_Rate) ? l_Rate : 0;
            _UpdateData.UpdateVatPercentForOrdersWhitNoVat = chkUpdateAllOrdersWithNoVatPercent.Checked;
            _UpdateData.UpdateVatPercentForOrdersWhitNoVatValue = double.TryParse(txtVatPercentForOrdersWhitNoVat.Text, out l_Rate) ? l_Rate : 0;
            _UpdateData.UpdateVatPercentAdjustmentAmount = chkUpdateVatPercentForAdjustmentAmount.Checked;
            _UpdateData.UpdateVatPercentAdjustmentAmountValue = double.TryParse(txtVatPercentAdjustmentAmount.Text, out l_Rate) ? l_Rate : 0;
            _UpdateData.UpdateVatPercentInOrderDetails = chkUpdateVatPercentInOrderDetails.Checked;
            // This is the second half of the inversion from Init: a checked "do not" box stores
            // false.
            _UpdateData.UpdateVatPercentShippingCostAndAdjustmentAmountByHauptleistung = !chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung.Checked;
            _UpdateData.UpdateVatPercentByTaxSettings = chkUpdateVatPercentByTaxSettings.Checked;
            _UpdateData.UpdateSellerVatID = chkSellerVatID.Checked;
            _UpdateData.SellerVatID = sellerVatIDSelector1.SelectedSellerVatID;
            _UpdateData.AddTransaction = grpAddTransaction.Checked;
            // The id is written only when it is above 0, so with no stock item chosen the earlier
            // AddTransactionStockItemDBID stays. Init does not load this id into the selector.
            if (stockItemSelector1.StockItemDBID > 0)
                _UpdateData.AddTransactionStockItemDBID = stockItemSelector1.StockItemDBID;
            _UpdateData.AddTransactionTitle = txtAddTransactionTitle.Text;
            _UpdateData.AddTransactionQuantity = txtAddTransactionQuantity.IntValue;
            _UpdateData.AddTransactionPrice = txtAddTransactionPrice.MoneyValue;
            _UpdateData.GenerateMail = chkGenerateMail.Checked;
            // With no TemplateType selected, GenerateMailType keeps its earlier value instead of
            // being reset.
            if (cboGenerateMailType.Value is TemplateType)
                _UpdateData.GenerateMailType = (TemplateType)cboGenerateMailType.Value;
            _UpdateData.CreateCreditNote = chkCreateCreditNote.Checked;
            _UpdateData.CreateCreditNoteWithOrderCopy = chkCreateCreditNoteWithOrderCopy.Checked;
            _UpdateData.CreateCreditNoteOnlyIfNoneExists = chkCreateCreditNoteOnlyIfNoneExists.Checked;
        }

        #region tax settings




        private void txtShippingCosts_Validating(object sender, CancelEventArgs e)
        {
        }

        private void chkUpdateAllOrdersWithSameVatPercent_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkUpdateVatPercentInOrderDetails_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkUpdateAllOrdersWithNoVatPercent_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Status tab

        /// <summary>
        /// The getter always returns true and the setter ignores its value, so the status tab
        /// cannot be hidden through this property.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowStatusTab { get => true; set { } }

        /// <summary>
        /// The status list on the Status tab shows the messages this publisher sends while the
        /// orders are processed.
        /// </summary>
        public void RegisterStatusPublisher(StatusPublisher x_Sph)
        {
            // Registration is passed straight to the message list that fills the Status tab.
            msgStatusList.RegisterStatusPublisher(x_Sph);
        }

        /// <summary>
        /// Brings the Status tab to the front, for example so progress is visible while orders are
        /// being updated.
        /// </summary>
        public void SelectStatusTab()
        {
            // The tab control is switched through the UltraTab that belongs to the status page,
            // not through the page control itself.
            ultraTabControl1.ActiveTab = tabPageStatus.Tab;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// This container holds the tool tip manager and the binding source; Dispose releases them
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageGeneral;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageVat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActualShippingCosts;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSellerAccount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStatusReset;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFeedbackReset;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSellerAccount;
        /// <summary>
        /// This is the money editor for the new shipping costs. Init and Save pass its value
        /// through MoneyValue.
        /// </summary>
        private ElviZa.Controls.Misc.NumericEditor txtShippingCosts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVatPercentAdjustmentAmount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateVatPercentForAdjustmentAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVatPercentForOrdersWhitNoVat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateAllOrdersWithNoVatPercent;
        private Infragistics.Win.Misc.UltraLabel lblDescrVatPercentForAllOrders;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVatPercentForAllOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateAllOrdersWithSameVatPercent;
        private Infragistics.Win.Misc.UltraLabel lblVatPercentShippingCosts;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVatPercentShippingCosts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateVatPercentForShippingCosts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateVatPercentInOrderDetails;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageStatus;
        /// <summary>
        /// Fills the whole Status tab and shows the messages of the publisher passed to
        /// RegisterStatusPublisher.
        /// </summary>
        private Utils.Sys.StatusMessageList msgStatusList;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageCopyField;
        private ElviZa.Controls.Lists.CopyFieldSettingEditorsList copyFieldSettingEditorsList1;
        /// <summary>
        /// The group's Checked state is saved as AddTransaction. Its child controls hold the title,
        /// stock item, price, quantity and seller VAT id of the extra line.
        /// </summary>
        private ElviZa.Controls.Misc.DynamicCheckedGroupBox grpAddTransaction;
        private Infragistics.Win.Misc.UltraLabel lblAddTransactionPrice;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddTransactionTitle;
        private Infragistics.Win.Misc.UltraLabel lblAddTransactionTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Save reads StockItemDBID from this selector, while its SelectionChanged handler sets
        /// StockItem back to null.
        /// </summary>
        private ElviZa.Controls.Items.StockItemSelector stockItemSelector1;
        private ElviZa.Controls.Misc.NumericEditor txtAddTransactionPrice;
        /// <summary>
        /// The quantity goes through IntValue, not MoneyValue, and Init gives it no decimal places.
        /// </summary>
        private ElviZa.Controls.Misc.NumericEditor txtAddTransactionQuantity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShippingCosts;
        private ElviZa.Controls.Misc.NumericEditor txtActualShippingCosts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSellerVatID;
        private ElviZa.Controls.Selectors.SellerVatIDSelector sellerVatIDSelector1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGenerateMail;
        /// <summary>
        /// Its items are added by FillSendMailTemplateComboBox, and Save accepts its Value only
        /// when it is a TemplateType.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboGenerateMailType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStatusResetInvoiceUpload;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// Checked means the data flag
        /// UpdateVatPercentShippingCostAndAdjustmentAmountByHauptleistung is false.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung;
        private System.Windows.Forms.BindingSource bs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateCreditNote;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateCreditNoteWithOrderCopy;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateCreditNoteOnlyIfNoneExists;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateVatPercentByTaxSettings;

        /// <summary>
        /// Components are released only when disposing is true, meaning a call through Dispose(). A
        /// finalizer call would pass false and skip them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null while InitializeComponent has not yet created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the window handle and the child controls added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab pages placed at -10000,-10000 stay off-screen until the tab control shows them.
        /// The General table uses rows 0 to 8 with fixed heights, and the last row takes the rest
        /// of the space. The add-line group box spans both columns in the 140-pixel row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabPageGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageVat = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageStatus = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageCopyField = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkFeedbackReset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStatusReset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStatusResetInvoiceUpload = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCreateCreditNote = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCreateCreditNoteWithOrderCopy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCreateCreditNoteOnlyIfNoneExists = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkSellerAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboSellerAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkGenerateMail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboGenerateMailType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkShippingCosts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtShippingCosts = new ElviZa.Controls.Misc.NumericEditor();
            this.chkActualShippingCosts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtActualShippingCosts = new ElviZa.Controls.Misc.NumericEditor();
            this.grpAddTransaction = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
            this.lblAddTransactionTitle = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddTransactionTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.stockItemSelector1 = new ElviZa.Controls.Items.StockItemSelector();
            this.lblAddTransactionPrice = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddTransactionPrice = new ElviZa.Controls.Misc.NumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddTransactionQuantity = new ElviZa.Controls.Misc.NumericEditor();
            this.chkSellerVatID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.sellerVatIDSelector1 = new ElviZa.Controls.Selectors.SellerVatIDSelector();
            this.chkUpdateVatPercentInOrderDetails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateAllOrdersWithNoVatPercent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtVatPercentForOrdersWhitNoVat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkUpdateAllOrdersWithSameVatPercent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtVatPercentForAllOrders = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescrVatPercentForAllOrders = new Infragistics.Win.Misc.UltraLabel();
            this.chkUpdateVatPercentForAdjustmentAmount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtVatPercentAdjustmentAmount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkUpdateVatPercentForShippingCosts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtVatPercentShippingCosts = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVatPercentShippingCosts = new Infragistics.Win.Misc.UltraLabel();
            this.chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUpdateVatPercentByTaxSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.msgStatusList = new Utils.Sys.StatusMessageList();
            this.copyFieldSettingEditorsList1 = new ElviZa.Controls.Lists.CopyFieldSettingEditorsList();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageVat.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.tabPageCopyField.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.grpAddTransaction.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(560, 420);
            // 
            // chkFeedbackReset
            // 
            this.chkFeedbackReset.Name = "chkFeedbackReset";
            this.chkFeedbackReset.Size = new System.Drawing.Size(260, 20);
            this.chkFeedbackReset.TabIndex = 0;
            this.chkFeedbackReset.Text = "Reset feedback status";
            // 
            // chkStatusReset
            // 
            this.chkStatusReset.Name = "chkStatusReset";
            this.chkStatusReset.Size = new System.Drawing.Size(260, 20);
            this.chkStatusReset.TabIndex = 1;
            this.chkStatusReset.Text = "Reset order status";
            // 
            // chkStatusResetInvoiceUpload
            // 
            this.chkStatusResetInvoiceUpload.Name = "chkStatusResetInvoiceUpload";
            this.chkStatusResetInvoiceUpload.Size = new System.Drawing.Size(260, 20);
            this.chkStatusResetInvoiceUpload.TabIndex = 2;
            this.chkStatusResetInvoiceUpload.Text = "Reset invoice upload status";
            // 
            // chkCreateCreditNote
            // 
            this.chkCreateCreditNote.Name = "chkCreateCreditNote";
            this.chkCreateCreditNote.Size = new System.Drawing.Size(260, 20);
            this.chkCreateCreditNote.TabIndex = 3;
            this.chkCreateCreditNote.Text = "Create credit note";
            this.chkCreateCreditNote.CheckedChanged += new System.EventHandler(this.chkCreateCreditNote_CheckedChanged);
            // 
            // chkCreateCreditNoteWithOrderCopy
            // 
            this.chkCreateCreditNoteWithOrderCopy.Name = "chkCreateCreditNoteWithOrderCopy";
            this.chkCreateCreditNoteWithOrderCopy.Size = new System.Drawing.Size(260, 20);
            this.chkCreateCreditNoteWithOrderCopy.TabIndex = 4;
            this.chkCreateCreditNoteWithOrderCopy.Text = "with copy of the order";
            // 
            // chkCreateCreditNoteOnlyIfNoneExists
            // 
            this.chkCreateCreditNoteOnlyIfNoneExists.Name = "chkCreateCreditNoteOnlyIfNoneExists";
            this.chkCreateCreditNoteOnlyIfNoneExists.Size = new System.Drawing.Size(260, 20);
            this.chkCreateCreditNoteOnlyIfNoneExists.TabIndex = 5;
            this.chkCreateCreditNoteOnlyIfNoneExists.Text = "only if none exists yet";
            // 
            // chkSellerAccount
            // 
            this.chkSellerAccount.Location = new System.Drawing.Point(0, 3);
            this.chkSellerAccount.Name = "chkSellerAccount";
            this.chkSellerAccount.Size = new System.Drawing.Size(200, 20);
            this.chkSellerAccount.TabIndex = 0;
            this.chkSellerAccount.Text = "Change seller account";
            // 
            // cboSellerAccount
            // 
            this.cboSellerAccount.Location = new System.Drawing.Point(210, 2);
            this.cboSellerAccount.Name = "cboSellerAccount";
            this.cboSellerAccount.Size = new System.Drawing.Size(300, 21);
            this.cboSellerAccount.TabIndex = 1;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSellerAccount);
            this.ultraPanel1.ClientArea.Controls.Add(this.cboSellerAccount);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(530, 26);
            this.ultraPanel1.TabIndex = 6;
            // 
            // chkGenerateMail
            // 
            this.chkGenerateMail.Location = new System.Drawing.Point(0, 3);
            this.chkGenerateMail.Name = "chkGenerateMail";
            this.chkGenerateMail.Size = new System.Drawing.Size(200, 20);
            this.chkGenerateMail.TabIndex = 0;
            this.chkGenerateMail.Text = "Generate mail";
            // 
            // cboGenerateMailType
            // 
            this.cboGenerateMailType.Location = new System.Drawing.Point(210, 2);
            this.cboGenerateMailType.Name = "cboGenerateMailType";
            this.cboGenerateMailType.Size = new System.Drawing.Size(300, 21);
            this.cboGenerateMailType.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkGenerateMail);
            this.ultraPanel2.ClientArea.Controls.Add(this.cboGenerateMailType);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(530, 26);
            this.ultraPanel2.TabIndex = 7;
            // 
            // chkShippingCosts
            // 
            this.chkShippingCosts.Name = "chkShippingCosts";
            this.chkShippingCosts.Size = new System.Drawing.Size(260, 20);
            this.chkShippingCosts.TabIndex = 8;
            this.chkShippingCosts.Text = "Change shipping costs";
            // 
            // txtShippingCosts
            // 
            this.txtShippingCosts.Name = "txtShippingCosts";
            this.txtShippingCosts.Size = new System.Drawing.Size(100, 21);
            this.txtShippingCosts.TabIndex = 9;
            this.txtShippingCosts.Validating += new System.ComponentModel.CancelEventHandler(this.txtShippingCosts_Validating);
            // 
            // chkActualShippingCosts
            // 
            this.chkActualShippingCosts.Name = "chkActualShippingCosts";
            this.chkActualShippingCosts.Size = new System.Drawing.Size(260, 20);
            this.chkActualShippingCosts.TabIndex = 10;
            this.chkActualShippingCosts.Text = "Change actual shipping costs";
            // 
            // txtActualShippingCosts
            // 
            this.txtActualShippingCosts.Name = "txtActualShippingCosts";
            this.txtActualShippingCosts.Size = new System.Drawing.Size(100, 21);
            this.txtActualShippingCosts.TabIndex = 11;
            // 
            // lblAddTransactionTitle
            // 
            this.lblAddTransactionTitle.Location = new System.Drawing.Point(10, 24);
            this.lblAddTransactionTitle.Name = "lblAddTransactionTitle";
            this.lblAddTransactionTitle.Size = new System.Drawing.Size(75, 20);
            this.lblAddTransactionTitle.TabIndex = 0;
            this.lblAddTransactionTitle.Text = "Title:";
            // 
            // txtAddTransactionTitle
            // 
            this.txtAddTransactionTitle.Location = new System.Drawing.Point(90, 20);
            this.txtAddTransactionTitle.Name = "txtAddTransactionTitle";
            this.txtAddTransactionTitle.Size = new System.Drawing.Size(420, 21);
            this.txtAddTransactionTitle.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(10, 50);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 20);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Stock items:";
            // 
            // stockItemSelector1
            // 
            this.stockItemSelector1.Location = new System.Drawing.Point(90, 46);
            this.stockItemSelector1.Name = "stockItemSelector1";
            this.stockItemSelector1.Size = new System.Drawing.Size(420, 22);
            this.stockItemSelector1.TabIndex = 3;
            this.stockItemSelector1.SelectionChanged += new ElviZa.Controls.Items.StockItemSelector.SelectionChangedEventHandler(this.stockItemSelector1_SelectionChanged);
            // 
            // lblAddTransactionPrice
            // 
            this.lblAddTransactionPrice.Location = new System.Drawing.Point(10, 76);
            this.lblAddTransactionPrice.Name = "lblAddTransactionPrice";
            this.lblAddTransactionPrice.Size = new System.Drawing.Size(75, 20);
            this.lblAddTransactionPrice.TabIndex = 4;
            this.lblAddTransactionPrice.Text = "Price:";
            // 
            // txtAddTransactionPrice
            // 
            this.txtAddTransactionPrice.Location = new System.Drawing.Point(90, 72);
            this.txtAddTransactionPrice.Name = "txtAddTransactionPrice";
            this.txtAddTransactionPrice.Size = new System.Drawing.Size(100, 21);
            this.txtAddTransactionPrice.TabIndex = 5;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(200, 76);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(65, 20);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "Quantity:";
            // 
            // txtAddTransactionQuantity
            // 
            this.txtAddTransactionQuantity.Location = new System.Drawing.Point(270, 72);
            this.txtAddTransactionQuantity.Name = "txtAddTransactionQuantity";
            this.txtAddTransactionQuantity.Size = new System.Drawing.Size(60, 21);
            this.txtAddTransactionQuantity.TabIndex = 7;
            // 
            // chkSellerVatID
            // 
            this.chkSellerVatID.Location = new System.Drawing.Point(10, 102);
            this.chkSellerVatID.Name = "chkSellerVatID";
            this.chkSellerVatID.Size = new System.Drawing.Size(75, 20);
            this.chkSellerVatID.TabIndex = 8;
            this.chkSellerVatID.Text = "VAT rate:";
            // 
            // sellerVatIDSelector1
            // 
            this.sellerVatIDSelector1.Location = new System.Drawing.Point(90, 100);
            this.sellerVatIDSelector1.Name = "sellerVatIDSelector1";
            this.sellerVatIDSelector1.Size = new System.Drawing.Size(200, 21);
            this.sellerVatIDSelector1.TabIndex = 9;
            // 
            // grpAddTransaction
            // 
            this.grpAddTransaction.Controls.Add(this.lblAddTransactionTitle);
            this.grpAddTransaction.Controls.Add(this.txtAddTransactionTitle);
            this.grpAddTransaction.Controls.Add(this.ultraLabel1);
            this.grpAddTransaction.Controls.Add(this.stockItemSelector1);
            this.grpAddTransaction.Controls.Add(this.lblAddTransactionPrice);
            this.grpAddTransaction.Controls.Add(this.txtAddTransactionPrice);
            this.grpAddTransaction.Controls.Add(this.ultraLabel6);
            this.grpAddTransaction.Controls.Add(this.txtAddTransactionQuantity);
            this.grpAddTransaction.Controls.Add(this.chkSellerVatID);
            this.grpAddTransaction.Controls.Add(this.sellerVatIDSelector1);
            this.grpAddTransaction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAddTransaction.Name = "grpAddTransaction";
            this.grpAddTransaction.Size = new System.Drawing.Size(530, 135);
            this.grpAddTransaction.TabIndex = 12;
            this.grpAddTransaction.Text = "Add order line";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chkFeedbackReset, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkStatusReset, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkStatusResetInvoiceUpload, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkCreateCreditNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkCreateCreditNoteWithOrderCopy, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkCreateCreditNoteOnlyIfNoneExists, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel2, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkShippingCosts, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtShippingCosts, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkActualShippingCosts, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtActualShippingCosts, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.grpAddTransaction, 0, 8);
            this.tableLayoutPanel1.SetColumnSpan(this.chkFeedbackReset, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.ultraPanel1, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.ultraPanel2, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.grpAddTransaction, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(560, 420);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.tableLayoutPanel1);
            this.tabPageGeneral.Location = new System.Drawing.Point(1, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(560, 420);
            // 
            // chkUpdateVatPercentInOrderDetails
            // 
            this.chkUpdateVatPercentInOrderDetails.Location = new System.Drawing.Point(10, 10);
            this.chkUpdateVatPercentInOrderDetails.Name = "chkUpdateVatPercentInOrderDetails";
            this.chkUpdateVatPercentInOrderDetails.Size = new System.Drawing.Size(400, 20);
            this.chkUpdateVatPercentInOrderDetails.TabIndex = 0;
            this.chkUpdateVatPercentInOrderDetails.Text = "Update VAT rate of the order lines";
            this.chkUpdateVatPercentInOrderDetails.CheckedChanged += new System.EventHandler(this.chkUpdateVatPercentInOrderDetails_CheckedChanged);
            // 
            // chkUpdateAllOrdersWithNoVatPercent
            // 
            this.chkUpdateAllOrdersWithNoVatPercent.Location = new System.Drawing.Point(26, 36);
            this.chkUpdateAllOrdersWithNoVatPercent.Name = "chkUpdateAllOrdersWithNoVatPercent";
            this.chkUpdateAllOrdersWithNoVatPercent.Size = new System.Drawing.Size(260, 20);
            this.chkUpdateAllOrdersWithNoVatPercent.TabIndex = 1;
            this.chkUpdateAllOrdersWithNoVatPercent.Text = "Lines without VAT rate:";
            this.chkUpdateAllOrdersWithNoVatPercent.CheckedChanged += new System.EventHandler(this.chkUpdateAllOrdersWithNoVatPercent_CheckedChanged);
            // 
            // txtVatPercentForOrdersWhitNoVat
            // 
            this.txtVatPercentForOrdersWhitNoVat.Location = new System.Drawing.Point(290, 34);
            this.txtVatPercentForOrdersWhitNoVat.Name = "txtVatPercentForOrdersWhitNoVat";
            this.txtVatPercentForOrdersWhitNoVat.Size = new System.Drawing.Size(60, 21);
            this.txtVatPercentForOrdersWhitNoVat.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(356, 38);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(20, 20);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "%";
            // 
            // chkUpdateAllOrdersWithSameVatPercent
            // 
            this.chkUpdateAllOrdersWithSameVatPercent.Location = new System.Drawing.Point(26, 62);
            this.chkUpdateAllOrdersWithSameVatPercent.Name = "chkUpdateAllOrdersWithSameVatPercent";
            this.chkUpdateAllOrdersWithSameVatPercent.Size = new System.Drawing.Size(260, 20);
            this.chkUpdateAllOrdersWithSameVatPercent.TabIndex = 4;
            this.chkUpdateAllOrdersWithSameVatPercent.Text = "All lines:";
            this.chkUpdateAllOrdersWithSameVatPercent.CheckedChanged += new System.EventHandler(this.chkUpdateAllOrdersWithSameVatPercent_CheckedChanged);
            // 
            // txtVatPercentForAllOrders
            // 
            this.txtVatPercentForAllOrders.Location = new System.Drawing.Point(290, 60);
            this.txtVatPercentForAllOrders.Name = "txtVatPercentForAllOrders";
            this.txtVatPercentForAllOrders.Size = new System.Drawing.Size(60, 21);
            this.txtVatPercentForAllOrders.TabIndex = 5;
            // 
            // lblDescrVatPercentForAllOrders
            // 
            this.lblDescrVatPercentForAllOrders.Location = new System.Drawing.Point(356, 64);
            this.lblDescrVatPercentForAllOrders.Name = "lblDescrVatPercentForAllOrders";
            this.lblDescrVatPercentForAllOrders.Size = new System.Drawing.Size(20, 20);
            this.lblDescrVatPercentForAllOrders.TabIndex = 6;
            this.lblDescrVatPercentForAllOrders.Text = "%";
            // 
            // chkUpdateVatPercentForAdjustmentAmount
            // 
            this.chkUpdateVatPercentForAdjustmentAmount.Location = new System.Drawing.Point(26, 88);
            this.chkUpdateVatPercentForAdjustmentAmount.Name = "chkUpdateVatPercentForAdjustmentAmount";
            this.chkUpdateVatPercentForAdjustmentAmount.Size = new System.Drawing.Size(260, 20);
            this.chkUpdateVatPercentForAdjustmentAmount.TabIndex = 7;
            this.chkUpdateVatPercentForAdjustmentAmount.Text = "Adjustment amount:";
            // 
            // txtVatPercentAdjustmentAmount
            // 
            this.txtVatPercentAdjustmentAmount.Location = new System.Drawing.Point(290, 86);
            this.txtVatPercentAdjustmentAmount.Name = "txtVatPercentAdjustmentAmount";
            this.txtVatPercentAdjustmentAmount.Size = new System.Drawing.Size(60, 21);
            this.txtVatPercentAdjustmentAmount.TabIndex = 8;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(356, 90);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(20, 20);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "%";
            // 
            // chkUpdateVatPercentForShippingCosts
            // 
            this.chkUpdateVatPercentForShippingCosts.Location = new System.Drawing.Point(26, 114);
            this.chkUpdateVatPercentForShippingCosts.Name = "chkUpdateVatPercentForShippingCosts";
            this.chkUpdateVatPercentForShippingCosts.Size = new System.Drawing.Size(260, 20);
            this.chkUpdateVatPercentForShippingCosts.TabIndex = 10;
            this.chkUpdateVatPercentForShippingCosts.Text = "Shipping costs:";
            // 
            // txtVatPercentShippingCosts
            // 
            this.txtVatPercentShippingCosts.Location = new System.Drawing.Point(290, 112);
            this.txtVatPercentShippingCosts.Name = "txtVatPercentShippingCosts";
            this.txtVatPercentShippingCosts.Size = new System.Drawing.Size(60, 21);
            this.txtVatPercentShippingCosts.TabIndex = 11;
            // 
            // lblVatPercentShippingCosts
            // 
            this.lblVatPercentShippingCosts.Location = new System.Drawing.Point(356, 116);
            this.lblVatPercentShippingCosts.Name = "lblVatPercentShippingCosts";
            this.lblVatPercentShippingCosts.Size = new System.Drawing.Size(20, 20);
            this.lblVatPercentShippingCosts.TabIndex = 12;
            this.lblVatPercentShippingCosts.Text = "%";
            // 
            // chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung
            // 
            this.chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung.Location = new System.Drawing.Point(26, 140);
            this.chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung.Name = "chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung";
            this.chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung.Size = new System.Drawing.Size(500, 20);
            this.chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung.TabIndex = 13;
            this.chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung.Text = "Do not derive the VAT rate of shipping costs and adjustment from the main service";
            // 
            // chkUpdateVatPercentByTaxSettings
            // 
            this.chkUpdateVatPercentByTaxSettings.Location = new System.Drawing.Point(26, 166);
            this.chkUpdateVatPercentByTaxSettings.Name = "chkUpdateVatPercentByTaxSettings";
            this.chkUpdateVatPercentByTaxSettings.Size = new System.Drawing.Size(500, 20);
            this.chkUpdateVatPercentByTaxSettings.TabIndex = 14;
            this.chkUpdateVatPercentByTaxSettings.Text = "Determine VAT rates from the tax settings";
            // 
            // tabPageVat
            // 
            this.tabPageVat.Controls.Add(this.chkUpdateVatPercentInOrderDetails);
            this.tabPageVat.Controls.Add(this.chkUpdateAllOrdersWithNoVatPercent);
            this.tabPageVat.Controls.Add(this.txtVatPercentForOrdersWhitNoVat);
            this.tabPageVat.Controls.Add(this.ultraLabel2);
            this.tabPageVat.Controls.Add(this.chkUpdateAllOrdersWithSameVatPercent);
            this.tabPageVat.Controls.Add(this.txtVatPercentForAllOrders);
            this.tabPageVat.Controls.Add(this.lblDescrVatPercentForAllOrders);
            this.tabPageVat.Controls.Add(this.chkUpdateVatPercentForAdjustmentAmount);
            this.tabPageVat.Controls.Add(this.txtVatPercentAdjustmentAmount);
            this.tabPageVat.Controls.Add(this.ultraLabel3);
            this.tabPageVat.Controls.Add(this.chkUpdateVatPercentForShippingCosts);
            this.tabPageVat.Controls.Add(this.txtVatPercentShippingCosts);
            this.tabPageVat.Controls.Add(this.lblVatPercentShippingCosts);
            this.tabPageVat.Controls.Add(this.chkDontUpdateShippingCostAndAdjustmentAmountVatPercentByHauptleistung);
            this.tabPageVat.Controls.Add(this.chkUpdateVatPercentByTaxSettings);
            this.tabPageVat.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageVat.Name = "tabPageVat";
            this.tabPageVat.Size = new System.Drawing.Size(560, 420);
            // 
            // msgStatusList
            // 
            this.msgStatusList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgStatusList.Location = new System.Drawing.Point(0, 0);
            this.msgStatusList.Name = "msgStatusList";
            this.msgStatusList.Size = new System.Drawing.Size(560, 420);
            this.msgStatusList.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.msgStatusList);
            this.tabPageStatus.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Size = new System.Drawing.Size(560, 420);
            // 
            // copyFieldSettingEditorsList1
            // 
            this.copyFieldSettingEditorsList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.copyFieldSettingEditorsList1.Location = new System.Drawing.Point(0, 0);
            this.copyFieldSettingEditorsList1.Name = "copyFieldSettingEditorsList1";
            this.copyFieldSettingEditorsList1.Size = new System.Drawing.Size(560, 420);
            this.copyFieldSettingEditorsList1.TabIndex = 0;
            // 
            // tabPageCopyField
            // 
            this.tabPageCopyField.Controls.Add(this.copyFieldSettingEditorsList1);
            this.tabPageCopyField.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageCopyField.Name = "tabPageCopyField";
            this.tabPageCopyField.Size = new System.Drawing.Size(560, 420);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.tabPageGeneral);
            this.ultraTabControl1.Controls.Add(this.tabPageVat);
            this.ultraTabControl1.Controls.Add(this.tabPageStatus);
            this.ultraTabControl1.Controls.Add(this.tabPageCopyField);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(564, 445);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.tabPageGeneral;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.tabPageVat;
            ultraTab2.Text = "VAT";
            ultraTab3.TabPage = this.tabPageStatus;
            ultraTab3.Text = "Status";
            ultraTab4.TabPage = this.tabPageCopyField;
            ultraTab4.Text = "Copy fields";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // OrdersMultipleEditPane
            // 
            this.Controls.Add(this.ultraTabControl1);
            this.Name = "OrdersMultipleEditPane";
            this.Size = new System.Drawing.Size(564, 445);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.grpAddTransaction.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabPageCopyField.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.tabPageVat.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
