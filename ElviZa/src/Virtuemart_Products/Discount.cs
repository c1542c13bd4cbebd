namespace ElviZa.Virtuemart_Products {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public class Discount : object, System.ComponentModel.INotifyPropertyChanged {

        private string discount_idField;

        private string vendor_idField;

        private string calc_nameField;

        private string calc_descrField;

        private string calc_kindField;

        private string calc_value_mathopField;

        private string calc_valueField;

        private string calc_currencyField;

        private string calc_shopper_publishedField;

        private string calc_vendor_publishedField;

        private string publish_upField;

        private string publish_downField;

        private string calc_qualifyField;

        private string calc_affectedField;

        private string calc_amount_condField;

        private string calc_amount_dimunitField;

        private string for_overrideField;

        private string orderingField;

        private string sharedField;

        private string publishedField;

        private string discount_cat_idsField;

        private string discount_countries_idsField;

        private string discount_shoppergroups_idsField;

        private string discount_states_idsField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string discount_id {
            get {
                return this.discount_idField;
            }
            set {
                this.discount_idField = value;
                this.RaisePropertyChanged("discount_id");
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
        public string calc_name {
            get {
                return this.calc_nameField;
            }
            set {
                this.calc_nameField = value;
                this.RaisePropertyChanged("calc_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_descr {
            get {
                return this.calc_descrField;
            }
            set {
                this.calc_descrField = value;
                this.RaisePropertyChanged("calc_descr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_kind {
            get {
                return this.calc_kindField;
            }
            set {
                this.calc_kindField = value;
                this.RaisePropertyChanged("calc_kind");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_value_mathop {
            get {
                return this.calc_value_mathopField;
            }
            set {
                this.calc_value_mathopField = value;
                this.RaisePropertyChanged("calc_value_mathop");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_value {
            get {
                return this.calc_valueField;
            }
            set {
                this.calc_valueField = value;
                this.RaisePropertyChanged("calc_value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_currency {
            get {
                return this.calc_currencyField;
            }
            set {
                this.calc_currencyField = value;
                this.RaisePropertyChanged("calc_currency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_shopper_published {
            get {
                return this.calc_shopper_publishedField;
            }
            set {
                this.calc_shopper_publishedField = value;
                this.RaisePropertyChanged("calc_shopper_published");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_vendor_published {
            get {
                return this.calc_vendor_publishedField;
            }
            set {
                this.calc_vendor_publishedField = value;
                this.RaisePropertyChanged("calc_vendor_published");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string publish_up {
            get {
                return this.publish_upField;
            }
            set {
                this.publish_upField = value;
                this.RaisePropertyChanged("publish_up");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string publish_down {
            get {
                return this.publish_downField;
            }
            set {
                this.publish_downField = value;
                this.RaisePropertyChanged("publish_down");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_qualify {
            get {
                return this.calc_qualifyField;
            }
            set {
                this.calc_qualifyField = value;
                this.RaisePropertyChanged("calc_qualify");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_affected {
            get {
                return this.calc_affectedField;
            }
            set {
                this.calc_affectedField = value;
                this.RaisePropertyChanged("calc_affected");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_amount_cond {
            get {
                return this.calc_amount_condField;
            }
            set {
                this.calc_amount_condField = value;
                this.RaisePropertyChanged("calc_amount_cond");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string calc_amount_dimunit {
            get {
                return this.calc_amount_dimunitField;
            }
            set {
                this.calc_amount_dimunitField = value;
                this.RaisePropertyChanged("calc_amount_dimunit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string for_override {
            get {
                return this.for_overrideField;
            }
            set {
                this.for_overrideField = value;
                this.RaisePropertyChanged("for_override");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shared {
            get {
                return this.sharedField;
            }
            set {
                this.sharedField = value;
                this.RaisePropertyChanged("shared");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string discount_cat_ids {
            get {
                return this.discount_cat_idsField;
            }
            set {
                this.discount_cat_idsField = value;
                this.RaisePropertyChanged("discount_cat_ids");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string discount_countries_ids {
            get {
                return this.discount_countries_idsField;
            }
            set {
                this.discount_countries_idsField = value;
                this.RaisePropertyChanged("discount_countries_ids");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string discount_shoppergroups_ids {
            get {
                return this.discount_shoppergroups_idsField;
            }
            set {
                this.discount_shoppergroups_idsField = value;
                this.RaisePropertyChanged("discount_shoppergroups_ids");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string discount_states_ids {
            get {
                return this.discount_states_idsField;
            }
            set {
                this.discount_states_idsField = value;
                this.RaisePropertyChanged("discount_states_ids");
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
