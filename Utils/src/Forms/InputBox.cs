using System;
using Infragistics.Win.UltraWinForm;

namespace Utils.Forms
{
	/// <summary>
	/// Dialog that asks the user for one line of text. Like OptionMessageBox, it tells the
	/// application before it is shown (e.g. to translate or style it).
	/// </summary>
	public class InputBox : System.Windows.Forms.Form
	{
		public class BeforeShowInputBoxEventArgs : EventArgs
		{
			public readonly InputBox InputBox;
			public readonly UltraFormManager UltraFormManager;
			public BeforeShowInputBoxEventArgs(InputBox x_InputBox, UltraFormManager x_UltraFormManager)
			{
				InputBox = x_InputBox;
				UltraFormManager = x_UltraFormManager;
			}
		}

		/// <summary>
		/// Occurs before an InputBox is shown.
		/// </summary>
		public static event EventHandler<BeforeShowInputBoxEventArgs> BeforeShowInputBox;

	}
}
