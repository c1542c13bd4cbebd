namespace Utils.DataManipulation
{
    public static class SystemData
    {
        /// <summary>
        /// The items joined by x_Separator, each between x_Quote; x_EmptyText when there are none.
        /// </summary>
        public static string GetStringFromArray(string[] x_Items, string x_Separator, string x_Quote, string x_EmptyText)
        {
            if (x_Items == null || x_Items.Length == 0)
                return x_EmptyText;

            string[] quoted = new string[x_Items.Length];
            for (int i = 0; i < x_Items.Length; i++)
                quoted[i] = x_Quote + x_Items[i] + x_Quote;
            return string.Join(x_Separator, quoted);
        }
    }
}
