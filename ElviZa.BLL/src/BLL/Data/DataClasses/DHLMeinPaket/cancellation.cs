namespace ElviZa.BLL.Data.DataClasses.DHLMeinPaket {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class cancellation {
        
        private string orderIdField;
        
        private string consignmentIdField;
        
        private cancellationEntry[] cancellationEntryField;

        /// <remarks/>
        public string orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        public string consignmentId {
            get {
                return this.consignmentIdField;
            }
            set {
                this.consignmentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cancellationEntry")]
        public cancellationEntry[] cancellationEntry {
            get {
                return this.cancellationEntryField;
            }
            set {
                this.cancellationEntryField = value;
            }
        }
    }
}
