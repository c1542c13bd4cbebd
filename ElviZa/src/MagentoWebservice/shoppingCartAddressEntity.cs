namespace ElviZa.MagentoWebservice {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class shoppingCartAddressEntity {
        private string address_idField;
        private string created_atField;
        private string updated_atField;
        private string customer_idField;
        private int save_in_address_bookField;
        private bool save_in_address_bookFieldSpecified;
        private string customer_address_idField;
        private string address_typeField;
        private string emailField;
        private string prefixField;
        private string firstnameField;
        private string middlenameField;
        private string lastnameField;
        private string suffixField;
        private string companyField;
        private string streetField;
        private string cityField;
        private string regionField;
        private string region_idField;
        private string postcodeField;
        private string country_idField;
        private string telephoneField;
        private string faxField;
        private int same_as_billingField;
        private bool same_as_billingFieldSpecified;
        private int free_shippingField;
        private bool free_shippingFieldSpecified;
        private string shipping_methodField;
        private string shipping_descriptionField;
        private double weightField;
        private bool weightFieldSpecified;

        public string address_id {
            get {
                return this.address_idField;
            }
            set {
                this.address_idField = value;
            }
        }
        
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        public string customer_id {
            get {
                return this.customer_idField;
            }
            set {
                this.customer_idField = value;
            }
        }

        public int save_in_address_book {
            get {
                return this.save_in_address_bookField;
            }
            set {
                this.save_in_address_bookField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool save_in_address_bookSpecified {
            get {
                return this.save_in_address_bookFieldSpecified;
            }
            set {
                this.save_in_address_bookFieldSpecified = value;
            }
        }
        
        public string customer_address_id {
            get {
                return this.customer_address_idField;
            }
            set {
                this.customer_address_idField = value;
            }
        }
        
        public string address_type {
            get {
                return this.address_typeField;
            }
            set {
                this.address_typeField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
            }
        }
        
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        public string middlename {
            get {
                return this.middlenameField;
            }
            set {
                this.middlenameField = value;
            }
        }
        
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        public string suffix {
            get {
                return this.suffixField;
            }
            set {
                this.suffixField = value;
            }
        }
        
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        public string region_id {
            get {
                return this.region_idField;
            }
            set {
                this.region_idField = value;
            }
        }
        
        public string postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        public string country_id {
            get {
                return this.country_idField;
            }
            set {
                this.country_idField = value;
            }
        }
        
        public string telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public int same_as_billing {
            get {
                return this.same_as_billingField;
            }
            set {
                this.same_as_billingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool same_as_billingSpecified {
            get {
                return this.same_as_billingFieldSpecified;
            }
            set {
                this.same_as_billingFieldSpecified = value;
            }
        }
        
        public int free_shipping {
            get {
                return this.free_shippingField;
            }
            set {
                this.free_shippingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool free_shippingSpecified {
            get {
                return this.free_shippingFieldSpecified;
            }
            set {
                this.free_shippingFieldSpecified = value;
            }
        }
        
        public string shipping_method {
            get {
                return this.shipping_methodField;
            }
            set {
                this.shipping_methodField = value;
            }
        }
        
        public string shipping_description {
            get {
                return this.shipping_descriptionField;
            }
            set {
                this.shipping_descriptionField = value;
            }
        }
        
        public double weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
    }
}
