using System.Xml;

// What PrestaCache calls (nothing else calls these): the older non-generic RestClientBase's static XML
// field helpers and ElviZa.Managers.LogManager.
namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// Field helpers on an XML text; a path is an XPath below the document (an element name matches that
    /// element anywhere). The text comes back unchanged when the path is empty or matches nothing.
    /// </summary>
    public static class RestClientBase
    {
        public static string GetFieldValueFromXml(string x_Xml, string x_Path)
        {
            XmlNode node = string.IsNullOrEmpty(x_Path) ? null : LoadXml(x_Xml).SelectSingleNode("//" + x_Path);
            return node == null ? null : node.InnerText;
        }

        public static string InjectIntoTargetField(string x_Xml, string x_Path, string x_Value)
        {
            if (string.IsNullOrEmpty(x_Path))
                return x_Xml;
            XmlDocument doc = LoadXml(x_Xml);
            XmlNode node = doc.SelectSingleNode("//" + x_Path);
            if (node == null)
                return x_Xml;
            node.InnerText = x_Value ?? "";
            return doc.OuterXml;
        }

        public static string RemoveFieldFromXml(string x_Xml, string x_Path)
        {
            if (string.IsNullOrEmpty(x_Path))
                return x_Xml;
            XmlDocument doc = LoadXml(x_Xml);
            XmlNodeList nodes = doc.SelectNodes("//" + x_Path);
            if (nodes.Count == 0)
                return x_Xml;
            foreach (XmlNode node in nodes)
                node.ParentNode.RemoveChild(node);
            return doc.OuterXml;
        }

        private static XmlDocument LoadXml(string x_Xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(x_Xml);
            return doc;
        }
    }
}

namespace ElviZa.Managers
{
    /// <summary>
    /// Writes to the application log (log4net).
    /// </summary>
    public static class LogManager
    {
        public static void Info(string x_Text)
        {
            log4net.LogManager.GetLogger(typeof(LogManager)).Info(x_Text);
        }

        /// <summary>
        /// Logs a heading and its text as one line (PrestaClient's reply log).
        /// </summary>
        public static void Info(string x_Text, string x_Details)
        {
            Info(x_Text + x_Details);
        }
    }
}
