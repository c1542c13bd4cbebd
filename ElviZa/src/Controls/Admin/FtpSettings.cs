using System.Windows.Forms;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Pane of the startup wizard's FTP page (FStartupWizzard.wpFtp). No member of it is called yet.
	/// </summary>
	public class FtpSettings : UserControl
	{
		private System.ComponentModel.IContainer components = null;

		public FtpSettings()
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
			// FtpSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FtpSettings";
			this.Size = new System.Drawing.Size(500, 300);
			this.ResumeLayout(false);
		}
	}
}
