namespace ElviZa.Virtuemart_Users {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public class User : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string user_idField;
        
        private string emailField;
        
        private string usernameField;
        
        private string passwordField;
        
        private string userinfo_idField;
        
        private string address_typeField;
        
        private string address_type_nameField;
        
        private string nameField;
        
        private string companyField;
        
        private string titleField;
        
        private string last_nameField;
        
        private string first_nameField;
        
        private string middle_nameField;
        
        private string phone_1Field;
        
        private string phone_2Field;
        
        private string faxField;
        
        private string address_1Field;
        
        private string address_2Field;
        
        private string cityField;
        
        private string virtuemart_state_idField;
        
        private string virtuemart_country_idField;
        
        private string zipField;
        
        private string extra_field_1Field;
        
        private string extra_field_2Field;
        
        private string extra_field_3Field;
        
        private string extra_field_4Field;
        
        private string extra_field_5Field;
        
        private string created_onField;
        
        private string modified_onField;
        
        private string user_is_vendorField;
        
        private string customer_numberField;
        
        private string permsField;
        
        private string virtuemart_paymentmethod_idField;
        
        private string virtuemart_shippingcarrier_idField;
        
        private string agreedField;
        
        private string shoppergroup_idField;

        private string extra_fields_dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
                this.RaisePropertyChanged("user_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("username");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string address_type {
            get {
                return this.address_typeField;
            }
            set {
                this.address_typeField = value;
                this.RaisePropertyChanged("address_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string address_type_name {
            get {
                return this.address_type_nameField;
            }
            set {
                this.address_type_nameField = value;
                this.RaisePropertyChanged("address_type_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("company");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string last_name {
            get {
                return this.last_nameField;
            }
            set {
                this.last_nameField = value;
                this.RaisePropertyChanged("last_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string first_name {
            get {
                return this.first_nameField;
            }
            set {
                this.first_nameField = value;
                this.RaisePropertyChanged("first_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string middle_name {
            get {
                return this.middle_nameField;
            }
            set {
                this.middle_nameField = value;
                this.RaisePropertyChanged("middle_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string phone_1 {
            get {
                return this.phone_1Field;
            }
            set {
                this.phone_1Field = value;
                this.RaisePropertyChanged("phone_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string phone_2 {
            get {
                return this.phone_2Field;
            }
            set {
                this.phone_2Field = value;
                this.RaisePropertyChanged("phone_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string address_1 {
            get {
                return this.address_1Field;
            }
            set {
                this.address_1Field = value;
                this.RaisePropertyChanged("address_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string address_2 {
            get {
                return this.address_2Field;
            }
            set {
                this.address_2Field = value;
                this.RaisePropertyChanged("address_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_state_id {
            get {
                return this.virtuemart_state_idField;
            }
            set {
                this.virtuemart_state_idField = value;
                this.RaisePropertyChanged("virtuemart_state_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_country_id {
            get {
                return this.virtuemart_country_idField;
            }
            set {
                this.virtuemart_country_idField = value;
                this.RaisePropertyChanged("virtuemart_country_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
                this.RaisePropertyChanged("zip");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extra_field_1 {
            get {
                return this.extra_field_1Field;
            }
            set {
                this.extra_field_1Field = value;
                this.RaisePropertyChanged("extra_field_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extra_field_2 {
            get {
                return this.extra_field_2Field;
            }
            set {
                this.extra_field_2Field = value;
                this.RaisePropertyChanged("extra_field_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extra_field_3 {
            get {
                return this.extra_field_3Field;
            }
            set {
                this.extra_field_3Field = value;
                this.RaisePropertyChanged("extra_field_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extra_field_4 {
            get {
                return this.extra_field_4Field;
            }
            set {
                this.extra_field_4Field = value;
                this.RaisePropertyChanged("extra_field_4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extra_field_5 {
            get {
                return this.extra_field_5Field;
            }
            set {
                this.extra_field_5Field = value;
                this.RaisePropertyChanged("extra_field_5");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user_is_vendor {
            get {
                return this.user_is_vendorField;
            }
            set {
                this.user_is_vendorField = value;
                this.RaisePropertyChanged("user_is_vendor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customer_number {
            get {
                return this.customer_numberField;
            }
            set {
                this.customer_numberField = value;
                this.RaisePropertyChanged("customer_number");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string perms {
            get {
                return this.permsField;
            }
            set {
                this.permsField = value;
                this.RaisePropertyChanged("perms");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_paymentmethod_id {
            get {
                return this.virtuemart_paymentmethod_idField;
            }
            set {
                this.virtuemart_paymentmethod_idField = value;
                this.RaisePropertyChanged("virtuemart_paymentmethod_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_shippingcarrier_id {
            get {
                return this.virtuemart_shippingcarrier_idField;
            }
            set {
                this.virtuemart_shippingcarrier_idField = value;
                this.RaisePropertyChanged("virtuemart_shippingcarrier_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string agreed {
            get {
                return this.agreedField;
            }
            set {
                this.agreedField = value;
                this.RaisePropertyChanged("agreed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shoppergroup_id {
            get {
                return this.shoppergroup_idField;
            }
            set {
                this.shoppergroup_idField = value;
                this.RaisePropertyChanged("shoppergroup_id");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extra_fields_data {
            get {
                return this.extra_fields_dataField;
            }
            set {
                this.extra_fields_dataField = value;
                this.RaisePropertyChanged(nameof(extra_fields_data));
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
