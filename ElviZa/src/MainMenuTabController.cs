namespace ElviZa
{
    /// <summary>
    /// The main menu's tab in the main window's tab control.
    /// </summary>
    public static class MainMenuTabController
    {
        /// <summary>
        /// Key of the main menu's tab; FMdiMain selects it after building its controls.
        /// </summary>
        public const string TabCaptionKey = "MainMenu";
    }
}
