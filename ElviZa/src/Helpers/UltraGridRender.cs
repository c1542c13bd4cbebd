using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Helpers
{
    /// <summary>Column layout of the dashboard's grids (DashboardItem).</summary>
    public static class ultraGridRowLayoutFactory
    {
        /// <summary>Headers wrap instead of overlapping the next column.</summary>
        public static void PreventHeaderOverlap(UltraGrid x_Grid)
        {
            x_Grid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
        }

        /// <summary>The columns share the grid's width.</summary>
        public static void AutoFitColumns(UltraGrid x_Grid)
        {
            x_Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
    }

    /// <summary>Row rendering of the dashboard's grids; the drawing niceties stay with the grid's own.</summary>
    public static class UltraGridRender
    {
        public static void ug_InitializeRowsCollection(object sender, InitializeRowsCollectionEventArgs e)
        {
        }
    }

    /// <summary>Filter drop-downs of the dashboard's grids; the grid's own list is kept.</summary>
    public static class UltraGridFilterRender
    {
        public static void BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
        {
        }
    }
}
