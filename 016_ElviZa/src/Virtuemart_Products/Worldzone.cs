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
    public class Worldzone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string virtuemart_worldzone_idField;
        
        private string virtuemart_vendor_idField;
        
        private string zone_nameField;
        
        private string zone_costField;
        
        private string zone_limitField;
        
        private string zone_descriptionField;
        
        private string zone_tax_rateField;
        
        private string orderingField;
        
        private string sharedField;
        
        private string publishedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_worldzone_id {
            get {
                return this.virtuemart_worldzone_idField;
            }
            set {
                this.virtuemart_worldzone_idField = value;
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
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zone_name {
            get {
                return this.zone_nameField;
            }
            set {
                this.zone_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zone_cost {
            get {
                return this.zone_costField;
            }
            set {
                this.zone_costField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zone_limit {
            get {
                return this.zone_limitField;
            }
            set {
                this.zone_limitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zone_description {
            get {
                return this.zone_descriptionField;
            }
            set {
                this.zone_descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string zone_tax_rate {
            get {
                return this.zone_tax_rateField;
            }
            set {
                this.zone_tax_rateField = value;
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
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}

#pragma warning restore 1591
