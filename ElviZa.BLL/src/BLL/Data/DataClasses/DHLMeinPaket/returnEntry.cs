namespace ElviZa.BLL.Data.DataClasses.DHLMeinPaket {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class returnEntry {
        
        private string productIdField;
        
        private string meinPaketIdField;
        
        private string eanField;
        
        private string manufacturerNameField;
        
        private string manufacturerPNField;
        
        private long quantityField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string meinPaketId {
            get {
                return this.meinPaketIdField;
            }
            set {
                this.meinPaketIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string ean {
            get {
                return this.eanField;
            }
            set {
                this.eanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string manufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public string manufacturerPN {
            get {
                return this.manufacturerPNField;
            }
            set {
                this.manufacturerPNField = value;
            }
        }
        
        /// <remarks/>
        public long quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
}
