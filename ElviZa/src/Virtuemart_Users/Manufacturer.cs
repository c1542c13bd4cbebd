namespace ElviZa.Virtuemart_Users
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public class Manufacturer : System.ComponentModel.INotifyPropertyChanged {
        
        private string manufacturer_idField;
        
        private string mf_nameField;
        
        private string slugField;
        
        private string mf_emailField;
        
        private string mf_descField;
        
        private string mf_category_idField;
        
        private string mf_urlField;
        
        private string hitsField;
        
        private string publishedField;
        
        private string img_uriField;
        
        private string img_thumb_uriField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string manufacturer_id {
            get {
                return this.manufacturer_idField;
            }
            set {
                this.manufacturer_idField = value;
                this.RaisePropertyChanged("manufacturer_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mf_name {
            get {
                return this.mf_nameField;
            }
            set {
                this.mf_nameField = value;
                this.RaisePropertyChanged("mf_name");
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
        public string mf_email {
            get {
                return this.mf_emailField;
            }
            set {
                this.mf_emailField = value;
                this.RaisePropertyChanged("mf_email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mf_desc {
            get {
                return this.mf_descField;
            }
            set {
                this.mf_descField = value;
                this.RaisePropertyChanged("mf_desc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mf_category_id {
            get {
                return this.mf_category_idField;
            }
            set {
                this.mf_category_idField = value;
                this.RaisePropertyChanged("mf_category_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mf_url {
            get {
                return this.mf_urlField;
            }
            set {
                this.mf_urlField = value;
                this.RaisePropertyChanged("mf_url");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
                this.RaisePropertyChanged("hits");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
