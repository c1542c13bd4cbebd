/*
 * Edits the quantity options for generating supplier orders with three check boxes, a multiplier
 * percent, a sale-history date range and a days-ahead count. Init copies an options object into
 * the controls. GetOptions builds a new object from them, and the Value property routes its get
 * and set through these two methods. The check-state handlers turn the control's background red
 * before a user change and restore it afterwards. They skip changes made while the _IsInitializing
 * flag is set, which Init sets around its writes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.Helpers;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ElviZa.AppStyle;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Misc;
using ElviZa.BLL;
using ElviZa.Connectors.Shipping;
using ElviZa.Controls.Misc;

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Edits the quantity options used when generating supplier orders; Init loads an options
    /// object into the controls and GetOptions builds a new one from them.
    /// </summary>
    public class GenerateSupplierOrderQuantityOptionsEditor : UserControl
    {
        /// <summary>
        /// Set only while Init writes to the check boxes, so the check-state handlers ignore those
        /// programmatic changes.
        /// </summary>
        bool _IsInitializing = false;

        /// <summary>
        /// Filled by Init with the three check boxes, in the order minimum stock, reorder quantity,
        /// sale history.
        /// </summary>
        UltraCheckEditor[] _OptionControls = null;

        private IContainer components = null;
        private UltraLabel ultraLabel4;
        private NumericEditor neForDaysInFuture;
        private UltraCheckEditor chkSetQuantityBySaleHistory;
        private UltraLabel ultraLabel2;
        private NumericEditor nudMinStockMultiplierPercent;
        private UltraCheckEditor chkSetQuantityByMinStock;
        private UltraCheckEditor chkSetQuantityByReorderQuantity;
        private UltraLabel ultraLabel7;
        private UltraDateTimeEditor dteSetQuantityBySaleHistoryFrom;
        private UltraLabel ultraLabel8;
        private UltraDateTimeEditor dteSetQuantityBySaleHistoryTo;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel3;

        public GenerateSupplierOrderQuantityOptionsEditor()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Paints the panel red just before a user-driven check change; the matching
        /// CheckStateChanged handler restores the colour, so red only shows while a change is in
        /// progress.
        /// </summary>
        void chkOptions_BeforeCheckStateChanged(object sender, CancelEventArgs e)
        {
            if (this._IsInitializing)
                return;

            // BackColor here is the whole user control's background, not only the check box that
            // raised the event.
            this.BackColor = Color.Red;
        }

        void chkOptions_CheckStateChanged(object sender, EventArgs e)
        {
            if (this._IsInitializing)
                return;

            // The colour goes back to SystemColors.Control whatever BackColor was before the
            // change.
            this.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Must be called before GetOptions; the flags map one to one onto the three check boxes.
        /// </summary>
        public void Init(SupplierOrdersGenerationOptions x_Options)
        {
            // Setting Checked below raises the check-state events, so the flag must be set before
            // those writes and cleared only after them. Otherwise the handlers would recolour the
            // control during loading.
            this._IsInitializing = true;

            this._OptionControls = new UltraCheckEditor[] { chkSetQuantityByMinStock, chkSetQuantityByReorderQuantity, chkSetQuantityBySaleHistory };

            // HasFlag tests each bit on its own, so any combination of the three flags, including
            // none, maps onto the check boxes independently.
            this.chkSetQuantityByMinStock.Checked = x_Options.Flags.HasFlag(SupplierOrdersGenerationOptions.ProductQuantityByFlags.ByMinimumStock);
            this.chkSetQuantityByReorderQuantity.Checked = x_Options.Flags.HasFlag(SupplierOrdersGenerationOptions.ProductQuantityByFlags.ByReorderQuantity);
            this.chkSetQuantityBySaleHistory.Checked = x_Options.Flags.HasFlag(SupplierOrdersGenerationOptions.ProductQuantityByFlags.BySaleHistory);

            // The options hold the percent the editor shows, e.g. 125.
            this.nudMinStockMultiplierPercent.Value = x_Options.MinStockMultiplierPercent;
            // Only the date part is shown; a null date leaves the editor empty.
            if (x_Options.DateFrom == null) this.dteSetQuantityBySaleHistoryFrom.Value = null; else this.dteSetQuantityBySaleHistoryFrom.Value = x_Options.DateFrom.Value.Date;
            if (x_Options.DateTo == null) this.dteSetQuantityBySaleHistoryTo.Value = null; else this.dteSetQuantityBySaleHistoryTo.Value = x_Options.DateTo.Value.Date;
            // Whole days ahead, as GetOptions returns them.
            this.neForDaysInFuture.Value = x_Options.ForDaysInFuture;

            // Cleared after every control write, so later changes made by the user reach the
            // handlers again.
            this._IsInitializing = false;
        }

        /// <summary>The options shown: GetOptions to read, Init to set.</summary>
        public SupplierOrdersGenerationOptions Value
        {
            // Each read builds a new options object, so changes made to the returned object do not
            // reach the controls.
            get { return GetOptions(); }
            // A null value is replaced by a default-constructed options object, so setting Value
            // to null shows that object's defaults.
            set { Init(value ?? new SupplierOrdersGenerationOptions()); }
        }

        public SupplierOrdersGenerationOptions GetOptions()
        {
            // A fresh options object starts from its default flags and values, and only the
            // checked options are OR-ed in.
            SupplierOrdersGenerationOptions options = new SupplierOrdersGenerationOptions();

            // The compound OR only adds bits, so with all three boxes checked the result holds all
            // three flags.
            if (this.chkSetQuantityByMinStock.Checked) options.Flags |= SupplierOrdersGenerationOptions.ProductQuantityByFlags.ByMinimumStock;
            if (this.chkSetQuantityByReorderQuantity.Checked) options.Flags |= SupplierOrdersGenerationOptions.ProductQuantityByFlags.ByReorderQuantity;
            if (this.chkSetQuantityBySaleHistory.Checked) options.Flags |= SupplierOrdersGenerationOptions.ProductQuantityByFlags.BySaleHistory;
            
            // The percent as shown, e.g. 125.
            options.MinStockMultiplierPercent = this.nudMinStockMultiplierPercent.Value;
            // A non-null editor value is cast to DateTime and cut to midnight, the same date-only
            // form that Init shows.
            if (this.dteSetQuantityBySaleHistoryFrom.Value == null) options.DateFrom = null; else options.DateFrom = ((DateTime)this.dteSetQuantityBySaleHistoryFrom.Value).Date;
            if (this.dteSetQuantityBySaleHistoryTo.Value == null) options.DateTo = null; else options.DateTo = ((DateTime)this.dteSetQuantityBySaleHistoryTo.Value).Date;
            // The cast drops any fractional days, e.g. 7.9 becomes 7.
            options.ForDaysInFuture = (int)this.neForDaysInFuture.Value;

            return options;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three check boxes share one pair of handlers, and the three flow panels fill the
        /// rows of a one-column, three-row table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.chkSetQuantityByMinStock = new UltraCheckEditor();
            this.ultraLabel2 = new UltraLabel();
            this.nudMinStockMultiplierPercent = new NumericEditor();
            this.chkSetQuantityByReorderQuantity = new UltraCheckEditor();
            this.chkSetQuantityBySaleHistory = new UltraCheckEditor();
            this.ultraLabel7 = new UltraLabel();
            this.dteSetQuantityBySaleHistoryFrom = new UltraDateTimeEditor();
            this.ultraLabel8 = new UltraLabel();
            this.dteSetQuantityBySaleHistoryTo = new UltraDateTimeEditor();
            this.ultraLabel4 = new UltraLabel();
            this.neForDaysInFuture = new NumericEditor();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();

            this.chkSetQuantityByMinStock.Text = "Set quantity by minimum stock";
            this.chkSetQuantityByMinStock.AutoSize = true;
            this.chkSetQuantityByMinStock.BeforeCheckStateChanged += new CancelEventHandler(this.chkOptions_BeforeCheckStateChanged);
            this.chkSetQuantityByMinStock.CheckStateChanged += new EventHandler(this.chkOptions_CheckStateChanged);

            this.ultraLabel2.Text = "Multiplier (%):";
            this.ultraLabel2.AutoSize = true;

            this.nudMinStockMultiplierPercent.Width = 80;

            this.chkSetQuantityByReorderQuantity.Text = "Set quantity by reorder quantity";
            this.chkSetQuantityByReorderQuantity.AutoSize = true;
            this.chkSetQuantityByReorderQuantity.BeforeCheckStateChanged += new CancelEventHandler(this.chkOptions_BeforeCheckStateChanged);
            this.chkSetQuantityByReorderQuantity.CheckStateChanged += new EventHandler(this.chkOptions_CheckStateChanged);

            this.chkSetQuantityBySaleHistory.Text = "Set quantity by sale history";
            this.chkSetQuantityBySaleHistory.AutoSize = true;
            this.chkSetQuantityBySaleHistory.BeforeCheckStateChanged += new CancelEventHandler(this.chkOptions_BeforeCheckStateChanged);
            this.chkSetQuantityBySaleHistory.CheckStateChanged += new EventHandler(this.chkOptions_CheckStateChanged);

            this.ultraLabel7.Text = "From:";
            this.ultraLabel7.AutoSize = true;

            this.dteSetQuantityBySaleHistoryFrom.Width = 100;

            this.ultraLabel8.Text = "To:";
            this.ultraLabel8.AutoSize = true;

            this.dteSetQuantityBySaleHistoryTo.Width = 100;

            this.ultraLabel4.Text = "For days in future:";
            this.ultraLabel4.AutoSize = true;

            this.neForDaysInFuture.Width = 80;

            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Controls.Add(this.chkSetQuantityByMinStock);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel2);
            this.flowLayoutPanel1.Controls.Add(this.nudMinStockMultiplierPercent);

            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Controls.Add(this.chkSetQuantityByReorderQuantity);

            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.Controls.Add(this.chkSetQuantityBySaleHistory);
            this.flowLayoutPanel3.Controls.Add(this.ultraLabel7);
            this.flowLayoutPanel3.Controls.Add(this.dteSetQuantityBySaleHistoryFrom);
            this.flowLayoutPanel3.Controls.Add(this.ultraLabel8);
            this.flowLayoutPanel3.Controls.Add(this.dteSetQuantityBySaleHistoryTo);
            this.flowLayoutPanel3.Controls.Add(this.ultraLabel4);
            this.flowLayoutPanel3.Controls.Add(this.neForDaysInFuture);

            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 2);

            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GenerateSupplierOrderQuantityOptionsEditor";
            this.Size = new Size(640, 110);

            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
