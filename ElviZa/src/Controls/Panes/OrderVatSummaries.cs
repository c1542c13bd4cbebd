/*
 * Shows a document's transaction totals per VAT rate in a grid that fills the control. Init groups
 * the document's transactions by VATPercent, sums each group and binds the resulting list of rate
 * and total pairs to the grid, replacing whatever it showed before. The grid's layout and row
 * events are wired up in InitializeComponent.
 */
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Controls.Panes
{
    public class OrderVatSummaries : UserControl
    {


        private static class Cols
        {
            public const string VatPercent = "VatPercent";
            public const string NetAmount = "NetAmount";
            public const string VatAmount = "VatAmount";
            public const string GrossAmount = "GrossAmount";
        }

        public OrderVatSummaries()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always reads true and discards any assigned value; being declared without override, it
        /// hides the base AutoSize property.
        /// </summary>
        public bool AutoSize { get => true; set { } }

      

        private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
        { }

        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }



        /// <summary>
        /// A null document throws NullReferenceException on the first member access; a document
        /// with no transactions binds an empty list.
        /// </summary>
        public void Init(DocumentEntity x_Document)
        {
            // Each VAT rate becomes one row holding TransactionPrice * QuantityPurchased + ShippingHandlingCosts summed
            // over its lines. For example, at rate 19, lines (10 x 2 + 5) and (4 x 1 + 0) give 29.
            // GroupBy makes the keys unique, so ToDictionary cannot throw on duplicates. ToList
            // then hands the grid a list of key/value pairs.
            ug.DataSource = x_Document.Transactions.GroupBy(t => t.VATPercent)
                .ToDictionary(grp => grp.Key, grp => grp.Sum(t => t.TransactionPrice * t.QuantityPurchased + t.ShippingHandlingCosts))
                .ToList();

        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 0);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(400, 150);
            this.ug.TabIndex = 0;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ug_InitializeRow);
            // 
            // OrderVatSummaries
            // 
            this.Controls.Add(this.ug);
            this.Name = "OrderVatSummaries";
            this.Size = new System.Drawing.Size(400, 150);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
