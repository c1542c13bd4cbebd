/*
 * Declares the Windows user32 SwitchToThisWindow call, which brings the window with the given
 * handle to the front.
 */
using System;
using System.Runtime.InteropServices;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Native window calls.
	/// </summary>
	public static class DllHelper
	{
		[DllImport("user32.dll")]
		public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);
	}
}
