// Stand-in for the ZUGFeRD-csharp library: only the members this project calls.
using System.Xml;

namespace s2industries.ZUGFeRD
{
    /// <summary>The version of the electronic invoice format.</summary>
    public enum ZUGFeRDVersion
    {
    }

    /// <summary>An electronic invoice, held as its XML document.</summary>
    public class InvoiceDescriptor
    {
        public XmlDocument XMLContent { get; set; } = new XmlDocument();
    }
}
