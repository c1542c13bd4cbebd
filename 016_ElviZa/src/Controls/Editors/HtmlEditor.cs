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
	}
}
