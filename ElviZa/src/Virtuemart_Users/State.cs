namespace ElviZa.Virtuemart_Users {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Users/")]
    public class State : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string state_idField;
        
        private string virtuemart_vendor_idField;
        
        private string virtuemart_country_idField;
        
        private string virtuemart_worldzone_idField;
        
        private string state_nameField;
        
        private string state_3_codeField;
        
        private string state_2_codeField;
        
        private string publishedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state_id {
            get {
                return this.state_idField;
            }
            set {
                this.state_idField = value;
                this.RaisePropertyChanged("state_id");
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
        public string virtuemart_worldzone_id {
            get {
                return this.virtuemart_worldzone_idField;
            }
            set {
                this.virtuemart_worldzone_idField = value;
                this.RaisePropertyChanged("virtuemart_worldzone_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state_name {
            get {
                return this.state_nameField;
            }
            set {
                this.state_nameField = value;
                this.RaisePropertyChanged("state_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state_3_code {
            get {
                return this.state_3_codeField;
            }
            set {
                this.state_3_codeField = value;
                this.RaisePropertyChanged("state_3_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string state_2_code {
            get {
                return this.state_2_codeField;
            }
            set {
                this.state_2_codeField = value;
                this.RaisePropertyChanged("state_2_code");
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
