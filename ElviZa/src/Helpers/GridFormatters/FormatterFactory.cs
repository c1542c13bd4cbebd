/*
 * Picks a grid formatter from the form type's simple name and a list type: for frmOrders, 0 gives
 * the details view and 1 the extended list view.
 */
using Infragistics.Win.UltraWinGrid;
using System.Runtime.CompilerServices;
using System;

namespace ElviZa.Helpers.GridFormatters;
internal class FormatterFactory
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static FormatterBase Create(Type x_FormType, int x_ListType, UltraGrid x_Grid, string x_DateTimeFormat)
    {
        if (x_FormType.Name == "frmOrders")
        {
            switch (x_ListType)
            {
                case 0:
                    return new OrderFormatterDetailsView(x_Grid, x_DateTimeFormat);

                case 1:
                    return new OrderFormatterExtendedListView(x_Grid, x_DateTimeFormat);
            }
        }
        // Other form types and list numbers get null.
        return null;
    }
}
