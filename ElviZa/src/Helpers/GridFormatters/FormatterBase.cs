/*
 * Base class for objects that format an UltraGrid. It holds the grid and a date-time format
 * string, and every formatting hook it declares is empty, so a subclass overrides only the steps
 * it needs.
 */
using Infragistics.Win.UltraWinGrid;
using System.Runtime.CompilerServices;

namespace ElviZa.Helpers.GridFormatters;
internal class FormatterBase
{
    protected UltraGrid ug;
    protected string _sFormatDateTimeInGrid;
    protected Utils.UGridLayoutManager _GridLayoutMgr;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    internal FormatterBase(UltraGrid x_Grid, string x_FormatDateTime)
    {
        ug = x_Grid;
        _sFormatDateTimeInGrid = x_FormatDateTime;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    internal virtual void SetColumnCaptions()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal virtual void SetColumnIcons()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal virtual void SetColumnFormats()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal virtual void SetColumnToolTips()
    {
    }

    /// <summary>
    /// Takes the arguments of the grid's InitializeLayout event. Subclasses do their column and
    /// band setup here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal virtual void DoInitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal virtual void DoInitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
    {
    }


}
