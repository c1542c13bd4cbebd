namespace ElviZa.MagentoWebservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductReturnEntity {
        
        private string product_idField;
        
        private string skuField;
        
        private string setField;
        
        private string typeField;
        
        private string[] categoriesField;
        
        private string[] websitesField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string type_idField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string short_descriptionField;
        
        private string weightField;
        
        private string statusField;
        
        private string url_keyField;
        
        private string url_pathField;
        
        private string visibilityField;
        
        private string[] category_idsField;
        
        private string[] website_idsField;
        
        private string has_optionsField;
        
        private string gift_message_availableField;
        
        private string priceField;
        
        private string special_priceField;
        
        private string special_from_dateField;
        
        private string special_to_dateField;
        
        private string tax_class_idField;
        
        private catalogProductTierPriceEntity[] tier_priceField;
        
        private string meta_titleField;
        
        private string meta_keywordField;
        
        private string meta_descriptionField;
        
        private string custom_designField;
        
        private string custom_layout_updateField;
        
        private string options_containerField;
        
        private associativeEntity[] additional_attributesField;
        
        private string enable_googlecheckoutField;
        
        /// <remarks/>
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
            }
        }
        
        /// <remarks/>
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        /// <remarks/>
        public string set {
            get {
                return this.setField;
            }
            set {
                this.setField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string[] categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        /// <remarks/>
        public string[] websites {
            get {
                return this.websitesField;
            }
            set {
                this.websitesField = value;
            }
        }
        
        /// <remarks/>
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        public string type_id {
            get {
                return this.type_idField;
            }
            set {
                this.type_idField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string short_description {
            get {
                return this.short_descriptionField;
            }
            set {
                this.short_descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string url_key {
            get {
                return this.url_keyField;
            }
            set {
                this.url_keyField = value;
            }
        }
        
        /// <remarks/>
        public string url_path {
            get {
                return this.url_pathField;
            }
            set {
                this.url_pathField = value;
            }
        }
        
        /// <remarks/>
        public string visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
            }
        }
        
        /// <remarks/>
        public string[] category_ids {
            get {
                return this.category_idsField;
            }
            set {
                this.category_idsField = value;
            }
        }
        
        /// <remarks/>
        public string[] website_ids {
            get {
                return this.website_idsField;
            }
            set {
                this.website_idsField = value;
            }
        }
        
        /// <remarks/>
        public string has_options {
            get {
                return this.has_optionsField;
            }
            set {
                this.has_optionsField = value;
            }
        }
        
        /// <remarks/>
        public string gift_message_available {
            get {
                return this.gift_message_availableField;
            }
            set {
                this.gift_message_availableField = value;
            }
        }
        
        /// <remarks/>
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public string special_price {
            get {
                return this.special_priceField;
            }
            set {
                this.special_priceField = value;
            }
        }
        
        /// <remarks/>
        public string special_from_date {
            get {
                return this.special_from_dateField;
            }
            set {
                this.special_from_dateField = value;
            }
        }
        
        /// <remarks/>
        public string special_to_date {
            get {
                return this.special_to_dateField;
            }
            set {
                this.special_to_dateField = value;
            }
        }
        
        /// <remarks/>
        public string tax_class_id {
            get {
                return this.tax_class_idField;
            }
            set {
                this.tax_class_idField = value;
            }
        }
        
        /// <remarks/>
        public catalogProductTierPriceEntity[] tier_price {
            get {
                return this.tier_priceField;
            }
            set {
                this.tier_priceField = value;
            }
        }
        
        /// <remarks/>
        public string meta_title {
            get {
                return this.meta_titleField;
            }
            set {
                this.meta_titleField = value;
            }
        }
        
        /// <remarks/>
        public string meta_keyword {
            get {
                return this.meta_keywordField;
            }
            set {
                this.meta_keywordField = value;
            }
        }
        
        /// <remarks/>
        public string meta_description {
            get {
                return this.meta_descriptionField;
            }
            set {
                this.meta_descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string custom_design {
            get {
                return this.custom_designField;
            }
            set {
                this.custom_designField = value;
            }
        }
        
        /// <remarks/>
        public string custom_layout_update {
            get {
                return this.custom_layout_updateField;
            }
            set {
                this.custom_layout_updateField = value;
            }
        }
        
        /// <remarks/>
        public string options_container {
            get {
                return this.options_containerField;
            }
            set {
                this.options_containerField = value;
            }
        }
        
        /// <remarks/>
        public associativeEntity[] additional_attributes {
            get {
                return this.additional_attributesField;
            }
            set {
                this.additional_attributesField = value;
            }
        }
        
        /// <remarks/>
        public string enable_googlecheckout {
            get {
                return this.enable_googlecheckoutField;
            }
            set {
                this.enable_googlecheckoutField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductRequestAttributes {
        
        private string[] attributesField;
        
        private string[] additional_attributesField;
        
        /// <remarks/>
        public string[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        public string[] additional_attributes {
            get {
                return this.additional_attributesField;
            }
            set {
                this.additional_attributesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductEntity {
        
        private string product_idField;
        
        private string skuField;
        
        private string nameField;
        
        private string setField;
        
        private string typeField;
        
        private string[] category_idsField;
        
        private string[] website_idsField;
        
        /// <remarks/>
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
            }
        }
        
        /// <remarks/>
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string set {
            get {
                return this.setField;
            }
            set {
                this.setField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string[] category_ids {
            get {
                return this.category_idsField;
            }
            set {
                this.category_idsField = value;
            }
        }
        
        /// <remarks/>
        public string[] website_ids {
            get {
                return this.website_idsField;
            }
            set {
                this.website_idsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogAttributeEntity {
        
        private int attribute_idField;
        
        private bool attribute_idFieldSpecified;
        
        private string codeField;
        
        private string typeField;
        
        private string requiredField;
        
        private string scopeField;
        
        /// <remarks/>
        public int attribute_id {
            get {
                return this.attribute_idField;
            }
            set {
                this.attribute_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attribute_idSpecified {
            get {
                return this.attribute_idFieldSpecified;
            }
            set {
                this.attribute_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        /// <remarks/>
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogAssignedProduct {
        
        private int product_idField;
        
        private string typeField;
        
        private int setField;
        
        private string skuField;
        
        private int positionField;
        
        /// <remarks/>
        public int product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public int set {
            get {
                return this.setField;
            }
            set {
                this.setField = value;
            }
        }
        
        /// <remarks/>
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        /// <remarks/>
        public int position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
}
