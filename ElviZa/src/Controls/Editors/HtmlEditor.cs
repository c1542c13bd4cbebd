using System.Windows.Forms;

namespace ElviZa.Controls.Editors
{
	/// <summary>
	/// Editing area for the HTML of a description: the base of ItemHtmlEditor (the item form's
	/// description editor) and the editor FItemParagraphs hosts. The editing itself lives in the
	/// classes derived from it.
	/// </summary>
	public class HtmlEditor : UserControl
	{
		public HtmlEditor()
		{
		}

		private TextBox _txtHtml;

		/// <summary>Size of the dialog ShowDialog opens.</summary>
		public System.Drawing.Size LinkedSize_Form { get; set; } = new System.Drawing.Size(800, 600);

		/// <summary>Least size of the editing area in that dialog.</summary>
		public System.Drawing.Size LinkedSize_TextArea { get; set; }

		/// <summary>How the last ShowDialog was closed.</summary>
		public DialogResult DialogResult { get; private set; }

		/// <summary>Shows the HTML in a plain editing area (a length limit of 0 is none); the older generation's
		/// HtmlFieldTextBox edits its text so. Classes derived from this one edit in their own controls.</summary>
		public void Init(string x_Html, int x_MaxLength)
		{
			if (_txtHtml == null)
			{
				_txtHtml = new TextBox { Name = "txtHtml", Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, AcceptsReturn = true, AcceptsTab = true };
				this.Controls.Add(_txtHtml);
			}
			_txtHtml.MaxLength = x_MaxLength > 0 ? x_MaxLength : 0;
			_txtHtml.Text = x_Html ?? "";
		}

		public void GetContents(out string x_Html)
		{
			x_Html = _txtHtml != null ? _txtHtml.Text : "";
		}

		/// <summary>Edits in a dialog of the program's (OK/Cancel) sized LinkedSize_Form.</summary>
		public DialogResult ShowDialog()
		{
			using (var dialog = new ElviZa.Forms.FBaseDialog())
			{
				dialog.Size = this.LinkedSize_Form;
				this.MinimumSize = this.LinkedSize_TextArea;
				this.Dock = DockStyle.Fill;
				dialog.Controls.Add(this);
				this.BringToFront();
				this.DialogResult = dialog.ShowDialog();
				dialog.Controls.Remove(this);
			}
			return this.DialogResult;
		}
	}
}
