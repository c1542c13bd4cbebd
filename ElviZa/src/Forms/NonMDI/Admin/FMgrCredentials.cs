using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Admin
{
	/// <summary>
	/// Credentials editor an admin opens when the server cannot be reached (MyEbayApp.CheckExceptionForApplicationInstallState):
	/// it shows the connection error it is given with SetError.
	/// </summary>
	public class FMgrCredentials : FBaseDialog
	{
		private Label lblError;

		public FMgrCredentials()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows x_Message as the error the dialog was opened for.
		/// </summary>
		public void SetError(string x_Message)
		{
			this.lblError.Text = x_Message;
		}

		private void InitializeComponent()
		{
			this.lblError = new Label();
			this.SuspendLayout();
			// 
			// lblError
			// 
			this.lblError.Dock = DockStyle.Top;
			this.lblError.Name = "lblError";
			this.lblError.Height = 60;
			// 
			// FMgrCredentials
			// 
			this.ClientSize = new System.Drawing.Size(420, 160);
			this.Controls.Add(this.lblError);
			this.Name = "FMgrCredentials";
			this.ResumeLayout(false);
		}
	}
}
