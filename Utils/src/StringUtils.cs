using System.Text.RegularExpressions;

namespace Utils
{
    public static class StringUtils
    {
        /// <summary>
        /// Replaces each x_Find[i] in the text by x_Replace[i], one pair after the other.
        /// </summary>
        public static string StringReplace(string x_Text, string[] x_Find, string[] x_Replace, Tools.StringTools.StringComparisonUsedInReplace x_Comparison)
        {
            if (string.IsNullOrEmpty(x_Text))
                return x_Text;
            for (int i = 0; i < x_Find.Length; i++)
            {
                if (string.IsNullOrEmpty(x_Find[i]))
                    continue;
                if (x_Comparison == Tools.StringTools.StringComparisonUsedInReplace.CaseSensitive)
                    x_Text = x_Text.Replace(x_Find[i], x_Replace[i]);
                else
                    x_Text = Regex.Replace(x_Text, Regex.Escape(x_Find[i]), (x_Replace[i] ?? string.Empty).Replace("$", "$$"), RegexOptions.IgnoreCase);
            }
            return x_Text;
        }

        /// <summary>
        /// Compares two values by their text (invariant culture); null equals only null.
        /// </summary>
        public static bool StringEquals(object x_Value1, object x_Value2)
        {
            if (x_Value1 == null || x_Value2 == null)
                return x_Value1 == null && x_Value2 == null;
            return string.Equals(System.Convert.ToString(x_Value1, System.Globalization.CultureInfo.InvariantCulture), System.Convert.ToString(x_Value2, System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A value as one CSV row: the items of a list separated by commas (quoted when they hold a comma or a
        /// quote), any other value as its text; null gives "".
        /// </summary>
        public static string GetStringCsvRow(object x_Value)
        {
            if (x_Value == null)
                return "";
            if (x_Value is string || !(x_Value is System.Collections.IEnumerable))
                return System.Convert.ToString(x_Value, System.Globalization.CultureInfo.InvariantCulture);
            var x_Items = new System.Collections.Generic.List<string>();
            foreach (object x_Item in (System.Collections.IEnumerable)x_Value)
            {
                string x_Text = System.Convert.ToString(x_Item, System.Globalization.CultureInfo.InvariantCulture) ?? "";
                x_Items.Add(x_Text.IndexOfAny(new[] { ',', '"' }) >= 0 ? "\"" + x_Text.Replace("\"", "\"\"") + "\"" : x_Text);
            }
            return string.Join(",", x_Items);
        }
    }
}
