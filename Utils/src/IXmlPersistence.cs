/*
 * Implementers write their state into an XmlNode and read it back from one.
 */
using System.Xml;

namespace Utils
{
    public interface IXmlPersistence
    {
        void WriteXml(XmlNode x_Node);
        void ReadXml(XmlNode x_Node);
    }
}
