namespace ElviZa.Virtuemart_Products {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Media : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string virtuemart_media_idField;
        
        private string virtuemart_vendor_idField;
        
        private string file_titleField;
        
        private string file_descriptionField;
        
        private string file_metaField;
        
        private string file_mimetypeField;
        
        private string file_typeField;
        
        private string file_urlField;
        
        private string file_url_thumbField;
        
        private string file_is_product_imageField;
        
        private string file_is_downloadableField;
        
        private string file_is_forSaleField;
        
        private string file_paramsField;
        
        private string orderingField;
        
        private string sharedField;
        
        private string publishedField;
        
        private byte[] attachValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_media_id {
            get {
                return this.virtuemart_media_idField;
            }
            set {
                this.virtuemart_media_idField = value;
                this.RaisePropertyChanged("virtuemart_media_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_vendor_id {
            get {
                return this.virtuemart_vendor_idField;
            }
            set {
                this.virtuemart_vendor_idField = value;
                this.RaisePropertyChanged("virtuemart_vendor_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_title {
            get {
                return this.file_titleField;
            }
            set {
                this.file_titleField = value;
                this.RaisePropertyChanged("file_title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_description {
            get {
                return this.file_descriptionField;
            }
            set {
                this.file_descriptionField = value;
                this.RaisePropertyChanged("file_description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_meta {
            get {
                return this.file_metaField;
            }
            set {
                this.file_metaField = value;
                this.RaisePropertyChanged("file_meta");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_mimetype {
            get {
                return this.file_mimetypeField;
            }
            set {
                this.file_mimetypeField = value;
                this.RaisePropertyChanged("file_mimetype");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_type {
            get {
                return this.file_typeField;
            }
            set {
                this.file_typeField = value;
                this.RaisePropertyChanged("file_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_url {
            get {
                return this.file_urlField;
            }
            set {
                this.file_urlField = value;
                this.RaisePropertyChanged("file_url");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_url_thumb {
            get {
                return this.file_url_thumbField;
            }
            set {
                this.file_url_thumbField = value;
                this.RaisePropertyChanged("file_url_thumb");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_is_product_image {
            get {
                return this.file_is_product_imageField;
            }
            set {
                this.file_is_product_imageField = value;
                this.RaisePropertyChanged("file_is_product_image");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_is_downloadable {
            get {
                return this.file_is_downloadableField;
            }
            set {
                this.file_is_downloadableField = value;
                this.RaisePropertyChanged("file_is_downloadable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_is_forSale {
            get {
                return this.file_is_forSaleField;
            }
            set {
                this.file_is_forSaleField = value;
                this.RaisePropertyChanged("file_is_forSale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_params {
            get {
                return this.file_paramsField;
            }
            set {
                this.file_paramsField = value;
                this.RaisePropertyChanged("file_params");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] attachValue {
            get {
                return this.attachValueField;
            }
            set {
                this.attachValueField = value;
                this.RaisePropertyChanged("attachValue");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductReview : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string review_idField;
        
        private string product_idField;
        
        private string commentField;
        
        private string review_okField;
        
        private string review_ratesField;
        
        private string review_ratingcountField;
        
        private string review_ratingField;
        
        private string lastipField;
        
        private string publishedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string review_id {
            get {
                return this.review_idField;
            }
            set {
                this.review_idField = value;
                this.RaisePropertyChanged("review_id");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("comment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string review_ok {
            get {
                return this.review_okField;
            }
            set {
                this.review_okField = value;
                this.RaisePropertyChanged("review_ok");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string review_rates {
            get {
                return this.review_ratesField;
            }
            set {
                this.review_ratesField = value;
                this.RaisePropertyChanged("review_rates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string review_ratingcount {
            get {
                return this.review_ratingcountField;
            }
            set {
                this.review_ratingcountField = value;
                this.RaisePropertyChanged("review_ratingcount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string review_rating {
            get {
                return this.review_ratingField;
            }
            set {
                this.review_ratingField = value;
                this.RaisePropertyChanged("review_rating");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastip {
            get {
                return this.lastipField;
            }
            set {
                this.lastipField = value;
                this.RaisePropertyChanged("lastip");
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductVote : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rating_idField;
        
        private string product_idField;
        
        private string product_nameField;
        
        private string product_skuField;
        
        private string ratesField;
        
        private string ratingcountField;
        
        private string ratingField;
        
        private string publishedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rating_id {
            get {
                return this.rating_idField;
            }
            set {
                this.rating_idField = value;
                this.RaisePropertyChanged("rating_id");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_name {
            get {
                return this.product_nameField;
            }
            set {
                this.product_nameField = value;
                this.RaisePropertyChanged("product_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_sku {
            get {
                return this.product_skuField;
            }
            set {
                this.product_skuField = value;
                this.RaisePropertyChanged("product_sku");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rates {
            get {
                return this.ratesField;
            }
            set {
                this.ratesField = value;
                this.RaisePropertyChanged("rates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ratingcount {
            get {
                return this.ratingcountField;
            }
            set {
                this.ratingcountField = value;
                this.RaisePropertyChanged("ratingcount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
                this.RaisePropertyChanged("rating");
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AvalaibleFile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string file_nameField;
        
        private string file_urlField;
        
        private string realpathField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
                this.RaisePropertyChanged("file_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_url {
            get {
                return this.file_urlField;
            }
            set {
                this.file_urlField = value;
                this.RaisePropertyChanged("file_url");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string realpath {
            get {
                return this.realpathField;
            }
            set {
                this.realpathField = value;
                this.RaisePropertyChanged("realpath");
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
