namespace ElviZa.BLL.Data.DataClasses.DHLMeinPaket {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class creditMemo {
        
        private string consignmentIdField;
        
        private string returnIdField;
        
        private string orderIdField;
        
        private string creditIdField;
        
        private price creditAmountField;

        private creditMemoReason creditMemoReasonField;
        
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
        public string returnId {
            get {
                return this.returnIdField;
            }
            set {
                this.returnIdField = value;
            }
        }
        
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
        public string creditId {
            get {
                return this.creditIdField;
            }
            set {
                this.creditIdField = value;
            }
        }
        
        /// <remarks/>
        public price creditAmount {
            get {
                return this.creditAmountField;
            }
            set {
                this.creditAmountField = value;
            }
        }
        
        /// <remarks/>
        public creditMemoReason creditMemoReason {
            get {
                return this.creditMemoReasonField;
            }
            set {
                this.creditMemoReasonField = value;
            }
        }
    }
}
