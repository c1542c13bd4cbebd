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
    }
}
