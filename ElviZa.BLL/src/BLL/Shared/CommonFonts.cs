namespace ElviZa.BLL
{
    /// <summary>
    /// Font families shared by the generated pages (the API help page's CSS font-family).
    /// </summary>
    public static class CommonFonts
    {
        public const string PageHeaderFont = "Arial";
    }
}
