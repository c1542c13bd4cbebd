using System.Windows.Forms;

namespace ElviZa.Controls.Selectors
{
	/// <summary>
	/// Picks a contact (FMultipleItemEditor's supplier selector; the dialog FContactSelector lists
	/// the contacts). Its caller only holds it.
	/// </summary>
	public class ContactSelector : UserControl
	{
	}
}
