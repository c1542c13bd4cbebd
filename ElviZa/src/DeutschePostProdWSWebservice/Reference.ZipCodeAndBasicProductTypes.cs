namespace ElviZa.DeutschePostProdWSWebservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class nationalZipCodeGroupType : object, System.ComponentModel.INotifyPropertyChanged {
        private string nameField;
        
        private string descriptionField;
        
        private object itemField;

        private ItemChoiceType itemElementNameField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nationalZipCodeArea", typeof(nationalZipCodeGroupTypeNationalZipCodeArea), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("routeRegion", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("routeZone", typeof(string), Order=2)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ItemChoiceType ItemElementName {
            get {
                return default(ItemChoiceType);
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class nationalZipCodeGroupTypeNationalZipCodeArea : object, System.ComponentModel.INotifyPropertyChanged {
        private string firstZipCodeField;
        
        private string lastZipCodeField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string firstZipCode {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string lastZipCode {
            get {
                return null;
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class nationalZipCodeListType : object, System.ComponentModel.INotifyPropertyChanged {
        private string nameField;
        
        private string descriptionField;
        
        private string[] nationalZipCodeField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nationalZipCode", Order=2)]
        public string[] nationalZipCode {
            get {
                return null;
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class accountProdReferenceType : object, System.ComponentModel.INotifyPropertyChanged {
        private countryType[] countryNegativListField;
        
        private string prodWSIDField;
        
        private string versionField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlArrayItemAttribute("country", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public countryType[] countryNegativList {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ProdWS-ID")]
        public string ProdWSID {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string version {
            get {
                return null;
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class basicProductType : object, System.ComponentModel.INotifyPropertyChanged {
        private extendedIdentifierType extendedIdentifierField;
        
        private unitPriceType priceDefinitionField;
        
        private slidingPriceListType slidingPriceListField;
        
        private basicProductTypeDimensionList dimensionListField;
        
        private numericValueType weightField;
        
        private propertyType[] propertyListField;
        
        private groupedPropertyType[] groupedPropertyListField;
        
        private destinationAreaType destinationAreaField;
        
        private documentReferenceType[] documentReferenceListField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public extendedIdentifierType extendedIdentifier {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public unitPriceType priceDefinition {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public slidingPriceListType slidingPriceList {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public basicProductTypeDimensionList dimensionList {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public numericValueType weight {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("property", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public propertyType[] propertyList {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("groupedProperty", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public groupedPropertyType[] groupedPropertyList {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public destinationAreaType destinationArea {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("documentReference", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public documentReferenceType[] documentReferenceList {
            get {
                return null;
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class slidingPriceListType : object, System.ComponentModel.INotifyPropertyChanged {
        private string nameField;
        
        private string shortNameField;
        
        private string descriptionField;
        
        private string annotationField;
        
        private slidingPriceType[] slidingPriceField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string shortName {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string annotation {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slidingPrice", Order=4)]
        public slidingPriceType[] slidingPrice {
            get {
                return null;
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class slidingPriceType : object, System.ComponentModel.INotifyPropertyChanged {
        private numericValueType slidingScaleField;
        
        private unitPriceType priceField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public numericValueType slidingScale {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public unitPriceType price {
            get {
                return null;
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class basicProductTypeDimensionList : object, System.ComponentModel.INotifyPropertyChanged {
        private numericValueType lengthField;
        
        private numericValueType widthField;
        
        private numericValueType heightField;
        
        private numericValueType diameterField;
        
        private numericValueType girthField;
        
        private numericValueType addedEdgeLengthField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public numericValueType length {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public numericValueType width {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public numericValueType height {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public numericValueType diameter {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public numericValueType girth {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public numericValueType addedEdgeLength {
            get {
                return null;
            }
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
