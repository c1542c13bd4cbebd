using System.Xml;

namespace Utils.Xml
{
    // The node writers the Shopware client and mapping (ElviZa) call.
    public static partial class XmlWriter
    {
        /// <summary>
        /// Appends an element named x_Name (with x_Value as its text, escaped on output) to x_Parent and returns it.
        /// The element is made by the parent's own document, as the callers hand in documents other than the
        /// parent's; x_Document is used only where x_Parent is a document itself.
        /// </summary>
        public static XmlNode AddChild(XmlDocument x_Document, XmlNode x_Parent, string x_Name, string x_Value = null)
        {
            XmlDocument tDocument = x_Parent as XmlDocument ?? x_Parent.OwnerDocument ?? x_Document;
            XmlNode tChild = tDocument.CreateElement(x_Name);
            if (x_Value != null)
                tChild.InnerText = x_Value;
            return x_Parent.AppendChild(tChild);
        }

        /// <summary>Sets the attribute x_Name of the element to x_Value.</summary>
        public static void AddAttribute(XmlNode x_Node, string x_Name, string x_Value)
        {
            ((XmlElement)x_Node).SetAttribute(x_Name, x_Value);
        }

        /// <summary>A document of the XML text; a text that is no XML gives an empty document.</summary>
        public static XmlDocument ConvertToXmlDocument(string x_Xml)
        {
            XmlDocument tDocument = new XmlDocument();
            if (x_Xml != null && x_Xml.TrimStart().StartsWith("<"))
                tDocument.LoadXml(x_Xml);
            return tDocument;
        }

        /// <summary>Copies the nodes of x_Source that the XPath selects under x_Target.</summary>
        public static void CopyTo(string x_XPath, XmlNode x_Target, XmlDocument x_Source)
        {
            XmlDocument tDocument = x_Target as XmlDocument ?? x_Target.OwnerDocument;
            foreach (XmlNode tNode in x_Source.SelectNodes(x_XPath))
                x_Target.AppendChild(tDocument.ImportNode(tNode, true));
        }
    }
}
