/*
 * Wraps an Amazon feed Product so it can sit inside a larger XML document, holding either the
 * deserialized Product, its raw XML, or both. ReadXml stores the element's outer XML in
 * ProductRawXml and then deserializes that copy into Product. WriteXml writes Product if set;
 * otherwise it first rebuilds Product from ProductRawXml.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;


namespace ElviZa.BLL.Data.DataClasses.Amazon {
    /// <remarks/>
    public class AmazonProductContainer : IXmlSerializable {
        /// <summary>
        /// The Amazon API Product instance.
        /// </summary>
        [XmlIgnore]
        private Product product;

        /// <summary>
        /// The raw XML of the Product data.
        /// </summary>
        [XmlIgnore]
        private string productRawXml = string.Empty;

        /// <remarks/>
        public AmazonProductContainer() {
            
        }

        /// <remarks/>
        public AmazonProductContainer(Product x_Product) {
            product = x_Product;
        }

        /// <remarks/>
        public AmazonProductContainer(string x_Xml) {
            // Both ProductRawXml and Product get set, because ReadXml runs on a reader over the
            // given string.
            using (StringReader reader = new StringReader(x_Xml)) {
                using (XmlReader xmlReader = XmlReader.Create(reader)) {
                    ReadXml(xmlReader);
                }
            }
        }

        public Product Product {
            get { return product; }
            set { product = value; }
        }

        /// <remarks/>
        public string ProductRawXml {
            get {
                return this.productRawXml;
            }
            set {
                this.productRawXml = value;
            }
        }

        /// <remarks/>
        public System.Xml.Schema.XmlSchema GetSchema() {
            return null;
        }

        /// <remarks/>
        public void ReadXml(XmlReader reader) {
            reader.MoveToContent();
            // ReadOuterXml reads the whole element and moves the reader past it, as the outer
            // serializer expects. The reader can't be rewound, so the stored string is parsed
            // again below.
            ProductRawXml = reader.ReadOuterXml();

            using (StringReader textReader = new StringReader(ProductRawXml)) {
                using (XmlReader xmlReader = XmlReader.Create(textReader)) {
                    XmlSerializer serializer = new XmlSerializer(typeof(Product));
                    Product = (Product) serializer.Deserialize(xmlReader);
                }
            }
        }

        /// <remarks/>
        public void WriteXml(XmlWriter writer) {
            // If Product is null and ProductRawXml is blank, nothing is written, leaving the
            // element empty.
            if (Product != null) {
                writer.WriteRaw(writer.GetString<Product>(Product));
            } else if (!String.IsNullOrWhiteSpace(this.ProductRawXml)) {
                // ReadXml sets Product from the raw XML. Clearing ProductRawXml afterwards means
                // later writes use Product only.
                ReadXml(XmlReader.Create(new StringReader(this.ProductRawXml)));
                this.ProductRawXml = string.Empty;
                writer.WriteRaw(writer.GetString<Product>(Product));
            } 
        }
    }
}
