using System;
using System.Linq;

namespace ElviZa.Forms.WPFBase
{
	/// <summary>
	/// Helpers of the WPF windows (used by PickListSettingsViewModel).
	/// </summary>
	public static class WPFBaseHelper
	{
		/// <summary>
		/// Brings the layout of the open WPF windows up to date (pending edits of their grids end before a list
		/// changes). Without WPF loaded no window is open.
		/// </summary>
		public static void UpdateLayout()
		{
			if (AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "PresentationFramework"))
				UpdateLayoutOfOpenWindows();
		}

		private static void UpdateLayoutOfOpenWindows()
		{
			if (System.Windows.Application.Current == null)
				return;
			foreach (System.Windows.Window window in System.Windows.Application.Current.Windows)
				window.UpdateLayout();
		}
	}
}
