namespace ElviZa.Virtuemart_Products {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public class Tax : object, System.ComponentModel.INotifyPropertyChanged {

        private string tax_rate_idField;

        private string vendor_idField;

        private string tax_stateField;

        private string tax_countryField;

        private string mdateField;

        private string tax_rateField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tax_rate_id {
            get {
                return this.tax_rate_idField;
            }
            set {
                this.tax_rate_idField = value;
                this.RaisePropertyChanged("tax_rate_id");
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
        public string tax_state {
            get {
                return this.tax_stateField;
            }
            set {
                this.tax_stateField = value;
                this.RaisePropertyChanged("tax_state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tax_country {
            get {
                return this.tax_countryField;
            }
            set {
                this.tax_countryField = value;
                this.RaisePropertyChanged("tax_country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mdate {
            get {
                return this.mdateField;
            }
            set {
                this.mdateField = value;
                this.RaisePropertyChanged("mdate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tax_rate {
            get {
                return this.tax_rateField;
            }
            set {
                this.tax_rateField = value;
                this.RaisePropertyChanged("tax_rate");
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
