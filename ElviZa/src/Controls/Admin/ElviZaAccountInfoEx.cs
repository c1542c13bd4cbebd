using System.Windows.Forms;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Pane of the startup wizard's new account details page (FStartupWizzard.wpNewAccountDetails). No member of it is called yet.
	/// </summary>
	public class ElviZaAccountInfoEx : UserControl
	{
		private System.ComponentModel.IContainer components = null;

		public ElviZaAccountInfoEx()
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
			// ElviZaAccountInfoEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ElviZaAccountInfoEx";
			this.Size = new System.Drawing.Size(500, 300);
			this.ResumeLayout(false);
		}
	}
}
