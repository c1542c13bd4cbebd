namespace ElviZa.DHLIntrashipWebservice {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EndorsementServiceconfiguration : System.ComponentModel.INotifyPropertyChanged {
        
        private EndorsementServiceconfigurationActive activeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EndorsementServiceconfigurationActive active {
            get {
                return default(ElviZa.DHLIntrashipWebservice.EndorsementServiceconfigurationActive);
            }
            set
            {
            }
        }

#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public class EndorsementServiceconfigurationTeZu : System.ComponentModel.INotifyPropertyChanged {
        
        private EndorsementServiceconfigurationTeZuActive activeField;
        
        private string tezuDateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EndorsementServiceconfigurationTeZuActive active {
            get {
                return default(ElviZa.DHLIntrashipWebservice.EndorsementServiceconfigurationTeZuActive);
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tezuDate {
            get {
                return null;
            }
            set {
            }
        }

#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DDServiceGroupDHLPaketTypeShipmentAdvisory : System.ComponentModel.INotifyPropertyChanged {
        
        private DDServiceGroupDHLPaketTypeShipmentAdvisoryAdvisoryData[] advisoryDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdvisoryData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public DDServiceGroupDHLPaketTypeShipmentAdvisoryAdvisoryData[] AdvisoryData {
            get {
                return null;
            }
            set {
            }
        }

#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DDServiceGroupDHLPaketTypeShipmentAdvisoryAdvisoryData : System.ComponentModel.INotifyPropertyChanged {
        
        private string moduleTypeField;
        
        private string mobilePhoneNumberField;
        
        private string emailAddressField;
        
        private string referenceField;
        
        private string languageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string ModuleType {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string MobilePhoneNumber {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string EmailAddress {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string Reference {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string Language {
            get {
                return null;
            }
            set {
            }
        }

#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public class DDServiceGroupDateTimeOptionType : System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        private ItemChoiceType itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Express1200", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Express1000", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Express0900", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlElementAttribute("ExpressSunday", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ExpressSaturday", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryEarly", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryAfternoon", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryOnTime", typeof(DDServiceGroupDateTimeOptionTypeDeliveryOnTime), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryEvening", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public object Item {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ItemChoiceType ItemElementName {
            get {
                return default(ElviZa.DHLIntrashipWebservice.ItemChoiceType);
            }
            set {
            }
        }

#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DDServiceGroupDateTimeOptionTypeDeliveryOnTime : System.ComponentModel.INotifyPropertyChanged {
        
        private string timeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string time {
            get {
                return null;
            }
            set {
            }
        }

#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public class DDServiceGroupOtherType : System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private ItemChoiceType5 itemElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COD", typeof(DDServiceGroupOtherTypeCOD), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DangerousGoods", typeof(DDServiceGroupOtherTypeDangerousGoods), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("HigherInsurance", typeof(DDServiceGroupOtherTypeHigherInsurance), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Unfree", typeof(DDServiceGroupOtherTypeUnfree), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlElementAttribute("DirectInjection", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Bulkfreight", typeof(DDServiceGroupOtherTypeBulkfreight), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Bypass", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public object Item {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ItemChoiceType5 ItemElementName {
            get {
                return default(ElviZa.DHLIntrashipWebservice.ItemChoiceType5);
            }
            set {
            }
        }

#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DDServiceGroupOtherTypeBulkfreight : System.ComponentModel.INotifyPropertyChanged {
        
        private DDServiceGroupOtherTypeBulkfreightBulkfreightType bulkfreightTypeField;
        
        private bool bulkfreightTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public DDServiceGroupOtherTypeBulkfreightBulkfreightType BulkfreightType {
            get {
                return default(ElviZa.DHLIntrashipWebservice.DDServiceGroupOtherTypeBulkfreightBulkfreightType);
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BulkfreightTypeSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DDServiceGroupOtherTypeCOD : System.ComponentModel.INotifyPropertyChanged {
        
        private decimal cODAmountField;
        
        private string cODCurrencyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public decimal CODAmount {
            get {
                return default(decimal);
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string CODCurrency {
            get {
                return null;
            }
            set {
            }
        }
        
#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DDServiceGroupOtherTypeDangerousGoods : System.ComponentModel.INotifyPropertyChanged {
        
        private string dangerousGoodsClassField;
        
        private string dangerousGoodsPackagingTypeField;
        
        private string dangerousGoodsUNCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string DangerousGoodsClass {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string DangerousGoodsPackagingType {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string DangerousGoodsUNCode {
            get {
                return null;
            }
            set {
            }
        }

#pragma warning disable CS0067 // PropertyChanged wird niemals verwendet.
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
#pragma warning restore CS0067
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
