using System.Windows.Forms;

namespace ElviZa.Controls
{
	/// <summary>
	/// Pane of the startup wizard's eBay accounts page (FStartupWizzard.wpEbayAccounts). No member of it is called yet.
	/// </summary>
	public class UcEbayAccountMgr : UserControl
	{
		private System.ComponentModel.IContainer components = null;

		public UcEbayAccountMgr()
		{
			InitializeComponent();
		}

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
			this.SuspendLayout();
			// 
			// UcEbayAccountMgr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UcEbayAccountMgr";
			this.Size = new System.Drawing.Size(500, 300);
			this.ResumeLayout(false);
		}
	}
}
