namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class customerGroupEntity {
        
        private int customer_group_idField;
        
        private string customer_group_codeField;
        
        public int customer_group_id {
            get {
                return this.customer_group_idField;
            }
            set {
                this.customer_group_idField = value;
            }
        }
        
        public string customer_group_code {
            get {
                return this.customer_group_codeField;
            }
            set {
                this.customer_group_codeField = value;
            }
        }
    }
}
