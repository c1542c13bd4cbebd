using System;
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
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignInvoiceNrOnlyForPaidOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetInvoiceDateWhenMarkedAsPaid;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIgnoreOldPaymentsForAutoAssignPayments;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems;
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
		private UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignInvoiceNumberForReadyForShippingOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowDifferingPaypalAddressHint;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateOrderSummaryOnSaveOrder;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetInvoiceDateToNowWhenInvoiceNrIsAssigned;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkValidateShippingAddressIsDHLCodeable;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowCreateCrediteNoteForOrderIfNoInvoiceExists;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowOrderSplittingIfInvoiceExists;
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
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignInvoiceNrForEPOSOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontAutoApproveOrderWithEmptySellerVatID;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOrdersFromAllSellerAccounts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowObsoleteSalesView;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditCustomerBlacklist;
		private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignShippingTaxFromMainService;
		private AppStyle.AppStyleManager appStyleManager1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// VAT removal options; the first picks whether the clear price is used when VAT is
		/// removed.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseClearPriceOnRemoveVat;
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
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOpenDestFolderAfterSavePdf;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNewOrderShowDBUserSelector;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseEmailForBuyerOrderStatistics;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
		/// <summary>
		/// Rules for matching stock items: trimming product codes and matching by title or by SKU.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoTrimStockItemProductCodes;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignStockItemsByItemTitle;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignStockItemsBySku;
		private AppStyle.AppStyleImagePictureBox appStyleImagePictureBox1;
		private System.Windows.Forms.Panel panel1;
		private AppStyle.AppStyleImagePictureBox appStyleImagePictureBox2;
		private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGenerateNextStepDocumentsForReturnedOrders;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignInvoiceNrBeforePrintInvoice;
        private Infragistics.Win.Misc.UltraGroupBox grpShippingNotes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoGenerateShippingNotes;
										private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
										private Infragistics.Win.Misc.UltraLabel lblGenerateShippingNotesFilter;
	/// <summary>
	/// Filter that picks which orders get shipping notes created automatically.
	/// </summary>
	private ElviZa.Controls.Selectors.CustomFilterSelectorPane filterAutoGenerateShippingNotes;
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
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSetShippedAfterCommitInFinalCheck;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontSetReadyForShippingIfShippingAddressIsInvalid;
	private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditCustomPaymentSettings;
	private Infragistics.Win.Misc.UltraGroupBox grpGPRS;
	private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkGPRS;

		/// <summary>
		/// Designer generated; hand edits here are lost when the designer regenerates it.
		/// </summary>
		private void InitializeComponent()
            {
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
            }

        /// <summary>
        /// Keeps the enabled state of the shipping note controls in step with
        /// chkShippingNoteHandlingEnabled.
        /// </summary>
        private void UpdateGUI_ShippingNoteControlsEnabled()
            {
            }

        /// <summary>
        /// Sets up the filter selector before its value is shown.
        /// </summary>
        private void InitAutoGenerateShippingNotesFilterControl()
            {
            }

        private void lnkShowCurrencyExchangeRates_LinkClicked( object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e )
            {
            }

		/// <summary>
		/// Shows currency exchange rate information; the link handler calls this.
		/// </summary>
		private void DoShowCurrencyExchangeRatesInfo()
            {
            }

		private void lnkEditCustomerBlacklist_LinkClicked( object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e )
            {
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
            }
		#endregion

		#region " Databinding "
		/// <summary>
		/// Connects the controls to the order settings data.
		/// </summary>
		private void DoDataBinding()
            {
            }
		#endregion

		#region " Save "
		/// <summary>
		/// Public so the hosting window can call it to write the page's values back.
		/// </summary>
		public void Save()
            {
            }

		#endregion

		private void lnkGPRS_LinkClicked( object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e )
            {
            }

		#region " Dispose "
		/// <summary>
		/// Override of the UserControl disposal hook.
		/// </summary>
		protected override void Dispose( bool disposing )
            {
            }
		#endregion

		}
	}
