namespace ElviZa.Virtuemart_Users
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public class Vendor : System.ComponentModel.INotifyPropertyChanged {
        
        private string vendor_idField;
        
        private string vendor_nameField;
        
        private string vendor_phoneField;
        
        private string vendor_store_nameField;
        
        private string vendor_store_descField;
        
        private string vendor_currencyField;
        
        private string vendor_image_pathField;
        
        private string vendor_terms_of_serviceField;
        
        private string vendor_urlField;
        
        private string slugField;
        
        private string vendor_freeshippingField;
        
        private string vendor_accepted_currenciesField;
        
        private string vendor_address_formatField;
        
        private string vendor_date_formatField;
        
        private string vendor_paramsField;
        
        private string img_uriField;
        
        private string img_thumb_uriField;
        
        private User userInfoField;
        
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
        public string vendor_name {
            get {
                return this.vendor_nameField;
            }
            set {
                this.vendor_nameField = value;
                this.RaisePropertyChanged("vendor_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_phone {
            get {
                return this.vendor_phoneField;
            }
            set {
                this.vendor_phoneField = value;
                this.RaisePropertyChanged("vendor_phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_store_name {
            get {
                return this.vendor_store_nameField;
            }
            set {
                this.vendor_store_nameField = value;
                this.RaisePropertyChanged("vendor_store_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_store_desc {
            get {
                return this.vendor_store_descField;
            }
            set {
                this.vendor_store_descField = value;
                this.RaisePropertyChanged("vendor_store_desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_currency {
            get {
                return this.vendor_currencyField;
            }
            set {
                this.vendor_currencyField = value;
                this.RaisePropertyChanged("vendor_currency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_image_path {
            get {
                return this.vendor_image_pathField;
            }
            set {
                this.vendor_image_pathField = value;
                this.RaisePropertyChanged("vendor_image_path");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_terms_of_service {
            get {
                return this.vendor_terms_of_serviceField;
            }
            set {
                this.vendor_terms_of_serviceField = value;
                this.RaisePropertyChanged("vendor_terms_of_service");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_url {
            get {
                return this.vendor_urlField;
            }
            set {
                this.vendor_urlField = value;
                this.RaisePropertyChanged("vendor_url");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string slug {
            get {
                return this.slugField;
            }
            set {
                this.slugField = value;
                this.RaisePropertyChanged("slug");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_freeshipping {
            get {
                return this.vendor_freeshippingField;
            }
            set {
                this.vendor_freeshippingField = value;
                this.RaisePropertyChanged("vendor_freeshipping");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_accepted_currencies {
            get {
                return this.vendor_accepted_currenciesField;
            }
            set {
                this.vendor_accepted_currenciesField = value;
                this.RaisePropertyChanged("vendor_accepted_currencies");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_address_format {
            get {
                return this.vendor_address_formatField;
            }
            set {
                this.vendor_address_formatField = value;
                this.RaisePropertyChanged("vendor_address_format");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_date_format {
            get {
                return this.vendor_date_formatField;
            }
            set {
                this.vendor_date_formatField = value;
                this.RaisePropertyChanged("vendor_date_format");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_params {
            get {
                return this.vendor_paramsField;
            }
            set {
                this.vendor_paramsField = value;
                this.RaisePropertyChanged("vendor_params");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string img_uri {
            get {
                return this.img_uriField;
            }
            set {
                this.img_uriField = value;
                this.RaisePropertyChanged("img_uri");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string img_thumb_uri {
            get {
                return this.img_thumb_uriField;
            }
            set {
                this.img_thumb_uriField = value;
                this.RaisePropertyChanged("img_thumb_uri");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public User userInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
                this.RaisePropertyChanged("userInfo");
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
