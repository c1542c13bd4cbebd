namespace ElviZa.BLL.Data.DataClasses.DHLMeinPaket {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders", IsNullable=false)]
    public class notificationResponse {
        
        private object[] itemsField;
        
        private string versionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("confirmation", typeof(confirmationOrders))]
        [System.Xml.Serialization.XmlElementAttribute("error", typeof(errorOrders))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("confirmation", Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class confirmationOrders {
        
        private consignmentRef cancellationField;
        
        private consignmentRef consignmentField;
        
        private consignmentRef trackingNumberField;
        
        private returnRef returnField;
        
        private creditIdRef creditMemoField;
        
        private string[] messageField;
        
        private string[] warningField;
        
        /// <remarks/>
        public consignmentRef cancellation {
            get {
                return this.cancellationField;
            }
            set {
                this.cancellationField = value;
            }
        }
        
        /// <remarks/>
        public consignmentRef consignment {
            get {
                return this.consignmentField;
            }
            set {
                this.consignmentField = value;
            }
        }
        
        /// <remarks/>
        public consignmentRef trackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public returnRef @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
        
        /// <remarks/>
        public creditIdRef creditMemo {
            get {
                return this.creditMemoField;
            }
            set {
                this.creditMemoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("message")]
        public string[] message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("message", typeof(string), IsNullable=false)]
        public string[] warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
    }
}
