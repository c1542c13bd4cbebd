using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Forms.NonMDI.Misc
{
    /// <summary>
    /// Grid dialog for key/value mappings: the derived editors bind their rows to ug and close with btnOK.
    /// </summary>
    public class FKeyValueMappingsEditor : Form
    {
        protected UltraGrid ug;
        protected Button btnOK;

        public FKeyValueMappingsEditor()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ug = new UltraGrid();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.ug.Dock = DockStyle.Fill;
            this.btnOK.Dock = DockStyle.Bottom;
            this.Controls.Add(this.ug);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "FKeyValueMappingsEditor";
            this.ResumeLayout(false);
        }
    }
}
