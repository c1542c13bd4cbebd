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
        private ElviZa.Controls.OrderList orderList1;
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

        private void chkShowArchivedOrders_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkShowPaidOrders_CheckedChanged(object sender, EventArgs e)
        {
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
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
        }

        #endregion

        /// <summary>
        /// Returns the id of the picked order; x_HideOrderWithId keeps that one order out of the
        /// list, for example the order being merged into.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ShowSelectOrderDialog(string x_EbayUsername, string x_Email, int x_HideOrderWithId)
        {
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

        public static ApOrdersEntity ShowSelectOrderDialog()
        {
            return null;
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
            this.btnOk.Click += btnOk_Click;
            this.orderList1.Grid.AfterSelectChange += Grid_AfterSelectChange;
        }

        #region Eventhandler

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Follows the grid selection so that ActiveOrder and OK always refer to the highlighted
        /// row.
        /// </summary>
        private void Grid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
        }

        #endregion

        #region Public

        public ApOrdersEntity ActiveOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return null; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        #endregion
    }
}
