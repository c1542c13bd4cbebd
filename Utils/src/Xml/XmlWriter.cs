using System.Security;
using System.Xml;

namespace Utils.Xml
{
    public static partial class XmlWriter
    {
        /// <summary>
        /// The text with &lt;, &gt;, &amp;, " and ' written as XML entities.
        /// </summary>
        public static string XmlEscape(string x_Text)
        {
            return x_Text == null ? null : SecurityElement.Escape(x_Text);
        }

        /// <summary>
        /// The first child node of x_Node named x_Name; null if there is none (or x_Node is null).
        /// </summary>
        public static XmlNode GetNode(ref XmlNode x_Node, string x_Name)
        {
            if (x_Node == null)
                return null;
            foreach (XmlNode child in x_Node.ChildNodes)
                if (child.Name == x_Name)
                    return child;
            return null;
        }

        /// <summary>
        /// Replaces the element by one named x_NewName with the same attributes and children;
        /// x_Node then refers to the new element.
        /// </summary>
        public static void RenameNode(ref XmlNode x_Node, string x_NewName)
        {
            XmlElement renamed = x_Node.OwnerDocument.CreateElement(x_NewName, x_Node.NamespaceURI);
            if (x_Node.Attributes != null)
                foreach (XmlAttribute attribute in x_Node.Attributes)
                    renamed.Attributes.Append((XmlAttribute)attribute.CloneNode(true));
            while (x_Node.FirstChild != null)
                renamed.AppendChild(x_Node.FirstChild);
            if (x_Node.ParentNode != null)
                x_Node.ParentNode.ReplaceChild(renamed, x_Node);
            x_Node = renamed;
        }
    }
}
