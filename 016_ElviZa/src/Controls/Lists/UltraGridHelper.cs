namespace ElviZa.UI
{
    /// <summary>
    /// Shared settings of the application's grids. Written from its callers (Controls/Lists/EditHistoryList).
    /// </summary>
    public static class UltraGridHelper
    {
        /// <summary>
        /// The key of the value list that shows a history entry's change type as its colour code.
        /// </summary>
        public const int ColorCodeForGrid = 1;
    }
}
