namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogInventoryStockItemUpdateEntity {
        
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
            }
        }
        
        /// <remarks/>
        public int is_in_stock {
            get {
                return this.is_in_stockField;
            }
            set {
                this.is_in_stockField = value;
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
            }
        }
        
        /// <remarks/>
        public int manage_stock {
            get {
                return this.manage_stockField;
            }
            set {
                this.manage_stockField = value;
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
            }
        }
        
        /// <remarks/>
        public int use_config_manage_stock {
            get {
                return this.use_config_manage_stockField;
            }
            set {
                this.use_config_manage_stockField = value;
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
            }
        }
        
        /// <remarks/>
        public int min_qty {
            get {
                return this.min_qtyField;
            }
            set {
                this.min_qtyField = value;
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
            }
        }
        
        /// <remarks/>
        public int use_config_min_qty {
            get {
                return this.use_config_min_qtyField;
            }
            set {
                this.use_config_min_qtyField = value;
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
            }
        }
        
        /// <remarks/>
        public int min_sale_qty {
            get {
                return this.min_sale_qtyField;
            }
            set {
                this.min_sale_qtyField = value;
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
            }
        }
        
        /// <remarks/>
        public int use_config_min_sale_qty {
            get {
                return this.use_config_min_sale_qtyField;
            }
            set {
                this.use_config_min_sale_qtyField = value;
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
            }
        }
        
        /// <remarks/>
        public int max_sale_qty {
            get {
                return this.max_sale_qtyField;
            }
            set {
                this.max_sale_qtyField = value;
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
            }
        }
        
        /// <remarks/>
        public int use_config_max_sale_qty {
            get {
                return this.use_config_max_sale_qtyField;
            }
            set {
                this.use_config_max_sale_qtyField = value;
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
            }
        }
        
        /// <remarks/>
        public int is_qty_decimal {
            get {
                return this.is_qty_decimalField;
            }
            set {
                this.is_qty_decimalField = value;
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
            }
        }
        
        /// <remarks/>
        public int backorders {
            get {
                return this.backordersField;
            }
            set {
                this.backordersField = value;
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
            }
        }
        
        /// <remarks/>
        public int use_config_backorders {
            get {
                return this.use_config_backordersField;
            }
            set {
                this.use_config_backordersField = value;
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
            }
        }
        
        /// <remarks/>
        public int notify_stock_qty {
            get {
                return this.notify_stock_qtyField;
            }
            set {
                this.notify_stock_qtyField = value;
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
            }
        }
        
        /// <remarks/>
        public int use_config_notify_stock_qty {
            get {
                return this.use_config_notify_stock_qtyField;
            }
            set {
                this.use_config_notify_stock_qtyField = value;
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
            }
        }
    }
}
