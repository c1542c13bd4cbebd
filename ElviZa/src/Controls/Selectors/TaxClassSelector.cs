using System.Windows.Forms;

namespace ElviZa.Controls.Selectors
{
	/// <summary>
	/// Picks a tax class (FMultipleItemEditor's field). Its caller only holds it.
	/// </summary>
	public class TaxClassSelector : UserControl
	{
	}
}
