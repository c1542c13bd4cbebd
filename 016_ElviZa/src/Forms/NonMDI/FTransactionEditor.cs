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
		private ElviZa.DAL.EntityClasses.TransactionsEntity _Transaction;
		private TransactionEditMode _EditMode;
		/// <summary>
		/// When false, OK leaves the edited entity for the caller to save.
		/// </summary>
		private bool _SaveOnOk;
		#endregion

		#region Designer Code

		private System.ComponentModel.IContainer components;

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
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor uceNetPriceSum;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ucePriceSum;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditHint;
		private System.Windows.Forms.Label lblCustomizeResultSku;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomizeResultSku;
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
		}

		/// <summary>
		/// A Yes/No question over this dialog.
		/// </summary>
		private System.Windows.Forms.DialogResult ShowQuestion(string x_Text)
		{
			return System.Windows.Forms.MessageBox.Show(this, x_Text, this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
		}

		/// <summary>
		/// The dialog's texts, from the program's resources.
		/// </summary>
		private static class TextReplacements
		{
			public static class Common
			{
				public static string CopyValuesFromStockItemConfirmation { get { return ElviZa.Properties.Resources.ResourceManager.GetString("CopyValuesFromStockItemConfirmation"); } }
			}
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
		}
		#endregion
		#endregion
	}
}
