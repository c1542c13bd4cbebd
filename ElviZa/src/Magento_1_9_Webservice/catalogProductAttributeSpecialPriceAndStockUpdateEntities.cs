namespace ElviZa.Magento_1_9_Webservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.SerializableAttribute()]
    public class catalogProductAttributeEntityToCreate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string attribute_codeField;
        
        private string frontend_inputField;
        
        private string scopeField;
        
        private string default_valueField;
        
        private int is_uniqueField;
        
        private bool is_uniqueFieldSpecified;
        
        private int is_requiredField;
        
        private bool is_requiredFieldSpecified;
        
        private string[] apply_toField;
        
        private int is_configurableField;
        
        private bool is_configurableFieldSpecified;
        
        private int is_searchableField;
        
        private bool is_searchableFieldSpecified;
        
        private int is_visible_in_advanced_searchField;
        
        private bool is_visible_in_advanced_searchFieldSpecified;
        
        private int is_comparableField;
        
        private bool is_comparableFieldSpecified;
        
        private int is_used_for_promo_rulesField;
        
        private bool is_used_for_promo_rulesFieldSpecified;
        
        private int is_visible_on_frontField;
        
        private bool is_visible_on_frontFieldSpecified;
        
        private int used_in_product_listingField;
        
        private bool used_in_product_listingFieldSpecified;
        
        private associativeEntity[] additional_fieldsField;
        
        private catalogProductAttributeFrontendLabelEntity[] frontend_labelField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string attribute_code {
            get {
                return this.attribute_codeField;
            }
            set {
                this.attribute_codeField = value;
                this.RaisePropertyChanged("attribute_code");
            }
        }
        
        public string frontend_input {
            get {
                return this.frontend_inputField;
            }
            set {
                this.frontend_inputField = value;
                this.RaisePropertyChanged("frontend_input");
            }
        }
        
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
                this.RaisePropertyChanged("scope");
            }
        }
        
        public string default_value {
            get {
                return this.default_valueField;
            }
            set {
                this.default_valueField = value;
                this.RaisePropertyChanged("default_value");
            }
        }
        
        public int is_unique {
            get {
                return this.is_uniqueField;
            }
            set {
                this.is_uniqueField = value;
                this.RaisePropertyChanged("is_unique");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_uniqueSpecified {
            get {
                return this.is_uniqueFieldSpecified;
            }
            set {
                this.is_uniqueFieldSpecified = value;
                this.RaisePropertyChanged("is_uniqueSpecified");
            }
        }
        
        public int is_required {
            get {
                return this.is_requiredField;
            }
            set {
                this.is_requiredField = value;
                this.RaisePropertyChanged("is_required");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_requiredSpecified {
            get {
                return this.is_requiredFieldSpecified;
            }
            set {
                this.is_requiredFieldSpecified = value;
                this.RaisePropertyChanged("is_requiredSpecified");
            }
        }
        
        public string[] apply_to {
            get {
                return this.apply_toField;
            }
            set {
                this.apply_toField = value;
                this.RaisePropertyChanged("apply_to");
            }
        }
        
        public int is_configurable {
            get {
                return this.is_configurableField;
            }
            set {
                this.is_configurableField = value;
                this.RaisePropertyChanged("is_configurable");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_configurableSpecified {
            get {
                return this.is_configurableFieldSpecified;
            }
            set {
                this.is_configurableFieldSpecified = value;
                this.RaisePropertyChanged("is_configurableSpecified");
            }
        }
        
        public int is_searchable {
            get {
                return this.is_searchableField;
            }
            set {
                this.is_searchableField = value;
                this.RaisePropertyChanged("is_searchable");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_searchableSpecified {
            get {
                return this.is_searchableFieldSpecified;
            }
            set {
                this.is_searchableFieldSpecified = value;
                this.RaisePropertyChanged("is_searchableSpecified");
            }
        }
        
        public int is_visible_in_advanced_search {
            get {
                return this.is_visible_in_advanced_searchField;
            }
            set {
                this.is_visible_in_advanced_searchField = value;
                this.RaisePropertyChanged("is_visible_in_advanced_search");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_visible_in_advanced_searchSpecified {
            get {
                return this.is_visible_in_advanced_searchFieldSpecified;
            }
            set {
                this.is_visible_in_advanced_searchFieldSpecified = value;
                this.RaisePropertyChanged("is_visible_in_advanced_searchSpecified");
            }
        }
        
        public int is_comparable {
            get {
                return this.is_comparableField;
            }
            set {
                this.is_comparableField = value;
                this.RaisePropertyChanged("is_comparable");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_comparableSpecified {
            get {
                return this.is_comparableFieldSpecified;
            }
            set {
                this.is_comparableFieldSpecified = value;
                this.RaisePropertyChanged("is_comparableSpecified");
            }
        }
        
        public int is_used_for_promo_rules {
            get {
                return this.is_used_for_promo_rulesField;
            }
            set {
                this.is_used_for_promo_rulesField = value;
                this.RaisePropertyChanged("is_used_for_promo_rules");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_used_for_promo_rulesSpecified {
            get {
                return this.is_used_for_promo_rulesFieldSpecified;
            }
            set {
                this.is_used_for_promo_rulesFieldSpecified = value;
                this.RaisePropertyChanged("is_used_for_promo_rulesSpecified");
            }
        }
        
        public int is_visible_on_front {
            get {
                return this.is_visible_on_frontField;
            }
            set {
                this.is_visible_on_frontField = value;
                this.RaisePropertyChanged("is_visible_on_front");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_visible_on_frontSpecified {
            get {
                return this.is_visible_on_frontFieldSpecified;
            }
            set {
                this.is_visible_on_frontFieldSpecified = value;
                this.RaisePropertyChanged("is_visible_on_frontSpecified");
            }
        }
        
        public int used_in_product_listing {
            get {
                return this.used_in_product_listingField;
            }
            set {
                this.used_in_product_listingField = value;
                this.RaisePropertyChanged("used_in_product_listing");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool used_in_product_listingSpecified {
            get {
                return this.used_in_product_listingFieldSpecified;
            }
            set {
                this.used_in_product_listingFieldSpecified = value;
                this.RaisePropertyChanged("used_in_product_listingSpecified");
            }
        }
        
        public associativeEntity[] additional_fields {
            get {
                return this.additional_fieldsField;
            }
            set {
                this.additional_fieldsField = value;
                this.RaisePropertyChanged("additional_fields");
            }
        }
        
        public catalogProductAttributeFrontendLabelEntity[] frontend_label {
            get {
                return this.frontend_labelField;
            }
            set {
                this.frontend_labelField = value;
                this.RaisePropertyChanged("frontend_label");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.SerializableAttribute()]
    public class catalogProductAttributeSetEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int set_idField;
        
        private bool set_idFieldSpecified;
        
        private string nameField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public int set_id {
            get {
                return this.set_idField;
            }
            set {
                this.set_idField = value;
                this.RaisePropertyChanged("set_id");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool set_idSpecified {
            get {
                return this.set_idFieldSpecified;
            }
            set {
                this.set_idFieldSpecified = value;
                this.RaisePropertyChanged("set_idSpecified");
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.SerializableAttribute()]
    public class catalogProductSpecialPriceReturnEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string special_priceField;
        
        private string special_from_dateField;
        
        private string special_to_dateField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string special_price {
            get {
                return this.special_priceField;
            }
            set {
                this.special_priceField = value;
                this.RaisePropertyChanged("special_price");
            }
        }
        
        public string special_from_date {
            get {
                return this.special_from_dateField;
            }
            set {
                this.special_from_dateField = value;
                this.RaisePropertyChanged("special_from_date");
            }
        }
        
        public string special_to_date {
            get {
                return this.special_to_dateField;
            }
            set {
                this.special_to_dateField = value;
                this.RaisePropertyChanged("special_to_date");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.SerializableAttribute()]
    public class catalogInventoryStockItemUpdateEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qtyField;
        
        private int is_in_stockField;
        
        private bool is_in_stockFieldSpecified;
        
        private int manage_stockField;
        
        private bool manage_stockFieldSpecified;
        
        private int use_config_manage_stockField;
        
        private bool use_config_manage_stockFieldSpecified;
        
        private int min_qtyField;
        
        private bool min_qtyFieldSpecified;
        
        private int use_config_min_qtyField;
        
        private bool use_config_min_qtyFieldSpecified;
        
        private int min_sale_qtyField;
        
        private bool min_sale_qtyFieldSpecified;
        
        private int use_config_min_sale_qtyField;
        
        private bool use_config_min_sale_qtyFieldSpecified;
        
        private int max_sale_qtyField;
        
        private bool max_sale_qtyFieldSpecified;
        
        private int use_config_max_sale_qtyField;
        
        private bool use_config_max_sale_qtyFieldSpecified;
        
        private int is_qty_decimalField;
        
        private bool is_qty_decimalFieldSpecified;
        
        private int backordersField;
        
        private bool backordersFieldSpecified;
        
        private int use_config_backordersField;
        
        private bool use_config_backordersFieldSpecified;
        
        private int notify_stock_qtyField;
        
        private bool notify_stock_qtyFieldSpecified;
        
        private int use_config_notify_stock_qtyField;
        
        private bool use_config_notify_stock_qtyFieldSpecified;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }
        
        public int is_in_stock {
            get {
                return this.is_in_stockField;
            }
            set {
                this.is_in_stockField = value;
                this.RaisePropertyChanged("is_in_stock");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_in_stockSpecified {
            get {
                return this.is_in_stockFieldSpecified;
            }
            set {
                this.is_in_stockFieldSpecified = value;
                this.RaisePropertyChanged("is_in_stockSpecified");
            }
        }
        
        public int manage_stock {
            get {
                return this.manage_stockField;
            }
            set {
                this.manage_stockField = value;
                this.RaisePropertyChanged("manage_stock");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool manage_stockSpecified {
            get {
                return this.manage_stockFieldSpecified;
            }
            set {
                this.manage_stockFieldSpecified = value;
                this.RaisePropertyChanged("manage_stockSpecified");
            }
        }
        
        public int use_config_manage_stock {
            get {
                return this.use_config_manage_stockField;
            }
            set {
                this.use_config_manage_stockField = value;
                this.RaisePropertyChanged("use_config_manage_stock");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool use_config_manage_stockSpecified {
            get {
                return this.use_config_manage_stockFieldSpecified;
            }
            set {
                this.use_config_manage_stockFieldSpecified = value;
                this.RaisePropertyChanged("use_config_manage_stockSpecified");
            }
        }
        
        public int min_qty {
            get {
                return this.min_qtyField;
            }
            set {
                this.min_qtyField = value;
                this.RaisePropertyChanged("min_qty");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool min_qtySpecified {
            get {
                return this.min_qtyFieldSpecified;
            }
            set {
                this.min_qtyFieldSpecified = value;
                this.RaisePropertyChanged("min_qtySpecified");
            }
        }
        
        public int use_config_min_qty {
            get {
                return this.use_config_min_qtyField;
            }
            set {
                this.use_config_min_qtyField = value;
                this.RaisePropertyChanged("use_config_min_qty");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool use_config_min_qtySpecified {
            get {
                return this.use_config_min_qtyFieldSpecified;
            }
            set {
                this.use_config_min_qtyFieldSpecified = value;
                this.RaisePropertyChanged("use_config_min_qtySpecified");
            }
        }
        
        public int min_sale_qty {
            get {
                return this.min_sale_qtyField;
            }
            set {
                this.min_sale_qtyField = value;
                this.RaisePropertyChanged("min_sale_qty");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool min_sale_qtySpecified {
            get {
                return this.min_sale_qtyFieldSpecified;
            }
            set {
                this.min_sale_qtyFieldSpecified = value;
                this.RaisePropertyChanged("min_sale_qtySpecified");
            }
        }
        
        public int use_config_min_sale_qty {
            get {
                return this.use_config_min_sale_qtyField;
            }
            set {
                this.use_config_min_sale_qtyField = value;
                this.RaisePropertyChanged("use_config_min_sale_qty");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool use_config_min_sale_qtySpecified {
            get {
                return this.use_config_min_sale_qtyFieldSpecified;
            }
            set {
                this.use_config_min_sale_qtyFieldSpecified = value;
                this.RaisePropertyChanged("use_config_min_sale_qtySpecified");
            }
        }
        
        public int max_sale_qty {
            get {
                return this.max_sale_qtyField;
            }
            set {
                this.max_sale_qtyField = value;
                this.RaisePropertyChanged("max_sale_qty");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool max_sale_qtySpecified {
            get {
                return this.max_sale_qtyFieldSpecified;
            }
            set {
                this.max_sale_qtyFieldSpecified = value;
                this.RaisePropertyChanged("max_sale_qtySpecified");
            }
        }
        
        public int use_config_max_sale_qty {
            get {
                return this.use_config_max_sale_qtyField;
            }
            set {
                this.use_config_max_sale_qtyField = value;
                this.RaisePropertyChanged("use_config_max_sale_qty");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool use_config_max_sale_qtySpecified {
            get {
                return this.use_config_max_sale_qtyFieldSpecified;
            }
            set {
                this.use_config_max_sale_qtyFieldSpecified = value;
                this.RaisePropertyChanged("use_config_max_sale_qtySpecified");
            }
        }
        
        public int is_qty_decimal {
            get {
                return this.is_qty_decimalField;
            }
            set {
                this.is_qty_decimalField = value;
                this.RaisePropertyChanged("is_qty_decimal");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_qty_decimalSpecified {
            get {
                return this.is_qty_decimalFieldSpecified;
            }
            set {
                this.is_qty_decimalFieldSpecified = value;
                this.RaisePropertyChanged("is_qty_decimalSpecified");
            }
        }
        
        public int backorders {
            get {
                return this.backordersField;
            }
            set {
                this.backordersField = value;
                this.RaisePropertyChanged("backorders");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool backordersSpecified {
            get {
                return this.backordersFieldSpecified;
            }
            set {
                this.backordersFieldSpecified = value;
                this.RaisePropertyChanged("backordersSpecified");
            }
        }
        
        public int use_config_backorders {
            get {
                return this.use_config_backordersField;
            }
            set {
                this.use_config_backordersField = value;
                this.RaisePropertyChanged("use_config_backorders");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool use_config_backordersSpecified {
            get {
                return this.use_config_backordersFieldSpecified;
            }
            set {
                this.use_config_backordersFieldSpecified = value;
                this.RaisePropertyChanged("use_config_backordersSpecified");
            }
        }
        
        public int notify_stock_qty {
            get {
                return this.notify_stock_qtyField;
            }
            set {
                this.notify_stock_qtyField = value;
                this.RaisePropertyChanged("notify_stock_qty");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool notify_stock_qtySpecified {
            get {
                return this.notify_stock_qtyFieldSpecified;
            }
            set {
                this.notify_stock_qtyFieldSpecified = value;
                this.RaisePropertyChanged("notify_stock_qtySpecified");
            }
        }
        
        public int use_config_notify_stock_qty {
            get {
                return this.use_config_notify_stock_qtyField;
            }
            set {
                this.use_config_notify_stock_qtyField = value;
                this.RaisePropertyChanged("use_config_notify_stock_qty");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool use_config_notify_stock_qtySpecified {
            get {
                return this.use_config_notify_stock_qtyFieldSpecified;
            }
            set {
                this.use_config_notify_stock_qtyFieldSpecified = value;
                this.RaisePropertyChanged("use_config_notify_stock_qtySpecified");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
