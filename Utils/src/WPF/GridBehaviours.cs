/*
 * Attached CellSpacing property for elements, with a Get/Set accessor pair for XAML, a change
 * callback, and a helper that takes a Grid.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
namespace Utils.WPF
{
	public class GridBehaviours
	{
		/// <summary>
		/// The default is an empty Size (0 by 0); AffectsArrange makes a change invalidate the
		/// element's arrange pass, so layout runs again, and each change also calls
		/// CellSpacingChangedCallback.
		/// </summary>
		public static readonly DependencyProperty CellSpacingProperty = DependencyProperty.RegisterAttached("CellSpacing", typeof(Size), typeof(GridBehaviours), new FrameworkPropertyMetadata(new Size(), FrameworkPropertyMetadataOptions.AffectsArrange, CellSpacingChangedCallback));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Size GetCellSpacing(DependencyObject x_Obj)
		{
			return default(Size);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetCellSpacing(DependencyObject x_Obj, Size x_CellSpacing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CellSpacingChangedCallback(object sender, DependencyPropertyChangedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void UpdateCellSpacing(Grid x_Grid)
		{
		}
	}
}
