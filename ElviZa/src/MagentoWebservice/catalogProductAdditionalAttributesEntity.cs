namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogProductAdditionalAttributesEntity {
        
        private associativeMultiEntity[] multi_dataField;
        
        private associativeEntity[] single_dataField;
        
        /// <remarks/>
        public associativeMultiEntity[] multi_data {
            get {
                return this.multi_dataField;
            }
            set {
                this.multi_dataField = value;
            }
        }
        
        /// <remarks/>
        public associativeEntity[] single_data {
            get {
                return this.single_dataField;
            }
            set {
                this.single_dataField = value;
            }
        }
    }
}
