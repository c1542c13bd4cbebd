using System.Windows.Forms;
using ElviZa.Common;

namespace ElviZa.Forms.NonMDI
{
   /// <summary>
   /// The update status window (Common/FormMgr.ShowStatusForm): FormMgr keeps one instance, so closing
   /// it only hides it.
   /// </summary>
   public class FUpdateStatus : System.Windows.Forms.Form
   {
      private System.Windows.Forms.ListBox lstStatus;

      public FUpdateStatus()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Shows the window above the main window, or brings it to the front when it is open.
      /// </summary>
      public void ShowUpdateStatus()
      {
         if (!this.Visible)
            this.Show(FormMgr.Instance.ParentForm);
         this.BringToFront();
      }

      private void FUpdateStatus_FormClosing(object sender, FormClosingEventArgs e)
      {
         if (e.CloseReason == CloseReason.UserClosing)
         {
            e.Cancel = true;
            this.Hide();
         }
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.lstStatus = new System.Windows.Forms.ListBox();
         this.SuspendLayout();
         // 
         // lstStatus
         // 
         this.lstStatus.Dock = System.Windows.Forms.DockStyle.Fill;
         this.lstStatus.Name = "lstStatus";
         // 
         // FUpdateStatus
         // 
         this.ClientSize = new System.Drawing.Size(400, 300);
         this.Controls.Add(this.lstStatus);
         this.Name = "FUpdateStatus";
         this.ShowInTaskbar = false;
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FUpdateStatus_FormClosing);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
