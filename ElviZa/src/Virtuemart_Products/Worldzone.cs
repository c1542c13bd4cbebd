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
                this.RaisePropertyChanged("virtuemart_worldzone_id");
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
        public string zone_name {
            get {
                return this.zone_nameField;
            }
            set {
                this.zone_nameField = value;
                this.RaisePropertyChanged("zone_name");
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
                this.RaisePropertyChanged("zone_cost");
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
                this.RaisePropertyChanged("zone_limit");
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
                this.RaisePropertyChanged("zone_description");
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
                this.RaisePropertyChanged("zone_tax_rate");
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
