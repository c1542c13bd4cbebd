namespace ElviZa.Virtuemart_Products {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public class ProductFile : object, System.ComponentModel.INotifyPropertyChanged {

        private string file_idField;

        private string file_product_idField;

        private string file_nameField;

        private string file_titleField;

        private string file_descriptionField;

        private string file_extensionField;

        private string file_mimetypeField;

        private string file_urlField;

        private string file_publishedField;

        private string file_is_imageField;

        private string file_image_heightField;

        private string file_image_widthField;

        private string file_image_thumb_heightField;

        private string file_image_thumb_widthField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_id {
            get {
                return this.file_idField;
            }
            set {
                this.file_idField = value;
                this.RaisePropertyChanged("file_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_product_id {
            get {
                return this.file_product_idField;
            }
            set {
                this.file_product_idField = value;
                this.RaisePropertyChanged("file_product_id");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_extension {
            get {
                return this.file_extensionField;
            }
            set {
                this.file_extensionField = value;
                this.RaisePropertyChanged("file_extension");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_published {
            get {
                return this.file_publishedField;
            }
            set {
                this.file_publishedField = value;
                this.RaisePropertyChanged("file_published");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_is_image {
            get {
                return this.file_is_imageField;
            }
            set {
                this.file_is_imageField = value;
                this.RaisePropertyChanged("file_is_image");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_image_height {
            get {
                return this.file_image_heightField;
            }
            set {
                this.file_image_heightField = value;
                this.RaisePropertyChanged("file_image_height");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_image_width {
            get {
                return this.file_image_widthField;
            }
            set {
                this.file_image_widthField = value;
                this.RaisePropertyChanged("file_image_width");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_image_thumb_height {
            get {
                return this.file_image_thumb_heightField;
            }
            set {
                this.file_image_thumb_heightField = value;
                this.RaisePropertyChanged("file_image_thumb_height");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string file_image_thumb_width {
            get {
                return this.file_image_thumb_widthField;
            }
            set {
                this.file_image_thumb_widthField = value;
                this.RaisePropertyChanged("file_image_thumb_width");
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
