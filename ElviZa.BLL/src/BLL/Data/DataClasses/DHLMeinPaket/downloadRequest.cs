namespace ElviZa.BLL.Data.DataClasses.DHLMeinPaket {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/products")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/products", IsNullable=false)]
    public partial class downloadRequest {
        
        private header headerField;
        
        private catalogstructure catalogstructureField;
        
        private string[] getProductOffersField;
        
        private getInternationalPrices getInternationalPricesField;
        
        private variantConfigurations variantConfigurationsField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.meinpaket.de/xsd/dietmar/1.0/common")]
        public header header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public catalogstructure catalogstructure {
            get {
                return this.catalogstructureField;
            }
            set {
                this.catalogstructureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("productId", IsNullable=false)]
        public string[] getProductOffers {
            get {
                return this.getProductOffersField;
            }
            set {
                this.getProductOffersField = value;
            }
        }
        
        public getInternationalPrices getInternationalPrices {
            get {
                return this.getInternationalPricesField;
            }
            set {
                this.getInternationalPricesField = value;
            }
        }
        
        public variantConfigurations variantConfigurations {
            get {
                return this.variantConfigurationsField;
            }
            set {
                this.variantConfigurationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
