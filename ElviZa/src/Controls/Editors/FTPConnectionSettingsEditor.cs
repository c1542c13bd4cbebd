using System.Windows.Forms;

namespace ElviZa.Controls.Editors
{
	/// <summary>
	/// Editor of an FTP connection (the FTP group of the auto-export file plugin and of the foreign
	/// stock connector settings; FFTPFileOrFolderSelector browses the server it names). No member of
	/// it is called yet.
	/// </summary>
	public class FTPConnectionSettingsEditor : UserControl
	{
		public FTPConnectionSettingsEditor()
		{
		}
	}
}
