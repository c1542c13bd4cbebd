// Stand-in for the older eBay SDK: only the types and members this project calls.
using System.Xml;

namespace eBay.SDK.Model.Attributes
{
    public class ValueList : SdkCollection<IValue> { }

    public class Value : IValue
    {
        public ValueTypes Type { get; set; }
        public int ValueId { get; set; }
        public string ValueLiteral { get; set; }
    }

    public class Attribute : IAttribute
    {
        public int AttributeId { get; set; }
        public AttributeTypes Type { get; set; }
        public ValueList ValueList { get; set; } = new ValueList();
    }

    public class AttributeSet : SdkCollection<IAttribute>, IAttributeSet
    {
        public int CSId { get; set; }
        public int CategoryId { get; set; }
        public string ProductId { get; set; }
        void IAttributeSet.Add(IAttribute attribute) { Add(attribute); }
    }

    /// <summary>The attribute sets of an item, read from their XML: AttributeSet[@id], Attribute[@id], Value[@id] holding the literal.</summary>
    public class Attributes : IAttributes
    {
        public IAttributeSetCollection AttributeSets { get; set; } = new AttributeSetCollection();

        public void FromXml(string x_Xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(x_Xml);
            AttributeSetCollection sets = new AttributeSetCollection();
            foreach (XmlElement s in doc.SelectNodes("//AttributeSet"))
            {
                AttributeSet set = new AttributeSet { CSId = Id(s) };
                foreach (XmlElement a in s.SelectNodes("Attribute"))
                {
                    Attribute attr = new Attribute { AttributeId = Id(a) };
                    foreach (XmlElement v in a.SelectNodes("Value"))
                        attr.ValueList.Add(new Value { ValueId = Id(v), ValueLiteral = v.InnerText });
                    set.Add(attr);
                }
                sets.Add(set);
            }
            AttributeSets = sets;
        }

        public string ToXml()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Attributes");
            doc.AppendChild(root);
            foreach (IAttributeSet set in AttributeSets)
            {
                XmlElement s = doc.CreateElement("AttributeSet");
                s.SetAttribute("id", set.CSId.ToString());
                root.AppendChild(s);
                foreach (IAttribute attr in (System.Collections.IEnumerable)set)
                {
                    XmlElement a = doc.CreateElement("Attribute");
                    a.SetAttribute("id", attr.AttributeId.ToString());
                    s.AppendChild(a);
                    foreach (IValue v in attr.ValueList)
                    {
                        XmlElement e = doc.CreateElement("Value");
                        e.SetAttribute("id", v.ValueId.ToString());
                        e.InnerText = v.ValueLiteral ?? "";
                        a.AppendChild(e);
                    }
                }
            }
            return doc.OuterXml;
        }

        private static int Id(XmlElement x_El) { return int.TryParse(x_El.GetAttribute("id"), out int id) ? id : 0; }
    }
}
