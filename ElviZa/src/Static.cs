namespace ElviZa
{
    /// <summary>
    /// Program-wide switches (read by FCategorySelection).
    /// </summary>
    public static class Static
    {
        /// <summary>
        /// Whether the category dialog shows the item-specifics platform banner; off unless set.
        /// </summary>
        public static bool fShowAttributePlatformBanner;
    }
}
