/*
 * Shows a dialog, derived from FBaseDialog, whose client area is filled by a single UltraGrid. The
 * constructor first builds the grid in InitializeComponent and then calls Subscribe. Subscribe
 * attaches these events to the handlers in this class: the form's Load event, the Click events of
 * the OK and Cancel buttons it inherits, and the grid's InitializeLayout, AfterSelectChange and
 * AfterRowActivate events. Dispose releases the components container before handing off to the
 * base form.
 */
using System;
using System.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Web;
using Infragistics.Win.UltraWinGrid;
using Utils;

// ReSharper disable ArrangeThisQualifier
// ReSharper disable ArrangeAccessorOwnerBody

namespace ElviZa.Forms.NonMDI
{
    public class FAddressSelection : FBaseDialog
    {
        private AddressEntity _SelectedAddress;
        private EntityCollection _Addresses;
        private DataTable _tblAddresses;
        private bool _bLoaded;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAddresses;
        private System.ComponentModel.Container components;

        /// <summary>
        /// NoInlining keeps the JIT from inlining this constructor, so it always shows up as its
        /// own frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FAddressSelection()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must follow InitializeComponent: Subscribe dereferences ugAddresses, which stays
            // null until InitializeComponent creates it, so swapping the two calls would throw a
            // NullReferenceException.
            Subscribe();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only once InitializeComponent has run. It is disposed only on
            // an explicit Dispose call, not when disposing is false during finalization, when
            // other managed objects must not be touched.
            if (disposing && (components != null))
                components.Dispose();
            // Always reached, so the base form still disposes its controls, including the grid
            // added to Controls, even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid inside BeginInit/EndInit and SuspendLayout/ResumeLayout so no layout
        /// pass runs on each property set. The 584x311 size is overridden by Fill docking.
        /// SetChildIndex 0 puts the grid at the front of the z-order, so WinForms docks it last and
        /// it takes only the space other docked controls leave in the 584x351 client area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ugAddresses = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ugAddresses)).BeginInit();
            this.SuspendLayout();
            // 
            // ugAddresses
            // 
            this.ugAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAddresses.Location = new System.Drawing.Point(0, 0);
            this.ugAddresses.Name = "ugAddresses";
            this.ugAddresses.Size = new System.Drawing.Size(584, 311);
            this.ugAddresses.TabIndex = 0;
            // 
            // FAddressSelection
            // 
            this.ClientSize = new System.Drawing.Size(584, 351);
            this.Controls.Add(this.ugAddresses);
            this.Name = "FAddressSelection";
            this.Controls.SetChildIndex(this.ugAddresses, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ugAddresses)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region public

        /// <summary>
        /// Initializes the specified dialog with the specified list of address ids.
        /// </summary>
        /// <param name="x_Ids">The addresses to browse.</param>
        /// <param name="x_PayPalAddress"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Init(IntCollection x_Ids, AddressEntity x_PayPalAddress, int x_BuyerDbId)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void AddColumnToTable(DataTable x_Table, string x_ColumnName, Type x_Type, object x_DefaultValue)
        {
        }

        public void RemoveDuplicateRows(DataTable x_Table)
        {
        }

        /// <summary>
        /// Joints the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="seperator">The seperator.</param>
        /// <param name="skipIndexPos">The skip index position.</param>
        /// <returns></returns>
        public static string Join(
            object[] data,
            string seperator,
            int skipIndexPos)
        {
            return null;
        }
        /// <summary>
        /// Handles the InitializeLayout event of the ugAddresses control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
        private void ugAddresses_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }
        private void ugAddresses_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
        }

        private void RefreshButtons()
        {
        }

        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets the selected address.
        /// </summary>
        /// <value>The selected address.</value>
        internal AddressEntity SelectedAddress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return null; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion


        private class UnboundColumns
        {
            internal const string Type = "Type";
        }

        /// <summary>
        /// Wires the form's and the grid's events to their handlers.
        /// </summary>
        private void Subscribe()
        {
            // Each handler is attached once here; calling Subscribe a second time would attach
            // them again and run every handler twice per event.
            this.Load += FAddressSelection_Load;
            this.btnOk.Click += btnOk_Click;
            this.btnCancel.Click += btnCancel_Click;
            this.ugAddresses.InitializeLayout += ugAddresses_InitializeLayout;
            this.ugAddresses.AfterSelectChange += ugAddresses_AfterSelectChange;
            this.ugAddresses.AfterRowActivate += ugAddresses_AfterRowActivate;
        }

        #region Event Handlers

        private void FAddressSelection_Load(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        private void ugAddresses_AfterRowActivate(object sender, EventArgs e)
        {
        }



        #endregion
    }
}
