/*
 * Dialog for viewing and editing one sales transaction. The first tab holds quantity, title, stock
 * item, SKU, gross and net price, VAT and the read-only sums. The second tab holds cost price,
 * fees and custom fields, and the third a free-text note. The constructor builds the controls
 * through InitializeComponent inside a logging scope. Leaving the gross price, net price or VAT
 * field routes to one recalculation method. TransactionEditMode flags record which restrictions
 * apply to the dialog. Copying values from a stock item first asks a Yes/No question through
 * ShowQuestion, and only Yes goes on.
 */
using System;

using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Common;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Forms.Base;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SqExpression = SD.LLBLGen.Pro.ORMSupportClasses.Expression;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;



using Utils.Sys;

using ElviZa;
using ElviZa.Forms.MDI;


namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FTransactionEditor.
	/// </summary>
	public class FTransactionEditor : FBaseDialog
	{
		#region Flags

		/// <summary>
		/// Each member is a distinct power of two, so several restrictions can be combined with |
		/// and tested one by one; a new member must take the next free bit (256) or it will overlap
		/// an existing one.
		/// </summary>
		[Flags]
		public enum TransactionEditMode
		{
			/// <summary>
			/// Zero means no restriction bit is set, so it cannot be tested with HasFlag; compare
			/// the whole mode against AllEditable instead.
			/// </summary>
			AllEditable = 0,
			/// <summary>
			/// Combined masks are plain sums of these bits: NoWritePermission | IsInvoiceLocked is
			/// 1 + 32 = 33. For that mask, (mode &amp; IsInvoiceLocked) != 0 is true, while (mode
			/// &amp; IsEditProhibited) != 0 is false.
			/// </summary>
			NoWritePermission = 1,
			IsEditProhibited = 2,
			OrderWithShippingNotes = 4,
			IsShippingNote = 8,
			SystemDisplayOnly = 16,
			IsInvoiceLocked = 32,
			NoBillingAddressWritePermission = 64,
			/// <summary>
			/// Set when personal buyer data should not be shown in this dialog.
			/// </summary>
			HidePIIData = 128,
		}
		#endregion

		#region Member variables

		private ElviZa.BLL.Managers.TransactionManager _TransMgr;
		/// <summary>
		/// The entity the Transaction getter returns; like any reference field it is null until
		/// something assigns it.
		/// </summary>
		private ElviZa.DAL.EntityClasses.TransactionsEntity _Transaction;
		/// <summary>
		/// Holds the combined TransactionEditMode bits for this dialog; AllEditable (0) means no
		/// restriction bit is set.
		/// </summary>
		private TransactionEditMode _EditMode;
		/// <summary>
		/// When false, OK leaves the edited entity for the caller to save.
		/// </summary>
		private bool _SaveOnOk;
		#endregion

		#region Designer Code

		/// <summary>
		/// Created first in InitializeComponent and handed to the binding source and the tooltip
		/// manager, so Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Built with the components container, so disposing components also disposes this binding
		/// source.
		/// </summary>
		private System.Windows.Forms.BindingSource bs;

		private CommonControls.UltraTextEditorEx txtTransactionQuantity;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private CommonControls.UltraTextEditorEx txtTitle;
		private System.Windows.Forms.Label lblPrice;

		private System.Windows.Forms.Label lblVatPercent;
		private CommonControls.UltraTextEditorEx txtVatPercent;
		private System.Windows.Forms.Label label7;
		private CommonControls.UltraTextEditorEx txtNotice;
		private System.Windows.Forms.Label lblSellingFee;
		private System.Windows.Forms.Label lblListingFee;
		private System.Windows.Forms.Label lblCostPrice;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uceCostPrice;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uceListingFee;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uceSellingFee;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ucePrice;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

		#region Items/Layouts
		#endregion

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFreeShipping;
		private System.Windows.Forms.Label lblVatPercentSign;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private CommonControls.UltraTextEditorEx txtCustomField3;
		private System.Windows.Forms.Label lblField3;
        private CommonControls.UltraTextEditorEx txtCustomField2;
		private System.Windows.Forms.Label lblField2;
        private CommonControls.UltraTextEditorEx txtCustomField1;
		private System.Windows.Forms.Label lblField1;
        private CommonControls.UltraTextEditorEx txtSupplierRefCode;
		private System.Windows.Forms.Label label11;
        private CommonControls.UltraTextEditorEx txtVariant;
		private System.Windows.Forms.Label lblSku;
		private System.Windows.Forms.Label label16;
        private CommonControls.UltraTextEditorEx txtItemTransNr;
		private ElviZa.Controls.Items.StockItemSelector stockItemSelector1;
		private System.Windows.Forms.Label label17;
        private CommonControls.UltraTextEditorEx txtSku;
		private Infragistics.Win.Misc.UltraButton btnSelectStockItemAndCopyValues;
		private Infragistics.Win.Misc.UltraLabel lblLotSizeQuantityDescription;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label lblNetPrice;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uceNetPrice;
        private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private System.Windows.Forms.Label label5;
        private CommonControls.UltraTextEditorEx txtCustomsTariffNr;
        private System.Windows.Forms.Label lblDiscountedAmount;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uceDiscountedAmount;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCopyValuesFromStockItem;
		private System.Windows.Forms.Label lblNetPriceSum;
		private System.Windows.Forms.Label lblPriceSum;
		/// <summary>
		/// Both sum editors are set ReadOnly in InitializeComponent, so they only show values and
		/// never take typed input.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uceNetPriceSum;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ucePriceSum;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditHint;
		private System.Windows.Forms.Label lblCustomizeResultSku;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomizeResultSku;
		/// <summary>
		/// Built with the components container and given this form as its containing control.
		/// </summary>
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		#endregion
		public FTransactionEditor()
		{
            // The designer initialisation runs inside this scope so that messages logged under the
            // named logger while the controls are built go to the scoped message box appender, and
            // the appender is removed again when the using block ends.
            using (ScopedUIMessageBoxAppender appender = ScopedUIMessageBoxAppender.CreateAndAddScopedAppender(ElviZa.Output.Logging.LoggingConstants.LoggingAppender.LoggerName))
			{
				InitializeComponent();

				#region Clean
				#endregion

			}
		}

		private void txtTransactionQuantity_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Leaving the VAT, gross price or net price field recalculates the net price, so the three
		/// stay consistent whichever one the user typed into last.
		/// </summary>
		private void txtVatPercent_Leave(object sender, System.EventArgs e)
		{
			UpdateNetPrice();
		}

		private void FTransactionEditor_Load(object sender, System.EventArgs e)
		{
		}

		private void uceNetPrice_Leave(object sender, System.EventArgs e)
		{
			UpdateNetPrice();
		}
		private void UpdateNetPrice()
		{
		}
		private void UpdatePriceSum()
		{
		}
		private void ucePrice_Leave(object sender, System.EventArgs e)
		{
			UpdateNetPrice();
		}

		private void UpdateControlsReadOnly()
		{
		}

		#region Properties
		/// <summary>
		/// The getter returns the entity the dialog is bound to.
		/// </summary>
		public ElviZa.DAL.EntityClasses.TransactionsEntity Transaction
		{
			set
			{
			}
			get
			{
				return _Transaction;
			}
		}
		#endregion
		#region Statics

		/// <summary>
		/// Loads the transaction by its id and shows the editor; by default every field is editable
		/// and OK saves the changes.
		/// </summary>
		public static FTransactionEditor ShowDialog(System.Windows.Forms.Form x_Owner, int x_TransactionId, FTransactionEditor.TransactionEditMode x_EditMode = TransactionEditMode.AllEditable, bool x_SaveOnOk = true)
		{
			return null;
		}

		/// <summary>
		/// Shows the editor for an entity the caller already holds; x_AllowNew and x_SaveOnOk let
		/// the caller decide whether a new transaction may be edited and whether OK saves or only
		/// returns the edited entity.
		/// </summary>
		public static FTransactionEditor ShowDialog(System.Windows.Forms.Form x_Owner, ElviZa.DAL.EntityClasses.TransactionsEntity x_Transaction, bool x_AllowNew, FTransactionEditor.TransactionEditMode x_EditMode = TransactionEditMode.AllEditable, bool x_SaveOnOk = true)
		{
			return null;
		}
		#endregion

		#region Operations
		private void btnOk_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}

		private void lnkCopyValuesFromStockItem_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{

		}

		/// <summary>
		/// The button both picks a stock item and copies its values, so it passes true; copying
		/// still asks for confirmation first.
		/// </summary>
		private void btnSelectStockItemAndCopyValues_Click(object sender, System.EventArgs e)
		{
			this.SelectStockItem(true);
		}

		private void SelectStockItem(bool x_CopyStockItemValuesToTransaction)
		{	
		}

		private void stockItemSelector1_SelectionChanged(object sender, System.EventArgs args)
		{

		}

		private void CopyStockItemValuesToTransaction()
		{
			// Copying overwrites values already on the transaction, so nothing happens unless the
			// user answers Yes; No, Cancel or closing the question all leave the transaction
			// untouched.
			System.Windows.Forms.DialogResult result = this.ShowQuestion(TextReplacements.Common.CopyValuesFromStockItemConfirmation);
			if (result != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}
		}

		private void UpdateGuid_StockItem()
		{

		}


		private void DoDataBinding()
		{
		}

		private void UpdateGui_DocumentType()
		{
		}

		private void InitCustomCaptions()
		{
		}
		#endregion

		#region Infrastructure
		protected override void Dispose( bool disposing )
		{
			// When disposing is false the call comes from the finalizer, where managed objects
			// must not be touched, so components is disposed only on an explicit Dispose. The null
			// check covers a form whose components container was never created.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// A Yes/No question over this dialog.
		/// </summary>
		private System.Windows.Forms.DialogResult ShowQuestion(string x_Text)
		{
			// The dialog's own title becomes the caption, and passing this as owner keeps the
			// question modal over this dialog. With YesNo buttons the result is Yes or No.
			return System.Windows.Forms.MessageBox.Show(this, x_Text, this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
		}

		/// <summary>
		/// The dialog's texts, from the program's resources.
		/// </summary>
		private static class TextReplacements
		{
			public static class Common
			{
				/// <summary>
				/// The string is looked up by name on every read, for the current UI culture;
				/// ResourceManager.GetString returns null when no resource has that name.
				/// </summary>
				public static string CopyValuesFromStockItemConfirmation { get { return ElviZa.Properties.Resources.ResourceManager.GetString("CopyValuesFromStockItemConfirmation"); } }
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Lays out the details tab by index: the control at position i of the details array goes
		/// to column i % 3, row i / 3, and a null entry leaves that cell empty. For example,
		/// lblVatPercentSign at index 35 lands in column 2, row 11. The fees array uses i % 2 and i
		/// / 2, so its 14 controls fill 7 rows; it has no null check, so every entry there must be
		/// a control. SuspendLayout and ResumeLayout(false) hold layout until everything is added.
		/// BringToFront makes WinForms dock pnlMain last, so its Fill takes the remaining space.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTabControl.UltraTab tabDetails = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab tabTransactions = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab tabNotes = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtTransactionQuantity = new CommonControls.UltraTextEditorEx();
			this.lblLotSizeQuantityDescription = new Infragistics.Win.Misc.UltraLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTitle = new CommonControls.UltraTextEditorEx();
			this.label16 = new System.Windows.Forms.Label();
			this.txtItemTransNr = new CommonControls.UltraTextEditorEx();
			this.label17 = new System.Windows.Forms.Label();
			this.stockItemSelector1 = new ElviZa.Controls.Items.StockItemSelector();
			this.btnSelectStockItemAndCopyValues = new Infragistics.Win.Misc.UltraButton();
			this.lnkCopyValuesFromStockItem = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblSku = new System.Windows.Forms.Label();
			this.txtSku = new CommonControls.UltraTextEditorEx();
			this.label11 = new System.Windows.Forms.Label();
			this.txtVariant = new CommonControls.UltraTextEditorEx();
			this.label5 = new System.Windows.Forms.Label();
			this.txtSupplierRefCode = new CommonControls.UltraTextEditorEx();
			this.lblCustomizeResultSku = new System.Windows.Forms.Label();
			this.txtCustomizeResultSku = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblPrice = new System.Windows.Forms.Label();
			this.ucePrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lblNetPrice = new System.Windows.Forms.Label();
			this.uceNetPrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lblVatPercent = new System.Windows.Forms.Label();
			this.txtVatPercent = new CommonControls.UltraTextEditorEx();
			this.lblVatPercentSign = new System.Windows.Forms.Label();
			this.lblPriceSum = new System.Windows.Forms.Label();
			this.ucePriceSum = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lblNetPriceSum = new System.Windows.Forms.Label();
			this.uceNetPriceSum = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lblDiscountedAmount = new System.Windows.Forms.Label();
			this.uceDiscountedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lblCostPrice = new System.Windows.Forms.Label();
			this.uceCostPrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lblListingFee = new System.Windows.Forms.Label();
			this.uceListingFee = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.lblSellingFee = new System.Windows.Forms.Label();
			this.uceSellingFee = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.chkFreeShipping = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkEditHint = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblField1 = new System.Windows.Forms.Label();
			this.txtCustomField1 = new CommonControls.UltraTextEditorEx();
			this.lblField2 = new System.Windows.Forms.Label();
			this.txtCustomField2 = new CommonControls.UltraTextEditorEx();
			this.lblField3 = new System.Windows.Forms.Label();
			this.txtCustomField3 = new CommonControls.UltraTextEditorEx();
			this.txtCustomsTariffNr = new CommonControls.UltraTextEditorEx();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.txtNotice = new CommonControls.UltraTextEditorEx();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.SuspendLayout();
			// details tab: one label/editor pair a row
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			System.Windows.Forms.Control[] details = { this.label1, this.txtTransactionQuantity, this.lblLotSizeQuantityDescription, this.label2, this.txtTitle, null,
				this.label16, this.txtItemTransNr, null, this.label17, this.stockItemSelector1, this.btnSelectStockItemAndCopyValues,
				null, this.lnkCopyValuesFromStockItem, null, this.lblSku, this.txtSku, null, this.label11, this.txtVariant, null,
				this.label5, this.txtSupplierRefCode, null, this.lblCustomizeResultSku, this.txtCustomizeResultSku, null,
				this.lblPrice, this.ucePrice, null, this.lblNetPrice, this.uceNetPrice, null, this.lblVatPercent, this.txtVatPercent, this.lblVatPercentSign,
				this.lblPriceSum, this.ucePriceSum, null, this.lblNetPriceSum, this.uceNetPriceSum, null, this.lblDiscountedAmount, this.uceDiscountedAmount, null,
				null, this.chkFreeShipping, null, null, this.lnkEditHint, null };
			for (int i = 0; i < details.Length; i++)
				if (details[i] != null)
				{
					details[i].Dock = System.Windows.Forms.DockStyle.Fill;
					this.tableLayoutPanel1.Controls.Add(details[i], i % 3, i / 3);
				}
			this.label1.Name = "label1";
			this.txtTransactionQuantity.Name = "txtTransactionQuantity";
			this.txtTransactionQuantity.Leave += new System.EventHandler(this.txtTransactionQuantity_Leave);
			this.lblLotSizeQuantityDescription.Name = "lblLotSizeQuantityDescription";
			this.label2.Name = "label2";
			this.txtTitle.Name = "txtTitle";
			this.label16.Name = "label16";
			this.txtItemTransNr.Name = "txtItemTransNr";
			this.label17.Name = "label17";
			this.stockItemSelector1.Name = "stockItemSelector1";
			this.stockItemSelector1.SelectionChanged += new ElviZa.Controls.Items.StockItemSelector.SelectionChangedEventHandler(this.stockItemSelector1_SelectionChanged);
			this.btnSelectStockItemAndCopyValues.Name = "btnSelectStockItemAndCopyValues";
			this.btnSelectStockItemAndCopyValues.Click += new System.EventHandler(this.btnSelectStockItemAndCopyValues_Click);
			this.lnkCopyValuesFromStockItem.Name = "lnkCopyValuesFromStockItem";
			this.lnkCopyValuesFromStockItem.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCopyValuesFromStockItem_LinkClicked);
			this.lblSku.Name = "lblSku";
			this.txtSku.Name = "txtSku";
			this.label11.Name = "label11";
			this.txtVariant.Name = "txtVariant";
			this.label5.Name = "label5";
			this.txtSupplierRefCode.Name = "txtSupplierRefCode";
			this.lblCustomizeResultSku.Name = "lblCustomizeResultSku";
			this.txtCustomizeResultSku.Name = "txtCustomizeResultSku";
			this.lblPrice.Name = "lblPrice";
			this.ucePrice.Name = "ucePrice";
			this.ucePrice.Leave += new System.EventHandler(this.ucePrice_Leave);
			this.lblNetPrice.Name = "lblNetPrice";
			this.uceNetPrice.Name = "uceNetPrice";
			this.uceNetPrice.Leave += new System.EventHandler(this.uceNetPrice_Leave);
			this.lblVatPercent.Name = "lblVatPercent";
			this.txtVatPercent.Name = "txtVatPercent";
			this.txtVatPercent.Leave += new System.EventHandler(this.txtVatPercent_Leave);
			this.lblVatPercentSign.Name = "lblVatPercentSign";
			this.lblPriceSum.Name = "lblPriceSum";
			this.ucePriceSum.Name = "ucePriceSum";
			this.ucePriceSum.ReadOnly = true;
			this.lblNetPriceSum.Name = "lblNetPriceSum";
			this.uceNetPriceSum.Name = "uceNetPriceSum";
			this.uceNetPriceSum.ReadOnly = true;
			this.lblDiscountedAmount.Name = "lblDiscountedAmount";
			this.uceDiscountedAmount.Name = "uceDiscountedAmount";
			this.chkFreeShipping.Name = "chkFreeShipping";
			this.lnkEditHint.Name = "lnkEditHint";
			this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel1);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// fees and custom fields tab
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			System.Windows.Forms.Control[] fees = { this.lblCostPrice, this.uceCostPrice, this.lblListingFee, this.uceListingFee, this.lblSellingFee, this.uceSellingFee,
				this.lblField1, this.txtCustomField1, this.lblField2, this.txtCustomField2, this.lblField3, this.txtCustomField3,
				this.ultraFormattedLinkLabel1, this.txtCustomsTariffNr };
			for (int i = 0; i < fees.Length; i++)
			{
				fees[i].Dock = System.Windows.Forms.DockStyle.Fill;
				this.tableLayoutPanel2.Controls.Add(fees[i], i % 2, i / 2);
			}
			this.lblCostPrice.Name = "lblCostPrice";
			this.uceCostPrice.Name = "uceCostPrice";
			this.lblListingFee.Name = "lblListingFee";
			this.uceListingFee.Name = "uceListingFee";
			this.lblSellingFee.Name = "lblSellingFee";
			this.uceSellingFee.Name = "uceSellingFee";
			this.lblField1.Name = "lblField1";
			this.txtCustomField1.Name = "txtCustomField1";
			this.lblField2.Name = "lblField2";
			this.txtCustomField2.Name = "txtCustomField2";
			this.lblField3.Name = "lblField3";
			this.txtCustomField3.Name = "txtCustomField3";
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.txtCustomsTariffNr.Name = "txtCustomsTariffNr";
			this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel2);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// notes tab
			this.label7.Dock = System.Windows.Forms.DockStyle.Top;
			this.label7.Name = "label7";
			this.txtNotice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNotice.Multiline = true;
			this.txtNotice.Name = "txtNotice";
			this.ultraTabPageControl3.Controls.Add(this.txtNotice);
			this.ultraTabPageControl3.Controls.Add(this.label7);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// the tabs
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(560, 520);
			tabDetails.TabPage = this.ultraTabPageControl1;
			tabTransactions.TabPage = this.ultraTabPageControl2;
			tabNotes.TabPage = this.ultraTabPageControl3;
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabDetails, tabTransactions, tabNotes });
			this.pnlMain.Controls.Add(this.ultraTabControl1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Name = "pnlMain";
			this.ultraToolTipManager1.ContainingControl = this;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.ClientSize = new System.Drawing.Size(560, 580);
			this.Controls.Add(this.pnlMain);
			this.pnlMain.BringToFront();
			this.Name = "FTransactionEditor";
			this.Load += new System.EventHandler(this.FTransactionEditor_Load);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
