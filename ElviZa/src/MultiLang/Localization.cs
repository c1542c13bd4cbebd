namespace ElviZa.Base
{
    /// <summary>
    /// Texts of the user interface by key (ElviZa.Base.Localization.Translate in Controls' lists).
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The text of x_Key (Translator.GetText), filled with x_Params where it has placeholders;
        /// null when the resources hold none.
        /// </summary>
        public static string Translate(string x_Key, params object[] x_Params)
        {
            string l_Text = ElviZa.Controls.Translator.GetText(x_Key);
            if (l_Text == null || x_Params.Length == 0)
                return l_Text;
            return string.Format(l_Text, x_Params);
        }

        /// <summary>
        /// The text of x_Key (FCombineOrders' messages); null when the resources hold none.
        /// </summary>
        public static string GetString(string x_Key)
        {
            return Translate(x_Key);
        }
    }
}
