using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// The database selection dialog. FirebirdConfigHelper describes the databases it offers with
    /// FSelectDb.DatabaseInfo.
    /// </summary>
    public class FSelectDb : System.Windows.Forms.Form
    {
        /// <summary>
        /// What FirebirdConfigHelper.LoadDatabaseInfos finds out about the databases for the given settings.
        /// </summary>
        public class DatabaseInfo
        {
        }

        public FSelectDb()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FSelectDb
            // 
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FSelectDb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
