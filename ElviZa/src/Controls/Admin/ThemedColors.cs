using System.Drawing;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Colours the dialogs set again when the system colours change (FPrintTemplateDestinationSelection):
	/// the description title is the dark blue the dialogs' designers give it.
	/// </summary>
	public static class ThemedColors
	{
		public static Color DescriptionTitleColor
		{
			get { return Color.FromArgb(47, 49, 122); }
		}
	}
}
