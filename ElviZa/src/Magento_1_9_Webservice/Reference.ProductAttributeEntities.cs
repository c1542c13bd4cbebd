#pragma warning disable 1591

namespace ElviZa.Magento_1_9_Webservice {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductAttributeOptionEntityToAdd : object, System.ComponentModel.INotifyPropertyChanged {
        
        private catalogProductAttributeOptionLabelEntity[] labelField;
        
        private int orderField;
        
        private int is_defaultField;
        
        /// <remarks/>
        public catalogProductAttributeOptionLabelEntity[] label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("label");
            }
        }
        
        /// <remarks/>
        public int order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
                this.RaisePropertyChanged("order");
            }
        }
        
        /// <remarks/>
        public int is_default {
            get {
                return this.is_defaultField;
            }
            set {
                this.is_defaultField = value;
                this.RaisePropertyChanged("is_default");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductAttributeEntityToUpdate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scopeField;
        
        private string default_valueField;
        
        private int is_uniqueField;
        
        private bool is_uniqueFieldSpecified;
        
        private int is_requiredField;
        
        private bool is_requiredFieldSpecified;
        
        private string[] apply_toField;
        
        private int is_configurableField;
        
        private bool is_configurableFieldSpecified;
        
        private int is_searchableField;
        
        private bool is_searchableFieldSpecified;
        
        private int is_visible_in_advanced_searchField;
        
        private bool is_visible_in_advanced_searchFieldSpecified;
        
        private int is_comparableField;
        
        private bool is_comparableFieldSpecified;
        
        private int is_used_for_promo_rulesField;
        
        private bool is_used_for_promo_rulesFieldSpecified;
        
        private int is_visible_on_frontField;
        
        private bool is_visible_on_frontFieldSpecified;
        
        private int used_in_product_listingField;
        
        private bool used_in_product_listingFieldSpecified;
        
        private associativeEntity[] additional_fieldsField;
        
        private catalogProductAttributeFrontendLabelEntity[] frontend_labelField;
        
        /// <remarks/>
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
                this.RaisePropertyChanged("scope");
            }
        }
        
        /// <remarks/>
        public string default_value {
            get {
                return this.default_valueField;
            }
            set {
                this.default_valueField = value;
                this.RaisePropertyChanged("default_value");
            }
        }
        
        /// <remarks/>
        public int is_unique {
            get {
                return this.is_uniqueField;
            }
            set {
                this.is_uniqueField = value;
                this.RaisePropertyChanged("is_unique");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_uniqueSpecified {
            get {
                return this.is_uniqueFieldSpecified;
            }
            set {
                this.is_uniqueFieldSpecified = value;
                this.RaisePropertyChanged("is_uniqueSpecified");
            }
        }
        
        /// <remarks/>
        public int is_required {
            get {
                return this.is_requiredField;
            }
            set {
                this.is_requiredField = value;
                this.RaisePropertyChanged("is_required");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_requiredSpecified {
            get {
                return this.is_requiredFieldSpecified;
            }
            set {
                this.is_requiredFieldSpecified = value;
                this.RaisePropertyChanged("is_requiredSpecified");
            }
        }
        
        /// <remarks/>
        public string[] apply_to {
            get {
                return this.apply_toField;
            }
            set {
                this.apply_toField = value;
                this.RaisePropertyChanged("apply_to");
            }
        }
        
        /// <remarks/>
        public int is_configurable {
            get {
                return this.is_configurableField;
            }
            set {
                this.is_configurableField = value;
                this.RaisePropertyChanged("is_configurable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_configurableSpecified {
            get {
                return this.is_configurableFieldSpecified;
            }
            set {
                this.is_configurableFieldSpecified = value;
                this.RaisePropertyChanged("is_configurableSpecified");
            }
        }
        
        /// <remarks/>
        public int is_searchable {
            get {
                return this.is_searchableField;
            }
            set {
                this.is_searchableField = value;
                this.RaisePropertyChanged("is_searchable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_searchableSpecified {
            get {
                return this.is_searchableFieldSpecified;
            }
            set {
                this.is_searchableFieldSpecified = value;
                this.RaisePropertyChanged("is_searchableSpecified");
            }
        }
        
        /// <remarks/>
        public int is_visible_in_advanced_search {
            get {
                return this.is_visible_in_advanced_searchField;
            }
            set {
                this.is_visible_in_advanced_searchField = value;
                this.RaisePropertyChanged("is_visible_in_advanced_search");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_visible_in_advanced_searchSpecified {
            get {
                return this.is_visible_in_advanced_searchFieldSpecified;
            }
            set {
                this.is_visible_in_advanced_searchFieldSpecified = value;
                this.RaisePropertyChanged("is_visible_in_advanced_searchSpecified");
            }
        }
        
        /// <remarks/>
        public int is_comparable {
            get {
                return this.is_comparableField;
            }
            set {
                this.is_comparableField = value;
                this.RaisePropertyChanged("is_comparable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_comparableSpecified {
            get {
                return this.is_comparableFieldSpecified;
            }
            set {
                this.is_comparableFieldSpecified = value;
                this.RaisePropertyChanged("is_comparableSpecified");
            }
        }
        
        /// <remarks/>
        public int is_used_for_promo_rules {
            get {
                return this.is_used_for_promo_rulesField;
            }
            set {
                this.is_used_for_promo_rulesField = value;
                this.RaisePropertyChanged("is_used_for_promo_rules");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_used_for_promo_rulesSpecified {
            get {
                return this.is_used_for_promo_rulesFieldSpecified;
            }
            set {
                this.is_used_for_promo_rulesFieldSpecified = value;
                this.RaisePropertyChanged("is_used_for_promo_rulesSpecified");
            }
        }
        
        /// <remarks/>
        public int is_visible_on_front {
            get {
                return this.is_visible_on_frontField;
            }
            set {
                this.is_visible_on_frontField = value;
                this.RaisePropertyChanged("is_visible_on_front");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_visible_on_frontSpecified {
            get {
                return this.is_visible_on_frontFieldSpecified;
            }
            set {
                this.is_visible_on_frontFieldSpecified = value;
                this.RaisePropertyChanged("is_visible_on_frontSpecified");
            }
        }
        
        /// <remarks/>
        public int used_in_product_listing {
            get {
                return this.used_in_product_listingField;
            }
            set {
                this.used_in_product_listingField = value;
                this.RaisePropertyChanged("used_in_product_listing");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool used_in_product_listingSpecified {
            get {
                return this.used_in_product_listingFieldSpecified;
            }
            set {
                this.used_in_product_listingFieldSpecified = value;
                this.RaisePropertyChanged("used_in_product_listingSpecified");
            }
        }
        
        /// <remarks/>
        public associativeEntity[] additional_fields {
            get {
                return this.additional_fieldsField;
            }
            set {
                this.additional_fieldsField = value;
                this.RaisePropertyChanged("additional_fields");
            }
        }
        
        /// <remarks/>
        public catalogProductAttributeFrontendLabelEntity[] frontend_label {
            get {
                return this.frontend_labelField;
            }
            set {
                this.frontend_labelField = value;
                this.RaisePropertyChanged("frontend_label");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductAttributeFrontendLabelEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string store_idField;
        
        private string labelField;
        
        /// <remarks/>
        public string store_id {
            get {
                return this.store_idField;
            }
            set {
                this.store_idField = value;
                this.RaisePropertyChanged("store_id");
            }
        }
        
        /// <remarks/>
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("label");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductAttributeEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string attribute_idField;
        
        private string attribute_codeField;
        
        private string frontend_inputField;
        
        private string scopeField;
        
        private string default_valueField;
        
        private int is_uniqueField;
        
        private bool is_uniqueFieldSpecified;
        
        private int is_requiredField;
        
        private bool is_requiredFieldSpecified;
        
        private string[] apply_toField;
        
        private int is_configurableField;
        
        private bool is_configurableFieldSpecified;
        
        private int is_searchableField;
        
        private bool is_searchableFieldSpecified;
        
        private int is_visible_in_advanced_searchField;
        
        private bool is_visible_in_advanced_searchFieldSpecified;
        
        private int is_comparableField;
        
        private bool is_comparableFieldSpecified;
        
        private int is_used_for_promo_rulesField;
        
        private bool is_used_for_promo_rulesFieldSpecified;
        
        private int is_visible_on_frontField;
        
        private bool is_visible_on_frontFieldSpecified;
        
        private int used_in_product_listingField;
        
        private bool used_in_product_listingFieldSpecified;
        
        private associativeEntity[] additional_fieldsField;
        
        private catalogAttributeOptionEntity[] optionsField;
        
        private catalogProductAttributeFrontendLabelEntity[] frontend_labelField;
        
        /// <remarks/>
        public string attribute_id {
            get {
                return this.attribute_idField;
            }
            set {
                this.attribute_idField = value;
                this.RaisePropertyChanged("attribute_id");
            }
        }
        
        /// <remarks/>
        public string attribute_code {
            get {
                return this.attribute_codeField;
            }
            set {
                this.attribute_codeField = value;
                this.RaisePropertyChanged("attribute_code");
            }
        }
        
        /// <remarks/>
        public string frontend_input {
            get {
                return this.frontend_inputField;
            }
            set {
                this.frontend_inputField = value;
                this.RaisePropertyChanged("frontend_input");
            }
        }
        
        /// <remarks/>
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
                this.RaisePropertyChanged("scope");
            }
        }
        
        /// <remarks/>
        public string default_value {
            get {
                return this.default_valueField;
            }
            set {
                this.default_valueField = value;
                this.RaisePropertyChanged("default_value");
            }
        }
        
        /// <remarks/>
        public int is_unique {
            get {
                return this.is_uniqueField;
            }
            set {
                this.is_uniqueField = value;
                this.RaisePropertyChanged("is_unique");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_uniqueSpecified {
            get {
                return this.is_uniqueFieldSpecified;
            }
            set {
                this.is_uniqueFieldSpecified = value;
                this.RaisePropertyChanged("is_uniqueSpecified");
            }
        }
        
        /// <remarks/>
        public int is_required {
            get {
                return this.is_requiredField;
            }
            set {
                this.is_requiredField = value;
                this.RaisePropertyChanged("is_required");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_requiredSpecified {
            get {
                return this.is_requiredFieldSpecified;
            }
            set {
                this.is_requiredFieldSpecified = value;
                this.RaisePropertyChanged("is_requiredSpecified");
            }
        }
        
        /// <remarks/>
        public string[] apply_to {
            get {
                return this.apply_toField;
            }
            set {
                this.apply_toField = value;
                this.RaisePropertyChanged("apply_to");
            }
        }
        
        /// <remarks/>
        public int is_configurable {
            get {
                return this.is_configurableField;
            }
            set {
                this.is_configurableField = value;
                this.RaisePropertyChanged("is_configurable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_configurableSpecified {
            get {
                return this.is_configurableFieldSpecified;
            }
            set {
                this.is_configurableFieldSpecified = value;
                this.RaisePropertyChanged("is_configurableSpecified");
            }
        }
        
        /// <remarks/>
        public int is_searchable {
            get {
                return this.is_searchableField;
            }
            set {
                this.is_searchableField = value;
                this.RaisePropertyChanged("is_searchable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_searchableSpecified {
            get {
                return this.is_searchableFieldSpecified;
            }
            set {
                this.is_searchableFieldSpecified = value;
                this.RaisePropertyChanged("is_searchableSpecified");
            }
        }
        
        /// <remarks/>
        public int is_visible_in_advanced_search {
            get {
                return this.is_visible_in_advanced_searchField;
            }
            set {
                this.is_visible_in_advanced_searchField = value;
                this.RaisePropertyChanged("is_visible_in_advanced_search");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_visible_in_advanced_searchSpecified {
            get {
                return this.is_visible_in_advanced_searchFieldSpecified;
            }
            set {
                this.is_visible_in_advanced_searchFieldSpecified = value;
                this.RaisePropertyChanged("is_visible_in_advanced_searchSpecified");
            }
        }
        
        /// <remarks/>
        public int is_comparable {
            get {
                return this.is_comparableField;
            }
            set {
                this.is_comparableField = value;
                this.RaisePropertyChanged("is_comparable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_comparableSpecified {
            get {
                return this.is_comparableFieldSpecified;
            }
            set {
                this.is_comparableFieldSpecified = value;
                this.RaisePropertyChanged("is_comparableSpecified");
            }
        }
        
        /// <remarks/>
        public int is_used_for_promo_rules {
            get {
                return this.is_used_for_promo_rulesField;
            }
            set {
                this.is_used_for_promo_rulesField = value;
                this.RaisePropertyChanged("is_used_for_promo_rules");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_used_for_promo_rulesSpecified {
            get {
                return this.is_used_for_promo_rulesFieldSpecified;
            }
            set {
                this.is_used_for_promo_rulesFieldSpecified = value;
                this.RaisePropertyChanged("is_used_for_promo_rulesSpecified");
            }
        }
        
        /// <remarks/>
        public int is_visible_on_front {
            get {
                return this.is_visible_on_frontField;
            }
            set {
                this.is_visible_on_frontField = value;
                this.RaisePropertyChanged("is_visible_on_front");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_visible_on_frontSpecified {
            get {
                return this.is_visible_on_frontFieldSpecified;
            }
            set {
                this.is_visible_on_frontFieldSpecified = value;
                this.RaisePropertyChanged("is_visible_on_frontSpecified");
            }
        }
        
        /// <remarks/>
        public int used_in_product_listing {
            get {
                return this.used_in_product_listingField;
            }
            set {
                this.used_in_product_listingField = value;
                this.RaisePropertyChanged("used_in_product_listing");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool used_in_product_listingSpecified {
            get {
                return this.used_in_product_listingFieldSpecified;
            }
            set {
                this.used_in_product_listingFieldSpecified = value;
                this.RaisePropertyChanged("used_in_product_listingSpecified");
            }
        }
        
        /// <remarks/>
        public associativeEntity[] additional_fields {
            get {
                return this.additional_fieldsField;
            }
            set {
                this.additional_fieldsField = value;
                this.RaisePropertyChanged("additional_fields");
            }
        }
        
        /// <remarks/>
        public catalogAttributeOptionEntity[] options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
                this.RaisePropertyChanged("options");
            }
        }
        
        /// <remarks/>
        public catalogProductAttributeFrontendLabelEntity[] frontend_label {
            get {
                return this.frontend_labelField;
            }
            set {
                this.frontend_labelField = value;
                this.RaisePropertyChanged("frontend_label");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogAttributeOptionEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string labelField;
        
        private string valueField;
        
        /// <remarks/>
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("label");
            }
        }
        
        /// <remarks/>
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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

#pragma warning restore 1591
