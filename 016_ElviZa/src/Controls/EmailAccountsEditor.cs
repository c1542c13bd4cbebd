using System.Windows.Forms;

namespace ElviZa.Controls
{
	/// <summary>
	/// Pane of the startup wizard's e-mail accounts page (FStartupWizzard.wpEmailAccounts). No member of it is called yet.
	/// </summary>
	public class EmailAccountsEditor : UserControl
	{
		private System.ComponentModel.IContainer components = null;

		public EmailAccountsEditor()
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
			// EmailAccountsEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "EmailAccountsEditor";
			this.Size = new System.Drawing.Size(500, 300);
			this.ResumeLayout(false);
		}
	}
}
