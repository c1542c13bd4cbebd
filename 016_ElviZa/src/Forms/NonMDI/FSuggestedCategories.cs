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
        /// Column names of the table that feeds the grid; they are used as keys, so renaming one
        /// here must match everywhere the table is built or read.
        /// </summary>
        public class SuggestedCategoiresColumns
        {
            public const string CategoryID = "CategoryID";
            public const string CategoryDisplayname = "CategoryDisplayname";
            public const string Poplularity = "Poplularity";
        }

        #endregion

        #region Class Member Declarations

        private  string _ItemTitle;
        private System.Data.DataTable _dt;
        /// <summary>
        /// Remembers the last category the user selected in the grid, so OK can return it after the
        /// selection changes.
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
        private void ugCats_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

        }
        #endregion

        #region ugCategories
        private void ugCats_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
        }
        #endregion
        #endregion
        #region Infrastructure
        protected override void Dispose( bool disposing )
        {
        }

	     #region Component Designer generated code

	    private void InitializeComponent()
	    {

	    }
        #endregion

        /// <summary>
        /// Shows the suggestions for a title without returning a chosen category.
        /// </summary>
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
            return null;
        }

        /// <summary>
        /// Builds an empty table with the columns listed in SuggestedCategoiresColumns.
        /// </summary>
        private System.Data.DataTable CreateTable()
        {
            return null;
        }

        /// <summary>
        /// Fills the table with the suggested categories for ItemTitle; the title must be set
        /// before this is called.
        /// </summary>
        public void GetSuggestedCategories()
        {

        }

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


        private void FSuggestedCategories_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
		#region Events

		private void btnOk_Click(object sender, System.EventArgs e)
		{

		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
