using System.Windows.Forms;

namespace ElviZa.Controls.Dialogs
{
	/// <summary>The program's message box (no caption of its own).</summary>
	public static class MessageDlg
	{
		public static DialogResult Show(string x_Text)
		{
			return MessageBox.Show(x_Text);
		}

		public static DialogResult Show(string x_Text, MessageBoxButtons x_Buttons, MessageBoxIcon x_Icon)
		{
			return MessageBox.Show(x_Text, "", x_Buttons, x_Icon);
		}
	}
}
