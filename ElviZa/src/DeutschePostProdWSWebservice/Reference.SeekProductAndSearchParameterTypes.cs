namespace ElviZa.DeutschePostProdWSWebservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public class seekProductRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        private string mandantIDField;
        private string subMandantIDField;
        private searchParameterType[] searchParameterListField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mandantID {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string subMandantID {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("searchParameter", IsNullable=false)]
        public searchParameterType[] searchParameterList {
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
    public class searchParameterType : object, System.ComponentModel.INotifyPropertyChanged {
        private searchParameterTypeProductID productIDField;
        private searchParameterTypeProductName productNameField;
        private searchParameterTypeProductPrice productPriceField;
        private searchParameterTypeProductValidity productValidityField;
        private searchParameterTypeProductDimension[] productDimensionListField;
        private searchParameterTypeProductWeight productWeightField;
        private searchParameterTypeProperty[] productPropertyListField;
        private searchParameterTypeProductUsage productUsageField;
        private searchParameterTypeProductCategory productCategoryField;
        private searchParameterTypeProductStampType productStampTypeField;
        private searchParameterTypeProductGroup productGroupField;
        private searchParameterTypeBranch branchField;
        private searchParameterTypeDestination destinationField;
        private bool destinationFieldSpecified;
        private searchParameterTypeCountryGroupList countryGroupListField;
        private searchParameterTypeChargeZoneList chargeZoneListField;
        private searchParameterTypeCountryList countryListField;
        private searchParameterTypeAdditionalProductList additionalProductListField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public searchParameterTypeProductID productID {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public searchParameterTypeProductName productName {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public searchParameterTypeProductPrice productPrice {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public searchParameterTypeProductValidity productValidity {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("productDimension", IsNullable=false)]
        public searchParameterTypeProductDimension[] productDimensionList {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public searchParameterTypeProductWeight productWeight {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("property", IsNullable=false)]
        public searchParameterTypeProperty[] productPropertyList {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public searchParameterTypeProductUsage productUsage {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public searchParameterTypeProductCategory productCategory {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public searchParameterTypeProductStampType productStampType {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public searchParameterTypeProductGroup productGroup {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public searchParameterTypeBranch branch {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public searchParameterTypeDestination destination {
            get {
                return default(searchParameterTypeDestination);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destinationSpecified {
            get {
                return true;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public searchParameterTypeCountryGroupList countryGroupList {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public searchParameterTypeChargeZoneList chargeZoneList {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public searchParameterTypeCountryList countryList {
            get {
                return null;
            }
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public searchParameterTypeAdditionalProductList additionalProductList {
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
    public class searchParameterTypeProductID : object, System.ComponentModel.INotifyPropertyChanged {
        private alphanumericOperatorType operatorField;
        private string idField;
        private string sourceField;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public alphanumericOperatorType @operator {
            get {
                return default(alphanumericOperatorType);
            }
            set {
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string id {
            get {
                return null;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string source {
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
