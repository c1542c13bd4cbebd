/*
 * Declares WPF Grid extensions to place a control at a row and column with optional spans, and to
 * add rows and columns by unit type and size.
 */
using System.Windows.Controls;
using System.Runtime.CompilerServices;

namespace System.Windows.Controls
{
  public static class GridExtensions
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AddControl(this Grid x_Grid, FrameworkElement x_Control, int x_Row, int x_Column,
      int x_RowSpan = 1, int x_ColumnSpan = 1)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AddRow(this Grid x_Grid, GridUnitType x_Unit, double x_Height = 1)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AddColumn(this Grid x_Grid, GridUnitType x_Unit, double x_Width = 1)
    {
    }
  }
}
