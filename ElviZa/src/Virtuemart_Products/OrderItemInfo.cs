namespace ElviZa.Virtuemart_Products {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public class OrderItemInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string order_idField;
        
        private string userinfo_idField;
        
        private string vendor_idField;
        
        private string product_idField;
        
        private string order_item_skuField;
        
        private string order_item_nameField;
        
        private string product_quantityField;
        
        private string product_item_priceField;
        
        private string product_final_priceField;
        
        private string order_item_currencyField;
        
        private string order_statusField;
        
        private string product_attributeField;
        
        private string created_onField;
        
        private string modified_onField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userinfo_id {
            get {
                return this.userinfo_idField;
            }
            set {
                this.userinfo_idField = value;
                this.RaisePropertyChanged("userinfo_id");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_item_sku {
            get {
                return this.order_item_skuField;
            }
            set {
                this.order_item_skuField = value;
                this.RaisePropertyChanged("order_item_sku");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_item_name {
            get {
                return this.order_item_nameField;
            }
            set {
                this.order_item_nameField = value;
                this.RaisePropertyChanged("order_item_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_quantity {
            get {
                return this.product_quantityField;
            }
            set {
                this.product_quantityField = value;
                this.RaisePropertyChanged("product_quantity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_item_price {
            get {
                return this.product_item_priceField;
            }
            set {
                this.product_item_priceField = value;
                this.RaisePropertyChanged("product_item_price");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_final_price {
            get {
                return this.product_final_priceField;
            }
            set {
                this.product_final_priceField = value;
                this.RaisePropertyChanged("product_final_price");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_item_currency {
            get {
                return this.order_item_currencyField;
            }
            set {
                this.order_item_currencyField = value;
                this.RaisePropertyChanged("order_item_currency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_status {
            get {
                return this.order_statusField;
            }
            set {
                this.order_statusField = value;
                this.RaisePropertyChanged("order_status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_attribute {
            get {
                return this.product_attributeField;
            }
            set {
                this.product_attributeField = value;
                this.RaisePropertyChanged("product_attribute");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string created_on {
            get {
                return this.created_onField;
            }
            set {
                this.created_onField = value;
                this.RaisePropertyChanged("created_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modified_on {
            get {
                return this.modified_onField;
            }
            set {
                this.modified_onField = value;
                this.RaisePropertyChanged("modified_on");
            }
        }
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
    protected void RaisePropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null))
        {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    }
}
