using System.Windows.Forms;

namespace ElviZa.Controls.Selectors
{
	/// <summary>
	/// Pane to choose a custom filter (OrderSettings: the orders shipping notes are generated for
	/// automatically). No member of it is called yet.
	/// </summary>
	public class CustomFilterSelectorPane : UserControl
	{
		public CustomFilterSelectorPane()
		{
		}
	}
}
