using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Utils.DataTypes
{
    /// <summary>
    /// Class for creating XML serializable dictionary containing the same key and value paris as the Dictionary&lt;TKey, TValue&gt; base class
    /// </summary>
    /// <typeparam name="TKey">Type of the key</typeparam>
    /// <typeparam name="TValue">Type of the value</typeparam>
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        /// <summary>
        /// Create instance.
        /// </summary>
        /// <param name="x_Comparer">Type of comparer needed for the dictionary instance</param>
        public SerializableDictionary(IEqualityComparer<TKey> x_Comparer) : base(x_Comparer)
        {
        }

        /// <summary>
        /// Create instance.
        /// </summary>
        public SerializableDictionary() : base()
        {
        }

        /// <summary>
        /// For compatibility to IXmlSerializable interface. Not needed.
        /// </summary>
        /// <returns>Returns always 'null'.</returns>
        public XmlSchema GetSchema()
        {
            // XmlSerializer does not call this to read or write data, so no schema is supplied.
            return null;
        }

        /// <summary>
        /// For IXmlSerializable. Read all key and value pairs of the instance.
        /// </summary>
        /// <param name="reader">The instance of XmlReader class.</param>
        public void ReadXml(XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            bool isEmpty = reader.IsEmptyElement;
            reader.Read();
            if (isEmpty)
                return;

            reader.MoveToContent();
            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadEndElement();
                this[key] = value;
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        /// <summary>
        /// For IXmlSerializable. Write all key and value pairs of the instance.
        /// </summary>
        /// <param name="writer">The instance of XmlWriter class.</param>
        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            foreach (KeyValuePair<TKey, TValue> pair in this)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, pair.Key);
                writer.WriteEndElement();
                writer.WriteStartElement("value");
                valueSerializer.Serialize(writer, pair.Value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
