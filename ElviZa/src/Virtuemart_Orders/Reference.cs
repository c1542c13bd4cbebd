namespace ElviZa.Virtuemart_Orders {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Order/")]
    public class ShippingRate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string shipping_rate_idField;
        
        private string shipping_rate_nameField;
        
        private string shipping_rate_carrier_idField;
        
        private string shipping_rate_countryField;
        
        private string shipping_rate_zip_startField;
        
        private string shipping_rate_zip_endField;
        
        private string shipping_rate_weight_startField;
        
        private string shipping_rate_weight_endField;
        
        private string shipping_rate_valueField;
        
        private string shipping_rate_package_feeField;
        
        private string shipping_rate_currency_idField;
        
        private string shipping_rate_vat_idField;
        
        private string shipping_rate_list_orderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_id {
            get {
                return this.shipping_rate_idField;
            }
            set {
                this.shipping_rate_idField = value;
                this.RaisePropertyChanged("shipping_rate_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_name {
            get {
                return this.shipping_rate_nameField;
            }
            set {
                this.shipping_rate_nameField = value;
                this.RaisePropertyChanged("shipping_rate_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_carrier_id {
            get {
                return this.shipping_rate_carrier_idField;
            }
            set {
                this.shipping_rate_carrier_idField = value;
                this.RaisePropertyChanged("shipping_rate_carrier_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_country {
            get {
                return this.shipping_rate_countryField;
            }
            set {
                this.shipping_rate_countryField = value;
                this.RaisePropertyChanged("shipping_rate_country");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_zip_start {
            get {
                return this.shipping_rate_zip_startField;
            }
            set {
                this.shipping_rate_zip_startField = value;
                this.RaisePropertyChanged("shipping_rate_zip_start");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_zip_end {
            get {
                return this.shipping_rate_zip_endField;
            }
            set {
                this.shipping_rate_zip_endField = value;
                this.RaisePropertyChanged("shipping_rate_zip_end");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_weight_start {
            get {
                return this.shipping_rate_weight_startField;
            }
            set {
                this.shipping_rate_weight_startField = value;
                this.RaisePropertyChanged("shipping_rate_weight_start");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_weight_end {
            get {
                return this.shipping_rate_weight_endField;
            }
            set {
                this.shipping_rate_weight_endField = value;
                this.RaisePropertyChanged("shipping_rate_weight_end");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_value {
            get {
                return this.shipping_rate_valueField;
            }
            set {
                this.shipping_rate_valueField = value;
                this.RaisePropertyChanged("shipping_rate_value");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_package_fee {
            get {
                return this.shipping_rate_package_feeField;
            }
            set {
                this.shipping_rate_package_feeField = value;
                this.RaisePropertyChanged("shipping_rate_package_fee");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_currency_id {
            get {
                return this.shipping_rate_currency_idField;
            }
            set {
                this.shipping_rate_currency_idField = value;
                this.RaisePropertyChanged("shipping_rate_currency_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_vat_id {
            get {
                return this.shipping_rate_vat_idField;
            }
            set {
                this.shipping_rate_vat_idField = value;
                this.RaisePropertyChanged("shipping_rate_vat_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipping_rate_list_order {
            get {
                return this.shipping_rate_list_orderField;
            }
            set {
                this.shipping_rate_list_orderField = value;
                this.RaisePropertyChanged("shipping_rate_list_order");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Order/")]
    public class Coupon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string coupon_idField;
        
        private string coupon_codeField;
        
        private string percent_or_totalField;
        
        private string coupon_typeField;
        
        private string coupon_valueField;
        
        private string coupon_start_dateField;
        
        private string coupon_expiry_dateField;
        
        private string coupon_value_validField;
        
        private string publishedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_id {
            get {
                return this.coupon_idField;
            }
            set {
                this.coupon_idField = value;
                this.RaisePropertyChanged("coupon_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_code {
            get {
                return this.coupon_codeField;
            }
            set {
                this.coupon_codeField = value;
                this.RaisePropertyChanged("coupon_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string percent_or_total {
            get {
                return this.percent_or_totalField;
            }
            set {
                this.percent_or_totalField = value;
                this.RaisePropertyChanged("percent_or_total");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_type {
            get {
                return this.coupon_typeField;
            }
            set {
                this.coupon_typeField = value;
                this.RaisePropertyChanged("coupon_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_value {
            get {
                return this.coupon_valueField;
            }
            set {
                this.coupon_valueField = value;
                this.RaisePropertyChanged("coupon_value");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_start_date {
            get {
                return this.coupon_start_dateField;
            }
            set {
                this.coupon_start_dateField = value;
                this.RaisePropertyChanged("coupon_start_date");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_expiry_date {
            get {
                return this.coupon_expiry_dateField;
            }
            set {
                this.coupon_expiry_dateField = value;
                this.RaisePropertyChanged("coupon_expiry_date");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_value_valid {
            get {
                return this.coupon_value_validField;
            }
            set {
                this.coupon_value_validField = value;
                this.RaisePropertyChanged("coupon_value_valid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string published {
            get {
                return this.publishedField;
            }
            set {
                this.publishedField = value;
                this.RaisePropertyChanged("published");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Order/")]
    public class product : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string product_idField;
        
        private string quantityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Order/")]
    public class UpdateOrderStatusParam : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string order_idField;
        
        private string statusField;
        
        private string notifyField;
        
        private string commentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_id {
            get {
                return this.order_idField;
            }
            set {
                this.order_idField = value;
                this.RaisePropertyChanged("order_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notify {
            get {
                return this.notifyField;
            }
            set {
                this.notifyField = value;
                this.RaisePropertyChanged("notify");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("comment");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Order/")]
    public class OrderStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string order_status_idField;
        
        private string order_status_codeField;
        
        private string order_status_nameField;
        
        private string order_status_descriptionField;
        
        private string orderingField;
        
        private string vendor_idField;
        
        private string publishedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_status_id {
            get {
                return this.order_status_idField;
            }
            set {
                this.order_status_idField = value;
                this.RaisePropertyChanged("order_status_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_status_code {
            get {
                return this.order_status_codeField;
            }
            set {
                this.order_status_codeField = value;
                this.RaisePropertyChanged("order_status_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_status_name {
            get {
                return this.order_status_nameField;
            }
            set {
                this.order_status_nameField = value;
                this.RaisePropertyChanged("order_status_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_status_description {
            get {
                return this.order_status_descriptionField;
            }
            set {
                this.order_status_descriptionField = value;
                this.RaisePropertyChanged("order_status_description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ordering {
            get {
                return this.orderingField;
            }
            set {
                this.orderingField = value;
                this.RaisePropertyChanged("ordering");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_id {
            get {
                return this.vendor_idField;
            }
            set {
                this.vendor_idField = value;
                this.RaisePropertyChanged("vendor_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string published {
            get {
                return this.publishedField;
            }
            set {
                this.publishedField = value;
                this.RaisePropertyChanged("published");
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
