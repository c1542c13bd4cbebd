using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Small helpers the shipping connectors share; the connector-related
    /// part stands beside the connectors.
    /// </summary>
    public static partial class GeneralHelper
    {
        public static class Person
        {
            /// <summary>
            /// Splits a receiver's name: x_Name1 is the first name line (the first company line when
            /// there is no name line), x_LastName the last word of the name line. Both are "" when
            /// nothing is given.
            /// </summary>
            public static void SplitName(List<string> x_NameLines, List<string> x_CompanyLines, out string x_LastName, out string x_Name1)
            {
                string nameLine = FirstNotEmpty(x_NameLines);
                x_LastName = nameLine.Split(' ').Last();
                x_Name1 = nameLine != "" ? nameLine : FirstNotEmpty(x_CompanyLines);
            }

            static string FirstNotEmpty(IEnumerable<string> x_Lines)
            {
                return (x_Lines ?? Enumerable.Empty<string>()).Where(l => !string.IsNullOrWhiteSpace(l)).Select(l => l.Trim()).FirstOrDefault() ?? "";
            }
        }

        public static class Joins
        {
            /// <summary>
            /// The non-empty entries, trimmed, joined by ", " ("" for none).
            /// </summary>
            public static string CreateCommaSeperatedString(IEnumerable<string> x_Values)
            {
                return string.Join(", ", (x_Values ?? Enumerable.Empty<string>()).Where(v => !string.IsNullOrWhiteSpace(v)).Select(v => v.Trim()));
            }
        }

        public static class Logging
        {
            /// <summary>
            /// Heads each entry of a connector's extended log, which holds the receivers' addresses.
            /// </summary>
            public const string Disclaimer = "Contains personal data of the receivers; keep it only as long as it is needed.";
        }
    }
}
