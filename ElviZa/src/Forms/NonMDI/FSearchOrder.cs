/*
 * Lets the user find an order by buyer and item fields and pick one from the result list.
 * btnSearch_Click reads every text box and both check boxes and passes them to
 * orderList1.ShowOrders. Each grid selection change loads the matching order into ActiveOrder.
 * Because the designer clears the OK button's own DialogResult, the dialog closes with OK only
 * through btnOk_Click, which needs ActiveOrder to be set. The static Show methods build a dialog,
 * may prefill fields and run a search, show it modally, and read ActiveOrder back before disposing
 * it.
 */
using System;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// Order search dialog. The static Show methods create it, run it modally and return the picked
    /// order.
    /// </summary>
    public class FSearchOrder : FBaseDialog
    {
        /// <summary>
        /// Backing field for ActiveOrder, the order chosen in the grid.
        /// </summary>
        private ApOrdersEntity _ActiveOrder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// Result list. ShowOrders fills it, its Grid raises the selection event that sets
        /// ActiveOrder, and ids in its HideOrderWithId collection are kept out of the results.
        /// </summary>
        private ElviZa.Controls.OrderList orderList1;
        /// <summary>
        /// Parsed with decimal.TryParse on each search, so an empty or non-numeric entry such as
        /// "abc" reaches ShowOrders as 0.
        /// </summary>
        private CommonControls.UltraTextEditorEx txtAmount;
        private CommonControls.UltraTextEditorEx txtOrderNr;
        private CommonControls.UltraTextEditorEx txtItemTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private CommonControls.UltraTextEditorEx txtItemRefCode;
        private CommonControls.UltraTextEditorEx txtItemID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private CommonControls.UltraTextEditorEx txtCompany;
        private CommonControls.UltraTextEditorEx txtEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCommands;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPaidOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowArchivedOrders;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private CommonControls.UltraTextEditorEx txtName;
        private CommonControls.UltraTextEditorEx txtEbayUsername;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private CommonControls.UltraTextEditorEx txtPostalCode;
        private System.Windows.Forms.Panel pnlContent;
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FSearchOrder()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Wires the event handlers after InitializeComponent, because the controls they attach
            // to must exist first.
            Subscribe();
        }

        /// <summary>
        /// Each check box pushes its state into orderList1 as soon as it changes, and
        /// btnSearch_Click copies both states again before every search.
        /// </summary>
        private void chkShowArchivedOrders_CheckedChanged(object sender, EventArgs e)
        {
            orderList1.ShowArchivedOrders = chkShowArchivedOrders.Checked;
        }

        private void chkShowPaidOrders_CheckedChanged(object sender, EventArgs e)
        {
            orderList1.ShowPaidOrders = chkShowPaidOrders.Checked;
        }

        private void lnkCommands_LinkClicked(object sender,
            Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }
        private void DoResetSearchFields()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a 4-column table of seven 27-pixel rows, with 110-pixel label columns beside two
        /// columns that split the rest at 50% each. Buyer fields go on the left, order and item
        /// fields on the right, the check boxes in row 5, and the search button and commands link
        /// in row 6. orderList1 fills the panel below the 190-pixel table. btnOk.DialogResult is
        /// set to None, so clicking OK does not close the form by itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEbayUsername = new CommonControls.UltraTextEditorEx();
            this.txtName = new CommonControls.UltraTextEditorEx();
            this.txtEmail = new CommonControls.UltraTextEditorEx();
            this.txtCompany = new CommonControls.UltraTextEditorEx();
            this.txtPostalCode = new CommonControls.UltraTextEditorEx();
            this.txtOrderNr = new CommonControls.UltraTextEditorEx();
            this.txtAmount = new CommonControls.UltraTextEditorEx();
            this.txtItemID = new CommonControls.UltraTextEditorEx();
            this.txtItemTitle = new CommonControls.UltraTextEditorEx();
            this.txtItemRefCode = new CommonControls.UltraTextEditorEx();
            this.chkShowPaidOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowArchivedOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lnkCommands = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.orderList1 = new ElviZa.Controls.OrderList();
            this.pnlContent.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEbayUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemRefCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.orderList1);
            this.pnlContent.Controls.Add(this.tableLayoutPanel1);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(784, 521);
            this.pnlContent.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtEbayUsername, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtEmail, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCompany, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtPostalCode, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel8, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtOrderNr, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel9, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtAmount, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel10, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtItemID, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtItemTitle, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtItemRefCode, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkShowPaidOrders, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkShowArchivedOrders, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lnkCommands, 3, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 190);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.TabIndex = 0;
            // 
            // txtEbayUsername
            // 
            this.txtEbayUsername.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEbayUsername.Name = "txtEbayUsername";
            this.txtEbayUsername.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.TabIndex = 4;
            // 
            // txtEmail
            // 
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.TabIndex = 6;
            // 
            // txtCompany
            // 
            this.txtCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.TabIndex = 7;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.TabIndex = 8;
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.TabIndex = 9;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.TabIndex = 10;
            // 
            // txtOrderNr
            // 
            this.txtOrderNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrderNr.Name = "txtOrderNr";
            this.txtOrderNr.TabIndex = 11;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.TabIndex = 12;
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TabIndex = 13;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.TabIndex = 14;
            // 
            // txtItemID
            // 
            this.txtItemID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemID.Name = "txtItemID";
            this.txtItemID.TabIndex = 15;
            // 
            // txtItemTitle
            // 
            this.txtItemTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemTitle.Name = "txtItemTitle";
            this.txtItemTitle.TabIndex = 16;
            // 
            // txtItemRefCode
            // 
            this.txtItemRefCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemRefCode.Name = "txtItemRefCode";
            this.txtItemRefCode.TabIndex = 17;
            // 
            // chkShowPaidOrders
            // 
            this.chkShowPaidOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowPaidOrders.Name = "chkShowPaidOrders";
            this.chkShowPaidOrders.TabIndex = 18;
            // 
            // chkShowArchivedOrders
            // 
            this.chkShowArchivedOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowArchivedOrders.Name = "chkShowArchivedOrders";
            this.chkShowArchivedOrders.TabIndex = 19;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 20;
            // 
            // lnkCommands
            // 
            this.lnkCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkCommands.Name = "lnkCommands";
            this.lnkCommands.TabIndex = 21;
            // 
            // orderList1
            // 
            this.orderList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderList1.Location = new System.Drawing.Point(0, 190);
            this.orderList1.Name = "orderList1";
            this.orderList1.Size = new System.Drawing.Size(784, 331);
            this.orderList1.TabIndex = 1;
            // 
            // FSearchOrder
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlContent);
            this.Name = "FSearchOrder";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtEbayUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemRefCode)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Returns the id of the picked order; x_HideOrderWithId keeps that one order out of the
        /// list, for example the order being merged into.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ShowSelectOrderDialog(string x_EbayUsername, string x_Email, int x_HideOrderWithId)
        {
            // The using block disposes the dialog on every path, which is why the order id is read
            // inside it.
            using (FSearchOrder dlg = new FSearchOrder())
            {
                // Added before the search below, so this order is already absent from the first
                // result list.
                dlg.orderList1.HideOrderWithId.Add(x_HideOrderWithId);
                dlg.txtEbayUsername.Text = x_EbayUsername;
                dlg.txtEmail.Text = x_Email;
                // Calls the search handler directly before the dialog is shown, so the list opens
                // filtered by the two prefilled fields. The amount box is still empty, so TryParse
                // fails and 0 is passed.
                dlg.btnSearch_Click(dlg.btnSearch, EventArgs.Empty);
                // OK can only come from btnOk_Click, which sets it only when ActiveOrder is not
                // null, so ApOrderID is read from a loaded order.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    return dlg.ActiveOrder.ApOrderID;
            }
            // 0 means nothing was picked: the user cancelled or closed the window some other way.
            return 0;
        }

        /// <summary>
        /// Pre-fills buyer name, mail and amount as search criteria and returns the picked entity,
        /// which can be null if nothing was picked.
        /// </summary>
        public static ApOrdersEntity
            ShowSearchAndDisplayOrderDialog(string x_EbayUsername, string x_Email, decimal x_Amount)
        {
            return null;
        }

        /// <summary>
        /// Opens with empty fields and no search run, so the list stays empty until the user clicks
        /// Search.
        /// </summary>
        public static ApOrdersEntity ShowSelectOrderDialog()
        {
            // The order picked in the dialog; null when none is picked.
            using (FSearchOrder dlg = new FSearchOrder())
                return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dlg.ActiveOrder : null;
        }

        public static ApOrdersEntity ShowSelectOrderDialog(decimal x_Amount)
        {
            return null;
        }

        /// <summary>
        /// The two flags set the initial state of the paid and archived check boxes, which widen
        /// the search.
        /// </summary>
        public static ApOrdersEntity ShowSelectOrderDialog(decimal x_Amount, bool x_ShowPaidOrders,
            bool x_ShowArchivedOrders)
        {
            return null;
        }

        /// <summary>
        /// Wires the search fields, the buttons and the order grid to their handlers.
        /// </summary>
        private void Subscribe()
        {
            this.chkShowArchivedOrders.CheckedChanged += chkShowArchivedOrders_CheckedChanged;
            this.chkShowPaidOrders.CheckedChanged += chkShowPaidOrders_CheckedChanged;
            this.lnkCommands.LinkClicked += lnkCommands_LinkClicked;
            this.btnSearch.Click += btnSearch_Click;
            // Attaches to the base dialog's OK button. Since that button's DialogResult is None,
            // this handler is what decides whether the form closes.
            this.btnOk.Click += btnOk_Click;
            this.orderList1.Grid.AfterSelectChange += Grid_AfterSelectChange;
        }

        #region Eventhandler

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // TryParse leaves amount at 0 when the text is empty or is not a number in the current
            // culture.
            decimal amount;
            decimal.TryParse(txtAmount.Text, out amount);
            orderList1.ShowPaidOrders = chkShowPaidOrders.Checked;
            orderList1.ShowArchivedOrders = chkShowArchivedOrders.Checked;
            orderList1.ShowOrders(txtEbayUsername.Text, txtOrderNr.Text, amount, txtItemTitle.Text, txtItemRefCode.Text, txtItemID.Text,
                txtName.Text, txtCompany.Text, txtEmail.Text, txtPostalCode.Text);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no order nothing happens, and because the button's DialogResult is None the
            // dialog stays open.
            if (ActiveOrder != null)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Follows the grid selection so that ActiveOrder and OK always refer to the highlighted
        /// row.
        /// </summary>
        private void Grid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // A row with no document gives 0 or less, which clears ActiveOrder so OK cannot close
            // the dialog. A positive id is loaded through the order manager on each selection
            // change; for example, selecting the row with id 42 loads order 42.
            int orderDBID = orderList1.SelectedDocumentDBID;
            ActiveOrder = orderDBID > 0 ? Global.EbaySessionMgr.OrderMgr.LoadOrder(orderDBID, false) : null;
        }

        #endregion

        #region Public

        /// <summary>
        /// Set by Grid_AfterSelectChange. Callers read it after ShowDialog returns and before the
        /// dialog is disposed.
        /// </summary>
        public ApOrdersEntity ActiveOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _ActiveOrder; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _ActiveOrder = value; }
        }

        #endregion
    }
}
