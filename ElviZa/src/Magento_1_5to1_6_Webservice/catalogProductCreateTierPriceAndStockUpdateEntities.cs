namespace ElviZa.Magento_1_5to1_6_Webservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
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

        /// <remarks/>
        public string qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }

        /// <remarks/>
        public int is_in_stock {
            get {
                return this.is_in_stockField;
            }
            set {
                this.is_in_stockField = value;
                this.RaisePropertyChanged("is_in_stock");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int manage_stock {
            get {
                return this.manage_stockField;
            }
            set {
                this.manage_stockField = value;
                this.RaisePropertyChanged("manage_stock");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int use_config_manage_stock {
            get {
                return this.use_config_manage_stockField;
            }
            set {
                this.use_config_manage_stockField = value;
                this.RaisePropertyChanged("use_config_manage_stock");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int min_qty {
            get {
                return this.min_qtyField;
            }
            set {
                this.min_qtyField = value;
                this.RaisePropertyChanged("min_qty");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int use_config_min_qty {
            get {
                return this.use_config_min_qtyField;
            }
            set {
                this.use_config_min_qtyField = value;
                this.RaisePropertyChanged("use_config_min_qty");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int min_sale_qty {
            get {
                return this.min_sale_qtyField;
            }
            set {
                this.min_sale_qtyField = value;
                this.RaisePropertyChanged("min_sale_qty");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int use_config_min_sale_qty {
            get {
                return this.use_config_min_sale_qtyField;
            }
            set {
                this.use_config_min_sale_qtyField = value;
                this.RaisePropertyChanged("use_config_min_sale_qty");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int max_sale_qty {
            get {
                return this.max_sale_qtyField;
            }
            set {
                this.max_sale_qtyField = value;
                this.RaisePropertyChanged("max_sale_qty");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int use_config_max_sale_qty {
            get {
                return this.use_config_max_sale_qtyField;
            }
            set {
                this.use_config_max_sale_qtyField = value;
                this.RaisePropertyChanged("use_config_max_sale_qty");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int is_qty_decimal {
            get {
                return this.is_qty_decimalField;
            }
            set {
                this.is_qty_decimalField = value;
                this.RaisePropertyChanged("is_qty_decimal");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int backorders {
            get {
                return this.backordersField;
            }
            set {
                this.backordersField = value;
                this.RaisePropertyChanged("backorders");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int use_config_backorders {
            get {
                return this.use_config_backordersField;
            }
            set {
                this.use_config_backordersField = value;
                this.RaisePropertyChanged("use_config_backorders");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int notify_stock_qty {
            get {
                return this.notify_stock_qtyField;
            }
            set {
                this.notify_stock_qtyField = value;
                this.RaisePropertyChanged("notify_stock_qty");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int use_config_notify_stock_qty {
            get {
                return this.use_config_notify_stock_qtyField;
            }
            set {
                this.use_config_notify_stock_qtyField = value;
                this.RaisePropertyChanged("use_config_notify_stock_qty");
            }
        }

        /// <remarks/>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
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

        private associativeEntity[] additional_attributesField;

        private catalogInventoryStockItemUpdateEntity stock_dataField;

        /// <remarks/>
        public string[] categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
                this.RaisePropertyChanged("categories");
            }
        }

        /// <remarks/>
        public string[] websites {
            get {
                return this.websitesField;
            }
            set {
                this.websitesField = value;
                this.RaisePropertyChanged("websites");
            }
        }

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }

        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }

        /// <remarks/>
        public string short_description {
            get {
                return this.short_descriptionField;
            }
            set {
                this.short_descriptionField = value;
                this.RaisePropertyChanged("short_description");
            }
        }

        /// <remarks/>
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("weight");
            }
        }

        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }

        /// <remarks/>
        public string url_key {
            get {
                return this.url_keyField;
            }
            set {
                this.url_keyField = value;
                this.RaisePropertyChanged("url_key");
            }
        }

        /// <remarks/>
        public string url_path {
            get {
                return this.url_pathField;
            }
            set {
                this.url_pathField = value;
                this.RaisePropertyChanged("url_path");
            }
        }

        /// <remarks/>
        public string visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
                this.RaisePropertyChanged("visibility");
            }
        }

        /// <remarks/>
        public string[] category_ids {
            get {
                return this.category_idsField;
            }
            set {
                this.category_idsField = value;
                this.RaisePropertyChanged("category_ids");
            }
        }

        /// <remarks/>
        public string[] website_ids {
            get {
                return this.website_idsField;
            }
            set {
                this.website_idsField = value;
                this.RaisePropertyChanged("website_ids");
            }
        }

        /// <remarks/>
        public string has_options {
            get {
                return this.has_optionsField;
            }
            set {
                this.has_optionsField = value;
                this.RaisePropertyChanged("has_options");
            }
        }

        /// <remarks/>
        public string gift_message_available {
            get {
                return this.gift_message_availableField;
            }
            set {
                this.gift_message_availableField = value;
                this.RaisePropertyChanged("gift_message_available");
            }
        }

        /// <remarks/>
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }

        /// <remarks/>
        public string special_price {
            get {
                return this.special_priceField;
            }
            set {
                this.special_priceField = value;
                this.RaisePropertyChanged("special_price");
            }
        }

        /// <remarks/>
        public string special_from_date {
            get {
                return this.special_from_dateField;
            }
            set {
                this.special_from_dateField = value;
                this.RaisePropertyChanged("special_from_date");
            }
        }

        /// <remarks/>
        public string special_to_date {
            get {
                return this.special_to_dateField;
            }
            set {
                this.special_to_dateField = value;
                this.RaisePropertyChanged("special_to_date");
            }
        }

        /// <remarks/>
        public string tax_class_id {
            get {
                return this.tax_class_idField;
            }
            set {
                this.tax_class_idField = value;
                this.RaisePropertyChanged("tax_class_id");
            }
        }

        /// <remarks/>
        public catalogProductTierPriceEntity[] tier_price {
            get {
                return this.tier_priceField;
            }
            set {
                this.tier_priceField = value;
                this.RaisePropertyChanged("tier_price");
            }
        }

        /// <remarks/>
        public string meta_title {
            get {
                return this.meta_titleField;
            }
            set {
                this.meta_titleField = value;
                this.RaisePropertyChanged("meta_title");
            }
        }

        /// <remarks/>
        public string meta_keyword {
            get {
                return this.meta_keywordField;
            }
            set {
                this.meta_keywordField = value;
                this.RaisePropertyChanged("meta_keyword");
            }
        }

        /// <remarks/>
        public string meta_description {
            get {
                return this.meta_descriptionField;
            }
            set {
                this.meta_descriptionField = value;
                this.RaisePropertyChanged("meta_description");
            }
        }

        /// <remarks/>
        public string custom_design {
            get {
                return this.custom_designField;
            }
            set {
                this.custom_designField = value;
                this.RaisePropertyChanged("custom_design");
            }
        }

        /// <remarks/>
        public string custom_layout_update {
            get {
                return this.custom_layout_updateField;
            }
            set {
                this.custom_layout_updateField = value;
                this.RaisePropertyChanged("custom_layout_update");
            }
        }

        /// <remarks/>
        public string options_container {
            get {
                return this.options_containerField;
            }
            set {
                this.options_containerField = value;
                this.RaisePropertyChanged("options_container");
            }
        }

        /// <remarks/>
        public associativeEntity[] additional_attributes {
            get {
                return this.additional_attributesField;
            }
            set {
                this.additional_attributesField = value;
                this.RaisePropertyChanged("additional_attributes");
            }
        }

        /// <remarks/>
        public catalogInventoryStockItemUpdateEntity stock_data {
            get {
                return this.stock_dataField;
            }
            set {
                this.stock_dataField = value;
                this.RaisePropertyChanged("stock_data");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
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

        /// <remarks/>
        public string customer_group_id {
            get {
                return this.customer_group_idField;
            }
            set {
                this.customer_group_idField = value;
                this.RaisePropertyChanged("customer_group_id");
            }
        }

        /// <remarks/>
        public string website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
                this.RaisePropertyChanged("website");
            }
        }

        /// <remarks/>
        public int qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool qtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
                this.RaisePropertyChanged("qtySpecified");
            }
        }

        /// <remarks/>
        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged("priceSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
