using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace ElviZa.Virtuemart_Products {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public class Custom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string virtuemart_custom_idField;
        
        private string custom_parent_idField;
        
        private string admin_onlyField;
        
        private string custom_titleField;
        
        private string custom_tipField;
        
        private string custom_valueField;
        
        private string custom_field_descField;
        
        private string field_typeField;
        
        private string is_listField;
        
        private string is_hiddenField;
        
        private string is_cart_attributeField;
        
        private string publishedField;
        
        private string virtuemart_vendor_idField;
        
        private string custom_jplugin_idField;
        
        private string custom_elementField;
        
        private string layout_posField;
        
        private string custom_paramsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_custom_id {
            get {
                return this.virtuemart_custom_idField;
            }
            set {
                this.virtuemart_custom_idField = value;
                this.RaisePropertyChanged("virtuemart_custom_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom_parent_id {
            get {
                return this.custom_parent_idField;
            }
            set {
                this.custom_parent_idField = value;
                this.RaisePropertyChanged("custom_parent_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string admin_only {
            get {
                return this.admin_onlyField;
            }
            set {
                this.admin_onlyField = value;
                this.RaisePropertyChanged("admin_only");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom_title {
            get {
                return this.custom_titleField;
            }
            set {
                this.custom_titleField = value;
                this.RaisePropertyChanged("custom_title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom_tip {
            get {
                return this.custom_tipField;
            }
            set {
                this.custom_tipField = value;
                this.RaisePropertyChanged("custom_tip");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom_value {
            get {
                return this.custom_valueField;
            }
            set {
                this.custom_valueField = value;
                this.RaisePropertyChanged("custom_value");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom_field_desc {
            get {
                return this.custom_field_descField;
            }
            set {
                this.custom_field_descField = value;
                this.RaisePropertyChanged("custom_field_desc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string field_type {
            get {
                return this.field_typeField;
            }
            set {
                this.field_typeField = value;
                this.RaisePropertyChanged("field_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string is_list {
            get {
                return this.is_listField;
            }
            set {
                this.is_listField = value;
                this.RaisePropertyChanged("is_list");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string is_hidden {
            get {
                return this.is_hiddenField;
            }
            set {
                this.is_hiddenField = value;
                this.RaisePropertyChanged("is_hidden");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string is_cart_attribute {
            get {
                return this.is_cart_attributeField;
            }
            set {
                this.is_cart_attributeField = value;
                this.RaisePropertyChanged("is_cart_attribute");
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
        public string custom_jplugin_id {
            get {
                return this.custom_jplugin_idField;
            }
            set {
                this.custom_jplugin_idField = value;
                this.RaisePropertyChanged("custom_jplugin_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom_element {
            get {
                return this.custom_elementField;
            }
            set {
                this.custom_elementField = value;
                this.RaisePropertyChanged("custom_element");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string layout_pos {
            get {
                return this.layout_posField;
            }
            set {
                this.layout_posField = value;
                this.RaisePropertyChanged("layout_pos");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom_params {
            get {
                return this.custom_paramsField;
            }
            set {
                this.custom_paramsField = value;
                this.RaisePropertyChanged("custom_params");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
