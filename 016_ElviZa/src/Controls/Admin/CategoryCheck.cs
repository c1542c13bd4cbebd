using System.Windows.Forms;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Pane of the startup wizard's category sync page (FStartupWizzard.wpSyncCategories). No member of it is called yet.
	/// </summary>
	public class CategoryCheck : UserControl
	{
		private System.ComponentModel.IContainer components = null;

		public CategoryCheck()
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
			// CategoryCheck
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CategoryCheck";
			this.Size = new System.Drawing.Size(500, 300);
			this.ResumeLayout(false);
		}
	}
}
