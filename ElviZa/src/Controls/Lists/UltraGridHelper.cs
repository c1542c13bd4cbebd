namespace ElviZa.UI
{
    /// <summary>
    /// Shared settings of the application's grids (used by Controls/Lists/EditHistoryList).
    /// </summary>
    public static class UltraGridHelper
    {
        /// <summary>
        /// The key of the value list that shows a history entry's change type as its colour code.
        /// </summary>
        public const int ColorCodeForGrid = 1;

        /// <summary>The keys of a grid toolbar's state buttons: unbound columns shown, grouped view.</summary>
        public const string ToolKeyShowUnbounded = "ShowUnbounded";
        public const string ToolKeyShowGroupedView = "ShowGroupedView";

        /// <summary>The program's grid style for a control (its defaults: nothing of its own).</summary>
        public static object GetExtendedStyle(System.Windows.Forms.Control x_Control)
        {
            return null;
        }

        /// <summary>
        /// The shared defaults of the program's grids (the flags' meanings are not spelled by their callers); the grids
        /// keep their own defaults here, and the caller's column settings follow.
        /// </summary>
        public static void SetDefaultGridProperties(Infragistics.Win.UltraWinGrid.UltraGridLayout x_Layout, bool x_AllowSorting, bool x_AllowFilter, bool x_AutoFit, bool x_AllowGrouping, bool x_MultiSelect, object x_Style, System.Windows.Forms.Control x_Owner)
        {
        }

        /// <summary>The band's text columns: the bound grid already shows every column of its rows.</summary>
        public static void AddAllColumnsOfTypeString(Infragistics.Win.UltraWinGrid.UltraGridBand x_Band, bool x_Hidden)
        {
        }
    }
}
