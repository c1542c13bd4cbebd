using System;

namespace Utils.Parser
{
    /// <summary>
    /// Functions for accessing and manupulating text
    /// </summary>
    public class TextParser
    {
        /// <summary>
        /// Getter method for accessing text in target document
        /// </summary>
        /// <param name="x_Lines">String Array containing the lines of a whole document</param>
        /// <param name="x_sStartWidth">String, that starts the line which should be returned</param>
        /// <returns>String -> Line that matched criteria</returns>
        public static string GetLineThatStartsWith(string[] x_Lines, string x_sStartWidth)
        {
            foreach (string x_Line in x_Lines)
            {
                if (x_Line.StartsWith(x_sStartWidth))
                {
                    return x_Line;
                }
            }
            return null;
        }

        public static int GetLineIdexThatContains(string[] x_Lines, string x_sSearchString, int x_StartIndex)
        {
            for (int i = x_StartIndex; i < x_Lines.Length; i++)
            {
                if (x_Lines[i].Contains(x_sSearchString))
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Manupulation method that is used to Find text in a given string
        /// </summary>
        /// <param name="x_sContent">Target string that should be manupulated -> use of ref keyword -> "original" string is changed</param>
        /// <param name="x_sTextBefore">String part from the "start" of the string that should be copied -> use of ref keyword -> "original" string is changed</param>
        /// <param name="x_sTextAfter">String part from the "end" of the string that should be copied -> use of ref keyword ->  "original" string is changed</param>
        /// <param name="x_bIncludeTextBefore">Copy String after cut off position "x_sTextBefore"</param>
        /// <param name="x_bIncludeTextAfter">Copy String before cut off position "x_sTextAfter"</param>
        /// <param name="x_bCut">Delete the Text before "x_sTextBefore" and after "x_sTextAfter" in the target string "x_sContent"</param>
        /// <param name="x_FoundAtIndex">Position of "x_sTextBefore" -> use of ref keyword -> out param useful for further work on "x_sContent"</param>
        /// <returns>String that matches the criteria</returns>
        public static string FindText(ref string x_sContent, string x_sTextBefore, string x_sTextAfter, bool x_bIncludeTextBefore, bool x_bIncludeTextAfter, bool x_bCut, ref int x_FoundAtIndex)
        {
            int iIndexTextBefore = x_sContent.IndexOf(x_sTextBefore);
            int iIndexTextAfter = iIndexTextBefore == -1 ? -1 : x_sContent.IndexOf(x_sTextAfter, iIndexTextBefore + x_sTextBefore.Length);

            if (iIndexTextBefore == -1 || iIndexTextAfter == -1)
                return "";

            string sResult = x_sContent.Substring(iIndexTextBefore + (x_bIncludeTextBefore ? 0 : x_sTextBefore.Length), iIndexTextAfter - iIndexTextBefore + (x_bIncludeTextAfter ? x_sTextAfter.Length : 0) - (x_bIncludeTextBefore ? 0 : x_sTextBefore.Length));
            if (x_bCut)
                x_sContent = x_sContent.Remove(iIndexTextBefore + (x_bIncludeTextBefore ? 0 : x_sTextBefore.Length), iIndexTextAfter - iIndexTextBefore + (x_bIncludeTextAfter ? x_sTextAfter.Length : 0) - (x_bIncludeTextBefore ? 0 : x_sTextBefore.Length)).Trim();

            //remove "found" code from Content
            //return what you found back
            x_FoundAtIndex = iIndexTextBefore;
            return sResult;
        }

        /// <summary>
        /// Manupulation method that is used to Find and replace text in a given string
        /// </summary>
        /// <param name="x_sText">Whole text incliding text that should be replaced</param>
        /// <param name="x_sSearch">Search for this string</param>
        /// <param name="x_sReplace">Replace found string by this</param>
        /// <returns>String that substitutes the criteria</returns>
        public static string Replace(string x_sText, string x_sSearch, string x_sReplace, bool x_bIgnoreCase)
        {
            int iIndex = 0;
            if (x_bIgnoreCase)
            {
                while (x_sSearch.Length > 0 && (iIndex = x_sText.IndexOf(x_sSearch, iIndex, StringComparison.OrdinalIgnoreCase)) > -1)
                {
                    string x_sFoundChars = x_sText.Substring(iIndex, x_sSearch.Length).ToLower();

                    if (x_sFoundChars == x_sSearch.ToLower())
                    {
                        x_sText = x_sText.Substring(0, iIndex) + x_sReplace + x_sText.Substring(iIndex + x_sSearch.Length);
                        iIndex += x_sReplace.Length;
                    }
                    else
                        iIndex++;
                }

                return x_sText;
            }
            else
            {
                return x_sText.Replace(x_sSearch, x_sReplace);
            }
        }

        /// <summary>
        /// Splits an address line into street, house number and the rest (e.g. "Hauptstr. 12a,
        /// Hinterhaus" gives "Hauptstr.", "12a" and "Hinterhaus"). German lines carry the number
        /// after the street; other lines may carry it first ("12 Main Street"). A line without a
        /// number is all street.
        /// </summary>
        public static string SeperateStreetAndAdditionalAddress(string x_Line, bool x_IsGerman, out string x_Number, out string x_Addition)
        {
            string line = (x_Line ?? "").Trim();
            // What follows the first comma is the addition.
            int comma = line.IndexOf(',');
            string main = comma < 0 ? line : line.Substring(0, comma).Trim();
            x_Addition = comma < 0 ? "" : line.Substring(comma + 1).Trim();
            const string number = @"(?<num>\d+\s*[a-zA-Z]?(?:\s*[-/]\s*\d+\s*[a-zA-Z]?)?)";
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(main, "^" + number + @"\s+(?<street>\D.*)$");
            if (x_IsGerman || !m.Success)
                m = System.Text.RegularExpressions.Regex.Match(main, @"^(?<street>.*[^\d\s/-])\s*" + number + "$");
            if (!m.Success)
                m = System.Text.RegularExpressions.Regex.Match(main, @"^(?<street>.*?[^\d\s/-])\s*" + number + @"(?!\d)\s+(?<add>.*)$");
            if (!m.Success)
            {
                x_Number = "";
                return main;
            }
            x_Number = m.Groups["num"].Value.Trim();
            string rest = m.Groups["add"].Value.Trim();
            if (rest.Length > 0)
                x_Addition = x_Addition.Length > 0 ? rest + ", " + x_Addition : rest;
            return m.Groups["street"].Value.Trim();
        }
    }
}
