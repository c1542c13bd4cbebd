using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ElviZa.Controls.Editors;
using ElviZa.Config.Data.Item;
using Infragistics.Win.UltraWinTabControl;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Controls;

namespace ElviZa.Forms.NonMDI.Item
{
    /// <summary>
    /// The fitment dialog's key columns, tab control and production-period filter.
    /// </summary>
    public partial class FCarPartsManualFitment
    {
        /// <summary>
        /// The master vehicle columns of the dropdowns cbo0..cbo6, ';'-separated in cascade order (maker, model,
        /// body, type, engine, fuel, power); a locale resource of the configured MVL mapping replaces it.
        /// </summary>
        private string KeyColumnNames = "Make;Model;Platform;Type;Engine;FuelType;KW";

        /// <summary>
        /// The dialog's tab control.
        /// </summary>
        private UltraTabControl TabControl { get; set; }

        /// <summary>
        /// The production-period filter of the stored data, as the dialog's own period.
        /// </summary>
        private void AddFilterForColumn(IPredicateExpression x_PredicateExpression, ProductionPeriod x_ProductionPeriod)
        {
            AddFilterForColumn(x_PredicateExpression, x_ProductionPeriod == null ? null : new ProductionPeriode(x_ProductionPeriod.From, x_ProductionPeriod.To));
        }
    }

    internal static class FCarPartsManualFitmentExtensions
    {
        /// <summary>
        /// Empties the search box.
        /// </summary>
        public static void ResetComponent(this QuickSearchEditor x_Editor)
        {
            foreach (Control control in x_Editor.Controls)
                control.ResetText();
        }

        /// <summary>
        /// The product table (one row per catalog vehicle, columns named by the dropdowns' keys) of the control
        /// that opened the dialog. No control of the program holds one, so there is none: the TecDoc/FDS dropdowns
        /// stay empty (GetColumnValues gives no values for a missing table).
        /// </summary>
        public static DataTable GetProductDataTable(this IControlContentHandling x_Control)
        {
            return null;
        }
    }

    /// <summary>
    /// Runs an update of the car list (an import) in the background while it shows; it closes when the work is
    /// done.
    /// </summary>
    public class UpdateCarListDialog : Form
    {
        private readonly Label lblAction = new Label { Dock = DockStyle.Fill };
        private readonly BackgroundWorker worker = new BackgroundWorker();

        public UpdateCarListDialog()
        {
            Controls.Add(lblAction);
            StartPosition = FormStartPosition.CenterParent;
            worker.RunWorkerCompleted += (s, e) => Close();
        }

        public string ActionName
        {
            get { return lblAction.Text; }
            set { lblAction.Text = value; }
        }

        public DoWorkEventHandler BackgroundWorkerAction { get; set; }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            Cursor = Cursors.WaitCursor;
            if (BackgroundWorkerAction != null)
                worker.DoWork += BackgroundWorkerAction;
            worker.RunWorkerAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                worker.Dispose();
            base.Dispose(disposing);
        }
    }
}
