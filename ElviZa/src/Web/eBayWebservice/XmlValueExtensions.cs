using System.Xml;

namespace ElviZa.Web.eBayWebservice
{
    /// <summary>
    /// Reads the text of a reply element as an XML Schema value ("true"/"1", "42").
    /// </summary>
    internal static class XmlValueExtensions
    {
        public static bool XmlToBool(this string x_Text)
        {
            return XmlConvert.ToBoolean(x_Text.Trim());
        }

        public static int XmlToInt(this string x_Text)
        {
            return XmlConvert.ToInt32(x_Text.Trim());
        }

        public static long XmlToLong(this string x_Text)
        {
            return XmlConvert.ToInt64(x_Text.Trim());
        }
    }
}
