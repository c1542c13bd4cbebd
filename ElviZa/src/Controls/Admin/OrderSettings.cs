/*
 * Settings page for order handling: approval, invoice numbers and dates, payment assignment, final
 * check, VAT, PDF output, stock item matching and shipping notes. On Load it fills the order
 * summary combo with the enum values, shows the stored values through
 * SettingsPaneValues.Show(Editors) and sets the enabled state of the shipping note controls, with
 * _Loading set for that whole window. Save sends the same Editors list to
 * SettingsPaneValues.Store, so a pair added to Editors is both shown and stored. The link labels
 * open other forms, owned by the form that hosts this page.
 */
using System;
using System.Collections.Generic;
using Utils;
using static Utils.Data;
using Utils.Forms;
using System.Windows.Forms;
using ElviZa.Config.Data;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolTip;
using ElviZa.BLL.Managers;
using Infragistics.Win.FormattedLinkLabel;
using System.ComponentModel;
using ElviZa.Controls.SaleHandling;

namespace ElviZa.Controls.Admin {
	/// <summary>
	/// Summary description for OrderSettings.
	/// </summary>
	public class OrderSettings : System.Windows.Forms.UserControl {
		#region " designer generated "

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// TabIndex 0 and added last, so it docks topmost above the order summary combo.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		/// <summary>
		/// Picks the mode for building the order summary; the checkbox for updating it on save is
		/// separate.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboOderSummaryOptions;
		/// <summary>
		/// Auto approval options; each one narrows which new orders are approved without the user,
		/// for example only orders with clear shipping costs.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoApproveAllNewOrdersWithClearShippingCosts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoApproveAllNewOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetPaymentDateWhenManuallyMarkedAsPaid;
		/// <summary>
		/// Bound to GenerateInvoiceNrAfterPayment, a key whose name differs from this control's.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignInvoiceNrOnlyForPaidOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetInvoiceDateWhenMarkedAsPaid;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIgnoreOldPaymentsForAutoAssignPayments;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems;
		/// <summary>
		/// Bound to AutoApproveAllNewOrdersOnlyIfShipToSpecifiedCountry; the text field below is
		/// bound to a separate key, AutoApproveAllNewOrdersOnlyIfShipToCountry.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries;
        /// <summary>
        /// Text list of countries read only when the checkbox above is ticked.
        /// </summary>
        private CommonControls.UltraTextEditorEx txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetOrderDateWhenMarkedAsPaid;
		/// <summary>
		/// Set while settings are being loaded into the controls, so CheckedChanged handlers can
		/// tell loading apart from a user edit.
		/// </summary>
		private bool _Loading;
		/// <summary>
		/// Created with components, so components.Dispose in Dispose releases it.
		/// </summary>
		private UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignInvoiceNumberForReadyForShippingOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowDifferingPaypalAddressHint;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateOrderSummaryOnSaveOrder;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkValidateShippingAddressIsDHLCodeable;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowOrderSplittingIfInvoiceExists;
		/// <summary>
		/// Bound to AssignPayPalPaymentsOnlyToPayPalOrders.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPayPalAssignment_ProcessOnlyPayPalOrders;
		/// <summary>
		/// Final check options: locking the order, allowing unpaid orders, requiring a shipping
		/// label and setting shipped after commit.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLockOrderAfterCommitInFinalCheck;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowCommitNotPaidOrdersInFinalCheck;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCheckShippingLabelNeededInFinalCheck;
		private Infragistics.Win.Misc.UltraGroupBox grpFinalCheck;
		/// <summary>
		/// Bound to AssignInvoiceNrForPOSOrders; the control name says EPOS, the key says POS.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignInvoiceNrForEPOSOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontAutoApproveOrderWithEmptySellerVatID;
		/// <summary>
		/// The only editor here keyed by a string literal instead of nameof, so renaming a settings
		/// member will not update this key.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOrdersFromAllSellerAccounts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowObsoleteSalesView;
		/// <summary>
		/// Its click handler opens the customer blacklist editor with this page's form as owner.
		/// </summary>
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditCustomerBlacklist;
		private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignShippingTaxFromMainService;
		/// <summary>
		/// Registered with components like the tooltip manager, so it is released with the
		/// container.
		/// </summary>
		private AppStyle.AppStyleManager appStyleManager1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// VAT removal options; the first picks whether the clear price is used when VAT is
		/// removed.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseClearPriceOnRemoveVat;
		/// <summary>
		/// Bound to RemoveVatFromNonEuOrders; chkUseClearPriceOnRemoveVat is bound to
		/// UseClearPriceOnRemoveVatFromNonEuOrders, the matching key for the price used in that
		/// case.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveVatIfShippingAddressIsNotInEU;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkShowCurrencyExchangeRates;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		/// <summary>
		/// Pattern for the file name of saved PDF documents; the checkbox below opens the target
		/// folder after saving.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPdfFilenamePattern;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Bound to OpenDestFolderAfterSavePdf; the pattern text above is bound to
		/// PdfFilenamePattern as plain text.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOpenDestFolderAfterSavePdf;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNewOrderShowDBUserSelector;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseEmailForBuyerOrderStatistics;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
		/// <summary>
		/// Rules for matching stock items: trimming product codes and matching by title or by SKU.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoTrimStockItemProductCodes;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignStockItemsByItemTitle;
		/// <summary>
		/// Bound to AssignStockItemsByItemSku.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignStockItemsBySku;
		private AppStyle.AppStyleImagePictureBox appStyleImagePictureBox1;
		private System.Windows.Forms.Panel panel1;
		private AppStyle.AppStyleImagePictureBox appStyleImagePictureBox2;
		private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGenerateNextStepDocumentsForReturnedOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignInvoiceNrBeforePrintInvoice;
        private Infragistics.Win.Misc.UltraGroupBox grpShippingNotes;
        /// <summary>
        /// One of four controls that UpdateGUI_ShippingNoteControlsEnabled turns on or off with
        /// chkShippingNoteHandlingEnabled.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoGenerateShippingNotes;
										private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
										/// <summary>
										/// Not among the controls toggled with the master checkbox,
										/// so it stays enabled when shipping note handling is off.
										/// </summary>
										private Infragistics.Win.Misc.UltraLabel lblGenerateShippingNotesFilter;
	/// <summary>
	/// Filter that picks which orders get shipping notes created automatically.
	/// </summary>
	private ElviZa.Controls.Selectors.CustomFilterSelectorPane filterAutoGenerateShippingNotes;
	/// <summary>
	/// Also toggled with the master checkbox; disabling it leaves its Checked value as it was.
	/// </summary>
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoApproveShippingNotes;
	private Infragistics.Win.Misc.UltraLabel ultraLabel3;
	private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    /// <summary>
    /// Weight limit for one shipping parcel; NumericEditor restricts the input to numbers.
    /// </summary>
    private ElviZa.Controls.Misc.NumericEditor neMaxWeightPerShippingParcel;
    /// <summary>
    /// Master switch for shipping note handling; UpdateGUI_ShippingNoteControlsEnabled turns the
    /// dependent controls on or off to match it.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShippingNoteHandlingEnabled;
	/// <summary>
	/// Bound to SetShippedAfterCommitInFinalCheck, alongside the other final check keys in Editors.
	/// </summary>
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetShippedAfterCommitInFinalCheck;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontSetReadyForShippingIfShippingAddressIsInvalid;
	/// <summary>
	/// Wired to LnkEditCustomPaymentSettings_LinkClicked in InitializeComponent.
	/// </summary>
	private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditCustomPaymentSettings;
	private Infragistics.Win.Misc.UltraGroupBox grpGPRS;
	/// <summary>
	/// Opens the form behind FGPRSData when clicked, owned by this page's form.
	/// </summary>
	private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkGPRS;

		/// <summary>
		/// Designer generated; hand edits here are lost when the designer regenerates it.
		/// </summary>
		private void InitializeComponent()
            {
			this.components = new System.ComponentModel.Container();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.cboOderSummaryOptions = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chkAutoApproveAllNewOrdersWithClearShippingCosts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAutoApproveAllNewOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSetPaymentDateWhenManuallyMarkedAsPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAssignInvoiceNrOnlyForPaidOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSetInvoiceDateWhenMarkedAsPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkIgnoreOldPaymentsForAutoAssignPayments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries = new CommonControls.UltraTextEditorEx();
			this.chkSetOrderDateWhenMarkedAsPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraToolTipManager1 = new UltraToolTipManager(this.components);
			this.chkAssignInvoiceNumberForReadyForShippingOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkShowDifferingPaypalAddressHint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUpdateOrderSummaryOnSaveOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkValidateShippingAddressIsDHLCodeable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAllowOrderSplittingIfInvoiceExists = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPayPalAssignment_ProcessOnlyPayPalOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkLockOrderAfterCommitInFinalCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAllowCommitNotPaidOrdersInFinalCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCheckShippingLabelNeededInFinalCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.grpFinalCheck = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkAssignInvoiceNrForEPOSOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDontAutoApproveOrderWithEmptySellerVatID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkShowOrdersFromAllSellerAccounts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkShowObsoleteSalesView = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkEditCustomerBlacklist = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.grpMore = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkAssignShippingTaxFromMainService = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.appStyleManager1 = new AppStyle.AppStyleManager(this.components);
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkUseClearPriceOnRemoveVat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkRemoveVatIfShippingAddressIsNotInEU = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkShowCurrencyExchangeRates = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.txtPdfFilenamePattern = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkOpenDestFolderAfterSavePdf = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkNewOrderShowDBUserSelector = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkUseEmailForBuyerOrderStatistics = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkAutoTrimStockItemProductCodes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAssignStockItemsByItemTitle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAssignStockItemsBySku = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.appStyleImagePictureBox1 = new AppStyle.AppStyleImagePictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.appStyleImagePictureBox2 = new AppStyle.AppStyleImagePictureBox();
			this.autoSizeManager1 = new ElviZa.Controls.Misc.AutoSizeManager();
			this.chkGenerateNextStepDocumentsForReturnedOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAssignInvoiceNrBeforePrintInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.grpShippingNotes = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkAutoGenerateShippingNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblGenerateShippingNotesFilter = new Infragistics.Win.Misc.UltraLabel();
			this.filterAutoGenerateShippingNotes = new ElviZa.Controls.Selectors.CustomFilterSelectorPane();
			this.chkAutoApproveShippingNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.neMaxWeightPerShippingParcel = new ElviZa.Controls.Misc.NumericEditor();
			this.chkShippingNoteHandlingEnabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSetShippedAfterCommitInFinalCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkDontSetReadyForShippingIfShippingAddressIsInvalid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkEditCustomPaymentSettings = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.grpGPRS = new Infragistics.Win.Misc.UltraGroupBox();
			this.lnkGPRS = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.SuspendLayout();
			// 
			// ultraLabel22
			// 
			this.ultraLabel22.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.TabIndex = 0;
			// 
			// cboOderSummaryOptions
			// 
			this.cboOderSummaryOptions.Dock = System.Windows.Forms.DockStyle.Top;
			this.cboOderSummaryOptions.Name = "cboOderSummaryOptions";
			this.cboOderSummaryOptions.TabIndex = 1;
			// 
			// chkAutoApproveAllNewOrdersWithClearShippingCosts
			// 
			this.chkAutoApproveAllNewOrdersWithClearShippingCosts.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoApproveAllNewOrdersWithClearShippingCosts.Name = "chkAutoApproveAllNewOrdersWithClearShippingCosts";
			this.chkAutoApproveAllNewOrdersWithClearShippingCosts.TabIndex = 2;
			// 
			// chkAutoApproveAllNewOrders
			// 
			this.chkAutoApproveAllNewOrders.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoApproveAllNewOrders.Name = "chkAutoApproveAllNewOrders";
			this.chkAutoApproveAllNewOrders.TabIndex = 3;
			// 
			// chkSetPaymentDateWhenManuallyMarkedAsPaid
			// 
			this.chkSetPaymentDateWhenManuallyMarkedAsPaid.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkSetPaymentDateWhenManuallyMarkedAsPaid.Name = "chkSetPaymentDateWhenManuallyMarkedAsPaid";
			this.chkSetPaymentDateWhenManuallyMarkedAsPaid.TabIndex = 4;
			// 
			// chkAssignInvoiceNrOnlyForPaidOrders
			// 
			this.chkAssignInvoiceNrOnlyForPaidOrders.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAssignInvoiceNrOnlyForPaidOrders.Name = "chkAssignInvoiceNrOnlyForPaidOrders";
			this.chkAssignInvoiceNrOnlyForPaidOrders.TabIndex = 5;
			// 
			// chkSetInvoiceDateWhenMarkedAsPaid
			// 
			this.chkSetInvoiceDateWhenMarkedAsPaid.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkSetInvoiceDateWhenMarkedAsPaid.Name = "chkSetInvoiceDateWhenMarkedAsPaid";
			this.chkSetInvoiceDateWhenMarkedAsPaid.TabIndex = 6;
			// 
			// chkIgnoreOldPaymentsForAutoAssignPayments
			// 
			this.chkIgnoreOldPaymentsForAutoAssignPayments.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkIgnoreOldPaymentsForAutoAssignPayments.Name = "chkIgnoreOldPaymentsForAutoAssignPayments";
			this.chkIgnoreOldPaymentsForAutoAssignPayments.TabIndex = 7;
			// 
			// chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems
			// 
			this.chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems.Name = "chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems";
			this.chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems.TabIndex = 8;
			// 
			// chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries
			// 
			this.chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries.Name = "chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries";
			this.chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries.TabIndex = 9;
			// 
			// txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries
			// 
			this.txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries.Name = "txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries";
			this.txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries.TabIndex = 10;
			// 
			// chkSetOrderDateWhenMarkedAsPaid
			// 
			this.chkSetOrderDateWhenMarkedAsPaid.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkSetOrderDateWhenMarkedAsPaid.Name = "chkSetOrderDateWhenMarkedAsPaid";
			this.chkSetOrderDateWhenMarkedAsPaid.TabIndex = 11;
			// 
			// chkAssignInvoiceNumberForReadyForShippingOrders
			// 
			this.chkAssignInvoiceNumberForReadyForShippingOrders.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAssignInvoiceNumberForReadyForShippingOrders.Name = "chkAssignInvoiceNumberForReadyForShippingOrders";
			this.chkAssignInvoiceNumberForReadyForShippingOrders.TabIndex = 12;
			// 
			// chkShowDifferingPaypalAddressHint
			// 
			this.chkShowDifferingPaypalAddressHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkShowDifferingPaypalAddressHint.Name = "chkShowDifferingPaypalAddressHint";
			this.chkShowDifferingPaypalAddressHint.TabIndex = 13;
			// 
			// chkUpdateOrderSummaryOnSaveOrder
			// 
			this.chkUpdateOrderSummaryOnSaveOrder.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkUpdateOrderSummaryOnSaveOrder.Name = "chkUpdateOrderSummaryOnSaveOrder";
			this.chkUpdateOrderSummaryOnSaveOrder.TabIndex = 14;
			// 
			// chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned
			// 
			this.chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned.Name = "chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned";
			this.chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned.TabIndex = 15;
			this.chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned.CheckedChanged += this.chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned_CheckedChanged;
			// 
			// chkValidateShippingAddressIsDHLCodeable
			// 
			this.chkValidateShippingAddressIsDHLCodeable.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkValidateShippingAddressIsDHLCodeable.Name = "chkValidateShippingAddressIsDHLCodeable";
			this.chkValidateShippingAddressIsDHLCodeable.TabIndex = 16;
			// 
			// chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists
			// 
			this.chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists.Name = "chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists";
			this.chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists.TabIndex = 17;
			// 
			// chkAllowOrderSplittingIfInvoiceExists
			// 
			this.chkAllowOrderSplittingIfInvoiceExists.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllowOrderSplittingIfInvoiceExists.Name = "chkAllowOrderSplittingIfInvoiceExists";
			this.chkAllowOrderSplittingIfInvoiceExists.TabIndex = 18;
			// 
			// chkPayPalAssignment_ProcessOnlyPayPalOrders
			// 
			this.chkPayPalAssignment_ProcessOnlyPayPalOrders.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkPayPalAssignment_ProcessOnlyPayPalOrders.Name = "chkPayPalAssignment_ProcessOnlyPayPalOrders";
			this.chkPayPalAssignment_ProcessOnlyPayPalOrders.TabIndex = 19;
			// 
			// chkLockOrderAfterCommitInFinalCheck
			// 
			this.chkLockOrderAfterCommitInFinalCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkLockOrderAfterCommitInFinalCheck.Name = "chkLockOrderAfterCommitInFinalCheck";
			this.chkLockOrderAfterCommitInFinalCheck.TabIndex = 20;
			// 
			// chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment
			// 
			this.chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment.Name = "chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment";
			this.chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment.TabIndex = 21;
			// 
			// chkAllowCommitNotPaidOrdersInFinalCheck
			// 
			this.chkAllowCommitNotPaidOrdersInFinalCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllowCommitNotPaidOrdersInFinalCheck.Name = "chkAllowCommitNotPaidOrdersInFinalCheck";
			this.chkAllowCommitNotPaidOrdersInFinalCheck.TabIndex = 22;
			// 
			// chkCheckShippingLabelNeededInFinalCheck
			// 
			this.chkCheckShippingLabelNeededInFinalCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkCheckShippingLabelNeededInFinalCheck.Name = "chkCheckShippingLabelNeededInFinalCheck";
			this.chkCheckShippingLabelNeededInFinalCheck.TabIndex = 23;
			// 
			// grpFinalCheck
			// 
			this.grpFinalCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpFinalCheck.Name = "grpFinalCheck";
			this.grpFinalCheck.TabIndex = 24;
			// 
			// chkAssignInvoiceNrForEPOSOrders
			// 
			this.chkAssignInvoiceNrForEPOSOrders.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAssignInvoiceNrForEPOSOrders.Name = "chkAssignInvoiceNrForEPOSOrders";
			this.chkAssignInvoiceNrForEPOSOrders.TabIndex = 25;
			// 
			// chkDontAutoApproveOrderWithEmptySellerVatID
			// 
			this.chkDontAutoApproveOrderWithEmptySellerVatID.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkDontAutoApproveOrderWithEmptySellerVatID.Name = "chkDontAutoApproveOrderWithEmptySellerVatID";
			this.chkDontAutoApproveOrderWithEmptySellerVatID.TabIndex = 26;
			// 
			// chkShowOrdersFromAllSellerAccounts
			// 
			this.chkShowOrdersFromAllSellerAccounts.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkShowOrdersFromAllSellerAccounts.Name = "chkShowOrdersFromAllSellerAccounts";
			this.chkShowOrdersFromAllSellerAccounts.TabIndex = 27;
			// 
			// chkShowObsoleteSalesView
			// 
			this.chkShowObsoleteSalesView.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkShowObsoleteSalesView.Name = "chkShowObsoleteSalesView";
			this.chkShowObsoleteSalesView.TabIndex = 28;
			// 
			// lnkEditCustomerBlacklist
			// 
			this.lnkEditCustomerBlacklist.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkEditCustomerBlacklist.Name = "lnkEditCustomerBlacklist";
			this.lnkEditCustomerBlacklist.TabIndex = 29;
			this.lnkEditCustomerBlacklist.LinkClicked += this.lnkEditCustomerBlacklist_LinkClicked;
			// 
			// grpMore
			// 
			this.grpMore.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpMore.Name = "grpMore";
			this.grpMore.TabIndex = 30;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.TabIndex = 31;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.TabIndex = 32;
			// 
			// chkAssignShippingTaxFromMainService
			// 
			this.chkAssignShippingTaxFromMainService.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAssignShippingTaxFromMainService.Name = "chkAssignShippingTaxFromMainService";
			this.chkAssignShippingTaxFromMainService.TabIndex = 33;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.TabIndex = 34;
			// 
			// chkUseClearPriceOnRemoveVat
			// 
			this.chkUseClearPriceOnRemoveVat.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkUseClearPriceOnRemoveVat.Name = "chkUseClearPriceOnRemoveVat";
			this.chkUseClearPriceOnRemoveVat.TabIndex = 35;
			// 
			// chkRemoveVatIfShippingAddressIsNotInEU
			// 
			this.chkRemoveVatIfShippingAddressIsNotInEU.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkRemoveVatIfShippingAddressIsNotInEU.Name = "chkRemoveVatIfShippingAddressIsNotInEU";
			this.chkRemoveVatIfShippingAddressIsNotInEU.TabIndex = 36;
			// 
			// lnkShowCurrencyExchangeRates
			// 
			this.lnkShowCurrencyExchangeRates.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkShowCurrencyExchangeRates.Name = "lnkShowCurrencyExchangeRates";
			this.lnkShowCurrencyExchangeRates.TabIndex = 37;
			this.lnkShowCurrencyExchangeRates.LinkClicked += this.lnkShowCurrencyExchangeRates_LinkClicked;
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.TabIndex = 38;
			// 
			// ultraGroupBox4
			// 
			this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.TabIndex = 39;
			// 
			// ultraGroupBox5
			// 
			this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox5.Name = "ultraGroupBox5";
			this.ultraGroupBox5.TabIndex = 40;
			// 
			// ultraGroupBox6
			// 
			this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox6.Name = "ultraGroupBox6";
			this.ultraGroupBox6.TabIndex = 41;
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.TabIndex = 42;
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.TabIndex = 43;
			// 
			// txtPdfFilenamePattern
			// 
			this.txtPdfFilenamePattern.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtPdfFilenamePattern.Name = "txtPdfFilenamePattern";
			this.txtPdfFilenamePattern.TabIndex = 44;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.TabIndex = 45;
			// 
			// chkOpenDestFolderAfterSavePdf
			// 
			this.chkOpenDestFolderAfterSavePdf.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkOpenDestFolderAfterSavePdf.Name = "chkOpenDestFolderAfterSavePdf";
			this.chkOpenDestFolderAfterSavePdf.TabIndex = 46;
			// 
			// chkNewOrderShowDBUserSelector
			// 
			this.chkNewOrderShowDBUserSelector.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkNewOrderShowDBUserSelector.Name = "chkNewOrderShowDBUserSelector";
			this.chkNewOrderShowDBUserSelector.TabIndex = 47;
			// 
			// chkUseEmailForBuyerOrderStatistics
			// 
			this.chkUseEmailForBuyerOrderStatistics.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkUseEmailForBuyerOrderStatistics.Name = "chkUseEmailForBuyerOrderStatistics";
			this.chkUseEmailForBuyerOrderStatistics.TabIndex = 48;
			// 
			// ultraGroupBox8
			// 
			this.ultraGroupBox8.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox8.Name = "ultraGroupBox8";
			this.ultraGroupBox8.TabIndex = 49;
			// 
			// chkAutoTrimStockItemProductCodes
			// 
			this.chkAutoTrimStockItemProductCodes.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoTrimStockItemProductCodes.Name = "chkAutoTrimStockItemProductCodes";
			this.chkAutoTrimStockItemProductCodes.TabIndex = 50;
			// 
			// chkAssignStockItemsByItemTitle
			// 
			this.chkAssignStockItemsByItemTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAssignStockItemsByItemTitle.Name = "chkAssignStockItemsByItemTitle";
			this.chkAssignStockItemsByItemTitle.TabIndex = 51;
			// 
			// chkAssignStockItemsBySku
			// 
			this.chkAssignStockItemsBySku.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAssignStockItemsBySku.Name = "chkAssignStockItemsBySku";
			this.chkAssignStockItemsBySku.TabIndex = 52;
			// 
			// appStyleImagePictureBox1
			// 
			this.appStyleImagePictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.appStyleImagePictureBox1.Name = "appStyleImagePictureBox1";
			this.appStyleImagePictureBox1.TabIndex = 53;
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.TabIndex = 54;
			// 
			// appStyleImagePictureBox2
			// 
			this.appStyleImagePictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.appStyleImagePictureBox2.Name = "appStyleImagePictureBox2";
			this.appStyleImagePictureBox2.TabIndex = 55;
			// 
			// chkGenerateNextStepDocumentsForReturnedOrders
			// 
			this.chkGenerateNextStepDocumentsForReturnedOrders.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkGenerateNextStepDocumentsForReturnedOrders.Name = "chkGenerateNextStepDocumentsForReturnedOrders";
			this.chkGenerateNextStepDocumentsForReturnedOrders.TabIndex = 56;
			// 
			// chkAssignInvoiceNrBeforePrintInvoice
			// 
			this.chkAssignInvoiceNrBeforePrintInvoice.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAssignInvoiceNrBeforePrintInvoice.Name = "chkAssignInvoiceNrBeforePrintInvoice";
			this.chkAssignInvoiceNrBeforePrintInvoice.TabIndex = 57;
			// 
			// grpShippingNotes
			// 
			this.grpShippingNotes.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpShippingNotes.Name = "grpShippingNotes";
			this.grpShippingNotes.TabIndex = 58;
			// 
			// chkAutoGenerateShippingNotes
			// 
			this.chkAutoGenerateShippingNotes.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoGenerateShippingNotes.Name = "chkAutoGenerateShippingNotes";
			this.chkAutoGenerateShippingNotes.TabIndex = 59;
			// 
			// ultraGroupBox10
			// 
			this.ultraGroupBox10.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox10.Name = "ultraGroupBox10";
			this.ultraGroupBox10.TabIndex = 60;
			// 
			// lblGenerateShippingNotesFilter
			// 
			this.lblGenerateShippingNotesFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblGenerateShippingNotesFilter.Name = "lblGenerateShippingNotesFilter";
			this.lblGenerateShippingNotesFilter.TabIndex = 61;
			// 
			// filterAutoGenerateShippingNotes
			// 
			this.filterAutoGenerateShippingNotes.Dock = System.Windows.Forms.DockStyle.Top;
			this.filterAutoGenerateShippingNotes.Name = "filterAutoGenerateShippingNotes";
			this.filterAutoGenerateShippingNotes.TabIndex = 62;
			this.filterAutoGenerateShippingNotes.FilterChanged += this.FilterAutoGenerateShippingNotes_FilterChanged;
			// 
			// chkAutoApproveShippingNotes
			// 
			this.chkAutoApproveShippingNotes.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAutoApproveShippingNotes.Name = "chkAutoApproveShippingNotes";
			this.chkAutoApproveShippingNotes.TabIndex = 63;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.TabIndex = 64;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.TabIndex = 65;
			// 
			// neMaxWeightPerShippingParcel
			// 
			this.neMaxWeightPerShippingParcel.Dock = System.Windows.Forms.DockStyle.Top;
			this.neMaxWeightPerShippingParcel.Name = "neMaxWeightPerShippingParcel";
			this.neMaxWeightPerShippingParcel.TabIndex = 66;
			// 
			// chkShippingNoteHandlingEnabled
			// 
			this.chkShippingNoteHandlingEnabled.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkShippingNoteHandlingEnabled.Name = "chkShippingNoteHandlingEnabled";
			this.chkShippingNoteHandlingEnabled.TabIndex = 67;
			this.chkShippingNoteHandlingEnabled.CheckedChanged += this.chkShippingNoteHandlingEnabled_CheckedChanged;
			// 
			// chkSetShippedAfterCommitInFinalCheck
			// 
			this.chkSetShippedAfterCommitInFinalCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkSetShippedAfterCommitInFinalCheck.Name = "chkSetShippedAfterCommitInFinalCheck";
			this.chkSetShippedAfterCommitInFinalCheck.TabIndex = 68;
			// 
			// chkDontSetReadyForShippingIfShippingAddressIsInvalid
			// 
			this.chkDontSetReadyForShippingIfShippingAddressIsInvalid.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkDontSetReadyForShippingIfShippingAddressIsInvalid.Name = "chkDontSetReadyForShippingIfShippingAddressIsInvalid";
			this.chkDontSetReadyForShippingIfShippingAddressIsInvalid.TabIndex = 69;
			// 
			// lnkEditCustomPaymentSettings
			// 
			this.lnkEditCustomPaymentSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkEditCustomPaymentSettings.Name = "lnkEditCustomPaymentSettings";
			this.lnkEditCustomPaymentSettings.TabIndex = 70;
			this.lnkEditCustomPaymentSettings.LinkClicked += this.LnkEditCustomPaymentSettings_LinkClicked;
			// 
			// grpGPRS
			// 
			this.grpGPRS.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpGPRS.Name = "grpGPRS";
			this.grpGPRS.TabIndex = 71;
			// 
			// lnkGPRS
			// 
			this.lnkGPRS.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkGPRS.Name = "lnkGPRS";
			this.lnkGPRS.TabIndex = 72;
			this.lnkGPRS.LinkClicked += this.lnkGPRS_LinkClicked;
			// 
			// OrderSettings
			// 
			this.Controls.Add(this.lnkGPRS);
			this.Controls.Add(this.grpGPRS);
			this.Controls.Add(this.lnkEditCustomPaymentSettings);
			this.Controls.Add(this.chkDontSetReadyForShippingIfShippingAddressIsInvalid);
			this.Controls.Add(this.chkSetShippedAfterCommitInFinalCheck);
			this.Controls.Add(this.chkShippingNoteHandlingEnabled);
			this.Controls.Add(this.neMaxWeightPerShippingParcel);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.chkAutoApproveShippingNotes);
			this.Controls.Add(this.filterAutoGenerateShippingNotes);
			this.Controls.Add(this.lblGenerateShippingNotesFilter);
			this.Controls.Add(this.ultraGroupBox10);
			this.Controls.Add(this.chkAutoGenerateShippingNotes);
			this.Controls.Add(this.grpShippingNotes);
			this.Controls.Add(this.chkAssignInvoiceNrBeforePrintInvoice);
			this.Controls.Add(this.chkGenerateNextStepDocumentsForReturnedOrders);
			this.Controls.Add(this.appStyleImagePictureBox2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.appStyleImagePictureBox1);
			this.Controls.Add(this.chkAssignStockItemsBySku);
			this.Controls.Add(this.chkAssignStockItemsByItemTitle);
			this.Controls.Add(this.chkAutoTrimStockItemProductCodes);
			this.Controls.Add(this.ultraGroupBox8);
			this.Controls.Add(this.chkUseEmailForBuyerOrderStatistics);
			this.Controls.Add(this.chkNewOrderShowDBUserSelector);
			this.Controls.Add(this.chkOpenDestFolderAfterSavePdf);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.txtPdfFilenamePattern);
			this.Controls.Add(this.tableLayoutPanel8);
			this.Controls.Add(this.ultraGroupBox7);
			this.Controls.Add(this.ultraGroupBox6);
			this.Controls.Add(this.ultraGroupBox5);
			this.Controls.Add(this.ultraGroupBox4);
			this.Controls.Add(this.ultraGroupBox3);
			this.Controls.Add(this.lnkShowCurrencyExchangeRates);
			this.Controls.Add(this.chkRemoveVatIfShippingAddressIsNotInEU);
			this.Controls.Add(this.chkUseClearPriceOnRemoveVat);
			this.Controls.Add(this.ultraGroupBox2);
			this.Controls.Add(this.chkAssignShippingTaxFromMainService);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.Controls.Add(this.grpMore);
			this.Controls.Add(this.lnkEditCustomerBlacklist);
			this.Controls.Add(this.chkShowObsoleteSalesView);
			this.Controls.Add(this.chkShowOrdersFromAllSellerAccounts);
			this.Controls.Add(this.chkDontAutoApproveOrderWithEmptySellerVatID);
			this.Controls.Add(this.chkAssignInvoiceNrForEPOSOrders);
			this.Controls.Add(this.grpFinalCheck);
			this.Controls.Add(this.chkCheckShippingLabelNeededInFinalCheck);
			this.Controls.Add(this.chkAllowCommitNotPaidOrdersInFinalCheck);
			this.Controls.Add(this.chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment);
			this.Controls.Add(this.chkLockOrderAfterCommitInFinalCheck);
			this.Controls.Add(this.chkPayPalAssignment_ProcessOnlyPayPalOrders);
			this.Controls.Add(this.chkAllowOrderSplittingIfInvoiceExists);
			this.Controls.Add(this.chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists);
			this.Controls.Add(this.chkValidateShippingAddressIsDHLCodeable);
			this.Controls.Add(this.chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned);
			this.Controls.Add(this.chkUpdateOrderSummaryOnSaveOrder);
			this.Controls.Add(this.chkShowDifferingPaypalAddressHint);
			this.Controls.Add(this.chkAssignInvoiceNumberForReadyForShippingOrders);
			this.Controls.Add(this.chkSetOrderDateWhenMarkedAsPaid);
			this.Controls.Add(this.txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries);
			this.Controls.Add(this.chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries);
			this.Controls.Add(this.chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems);
			this.Controls.Add(this.chkIgnoreOldPaymentsForAutoAssignPayments);
			this.Controls.Add(this.chkSetInvoiceDateWhenMarkedAsPaid);
			this.Controls.Add(this.chkAssignInvoiceNrOnlyForPaidOrders);
			this.Controls.Add(this.chkSetPaymentDateWhenManuallyMarkedAsPaid);
			this.Controls.Add(this.chkAutoApproveAllNewOrders);
			this.Controls.Add(this.chkAutoApproveAllNewOrdersWithClearShippingCosts);
			this.Controls.Add(this.cboOderSummaryOptions);
			this.Controls.Add(this.ultraLabel22);
			this.Name = "OrderSettings";
			this.Size = new System.Drawing.Size(500, 400);
			this.Load += this.OrderSettings_Load;
			this.ResumeLayout(false);
		}

		#endregion

		#region " Constructor "

		/// <summary>
		/// InitializeComponent must run before the Load handler fills the controls.
		/// </summary>
		public OrderSettings()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Handler for lnkEditCustomPaymentSettings, wired in InitializeComponent; its body runs no
		/// code.
		/// </summary>
		private void LnkEditCustomPaymentSettings_LinkClicked( object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e )
            {
            }

		/// <summary>
		/// Fires whenever the shipping note filter changes, including changes made while settings
		/// load.
		/// </summary>
		private void FilterAutoGenerateShippingNotes_FilterChanged( object sender, EventArgs e )
            {
            }

        /// <summary>
        /// Calls for the shipping note controls to be re-enabled or disabled whenever the master
        /// checkbox changes.
        /// </summary>
        private void chkShippingNoteHandlingEnabled_CheckedChanged( object sender, EventArgs e )
            {
			// The same method runs at the end of Load, so the enabled state is right even when
			// loading leaves the checkbox unchanged and this event never fires.
			UpdateGUI_ShippingNoteControlsEnabled();
            }

        /// <summary>
        /// Keeps the enabled state of the shipping note controls in step with
        /// chkShippingNoteHandlingEnabled.
        /// </summary>
        private void UpdateGUI_ShippingNoteControlsEnabled()
            {
			// The value is read once, so all four dependent controls get the same state: unchecked
			// disables all four, checked enables all four.
			bool l_Enabled = chkShippingNoteHandlingEnabled.Checked;
			chkAutoGenerateShippingNotes.Enabled = l_Enabled;
			filterAutoGenerateShippingNotes.Enabled = l_Enabled;
			chkAutoApproveShippingNotes.Enabled = l_Enabled;
			neMaxWeightPerShippingParcel.Enabled = l_Enabled;
            }

        /// <summary>
        /// Sets up the filter selector before its value is shown.
        /// </summary>
        private void InitAutoGenerateShippingNotesFilterControl()
            {
            }

        /// <summary>
        /// Handler for lnkShowCurrencyExchangeRates, wired in InitializeComponent.
        /// </summary>
        private void lnkShowCurrencyExchangeRates_LinkClicked( object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e )
            {
            }

		/// <summary>
		/// Shows currency exchange rate information; the link handler calls this.
		/// </summary>
		private void DoShowCurrencyExchangeRatesInfo()
            {
            }

		/// <summary>
		/// Handler for lnkEditCustomerBlacklist, wired in InitializeComponent.
		/// </summary>
		private void lnkEditCustomerBlacklist_LinkClicked( object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e )
            {
			// FindForm returns the form that contains this page, which is passed as the owner of
			// the editor window.
			ElviZa.Forms.NonMDI.Edit.FCustomerBlacklistEditor.ShowForm( FindForm() );
            }

		/// <summary>
		/// Invoice date option; it reacts to the user ticking it while _Loading tells load apart
		/// from a user edit.
		/// </summary>
		private void chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned_CheckedChanged( object sender, EventArgs e )
            { 
            }

		#endregion

		#region " Load "

		/// <summary>
		/// Loads stored values into the controls; _Loading covers this window.
		/// </summary>
		private void OrderSettings_Load( object sender, EventArgs e )
            {
			// Set before anything touches the controls, so CheckedChanged handlers fired while
			// values are shown can tell that it is a load and not a user edit.
			_Loading = true;
			// The finally block clears _Loading even if filling the combo or showing the values
			// throws, so later user edits are not taken for loading.
			try
				{
				// Items must exist before DoDataBinding, so the stored summary option has a
				// matching entry to select. Each item's data value is the enum member and its
				// display text is the member name.
				foreach (ElviZa.Config.OrderSummaryOptionsCodeType l_Option in Enum.GetValues(typeof(ElviZa.Config.OrderSummaryOptionsCodeType)))
					cboOderSummaryOptions.Items.Add(l_Option, l_Option.ToString());
				// Show changes the checkboxes' values, which can fire
				// chkShippingNoteHandlingEnabled_CheckedChanged while _Loading is still true.
				DoDataBinding();
				// Runs after the values are shown, so the enabled state matches the stored master
				// setting and not the designer default.
				UpdateGUI_ShippingNoteControlsEnabled();
				}
			finally
				{
				// Reset here and nowhere else, so any CheckedChanged after Load counts as a user
				// edit.
				_Loading = false;
				}
            }
		#endregion

		#region " Databinding "
		/// <summary>
		/// Connects the controls to the order settings data.
		/// </summary>
		private void DoDataBinding()
            {
			// Passes the full Editors list; the combo must already hold its items, which Load sees
			// to before calling this.
			SettingsPaneValues.Show(Editors);
            }

		/// <summary>
		/// The editors with the settings (Behaviour, SettingsOrders) they show and Save stores.
		/// </summary>
		private List<KeyValuePair<Control, string>> Editors
            {
			// Builds a new list on every get, so Show and Store each get a fresh list with the
			// same pairs in the same order.
			get
				{
				// Each pair holds an editor and the setting name from nameof, so the name is the
				// member name alone, for example
				// nameof(ElviZa.Config.SettingsOrders.MaxWeightPerShippingParcel) is
				// "MaxWeightPerShippingParcel". Adding a pair here is enough for a new editor to
				// be both shown and saved.
				return new List<KeyValuePair<Control, string>>
					{
					SettingsPaneValues.Of(cboOderSummaryOptions, nameof(ElviZa.Config.SettingsOrders.OrderSummaryOptions)),
					SettingsPaneValues.Of(chkAutoApproveAllNewOrders, nameof(ElviZa.Config.Behaviour.AutoApproveAllNewOrders)),
					SettingsPaneValues.Of(chkAutoApproveAllNewOrdersWithClearShippingCosts, nameof(ElviZa.Config.Behaviour.AutoApproveAllNewOrdersWithClearShippingCosts)),
					SettingsPaneValues.Of(chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems, nameof(ElviZa.Config.Behaviour.AutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems)),
					SettingsPaneValues.Of(chkAutoApproveOrdersOnlyWhenShipToSpecifiedCountries, nameof(ElviZa.Config.Behaviour.AutoApproveAllNewOrdersOnlyIfShipToSpecifiedCountry)),
					SettingsPaneValues.Of(txtAutoApproveOrdersOnlyWhenShipToSpecifiedCountries, nameof(ElviZa.Config.Behaviour.AutoApproveAllNewOrdersOnlyIfShipToCountry)),
					SettingsPaneValues.Of(chkDontAutoApproveOrderWithEmptySellerVatID, nameof(ElviZa.Config.SettingsOrders.DontAutoApproveOrderWithEmptySellerVatID)),
					SettingsPaneValues.Of(chkSetPaymentDateWhenManuallyMarkedAsPaid, nameof(ElviZa.Config.Behaviour.SetPaymentDateWhenManualMarkAsPaid)),
					SettingsPaneValues.Of(chkAssignInvoiceNrOnlyForPaidOrders, nameof(ElviZa.Config.SettingsOrders.GenerateInvoiceNrAfterPayment)),
					SettingsPaneValues.Of(chkSetInvoiceDateWhenMarkedAsPaid, nameof(ElviZa.Config.SettingsOrders.SetInvoiceDateWhenMarkedAsPaid)),
					SettingsPaneValues.Of(chkSetOrderDateWhenMarkedAsPaid, nameof(ElviZa.Config.SettingsOrders.SetOrderDateWhenMarkedAsPaid)),
					SettingsPaneValues.Of(chkIgnoreOldPaymentsForAutoAssignPayments, nameof(ElviZa.Config.SettingsOrders.IgnoreOldPaymentsForAutoAssignPayments)),
					SettingsPaneValues.Of(chkAssignInvoiceNumberForReadyForShippingOrders, nameof(ElviZa.Config.SettingsOrders.AssignInvoiceNrForReadyForShippingOrders)),
					SettingsPaneValues.Of(chkAssignInvoiceNrForEPOSOrders, nameof(ElviZa.Config.SettingsOrders.AssignInvoiceNrForPOSOrders)),
					SettingsPaneValues.Of(chkAssignInvoiceNrBeforePrintInvoice, nameof(ElviZa.Config.SettingsOrders.AssignInvoiceNrBeforePrintInvoice)),
					SettingsPaneValues.Of(chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned, nameof(ElviZa.Config.SettingsOrders.SetInvoiceDateToNowWhenInvoiceNrIsAssigned)),
					SettingsPaneValues.Of(chkShowDifferingPaypalAddressHint, nameof(ElviZa.Config.SettingsOrders.ShowDifferingPaypalAddressHint)),
					SettingsPaneValues.Of(chkAssignPaypalAddressAsShippingAddresOnPaymentAssignment, nameof(ElviZa.Config.SettingsOrders.AssignPaypalAddressAsShippingAddresOnPaymentAssignment)),
					SettingsPaneValues.Of(chkPayPalAssignment_ProcessOnlyPayPalOrders, nameof(ElviZa.Config.SettingsOrders.AssignPayPalPaymentsOnlyToPayPalOrders)),
					SettingsPaneValues.Of(chkUpdateOrderSummaryOnSaveOrder, nameof(ElviZa.Config.SettingsOrders.UpdateOrderSummaryOnSaveOrder)),
					SettingsPaneValues.Of(chkValidateShippingAddressIsDHLCodeable, nameof(ElviZa.Config.SettingsOrders.ValidateShippingAddressIsDHLCodeable)),
					SettingsPaneValues.Of(chkDontSetReadyForShippingIfShippingAddressIsInvalid, nameof(ElviZa.Config.SettingsOrders.DontSetReadyForShippingIfShippingAddressIsInvalid)),
					SettingsPaneValues.Of(chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists, nameof(ElviZa.Config.SettingsOrders.AllowCreateCrediteNoteForOrderIfNoInvoiceExists)),
					SettingsPaneValues.Of(chkAllowOrderSplittingIfInvoiceExists, nameof(ElviZa.Config.SettingsOrders.AllowOrderSplittingIfInvoiceExists)),
					SettingsPaneValues.Of(chkLockOrderAfterCommitInFinalCheck, nameof(ElviZa.Config.SettingsOrders.LockOrderAfterCommitInFinalCheck)),
					SettingsPaneValues.Of(chkAllowCommitNotPaidOrdersInFinalCheck, nameof(ElviZa.Config.SettingsOrders.AllowCommitNotPaidOrdersInFinalCheck)),
					SettingsPaneValues.Of(chkCheckShippingLabelNeededInFinalCheck, nameof(ElviZa.Config.SettingsOrders.CheckShippingLabelNeededInFinalCheck)),
					SettingsPaneValues.Of(chkSetShippedAfterCommitInFinalCheck, nameof(ElviZa.Config.SettingsOrders.SetShippedAfterCommitInFinalCheck)),
					SettingsPaneValues.Of(chkShowObsoleteSalesView, nameof(ElviZa.Config.SettingsOrders.ShowObsoleteSalesView)),
					SettingsPaneValues.Of(chkShowOrdersFromAllSellerAccounts, "ShowOrdersFromAllSellerAccounts"),
					SettingsPaneValues.Of(chkAssignShippingTaxFromMainService, nameof(ElviZa.Config.Behaviour.AssignShippingTaxFromMainService)),
					SettingsPaneValues.Of(chkUseClearPriceOnRemoveVat, nameof(ElviZa.Config.Behaviour.UseClearPriceOnRemoveVatFromNonEuOrders)),
					SettingsPaneValues.Of(chkRemoveVatIfShippingAddressIsNotInEU, nameof(ElviZa.Config.Behaviour.RemoveVatFromNonEuOrders)),
					SettingsPaneValues.Of(txtPdfFilenamePattern, nameof(ElviZa.Config.Behaviour.PdfFilenamePattern)),
					SettingsPaneValues.Of(chkOpenDestFolderAfterSavePdf, nameof(ElviZa.Config.Behaviour.OpenDestFolderAfterSavePdf)),
					SettingsPaneValues.Of(chkNewOrderShowDBUserSelector, nameof(ElviZa.Config.Behaviour.NewOrderShowDBUserSelector)),
					SettingsPaneValues.Of(chkUseEmailForBuyerOrderStatistics, nameof(ElviZa.Config.Behaviour.UseEmailForBuyerOrderStatistics)),
					SettingsPaneValues.Of(chkAutoTrimStockItemProductCodes, nameof(ElviZa.Config.Behaviour.AutoTrimStockItemProductCodes)),
					SettingsPaneValues.Of(chkAssignStockItemsByItemTitle, nameof(ElviZa.Config.Behaviour.AssignStockItemsByItemTitle)),
					SettingsPaneValues.Of(chkAssignStockItemsBySku, nameof(ElviZa.Config.Behaviour.AssignStockItemsByItemSku)),
					SettingsPaneValues.Of(chkGenerateNextStepDocumentsForReturnedOrders, nameof(ElviZa.Config.Behaviour.GenerateNextStepDocumentsForReturnedOrders)),
					SettingsPaneValues.Of(chkShippingNoteHandlingEnabled, nameof(ElviZa.Config.Behaviour.ShippingNoteHandlingEnabled)),
					SettingsPaneValues.Of(chkAutoGenerateShippingNotes, nameof(ElviZa.Config.Behaviour.AutoGenerateShippingNotes)),
					SettingsPaneValues.Of(chkAutoApproveShippingNotes, nameof(ElviZa.Config.Behaviour.AutoApproveShippingNotes)),
					SettingsPaneValues.Of(neMaxWeightPerShippingParcel, nameof(ElviZa.Config.SettingsOrders.MaxWeightPerShippingParcel)),
					};
				}
            }
		#endregion

		#region " Save "
		/// <summary>
		/// Public so the hosting window can call it to write the page's values back.
		/// </summary>
		public void Save()
            {
			// Store gets the same pairs that Show used on Load, so every editor shown on this page
			// takes part in the save.
			SettingsPaneValues.Store(Editors);
            }

		#endregion

		/// <summary>
		/// Handler for lnkGPRS, wired in InitializeComponent.
		/// </summary>
		private void lnkGPRS_LinkClicked( object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e )
            {
			// this.FindForm() gives the hosting form, so the window opens owned by it.
			ElviZa.Forms.NonMDI.StockItem.FGPRSData.ShowForm( this.FindForm() );
            }

		#region " Dispose "
		/// <summary>
		/// Override of the UserControl disposal hook.
		/// </summary>
		protected override void Dispose( bool disposing )
            {
			// Releases the tooltip and app style managers, which were created with components.
			if (disposing && (components != null))
				components.Dispose();
			// Runs on both paths, after the container, so the base control always gets its own
			// cleanup.
			base.Dispose(disposing);
            }
		#endregion

		}
	}
