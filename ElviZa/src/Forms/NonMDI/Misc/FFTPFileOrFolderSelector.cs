using System.Windows.Forms;
using ElviZa.Controls.Editors;

namespace ElviZa.Forms.NonMDI.Misc
{
	/// <summary>
	/// Picks a file or folder path on the FTP server of an FTP connection editor. Opened by
	/// Modules/AutoExport/Plugins/AutoExportFilePluginGui.txtFtpFolder_EditorButtonClick: the connection
	/// editor holds no connection values yet, so the path is entered; OK gives it in SelectedPath.
	/// </summary>
	public class FFTPFileOrFolderSelector : Form
	{
		private readonly TextBox txtPath = new TextBox();

		public FFTPFileOrFolderSelector(FTPConnectionSettingsEditor x_Connection, bool x_SelectFolder)
		{
			this.Text = x_SelectFolder ? "FTP folder" : "FTP file";
			var btnOk = new Button { DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			txtPath.Dock = DockStyle.Top;
			this.Controls.Add(txtPath);
			this.Controls.Add(btnOk);
			this.AcceptButton = btnOk;
			this.ClientSize = new System.Drawing.Size(400, 60);
		}

		/// <summary>
		/// The path entered; null when none was.
		/// </summary>
		public string SelectedPath
		{
			get { return string.IsNullOrWhiteSpace(txtPath.Text) ? null : txtPath.Text; }
		}
	}
}
