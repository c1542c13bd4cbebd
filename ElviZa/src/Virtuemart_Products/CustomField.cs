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
    public class CustomField : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string virtuemart_customfield_idField;
        
        private string virtuemart_product_idField;
        
        private string virtuemart_custom_idField;
        
        private string customfield_valueField;
        
        private string customfield_priceField;
        
        private string disablerField;
        
        private string overrideField;
        
        private string customfield_paramsField;
        
        private string product_skuField;
        
        private string product_gtinField;
        
        private string product_mpnField;
        
        private string publishedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_customfield_id {
            get {
                return this.virtuemart_customfield_idField;
            }
            set {
                this.virtuemart_customfield_idField = value;
                this.RaisePropertyChanged("virtuemart_customfield_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_product_id {
            get {
                return this.virtuemart_product_idField;
            }
            set {
                this.virtuemart_product_idField = value;
                this.RaisePropertyChanged("virtuemart_product_id");
            }
        }
        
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
        public string customfield_value {
            get {
                return this.customfield_valueField;
            }
            set {
                this.customfield_valueField = value;
                this.RaisePropertyChanged("customfield_value");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customfield_price {
            get {
                return this.customfield_priceField;
            }
            set {
                this.customfield_priceField = value;
                this.RaisePropertyChanged("customfield_price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string disabler {
            get {
                return this.disablerField;
            }
            set {
                this.disablerField = value;
                this.RaisePropertyChanged("disabler");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @override {
            get {
                return this.overrideField;
            }
            set {
                this.overrideField = value;
                this.RaisePropertyChanged("override");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customfield_params {
            get {
                return this.customfield_paramsField;
            }
            set {
                this.customfield_paramsField = value;
                this.RaisePropertyChanged("customfield_params");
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
        public string product_gtin {
            get {
                return this.product_gtinField;
            }
            set {
                this.product_gtinField = value;
                this.RaisePropertyChanged("product_gtin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_mpn {
            get {
                return this.product_mpnField;
            }
            set {
                this.product_mpnField = value;
                this.RaisePropertyChanged("product_mpn");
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
