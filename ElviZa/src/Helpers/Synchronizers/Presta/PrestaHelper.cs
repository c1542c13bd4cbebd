/*
 * Static helpers for PrestaShop data: reading the object name from a URL, marking product XML
 * inactive, mapping language codes to site IDs, computing net prices and building link-rewrite
 * slugs.
 */
using System;
using System.Text.RegularExpressions;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    public class PrestaHelper
    {
        public static string GetObjectNameFromUrl(string x_Url)
        {
            return Regex.Split(x_Url, @"[\/|]")[3];
        }

        public static string MapProductToInactivate(string x_Xml)
        {
            // Every occurrence of the PrestaFields.active text is replaced.
            return x_Xml.Replace(PrestaFields.active, "<active xlink:href=\"null\">" + PrestaStrings.False + "</active>");
        }

        /// <summary>
        /// Matching is case-sensitive; any other code, including null, falls back to site 1.
        /// </summary>
        public static int MapLanguageCodeToSiteId(string x_LanguageCode)
        {
            int siteId = 1;

            switch (x_LanguageCode)
            {
                case "de":
                    siteId = 1;
                    break;

                case "fr":
                    siteId = 2;
                    break;

                case "gb":
                case "uk":
                case "us":
                case "en":
                    siteId = 3;
                    break;
            }
            return siteId;
        }

        public static double GetNetto(decimal x_Price, double x_VatPercent)
        {
            // For example, 119 at 19 percent gives 119 / 1.19 = 100.
            return (double)x_Price / (1 + x_VatPercent / 100);
        }

        public static string EscapeLinkRewrite(string x_Text)
        {
            // For example, "Schöne  Äpfel!" is lowered, has its umlauts replaced, turns each
            // whitespace run into one hyphen, loses other characters and has repeated hyphens
            // merged, giving "schoene-aepfel".
            return Regex.Replace(Regex.Replace(Regex.Replace(RemoveUmlaute(x_Text.ToLower()), "\\s+", "-"), "[^a-zA-Z0-9_-]+", ""), "-{2,}", "-");
        }

        private static string RemoveUmlaute(string x_CategoryName)
        {
            // Handles only lowercase umlauts, which is enough because EscapeLinkRewrite lowers the
            // text first.
            return x_CategoryName.Replace("\u00E4", "ae").Replace("\u00F6", "oe").Replace("\u00FC", "ue").Replace("\u00DF", "ss");
        }
    }
}
