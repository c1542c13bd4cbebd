using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace Utils.DataManipulation
{
    /// <summary>
    /// Pairs of list entries kept as one XML text, e.g. for a settings property.
    /// </summary>
    public static class Generic
    {
        /// <summary>
        /// &lt;List&gt;&lt;Entry&gt;&lt;name1&gt;list1[i]&lt;/name1&gt;&lt;name2&gt;list2[i]&lt;/name2&gt;&lt;/Entry&gt;...&lt;/List&gt;
        /// for the entries both lists have. x_Indent lays the text out on lines.
        /// </summary>
        public static string GetXmlFromListEntry<T1, T2>(List<T1> x_List1, string x_Name1, List<T2> x_List2, string x_Name2, bool x_Indent)
        {
            var root = new XElement("List");
            int count = Math.Min(x_List1.Count, x_List2.Count);
            for (int i = 0; i < count; i++)
            {
                root.Add(new XElement("Entry",
                    new XElement(x_Name1, Convert.ToString(x_List1[i], CultureInfo.InvariantCulture)),
                    new XElement(x_Name2, Convert.ToString(x_List2[i], CultureInfo.InvariantCulture))));
            }
            return root.ToString(x_Indent ? SaveOptions.None : SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// The values of x_Name1 and x_Name2 of each entry, in turn (name1 of the first entry,
        /// name2 of the first entry, name1 of the second, ...); null for an empty text.
        /// </summary>
        public static string[] GetListEntryPropertySequenceFromXml(string x_Xml, string x_Name1, string x_Name2)
        {
            if (string.IsNullOrWhiteSpace(x_Xml))
                return null;

            var values = new List<string>();
            foreach (XElement entry in XElement.Parse(x_Xml).Elements("Entry"))
            {
                values.Add((string)entry.Element(x_Name1));
                values.Add((string)entry.Element(x_Name2));
            }
            return values.ToArray();
        }
    }
}
