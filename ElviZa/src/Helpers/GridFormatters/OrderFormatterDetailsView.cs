/*
 * Order grid formatting for the details view. After the shared layout work, it reshapes band 0.
 * The assigned-user column becomes a drop-down of active users, the two best-offer count columns
 * get centered editable formats, and in card view four unbound text columns are added.
 */
using Infragistics.Win.UltraWinGrid;
using System.Runtime.CompilerServices;

namespace ElviZa.Helpers.GridFormatters;
internal class OrderFormatterDetailsView : OrderFormatterBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal OrderFormatterDetailsView(UltraGrid x_Grid, string x_FormatDateTime) : base(x_Grid, x_FormatDateTime)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void DoInitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        // The base runs first, so captions, date formats and currency defaults are in place before
        // band 0 is reshaped.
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
        b.Header.Caption = "";
        b.Columns["FX_AssignedTo"].Header.VisiblePosition = 2;
        b.Columns["FX_AssignedTo"].Style = ColumnStyle.DropDownList;
        // The user list is built only when the layout initializes, so changes to active users
        // appear after the next layout run.
        b.Columns["FX_AssignedTo"].ValueList = ElviZa.BLL.TypeClasses.Users.GenerateValueList(Program.ViewAccess.UsersManager.GetUserList(ElviZa.BLL.Enumerations.UserListStyle.ActiveUsers), "");
        b.Columns["FX_Flags"].Header.VisiblePosition = 3;
        // The third format section, "#", applies to zero, so a count of 0 shows as an empty cell.
        // For example, 1234 shows grouped as 1,234 and -5 shows as -5.
        b.Columns["EbayBestOfferCount"].Format = "#,###,##0;-#,###,##0;#";
        b.Columns["EbayBestOfferCount"].CellAppearance.ForeColor = System.Drawing.Color.Red;
        b.Columns["EbayBestOfferCount"].CellActivation = Activation.AllowEdit;
        b.Columns["EbayBestOfferCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        b.Columns["EbayBestOfferCount"].Header.Caption = "Unbe-\r\nantwortet";
        b.Columns["EbayBestOfferCount"].DefaultCellValue = 0;

        b.Columns["EbayBestOfferCounterCount"].Format = "#,###,##0;-#,###,##0;#";
        b.Columns["EbayBestOfferCounterCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        b.Columns["EbayBestOfferCounterCount"].CellActivation = Activation.AllowEdit;
        b.Columns["EbayBestOfferCounterCount"].Header.Caption = "Gegenvor.";
        b.Columns["EbayBestOfferCounterCount"].DefaultCellValue = 0;

        // Only card view shows the ship method name and gets the four unbound string columns at
        // positions 8 to 11. No data field backs these columns, so their cell values must be set
        // elsewhere.
        if (b.CardView)
        {
            b.Columns["FH_ShipMethodName"].Hidden = false;
            b.Columns["FH_ShipMethodName"].Header.VisiblePosition = 7;

            UltraGridColumn x_Col = b.Columns.Add("FX_UnboundShipMethod");
            x_Col.DataType = typeof(string);
            x_Col.Header.Caption = "Versandart";
            x_Col.Width = 159;
            x_Col.Header.VisiblePosition = 8;

            x_Col = b.Columns.Add("FX_UnboundShipTimeText");
            x_Col.DataType = typeof(string);
            x_Col.Header.Caption = "Lieferzeit";
            x_Col.Width = 115;
            x_Col.Header.VisiblePosition = 9;

            x_Col = b.Columns.Add("FX_UnboundPaypal");
            x_Col.DataType = typeof(string);
            x_Col.Header.Caption = "Paypal";
            x_Col.Width = 90;
            x_Col.Header.VisiblePosition = 10;

            x_Col = b.Columns.Add("FX_UnboundMarkedAsRead");
            x_Col.DataType = typeof(string);
            x_Col.Header.Caption = "";
            // An icon-sized column with no caption, capped at 16 pixels wide.
            x_Col.MaxWidth = 16;
            x_Col.Header.VisiblePosition = 11;
        }
    }
    private class UnboundColumns
    {
    }
}
