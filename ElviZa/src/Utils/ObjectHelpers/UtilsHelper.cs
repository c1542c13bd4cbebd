using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ElviZa.Base.ObjectHelpers
{
    /// <summary>
    /// Small list, text and country code rules shared by the lists and the synchronizers.
    /// Partial: the translation helper stands with the translation code.
    /// </summary>
    public static partial class UtilsHelper
    {
        /// <summary>
        /// Letters with accents or umlauts and the plain letter that stands for them in keys.
        /// </summary>
        public static readonly Dictionary<char, char> SpecialChar = new Dictionary<char, char>
        {
            { 'ä', 'a' }, { 'ö', 'o' }, { 'ü', 'u' }, { 'Ä', 'A' }, { 'Ö', 'O' }, { 'Ü', 'U' }, { 'ß', 's' },
            { 'à', 'a' }, { 'á', 'a' }, { 'â', 'a' }, { 'è', 'e' }, { 'é', 'e' }, { 'ê', 'e' }, { 'ë', 'e' },
            { 'ì', 'i' }, { 'í', 'i' }, { 'î', 'i' }, { 'ï', 'i' }, { 'ò', 'o' }, { 'ó', 'o' }, { 'ô', 'o' },
            { 'ù', 'u' }, { 'ú', 'u' }, { 'û', 'u' }, { 'ç', 'c' }, { 'ñ', 'n' },
        };

        /// <summary>
        /// Every run of consecutive entries, the longest first and, of equal length, the earlier
        /// first: [a, b, c] gives [a, b, c], [a, b], [b, c], [a], [b], [c].
        /// </summary>
        public static IEnumerable<List<string>> CreateSublists(List<string> x_List)
        {
            for (int length = x_List.Count; length > 0; length--)
                for (int start = 0; start + length <= x_List.Count; start++)
                    yield return x_List.GetRange(start, length);
        }

        /// <summary>
        /// An absolute http or https address with a host. Under the relaxed rule an address without
        /// its scheme ("www.example.com/x") counts as well.
        /// </summary>
        public static bool IsValidHttpUrl(string x_Url, bool x_Relaxed)
        {
            if (string.IsNullOrWhiteSpace(x_Url)) return false;
            if (IsHttpUri(x_Url)) return true;
            return x_Relaxed && !x_Url.Contains("://") && IsHttpUri("http://" + x_Url);
        }

        private static bool IsHttpUri(string x_Url)
        {
            Uri uri;
            return Uri.TryCreate(x_Url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && uri.Host.Contains('.');
        }

        /// <summary>
        /// The entries of a country code list separated by commas or semicolons, untrimmed.
        /// </summary>
        public static List<string> SplittCountryCollectionCodes(string x_CountryCodes)
        {
            if (string.IsNullOrEmpty(x_CountryCodes)) return new List<string>();
            return x_CountryCodes.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// The codes joined with ", "; with x_Trim each is trimmed and blank ones are left out.
        /// </summary>
        public static string JoinCountryCollection(List<string> x_CountryCodes, bool x_Trim)
        {
            IEnumerable<string> codes = x_CountryCodes;
            if (x_Trim)
                codes = codes.Select(c => c.Trim()).Where(c => c.Length > 0);
            return string.Join(", ", codes);
        }

        /// <summary>
        /// True for a two-letter ISO 3166 country code ("DE", "at").
        /// </summary>
        public static bool TryResolveCountryCodeFromString(string x_Code)
        {
            if (x_Code == null || x_Code.Length != 2 || !x_Code.All(char.IsLetter)) return false;
            try
            {
                new RegionInfo(x_Code.ToUpperInvariant());
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
