namespace ElviZa.BLL.Data.DataClasses.DHLMeinPaket {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders", IsNullable=false)]
    public class notificationRequest {
        
        private header headerField;
        
        private cancellation[] cancellationsField;
        
        private consignment[] consignmentsField;
        
        private trackingNumber[] trackingNumbersField;
        
        private @return[] returnsField;
        
        private creditMemo[] creditsField;
        
        private string versionField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public header header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public cancellation[] cancellations {
            get {
                return this.cancellationsField;
            }
            set {
                this.cancellationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public consignment[] consignments {
            get {
                return this.consignmentsField;
            }
            set {
                this.consignmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public trackingNumber[] trackingNumbers {
            get {
                return this.trackingNumbersField;
            }
            set {
                this.trackingNumbersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public @return[] returns {
            get {
                return this.returnsField;
            }
            set {
                this.returnsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public creditMemo[] credits {
            get {
                return this.creditsField;
            }
            set {
                this.creditsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
