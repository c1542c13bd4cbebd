/*
 * Switches the form's cursor between the default arrow and the hand.
 */
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Edit
{
	public partial class FContactMerge
	{
		private void SetMouseCursorDefault()
		{
			this.Cursor = Cursors.Default;
		}

		private void SetMouseCursorAsHand()
		{
			this.Cursor = Cursors.Hand;
		}
	}
}
