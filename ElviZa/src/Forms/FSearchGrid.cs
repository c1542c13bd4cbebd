/*
 * Search dialog whose designer part lays out a resizable field panel above OK and Cancel. Enter
 * closes it with OK and Esc with Cancel, and SearchFilter holds a filter for the caller to read.
 */
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms
{
    /// <summary>
    /// Search dialog of the MDI lists: the list fills it in InitSearchDialog, OK hands the filter
    /// (SearchFilter) back to the list, Cancel leaves the list's search as it is.
    /// </summary>
    public partial class FSearchGrid : System.Windows.Forms.Form
    {
        /// <summary>
        /// Anchored to all four edges, so the panel takes all the growth when the dialog is
        /// resized.
        /// </summary>
        private System.Windows.Forms.Panel pnlSearchFields;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        public FSearchGrid()
        {
            InitializeComponent();
        }

        /// <summary>The filter the list loads with after OK.</summary>
        public RelationPredicateBucket SearchFilter { get; set; }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pnlSearchFields = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlSearchFields
            // 
            this.pnlSearchFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearchFields.Location = new System.Drawing.Point(12, 12);
            this.pnlSearchFields.Name = "pnlSearchFields";
            this.pnlSearchFields.Size = new System.Drawing.Size(396, 180);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(199, 204);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 25);
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(308, 204);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            // 
            // FSearchGrid
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 241);
            this.Controls.Add(this.pnlSearchFields);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FSearchGrid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
