namespace ElviZa.Magento_1_9_Webservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class associativeMultiEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string keyField;
        
        private string[] valueField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public string key {
            get {
                return null;
            }
            set {
            }
        }
        
        public string[] value {
            get {
                return null;
            }
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductAdditionalAttributesEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private associativeMultiEntity[] multi_dataField;
        
        private associativeEntity[] single_dataField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public associativeMultiEntity[] multi_data {
            get {
                return null;
            }
            set {
            }
        }
        
        public associativeEntity[] single_data {
            get {
                return null;
            }
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductCreateEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] categoriesField;
        
        private string[] websitesField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string short_descriptionField;
        
        private string weightField;
        
        private string statusField;
        
        private string url_keyField;
        
        private string url_pathField;
        
        private string visibilityField;
        
        private string[] category_idsField;
        
        private string[] website_idsField;
        
        private string has_optionsField;
        
        private string gift_message_availableField;
        
        private string priceField;
        
        private string special_priceField;
        
        private string special_from_dateField;
        
        private string special_to_dateField;
        
        private string tax_class_idField;
        
        private catalogProductTierPriceEntity[] tier_priceField;
        
        private string meta_titleField;
        
        private string meta_keywordField;
        
        private string meta_descriptionField;
        
        private string custom_designField;
        
        private string custom_layout_updateField;
        
        private string options_containerField;
        
        private catalogProductAdditionalAttributesEntity additional_attributesField;
        
        private catalogInventoryStockItemUpdateEntity stock_dataField;
        
        private string[] associated_skusField;
        
        private string[] configurable_attributesField;
        
        private associativeEntity[] price_changesField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public string[] categories {
            get {
                return null;
            }
            set {
            }
        }
        
        public string[] websites {
            get {
                return null;
            }
            set {
            }
        }
        
        public string name {
            get {
                return null;
            }
            set {
            }
        }
        
        public string description {
            get {
                return null;
            }
            set {
            }
        }
        
        public string short_description {
            get {
                return null;
            }
            set {
            }
        }
        
        public string weight {
            get {
                return null;
            }
            set {
            }
        }
        
        public string status {
            get {
                return null;
            }
            set {
            }
        }
        
        public string url_key {
            get {
                return null;
            }
            set {
            }
        }
        
        public string url_path {
            get {
                return null;
            }
            set {
            }
        }
        
        public string visibility {
            get {
                return null;
            }
            set {
            }
        }
        
        public string[] category_ids {
            get {
                return null;
            }
            set {
            }
        }
        
        public string[] website_ids {
            get {
                return null;
            }
            set {
            }
        }
        
        public string has_options {
            get {
                return null;
            }
            set {
            }
        }
        
        public string gift_message_available {
            get {
                return null;
            }
            set {
            }
        }
        
        public string price {
            get {
                return null;
            }
            set {
            }
        }
        
        public string special_price {
            get {
                return null;
            }
            set {
            }
        }
        
        public string special_from_date {
            get {
                return null;
            }
            set {
            }
        }
        
        public string special_to_date {
            get {
                return null;
            }
            set {
            }
        }
        
        public string tax_class_id {
            get {
                return null;
            }
            set {
            }
        }
        
        public catalogProductTierPriceEntity[] tier_price {
            get {
                return null;
            }
            set {
            }
        }
        
        public string meta_title {
            get {
                return null;
            }
            set {
            }
        }
        
        public string meta_keyword {
            get {
                return null;
            }
            set {
            }
        }
        
        public string meta_description {
            get {
                return null;
            }
            set {
            }
        }
        
        public string custom_design {
            get {
                return null;
            }
            set {
            }
        }
        
        public string custom_layout_update {
            get {
                return null;
            }
            set {
            }
        }
        
        public string options_container {
            get {
                return null;
            }
            set {
            }
        }
        
        public catalogProductAdditionalAttributesEntity additional_attributes {
            get {
                return null;
            }
            set {
            }
        }
        
        public catalogInventoryStockItemUpdateEntity stock_data {
            get {
                return null;
            }
            set {
            }
        }
        
        public string[] associated_skus {
            get {
                return null;
            }
            set {
            }
        }
        
        public string[] configurable_attributes {
            get {
                return null;
            }
            set {
            }
        }
        
        public associativeEntity[] price_changes {
            get {
                return null;
            }
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductTierPriceEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string customer_group_idField;
        
        private string websiteField;
        
        private int qtyField;
        
        private bool qtyFieldSpecified;
        
        private double priceField;
        
        private bool priceFieldSpecified;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public string customer_group_id {
            get {
                return null;
            }
            set {
            }
        }
        
        public string website {
            get {
                return null;
            }
            set {
            }
        }
        
        public int qty {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool qtySpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        public double price {
            get {
                return 0;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
