using System.Windows.Forms;

namespace CommonControls
{
	/// <summary>A link label; FReviseItem names it (nothing else uses it).</summary>
	public class Hyperlink : LinkLabel
	{
	}
}
