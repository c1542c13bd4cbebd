namespace ElviZa.Virtuemart_Products {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChildsProductRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    public class GetChildsProductRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string product_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string include_prices;
        
        public GetChildsProductRequest() {
        }
        
        public GetChildsProductRequest(loginInfo loginInfo, string product_id, string include_prices) {
            this.loginInfo = loginInfo;
            this.product_id = product_id;
            this.include_prices = include_prices;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChildsProductResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    public class GetChildsProductResponse {
        [System.Xml.Serialization.XmlElementAttribute("Product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public Product[] Product;
        
        public GetChildsProductResponse() {
        }
        
        public GetChildsProductResponse(Product[] Product) {
            this.Product = Product;
        }
    }
}
