namespace Utils.DataManipulation
{
    public static class UtilityFunctions
    {
        /// <summary>
        /// The text before the last x_Char (with it when x_IncludeChar); "" when the text holds no
        /// x_Char.
        /// </summary>
        public static string GetEverythingBeforeSpecificChar(string x_Text, string x_Char, bool x_IncludeChar)
        {
            if (string.IsNullOrEmpty(x_Text) || string.IsNullOrEmpty(x_Char))
                return string.Empty;
            int index = x_Text.LastIndexOf(x_Char, System.StringComparison.Ordinal);
            if (index < 0)
                return string.Empty;
            return x_Text.Substring(0, x_IncludeChar ? index + x_Char.Length : index);
        }
    }
}
