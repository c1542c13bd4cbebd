/*
 * Extended list view formatting: after the shared order formatting, it moves the band 0 flags
 * column to position 2 and shows the column headers.
 */
using Infragistics.Win.UltraWinGrid;
using System.Runtime.CompilerServices;

namespace ElviZa.Helpers.GridFormatters;
internal class OrderFormatterExtendedListView : OrderFormatterBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal OrderFormatterExtendedListView(UltraGrid x_Grid, string x_FormatDateTime) : base(x_Grid, x_FormatDateTime)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void DoInitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        base.DoInitializeLayout(sender, e);
        DoInitializeBand(e.Layout.Bands[0]);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void DoInitializeRow(object sender, InitializeRowEventArgs e)
    {
        base.DoInitializeRow(sender, e);

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void DoInitializeBand(UltraGridBand b)
    {
        // The flags column sits at position 2 here, against 3 in the details view, where the
        // assigned-user column takes position 2.
        b.Columns["FX_Flags"].Header.VisiblePosition = 2;
        b.ColHeadersVisible = true;
    }
}
