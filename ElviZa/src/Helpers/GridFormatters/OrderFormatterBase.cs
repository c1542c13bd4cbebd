/*
 * Shared formatting for order grids with two bands. When the layout is initialized, it runs the
 * caption, icon, format and tooltip steps in a fixed order. For each row, it colors the row with
 * the Info system color when the row has flags and an order status lookup confirms them. Band 0
 * reads FX_ columns, and band 1 reads FX_DFlags and FO_ columns, with the same three-way coloring
 * rule. Subclasses reshape bands through DoInitializeBand, which is empty here.
 */
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Runtime.CompilerServices;
using HELPER = Utils.Helper;

namespace ElviZa.Helpers.GridFormatters;
internal class OrderFormatterBase : FormatterBase
{
    int _FlagCount;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal OrderFormatterBase(UltraGrid x_Grid, string x_FormatDateTime) : base(x_Grid, x_FormatDateTime)
    {
    }

    public int FlagCount
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _FlagCount; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _FlagCount = value; }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void SetColumnCaptions()
    {
        // A SalesListing is created only to read its field captions. The first out value is the
        // currency text, and the other ten are discarded.
        SalesListing temp_SL = new SalesListing();
        temp_SL.FieldCaptions(null, out string x_EbayCurrency, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _);
        // Both bands get that currency as the default for the current and the original currency
        // columns, so band 1 must have both columns as well as band 0.
        ug.DisplayLayout.Bands[0].Columns["EbayCurrency"].DefaultCellValue = x_EbayCurrency;
        ug.DisplayLayout.Bands[1].Columns["EbayCurrency"].DefaultCellValue = x_EbayCurrency;
        ug.DisplayLayout.Bands[0].Columns["EbayOriginalCurrency"].DefaultCellValue = x_EbayCurrency;
        ug.DisplayLayout.Bands[1].Columns["EbayOriginalCurrency"].DefaultCellValue = x_EbayCurrency;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void SetColumnIcons()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void SetColumnFormats()
    {
        // Every band 0 column whose format is exactly "d" gets day.month.year display, an input
        // mask prompting with underscores, and a cleared default value. Band 1 gets the same
        // treatment in the loop below.
        foreach (UltraGridColumn x_Col in ug.DisplayLayout.Bands[0].Columns)
        {
            // Only the exact "d" format matches, so a column already switched to "dd.MM.yyyy" is
            // left alone on a second run.
            if (x_Col.Format == "d")
            {
                x_Col.DefaultCellValue = null;
                x_Col.Format = "dd.MM.yyyy";
                x_Col.MaskInput = "dd/mm/yyyy";
                x_Col.PromptChar = '_';
            }
        }

        foreach (UltraGridColumn x_Col in ug.DisplayLayout.Bands[1].Columns)
        {
            if (x_Col.Format == "d")
            {
                x_Col.DefaultCellValue = null;
                x_Col.Format = "dd.MM.yyyy";
                x_Col.MaskInput = "dd/mm/yyyy";
                x_Col.PromptChar = '_';
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void SetColumnToolTips()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void DoInitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        base.DoInitializeLayout(sender, e);

        // kann erst aufgerufen werden, wenn die Bänder initialisiert sind, daher erst hier *narr*
        FormatGrid();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void DoInitializeRow(object sender, InitializeRowEventArgs e)
    {
        base.DoInitializeRow(sender, e);

        // In band 0 a null FX_Flags counts as 0. A positive value starts the status lookups.
        // Otherwise, a row whose back color differs from the read-only layout color has its back
        // color reset.
        if (e.Row.Band.Index == 0)
        {
            if (HELPER.Cast<int>(e.Row.Cells["FX_Flags"].Value.NVL(0)) > 0)
            {
                // The lookups run only while the band 0 override cell color is not already Info.
                if (ug.DisplayLayout.Bands[0].Override.CellAppearance.BackColor != SystemColors.Info)
                {
                    // The cell values are cast to string, with a null order id read as an empty
                    // string.
                    OrderStatusInfo osi1 = Program.ViewAccess.GetOrderStatusInfo((string)e.Row.Cells["FX_EBayOrderIdDetail"].Value.NVL(""));
                    OrderStatusInfo osi2 = Program.ViewAccess.GetOrderStatusInfo((string)e.Row.Cells["FX_EBayOrderId"].Value.NVL(""));

                    // The detail order's flags take precedence: they color the row and put an
                    // image from the global object store on the FX_Flags cell. The parent order's
                    // flags color the row only when OrderSettings.bParentOrderFlagsToChildren is
                    // set.
                    if (osi1.FlagCount > 0)
                    {
                        e.Row.CellAppearance.BackColor = SystemColors.Info;
                        e.Row.Cells["FX_Flags"].Appearance.Image = Utils.Helper.GlobalObjectStore.Current.Get("");
                    }
                    else 
                    if ((osi2.FlagCount > 0) && OrderSettings.bParentOrderFlagsToChildren)
                    {
                        e.Row.CellAppearance.BackColor = SystemColors.Info;
                    }
                    else
                    {
                        // Example: FX_Flags is 2, the detail order has 0 flags, the parent order
                        // has 1 flag and the setting is off, so the row takes the read-only layout
                        // back color.
                        e.Row.CellAppearance.BackColor = ug.DisplayLayout.ReadOnlyLayoutAppearance.BackColor;
                    }
                }
            }
            else
            if (e.Row.CellAppearance.BackColor != ug.DisplayLayout.ReadOnlyLayoutAppearance.BackColor) e.Row.CellAppearance.ResetBackColor();

        }
        else
        if (e.Row.Band.Index == 1)
        {
            // Band 1 applies the same rule using FX_DFlags and the FO_ order ids, but sets no flag
            // image.
            if (HELPER.Cast<int>(e.Row.Cells["FX_DFlags"].Value.NVL(0)) > 0)
            {
                if (ug.DisplayLayout.Bands[1].Override.CellAppearance.BackColor != SystemColors.Info)
                {
                    OrderStatusInfo osi1 = Program.ViewAccess.GetOrderStatusInfo((string)e.Row.Cells["FO_EBayOrderIdDetail"].Value.NVL(""));
                    OrderStatusInfo osi2 = Program.ViewAccess.GetOrderStatusInfo((string)e.Row.Cells["FO_EBayOrderId"].Value.NVL(""));

                    if (osi1.FlagCount > 0)
                    {
                        e.Row.CellAppearance.BackColor = SystemColors.Info;
                    }
                    else
                    if ((osi2.FlagCount > 0) && OrderSettings.bParentOrderFlagsToChildren)
                    {
                        e.Row.CellAppearance.BackColor = SystemColors.Info;
                    }
                    else
                    {
                        e.Row.CellAppearance.BackColor = ug.DisplayLayout.ReadOnlyLayoutAppearance.BackColor;
                    }
                }
            }
            else
            if (e.Row.CellAppearance.BackColor != ug.DisplayLayout.ReadOnlyLayoutAppearance.BackColor) e.Row.CellAppearance.ResetBackColor();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void FormatGrid()
    {
        // The calls are virtual, so each step runs a subclass override when there is one, always
        // in this order.
        SetColumnCaptions();
        SetColumnIcons();
        SetColumnFormats();
        SetColumnToolTips();
    }

    /// <summary>
    /// Empty here. The details and extended list views override it and call it from their
    /// DoInitializeLayout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal virtual void DoInitializeBand(UltraGridBand b)
    {
    }
}
