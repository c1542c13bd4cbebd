namespace ElviZa.Virtuemart_Users
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public class VendorCategory : System.ComponentModel.INotifyPropertyChanged {
        
        private string vendor_category_idField;
        
        private string vendor_category_nameField;
        
        private string vendor_category_descField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_category_id {
            get {
                return this.vendor_category_idField;
            }
            set {
                this.vendor_category_idField = value;
                this.RaisePropertyChanged("vendor_category_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_category_name {
            get {
                return this.vendor_category_nameField;
            }
            set {
                this.vendor_category_nameField = value;
                this.RaisePropertyChanged("vendor_category_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_category_desc {
            get {
                return this.vendor_category_descField;
            }
            set {
                this.vendor_category_descField = value;
                this.RaisePropertyChanged("vendor_category_desc");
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
