namespace ElviZa.Virtuemart_Products {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public class ProductPrice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string product_price_idField;
        
        private string product_idField;
        
        private string product_priceField;
        
        private string product_currencyField;
        
        private string product_price_vdateField;
        
        private string product_price_edateField;
        
        private string created_onField;
        
        private string modified_onField;
        
        private string shopper_group_idField;
        
        private string price_quantity_startField;
        
        private string price_quantity_endField;
        
        private string overrideField;
        
        private string product_override_priceField;
        
        private string product_tax_idField;
        
        private string product_discount_idField;
        
        private string product_final_priceField;
        
        private string product_price_infoField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_price_id {
            get {
                return this.product_price_idField;
            }
            set {
                this.product_price_idField = value;
                this.RaisePropertyChanged("product_price_id");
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
        public string product_price {
            get {
                return this.product_priceField;
            }
            set {
                this.product_priceField = value;
                this.RaisePropertyChanged("product_price");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_currency {
            get {
                return this.product_currencyField;
            }
            set {
                this.product_currencyField = value;
                this.RaisePropertyChanged("product_currency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_price_vdate {
            get {
                return this.product_price_vdateField;
            }
            set {
                this.product_price_vdateField = value;
                this.RaisePropertyChanged("product_price_vdate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_price_edate {
            get {
                return this.product_price_edateField;
            }
            set {
                this.product_price_edateField = value;
                this.RaisePropertyChanged("product_price_edate");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shopper_group_id {
            get {
                return this.shopper_group_idField;
            }
            set {
                this.shopper_group_idField = value;
                this.RaisePropertyChanged("shopper_group_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string price_quantity_start {
            get {
                return this.price_quantity_startField;
            }
            set {
                this.price_quantity_startField = value;
                this.RaisePropertyChanged("price_quantity_start");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string price_quantity_end {
            get {
                return this.price_quantity_endField;
            }
            set {
                this.price_quantity_endField = value;
                this.RaisePropertyChanged("price_quantity_end");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @override {
            get {
                return this.overrideField;
            }
            set {
                this.overrideField = value;
                this.RaisePropertyChanged("override");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_override_price {
            get {
                return this.product_override_priceField;
            }
            set {
                this.product_override_priceField = value;
                this.RaisePropertyChanged("product_override_price");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_tax_id {
            get {
                return this.product_tax_idField;
            }
            set {
                this.product_tax_idField = value;
                this.RaisePropertyChanged("product_tax_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_discount_id {
            get {
                return this.product_discount_idField;
            }
            set {
                this.product_discount_idField = value;
                this.RaisePropertyChanged("product_discount_id");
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
        public string product_price_info {
            get {
                return this.product_price_infoField;
            }
            set {
                this.product_price_infoField = value;
                this.RaisePropertyChanged("product_price_info");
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
