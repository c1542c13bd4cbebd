/*
 * Keeps group, key and value triples that move to and from XML. The collection is the XML root and
 * offers a static reader plus an Add that builds a property from three strings. Group and key are
 * written as attributes, and the value as element text.
 */
using System.Collections.Generic;
using Utils.DataManipulation;
using System.Xml.Serialization;

namespace ElviZa.Config
{
    [XmlRootAttribute("CustomPropertyCollection")]
    public class CustomPropertyCollection : List<CustomProperty>
    {
        public CustomPropertyCollection() : base() {}

        public CustomPropertyCollection(IEnumerable<CustomProperty> x_Collection) : base(x_Collection) { }

        /// <summary>
        /// The collection stored as XML text; null for null or empty text.
        /// </summary>
        public static CustomPropertyCollection Deserialize(string x_Xml)
        {
            return Serializer.Deserialize<CustomPropertyCollection>(x_Xml);
        }

        /// <summary>
        /// The object initializer runs the parameterless constructor first and then overwrites all
        /// three fields, so a null argument stays null here instead of becoming an empty string.
        /// </summary>
        public void Add(string x_Group, string x_Key, string x_Value)
        {
            this.Add(new CustomProperty()
            {
                Group = x_Group,
                Key = x_Key,
                Value = x_Value,
            });
        }
    }

    public class CustomProperty : SerializeableObject
    {
        public CustomProperty()
            : base()
        {
            Group = "";
            Key = "";
            Value = "";
        }

        public CustomProperty(string x_Group, string x_Key, string x_Value)
            : base()
        {
            Group = x_Group;
            Key = x_Key;
            Value = x_Value;
        }

        /// <summary>
        /// A name and value pair of no group (ElviZa CustomPropertiesEditor's rows).
        /// </summary>
        public CustomProperty(string x_Key, string x_Value)
            : this("", x_Key, x_Value)
        {
        }

        #region Eigenschaften

        public const string DefaultGroupName = "Allgemein";

        private string _Group;

        /// <summary>
        /// The short attribute name Grp is what stored XML contains, so changing it would stop
        /// existing text from reading back its groups.
        /// </summary>
        [XmlAttributeAttribute("Grp")]
        public string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        [XmlAttributeAttribute("Key")]
        public string Key { get; set; }

        /// <summary>
        /// Value becomes the element's inner text rather than an attribute.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        #endregion
    }
}
