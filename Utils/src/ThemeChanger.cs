using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinExplorerBar;
using System.Security;

namespace Utils
{
	/// <summary>
	/// Wendet den Infragistics Desktop Theme auf Visual Studio Fenster an.
	/// </summary>
	public class ThemeChanger : object
	{
		private ArrayList _TabControls;
		private ArrayList _MiscControls;
		private Control _Parent;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThemeChanger(Control x_Parent)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThemeChanger(Control x_Parent, UltraTabControl[] x_TabControls)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddControl(UltraTabControl[] x_TabControls)
		{
		}

		/// <summary>
		/// Methode fuer die Hinzufügung von einzelnen Controls, wenn die Tabs nicht im Array vorliegen.
		/// </summary>
		/// <param name="x_TabControl">Ein Tab-Steuerelement, das auf die Liste aufgenommen werden soll.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddControl(UltraTabControl x_TabControl)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddControl(Control[] x_Controls)
		{
		}

		/// <param name="x_Control">Ziel-Control</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddControl(Object x_Control)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyTheme(Object x_Control)
		{
		}

		/// <summary>
		/// Handler for a system colors change, so registered controls can be themed again with the
		/// new Windows colors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SystemColorsChanged(Object sender, EventArgs e)
		{
		}
	}
}
