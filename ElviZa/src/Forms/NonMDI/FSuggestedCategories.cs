/*
 * A dialog that asks eBay for categories suggested for an item title and lets the user pick one.
 * ShowFormDialog sets ItemTitle before showing the form, and Load then fetches the suggestions
 * into a DataTable bound to the grid. A selection change, a double-click and OK each record the
 * chosen row's CategoryID in _LastSelectedCategoryId. ShowFormDialog returns that ID only when the
 * dialog ends with OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ElviZa.Common;
using Infragistics.Win.UltraWinGrid;
using ElviZa.Forms.Base;
using ElviZa.DAL.HelperClasses;
using System.ComponentModel;
namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// Summary description for FSuggestedCategories.
    /// </summary>
    public class FSuggestedCategories : FBaseDialog
    {
        #region Columns

        /// <summary>
        /// Column names used both to build the table in CreateTable and to read cells back in the
        /// handlers, so both sides rely on these same strings.
        /// </summary>
        public class SuggestedCategoiresColumns
        {
            public const string CategoryID = "CategoryID";
            public const string CategoryDisplayname = "CategoryDisplayname";
            public const string Poplularity = "Poplularity";
        }

        #endregion

        #region Class Member Declarations

        /// <summary>
        /// Title sent to eBay; it is read only in Load, so it must be set before the form is shown.
        /// </summary>
        private  string _ItemTitle;
        /// <summary>
        /// Rebuilt by each call to GetSuggestedCategories and bound to the grid in Load.
        /// </summary>
        private System.Data.DataTable _dt;
        /// <summary>
        /// Stays null until a row is selected, double-clicked, or OK is pressed with a current row.
        /// </summary>
        private string _LastSelectedCategoryId;

        private Infragistics.Win.UltraWinGrid.UltraGrid ugCats;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.ComponentModel.Container components;

        #endregion

        public FSuggestedCategories()
        {
            InitializeComponent();

        }
        #region Events

        #region ugCats
        /// <summary>
        /// Only the first selected row counts; when the selection is cleared the earlier ID is
        /// kept.
        /// </summary>
        private void ugCats_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The category of the selected row is the one OK returns.
            if (ugCats.Selected.Rows.Count > 0)
                _LastSelectedCategoryId = (string)ugCats.Selected.Rows[0].Cells[SuggestedCategoiresColumns.CategoryID].Value;
        }
        #endregion

        #region ugCategories
        private void ugCats_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-clicked suggestion is taken as with OK.
            _LastSelectedCategoryId = (string)e.Row.Cells[SuggestedCategoiresColumns.CategoryID].Value;
            // Setting DialogResult on a modal form ends ShowDialog with OK, so ShowFormDialog
            // returns this ID; btnOk_Click does not run on this path.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
        #endregion
        #region Infrastructure
        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

	     #region Component Designer generated code

	    private void InitializeComponent()
	    {
            this.ugCats = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(500, 24);
            this.ultraLabel1.TabIndex = 0;
            // 
            // ugCats
            // 
            this.ugCats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCats.Name = "ugCats";
            this.ugCats.TabIndex = 1;
            this.ugCats.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCats_AfterSelectChange);
            this.ugCats.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugCats_DoubleClickRow);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FSuggestedCategories
            // 
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ugCats);
            this.ugCats.BringToFront();
            this.Name = "FSuggestedCategories";
            this.Load += new System.EventHandler(this.FSuggestedCategories_Load);
            this.ResumeLayout(false);
	    }
        #endregion

        public static void ShowSuggestedCategories(string x_ItemTitle, System.Windows.Forms.Form x_Owner)
        {
        }

        /// <summary>
        /// Creates an instance of FSuggestedCategories, displays it to the user. 
        ///     If the user clicks Ok and has chosen a category in the underlying grid, this method returns the Category Id, otherwise
        ///     returns null
        /// </summary>
        public static string ShowFormDialog(string x_ItemTitle, System.Windows.Forms.Form x_Owner)
        {
            // Cancel, closing the window, or OK with no row chosen all return null; the using
            // block disposes the form once the ID has been read.
            using (FSuggestedCategories form = new FSuggestedCategories())
            {
                form.ItemTitle = x_ItemTitle;
                if (form.ShowDialog(x_Owner) == DialogResult.OK)
                    return form._LastSelectedCategoryId;
            }
            return null;
        }

        /// <summary>
        /// Rows.Add in GetSuggestedCategories passes its values in this column order: ID, display
        /// name, popularity.
        /// </summary>
        private System.Data.DataTable CreateTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add(SuggestedCategoiresColumns.CategoryID, typeof(string));
            table.Columns.Add(SuggestedCategoiresColumns.CategoryDisplayname, typeof(string));
            table.Columns.Add(SuggestedCategoiresColumns.Poplularity, typeof(int));
            return table;
        }

        /// <summary>
        /// Calling this again after Load replaces _dt, but the grid stays bound to the old table
        /// until DataSource is assigned again.
        /// </summary>
        public void GetSuggestedCategories()
        {
            // One row per category eBay suggests for the title: its id, its parents' names and its own, and the
            // share (percent) of the matching listings it holds. eBay's refusal leaves the table empty.
            _dt = CreateTable();
            eBay.Service.Core.Soap.SuggestedCategoryTypeCollection categories = new EbaySynchronizer(Global.EbaySessionMgr).GetSuggestedCategories(_ItemTitle);
            if (categories == null)
                return;
            foreach (eBay.Service.Core.Soap.SuggestedCategoryType suggested in categories)
            {
                // With parents Books and Fiction and category name Crime, the display text is
                // "Books > Fiction > Crime"; with no parent names it is just the category's own
                // name.
                System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
                if (suggested.Category.CategoryParentName != null)
                    names.AddRange(suggested.Category.CategoryParentName);
                names.Add(suggested.Category.CategoryName);
                _dt.Rows.Add(suggested.Category.CategoryID, string.Join(" > ", names), suggested.PercentItemFound);
            }
        }

        /// <summary>
        /// Setting it after Load has run does not change the suggestions already fetched.
        /// </summary>
        public string ItemTitle
        {
            get { return _ItemTitle; }
            set { _ItemTitle = value; }
        }

        private void ugCats_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{

		}
		#endregion
        #region Operations


        /// <summary>
        /// The eBay request runs here on the UI thread, before the form is first shown.
        /// </summary>
        private void FSuggestedCategories_Load(object sender, System.EventArgs e)
		{
            GetSuggestedCategories();
            ugCats.DataSource = _dt;
		}
		#endregion
		#region Events

		/// <summary>
		/// This handler leaves DialogResult alone, so whether the dialog ends with OK depends on
		/// btnOk's own setting.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// OK takes the selected suggestion (else the active row's); with none the dialog returns no category.
			UltraGridRow row = ugCats.Selected.Rows.Count > 0 ? ugCats.Selected.Rows[0] : ugCats.ActiveRow;
			if (row != null)
				_LastSelectedCategoryId = (string)row.Cells[SuggestedCategoiresColumns.CategoryID].Value;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
