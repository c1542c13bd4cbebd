using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace ElviZa.DHLGkv34
{
    [XmlType(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", AnonymousType=true)]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    public enum EconomyActive
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1
    }
}
