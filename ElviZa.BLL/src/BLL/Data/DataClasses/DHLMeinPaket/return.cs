namespace ElviZa.BLL.Data.DataClasses.DHLMeinPaket {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class @return {
        
        private string orderIdField;
        
        private string returnIdField;
        
        private price reductionField;

        private reductionReason reductionReasonField;
        
        private price reimbursedDeliveryCostsField;
        
        private string commentField;
        
        private returnEntry[] returnEntryField;
        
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
        public string returnId {
            get {
                return this.returnIdField;
            }
            set {
                this.returnIdField = value;
            }
        }
        
        /// <remarks/>
        public price reduction {
            get {
                return this.reductionField;
            }
            set {
                this.reductionField = value;
            }
        }
        
        /// <remarks/>
        public reductionReason reductionReason {
            get {
                return this.reductionReasonField;
            }
            set {
                this.reductionReasonField = value;
            }
        }
        
        /// <remarks/>
        public price reimbursedDeliveryCosts {
            get {
                return this.reimbursedDeliveryCostsField;
            }
            set {
                this.reimbursedDeliveryCostsField = value;
            }
        }
        
        /// <remarks/>
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("returnEntry")]
        public returnEntry[] returnEntry {
            get {
                return this.returnEntryField;
            }
            set {
                this.returnEntryField = value;
            }
        }
    }
}
