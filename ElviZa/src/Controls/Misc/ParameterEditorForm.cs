using System.Windows.Forms;

namespace ElviZa.Controls.Misc
{
	/// <summary>
	/// Edits a text that may hold parameters (the file and attachment names of the foreign stock editor).
	/// The text is given and, on OK, returned.
	/// </summary>
	public class ParameterEditorForm : Form
	{
		private readonly TextBox txtText = new TextBox();

		public ParameterEditorForm()
		{
			var btnOk = new Button { DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			var btnCancel = new Button { DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
			txtText.Dock = DockStyle.Top;
			this.Controls.Add(txtText);
			this.Controls.Add(btnOk);
			this.Controls.Add(btnCancel);
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 80);
		}

		/// <summary>
		/// Shows the text in the dialog; true (and the edited text in x_Text) when it is closed with OK.
		/// </summary>
		public static bool EditParameter(ref string x_Text)
		{
			using (var frm = new ParameterEditorForm())
			{
				frm.txtText.Text = x_Text;
				if (frm.ShowDialog() != DialogResult.OK)
					return false;
				x_Text = frm.txtText.Text;
				return true;
			}
		}
	}
}
