// Stand-in for the older eBay SDK: only the types and members this project calls.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace eBay.SDK.Model
{
    /// <summary>Model objects kept as XML text in the database (XmlSerializer of the concrete type).</summary>
    public static class SdkXml
    {
        public static string ToXml(object x_Value)
        {
            if (x_Value == null) return null;
            StringWriter w = new StringWriter();
            new XmlSerializer(x_Value.GetType()).Serialize(w, x_Value);
            return w.ToString();
        }

        public static T FromXml<T>(string x_Xml)
        {
            return string.IsNullOrEmpty(x_Xml) ? default(T) : (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(x_Xml));
        }
    }

    /// <summary>Copies the public properties of an object to and from a Hashtable or XML (name = value text).</summary>
    public class PropertySerializer
    {
        private readonly object mTarget;
        public PropertySerializer(object x_Target) { mTarget = x_Target; }

        public Hashtable ToHashtable()
        {
            Hashtable h = new Hashtable();
            foreach (PropertyInfo p in Props()) h[p.Name] = p.GetValue(mTarget, null);
            return h;
        }

        public void FromHashtable(Hashtable x_Values)
        {
            foreach (PropertyInfo p in Props())
            {
                if (!x_Values.ContainsKey(p.Name) || x_Values[p.Name] == null) continue;
                object v = x_Values[p.Name];
                p.SetValue(mTarget, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, v.ToString()) : Convert.ChangeType(v, p.PropertyType, System.Globalization.CultureInfo.InvariantCulture), null);
            }
        }

        public string ToXml()
        {
            XmlDocument d = new XmlDocument();
            XmlElement root = d.CreateElement("Properties");
            d.AppendChild(root);
            foreach (DictionaryEntry e in ToHashtable())
            {
                if (e.Value == null) continue;
                XmlElement el = d.CreateElement((string)e.Key);
                el.InnerText = Convert.ToString(e.Value, System.Globalization.CultureInfo.InvariantCulture);
                root.AppendChild(el);
            }
            return d.OuterXml;
        }

        public void FromXml(string x_Xml)
        {
            XmlDocument d = new XmlDocument();
            d.LoadXml(x_Xml);
            Hashtable h = new Hashtable();
            foreach (XmlNode n in d.DocumentElement.ChildNodes) h[n.Name] = n.InnerText;
            FromHashtable(h);
        }

        private PropertyInfo[] Props()
        {
            return Array.FindAll(mTarget.GetType().GetProperties(), p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal)));
        }
    }
}
