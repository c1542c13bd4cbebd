namespace ElviZa.MagentoWebservice {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class catalogProductDownloadableLinkSampleEntity {
        
        private string sample_idField;
        
        private string product_idField;
        
        private string sample_fileField;
        
        private string sample_urlField;
        
        private string sample_typeField;
        
        private string sort_orderField;
        
        private string default_titleField;
        
        private string store_titleField;
        
        private string titleField;
        
        /// <remarks/>
        public string sample_id {
            get {
                return this.sample_idField;
            }
            set {
                this.sample_idField = value;
            }
        }
        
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
        public string sample_file {
            get {
                return this.sample_fileField;
            }
            set {
                this.sample_fileField = value;
            }
        }
        
        /// <remarks/>
        public string sample_url {
            get {
                return this.sample_urlField;
            }
            set {
                this.sample_urlField = value;
            }
        }
        
        /// <remarks/>
        public string sample_type {
            get {
                return this.sample_typeField;
            }
            set {
                this.sample_typeField = value;
            }
        }
        
        /// <remarks/>
        public string sort_order {
            get {
                return this.sort_orderField;
            }
            set {
                this.sort_orderField = value;
            }
        }
        
        /// <remarks/>
        public string default_title {
            get {
                return this.default_titleField;
            }
            set {
                this.default_titleField = value;
            }
        }
        
        /// <remarks/>
        public string store_title {
            get {
                return this.store_titleField;
            }
            set {
                this.store_titleField = value;
            }
        }
        
        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class catalogProductDownloadableLinkFileInfoEntity {
        
        private string fileField;
        
        private string nameField;
        
        private int sizeField;
        
        private string statusField;
        
        /// <remarks/>
        public string file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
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
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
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
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class catalogProductDownloadableLinkEntity {
        
        private string link_idField;
        
        private string titleField;
        
        private string priceField;
        
        private int number_of_downloadsField;

        private bool number_of_downloadsFieldSpecified;

        private int is_unlimitedField;

        private bool is_unlimitedFieldSpecified;

        private int is_shareableField;
        
        private string link_urlField;
        
        private string link_typeField;
        
        private string sample_fileField;
        
        private string sample_urlField;
        
        private string sample_typeField;
        
        private int sort_orderField;
        
        private catalogProductDownloadableLinkFileInfoEntity[] file_saveField;
        
        private catalogProductDownloadableLinkFileInfoEntity[] sample_file_saveField;
        
        /// <remarks/>
        public string link_id {
            get {
                return this.link_idField;
            }
            set {
                this.link_idField = value;
            }
        }
        
        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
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
        public int number_of_downloads {
            get {
                return this.number_of_downloadsField;
            }
            set {
                this.number_of_downloadsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool number_of_downloadsSpecified {
            get {
                return this.number_of_downloadsFieldSpecified;
            }
            set {
                this.number_of_downloadsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int is_unlimited {
            get {
                return this.is_unlimitedField;
            }
            set {
                this.is_unlimitedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_unlimitedSpecified {
            get {
                return this.is_unlimitedFieldSpecified;
            }
            set {
                this.is_unlimitedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int is_shareable {
            get {
                return this.is_shareableField;
            }
            set {
                this.is_shareableField = value;
            }
        }
        
        /// <remarks/>
        public string link_url {
            get {
                return this.link_urlField;
            }
            set {
                this.link_urlField = value;
            }
        }
        
        /// <remarks/>
        public string link_type {
            get {
                return this.link_typeField;
            }
            set {
                this.link_typeField = value;
            }
        }
        
        /// <remarks/>
        public string sample_file {
            get {
                return this.sample_fileField;
            }
            set {
                this.sample_fileField = value;
            }
        }
        
        /// <remarks/>
        public string sample_url {
            get {
                return this.sample_urlField;
            }
            set {
                this.sample_urlField = value;
            }
        }
        
        /// <remarks/>
        public string sample_type {
            get {
                return this.sample_typeField;
            }
            set {
                this.sample_typeField = value;
            }
        }
        
        /// <remarks/>
        public int sort_order {
            get {
                return this.sort_orderField;
            }
            set {
                this.sort_orderField = value;
            }
        }
        
        /// <remarks/>
        public catalogProductDownloadableLinkFileInfoEntity[] file_save {
            get {
                return this.file_saveField;
            }
            set {
                this.file_saveField = value;
            }
        }
        
        /// <remarks/>
        public catalogProductDownloadableLinkFileInfoEntity[] sample_file_save {
            get {
                return this.sample_file_saveField;
            }
            set {
                this.sample_file_saveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class catalogProductDownloadableLinkInfoEntity {
        
        private catalogProductDownloadableLinkEntity[] linksField;
        
        private catalogProductDownloadableLinkSampleEntity[] samplesField;
        
        /// <remarks/>
        public catalogProductDownloadableLinkEntity[] links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
            }
        }
        
        /// <remarks/>
        public catalogProductDownloadableLinkSampleEntity[] samples {
            get {
                return this.samplesField;
            }
            set {
                this.samplesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class catalogProductDownloadableLinkFileEntity {
        
        private string nameField;
        
        private string base64_contentField;
        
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
        public string base64_content {
            get {
                return this.base64_contentField;
            }
            set {
                this.base64_contentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class catalogProductDownloadableLinkAddSampleEntity {
        
        private string typeField;
        
        private catalogProductDownloadableLinkFileEntity fileField;
        
        private string urlField;
        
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
        public catalogProductDownloadableLinkFileEntity file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class catalogProductDownloadableLinkAddEntity {
        
        private string titleField;
        
        private string priceField;
        
        private int is_unlimitedField;
        
        private bool is_unlimitedFieldSpecified;
        
        private int number_of_downloadsField;

        private bool number_of_downloadsFieldSpecified;

        private int is_shareableField;
        
        private bool is_shareableFieldSpecified;
        
        private catalogProductDownloadableLinkAddSampleEntity sampleField;
        
        private string typeField;
        
        private catalogProductDownloadableLinkFileEntity fileField;
        
        private string link_urlField;
        
        private string sample_urlField;

        private int sort_orderField;

        private bool sort_orderFieldSpecified;

        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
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
        public int is_unlimited {
            get {
                return this.is_unlimitedField;
            }
            set {
                this.is_unlimitedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_unlimitedSpecified {
            get {
                return this.is_unlimitedFieldSpecified;
            }
            set {
                this.is_unlimitedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int number_of_downloads {
            get {
                return this.number_of_downloadsField;
            }
            set {
                this.number_of_downloadsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool number_of_downloadsSpecified {
            get {
                return this.number_of_downloadsFieldSpecified;
            }
            set {
                this.number_of_downloadsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int is_shareable {
            get {
                return this.is_shareableField;
            }
            set {
                this.is_shareableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_shareableSpecified {
            get {
                return this.is_shareableFieldSpecified;
            }
            set {
                this.is_shareableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public catalogProductDownloadableLinkAddSampleEntity sample {
            get {
                return this.sampleField;
            }
            set {
                this.sampleField = value;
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
        public catalogProductDownloadableLinkFileEntity file {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        /// <remarks/>
        public string link_url {
            get {
                return this.link_urlField;
            }
            set {
                this.link_urlField = value;
            }
        }
        
        /// <remarks/>
        public string sample_url {
            get {
                return this.sample_urlField;
            }
            set {
                this.sample_urlField = value;
            }
        }
        
        /// <remarks/>
        public int sort_order {
            get {
                return this.sort_orderField;
            }
            set {
                this.sort_orderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool sort_orderSpecified {
            get {
                return this.sort_orderFieldSpecified;
            }
            set {
                this.sort_orderFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class giftMessageAssociativeProductsEntity {
        
        private shoppingCartProductEntity productField;
        
        private giftMessageEntity messageField;
        
        /// <remarks/>
        public shoppingCartProductEntity product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public giftMessageEntity message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class shoppingCartProductEntity {
        
        private string product_idField;
        
        private string skuField;
        
        private double qtyField;
        
        private bool qtyFieldSpecified;
        
        private associativeEntity[] optionsField;
        
        private associativeEntity[] bundle_optionField;
        
        private associativeEntity[] bundle_option_qtyField;
        
        private string[] linksField;
        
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
        public double qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool qtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public associativeEntity[] options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
        
        /// <remarks/>
        public associativeEntity[] bundle_option {
            get {
                return this.bundle_optionField;
            }
            set {
                this.bundle_optionField = value;
            }
        }
        
        /// <remarks/>
        public associativeEntity[] bundle_option_qty {
            get {
                return this.bundle_option_qtyField;
            }
            set {
                this.bundle_option_qtyField = value;
            }
        }
        
        /// <remarks/>
        public string[] links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class associativeEntity {
        
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
