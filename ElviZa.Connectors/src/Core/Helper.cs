using System.Xml;

namespace ElviZa.Connectors.Core
{
    /// <summary>
    /// XML helpers of the connectors.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The XML fragments (one element per order, item, ...) under one root element.
        /// </summary>
        public static string XmlMerge(string x_Fragments, string x_RootName)
        {
            return $"<{x_RootName}>{x_Fragments}</{x_RootName}>";
        }

        /// <summary>
        /// The XML text as a document; an empty text gives an empty document.
        /// </summary>
        public static XmlDocument LoadXmlFromString(string x_Xml)
        {
            var doc = new XmlDocument();
            if (!string.IsNullOrWhiteSpace(x_Xml))
                doc.LoadXml(x_Xml);
            return doc;
        }
    }

    /// <summary>
    /// The marketplace refused the call (limit reached, data rejected, unknown error).
    /// </summary>
    public class WS_UnknownMarketPlaceException : System.Exception
    {
        public WS_UnknownMarketPlaceException(string x_Message) : base(x_Message) { }
    }

    /// <summary>
    /// The marketplace did not accept the credentials.
    /// </summary>
    public class WS_AuthenticationFailedException : System.Exception
    {
        public WS_AuthenticationFailedException(string x_Message) : base(x_Message) { }
    }
}
