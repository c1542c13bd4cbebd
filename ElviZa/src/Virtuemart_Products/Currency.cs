namespace ElviZa.Virtuemart_Products {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public class Currency : object, System.ComponentModel.INotifyPropertyChanged {
        private string currency_idField;

        private string vendor_idField;

        private string currency_nameField;

        private string currency_code_2Field;

        private string currency_code_3Field;

        private string currency_numeric_codeField;

        private string currency_exchange_rateField;

        private string currency_symbolField;

        private string currency_decimal_placeField;

        private string currency_decimal_symbolField;

        private string currency_thousandsField;

        private string currency_positive_styleField;

        private string currency_negative_styleField;

        private string orderingField;

        private string sharedField;

        private string publishedField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged("currency_id");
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
        public string currency_name {
            get {
                return this.currency_nameField;
            }
            set {
                this.currency_nameField = value;
                this.RaisePropertyChanged("currency_name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_code_2 {
            get {
                return this.currency_code_2Field;
            }
            set {
                this.currency_code_2Field = value;
                this.RaisePropertyChanged("currency_code_2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_code_3 {
            get {
                return this.currency_code_3Field;
            }
            set {
                this.currency_code_3Field = value;
                this.RaisePropertyChanged("currency_code_3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_numeric_code {
            get {
                return this.currency_numeric_codeField;
            }
            set {
                this.currency_numeric_codeField = value;
                this.RaisePropertyChanged("currency_numeric_code");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_exchange_rate {
            get {
                return this.currency_exchange_rateField;
            }
            set {
                this.currency_exchange_rateField = value;
                this.RaisePropertyChanged("currency_exchange_rate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_symbol {
            get {
                return this.currency_symbolField;
            }
            set {
                this.currency_symbolField = value;
                this.RaisePropertyChanged("currency_symbol");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_decimal_place {
            get {
                return this.currency_decimal_placeField;
            }
            set {
                this.currency_decimal_placeField = value;
                this.RaisePropertyChanged("currency_decimal_place");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_decimal_symbol {
            get {
                return this.currency_decimal_symbolField;
            }
            set {
                this.currency_decimal_symbolField = value;
                this.RaisePropertyChanged("currency_decimal_symbol");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_thousands {
            get {
                return this.currency_thousandsField;
            }
            set {
                this.currency_thousandsField = value;
                this.RaisePropertyChanged("currency_thousands");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_positive_style {
            get {
                return this.currency_positive_styleField;
            }
            set {
                this.currency_positive_styleField = value;
                this.RaisePropertyChanged("currency_positive_style");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currency_negative_style {
            get {
                return this.currency_negative_styleField;
            }
            set {
                this.currency_negative_styleField = value;
                this.RaisePropertyChanged("currency_negative_style");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
