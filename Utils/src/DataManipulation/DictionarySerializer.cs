using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Utils.DataManipulation
{
    public class DictionarySerializer : IXmlSerializable
    {
        /// <summary>
        /// A private field for the <see cref="Dictionary"/> property.
        /// </summary>
        private IDictionary dictionary;

        /// <summary>
        /// Creates a new instance of the serializable dictionary.
        /// </summary>
        public DictionarySerializer()
        {
        }

        /// <summary>
        /// Creates a new instance of the serializable dictionary with
        /// the underlying dictionary already set.
        /// </summary>
        /// <param name="dictionary">The dictionary to be serialized.</param>
        public DictionarySerializer(IDictionary dictionary)
        {
            this.dictionary = dictionary;
        }

        public static void Serialize(IDictionary dictionary, Stream stream)
        {
            var dictionarySerializer = new DictionarySerializer(dictionary);
            var serializer = new XmlSerializer(dictionarySerializer.GetType());
            serializer.Serialize(stream, dictionarySerializer);
        }

        public static IDictionary Deserialize(Stream stream)
        {
            var serializer = new XmlSerializer(typeof(DictionarySerializer));
            var output = serializer.Deserialize(stream) as DictionarySerializer;
            return (output != null) ? output.Dictionary : null;
        }

        /// <summary>
        /// The underlying dictionary being serialized.
        /// </summary>
        public IDictionary Dictionary
        {
            get
            {
                return this.dictionary;
            }
            set
            {
                this.dictionary = value;
            }
        }
        #region IXmlSerializable Members

        /// <summary>
        /// Implemented to satisfy the IXmlSerializable interface.
        /// </summary>
        /// <returns>null, always.</returns>
        [ExcludeFromCodeCoverage]
        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Deserializes the dictionary from the incoming XML.
        /// </summary>
        /// <param name="reader">The reader for the incoming stream.</param>
        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            string keyType = reader.GetAttribute("KeyType");
            string valueType = reader.GetAttribute("ValueType");
            if (keyType != null && valueType != null)
            {
                this.dictionary = this.dictionary ??
                    new Hashtable();

                var keySerializer = new XmlSerializer(this.GetKeyValueType(keyType, ref reader));
                var valueSerializer = new XmlSerializer(this.GetKeyValueType(valueType, ref reader));

                reader.Read();

                while (reader.LocalName == "Item")
                {
                    reader.ReadStartElement();

                    reader.ReadStartElement("Key");
                    var key = keySerializer.Deserialize(reader);
                    reader.ReadEndElement();

                    reader.ReadStartElement("Value");
                    var value = valueSerializer.Deserialize(reader);
                    reader.ReadEndElement();

                    this.dictionary.Add(key, value);
                    reader.ReadEndElement();
                    reader.MoveToContent();
                }
                
                reader.Read();
            }
        }

        /// <summary>
        /// This method serializes this serializable dictionary into an XML web message.
        /// </summary>
        /// <param name="writer">The writer of the underlying output stream.</param>
        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            var properties = new XmlSerializerNamespaces();
            properties.Add("", "");

            // find the concrete generic data types in use by the underlying dictionary
            // and assign them as attributes of the output XML
            var dictionaryInterface = Array.Find(this.dictionary.GetType().GetInterfaces(), i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IDictionary<,>));
            var dictionaryGenericTypes = dictionaryInterface != null ? dictionaryInterface.GetGenericArguments() : new[] { typeof(object), typeof(object) };
            writer.WriteAttributeString("KeyType", dictionaryGenericTypes[0].AssemblyQualifiedName);
            writer.WriteAttributeString("ValueType", dictionaryGenericTypes[1].AssemblyQualifiedName);
            var keySerializer = new XmlSerializer(dictionaryGenericTypes[0]);
            var valueSerializer = new XmlSerializer(dictionaryGenericTypes[1]);

            foreach (DictionaryEntry entry in this.dictionary)
            {
                writer.WriteStartElement("Item");

                writer.WriteStartElement("Key");
                keySerializer.Serialize(writer, entry.Key, properties);
                writer.WriteEndElement();

                writer.WriteStartElement("Value");
                valueSerializer.Serialize(writer, entry.Value, properties);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Retrieves a type based on an assembly qualified name specified
        /// in the XML.
        /// </summary>
        /// <param name="typeName">The assembly qualified name of the type to use.</param>
        /// <param name="reader">The XML reader being used, which is used if an error occurs.</param>
        /// <returns>The type specified.</returns>
        [ExcludeFromCodeCoverage]
        private Type GetKeyValueType(string typeName, ref XmlReader reader)
        {
            try
            {
                return Type.GetType(typeName, true);
            }
            catch
            {
                throw new XmlException(string.Format("Invalid type, {0}, in KeyValueType attribute.", typeName), null, ((IXmlLineInfo)reader).LineNumber, ((IXmlLineInfo)reader).LinePosition);
            }
        }

        #endregion
    }
}
