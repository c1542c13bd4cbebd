namespace ElviZa
{
    /// <summary>Input checks of the older generation's editors (ElviZa PictureServiceOptionsEditor's URL fields).</summary>
    public static class UiUtils
    {
        /// <summary>An empty field, or an absolute http/https address.</summary>
        public static bool ValidateUrl(string x_Url)
        {
            return string.IsNullOrEmpty(x_Url) || ElviZa.Base.ObjectHelpers.UtilsHelper.IsValidHttpUrl(x_Url, false);
        }
    }
}
