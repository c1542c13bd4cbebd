namespace ElviZa.Virtuemart_Products {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public class AvalaibleImage : object, System.ComponentModel.INotifyPropertyChanged {

        private string image_nameField;

        private string image_urlField;

        private string realpathField;

        private string image_dirField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string image_name {
            get {
                return this.image_nameField;
            }
            set {
                this.image_nameField = value;
                this.RaisePropertyChanged("image_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string image_url {
            get {
                return this.image_urlField;
            }
            set {
                this.image_urlField = value;
                this.RaisePropertyChanged("image_url");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string image_dir {
            get {
                return this.image_dirField;
            }
            set {
                this.image_dirField = value;
                this.RaisePropertyChanged("image_dir");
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
