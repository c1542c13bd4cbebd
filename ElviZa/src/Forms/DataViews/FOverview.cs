/*
 * A form with one panel docked to fill its 800 x 600 client area. ContentPanel overrides
 * FBaseMdi's to return that panel, which stays null until the constructor's InitializeComponent
 * has run.
 */
using System.Windows.Forms;

namespace ElviZa.Forms
{
   /// <summary>
   /// The overview data view (Common/FormMgr.GetFormType for DataViewsViewType.Overview): an MDI page
   /// whose content panel takes the overview.
   /// </summary>
   public class FOverview : FBaseMdi
   {
      private System.Windows.Forms.Panel pnlContent;

      public FOverview()
      {
         InitializeComponent();
      }

      public override System.Windows.Forms.Panel ContentPanel
      {
         get { return this.pnlContent; }
      }

      #region Windows Form Designer generated code
      private void InitializeComponent()
      {
         this.pnlContent = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         // 
         // pnlContent
         // 
         this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlContent.Name = "pnlContent";
         // 
         // FOverview
         // 
         this.ClientSize = new System.Drawing.Size(800, 600);
         this.Controls.Add(this.pnlContent);
         this.Name = "FOverview";
         this.ResumeLayout(false);
      }
      #endregion
   }
}
