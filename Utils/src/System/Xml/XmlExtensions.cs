using System.Collections.Generic;

namespace System.Xml
{
    public static class XmlExtensions
    {
        /// <summary>
        /// Appends an empty root element ("root") to the document.
        /// </summary>
        public static XmlElement AddRootElement(this XmlDocument x_Doc)
        {
            return (XmlElement)x_Doc.AppendChild(x_Doc.CreateElement("root"));
        }

        /// <summary>
        /// The texts of the child elements named x_Name; with x_Deep, of all such elements below x_Element.
        /// </summary>
        public static List<string> GetChildNodes(this XmlElement x_Element, string x_Name, bool x_Deep)
        {
            List<string> result = new List<string>();
            foreach (XmlNode node in x_Element.SelectNodes(x_Deep ? ".//" + x_Name : x_Name))
                result.Add(node.InnerText);
            return result;
        }
    }
}
