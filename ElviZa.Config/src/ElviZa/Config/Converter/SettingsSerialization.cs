using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElviZa.Config
{
    /// <summary>
    /// Writes setting values as child elements of an XML node and reads them back.
    /// </summary>
    public class SerializerHelper
    {
        public static readonly SerializerHelper Instance = new SerializerHelper();

        public void WriteValue<T>(XmlNode x_Node, string x_Name, T x_Value)
        {
            XmlElement element = x_Node.OwnerDocument.CreateElement(x_Name);
            element.InnerText = x_Value == null ? "" : Convert.ToString(x_Value, CultureInfo.InvariantCulture);
            x_Node.AppendChild(element);
        }

        /// <summary>
        /// False, with x_Value left at default(T), when the node has no such child or its text does
        /// not convert.
        /// </summary>
        public bool ReadValue<T>(XmlNode x_Node, string x_Name, out T x_Value)
        {
            x_Value = default(T);
            XmlNode child = x_Node.SelectSingleNode(x_Name);
            if (child == null)
                return false;
            try
            {
                x_Value = (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(child.InnerText);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public static class XmlHelper
    {
        public static string XmlSerializeToString(object x_Object)
        {
            if (x_Object == null)
                return null;
            using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                new XmlSerializer(x_Object.GetType()).Serialize(writer, x_Object);
                return writer.ToString();
            }
        }
    }

    public static class XmlStrHelper
    {
        /// <summary>
        /// The dictionary as &lt;Dictionary&gt;&lt;Entry Key=".." Value=".."/&gt;...&lt;/Dictionary&gt;; null stays null.
        /// </summary>
        public static string FromDictionary<TKey, TValue>(Dictionary<TKey, TValue> x_Dictionary)
        {
            if (x_Dictionary == null)
                return null;
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Dictionary");
            doc.AppendChild(root);
            foreach (KeyValuePair<TKey, TValue> entry in x_Dictionary)
            {
                XmlElement element = doc.CreateElement("Entry");
                element.SetAttribute("Key", Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
                element.SetAttribute("Value", Convert.ToString(entry.Value, CultureInfo.InvariantCulture));
                root.AppendChild(element);
            }
            return doc.OuterXml;
        }
    }

    public static class Enums
    {
        /// <summary>
        /// The enum member of that name (case ignored); an empty or unknown name gives default(T).
        /// </summary>
        public static T ParseEnum<T>(string x_Value) where T : struct
        {
            T result;
            return Enum.TryParse(x_Value, true, out result) ? result : default(T);
        }
    }
}
