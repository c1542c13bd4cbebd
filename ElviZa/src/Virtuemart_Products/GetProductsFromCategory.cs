namespace ElviZa.Virtuemart_Products {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductsFromCategoryRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    public class GetProductsFromCategoryRequest {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string catgory_id;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string product_publish;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=3)]
        public string with_childs;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=4)]
        public string include_prices;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=5)]
        public string limite_start;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=6)]
        public string limite_end;
        
        public GetProductsFromCategoryRequest() {
        }
        
        public GetProductsFromCategoryRequest(loginInfo loginInfo, string catgory_id, string product_publish, string with_childs, string include_prices, string limite_start, string limite_end) {
            this.loginInfo = loginInfo;
            this.catgory_id = catgory_id;
            this.product_publish = product_publish;
            this.with_childs = with_childs;
            this.include_prices = include_prices;
            this.limite_start = limite_start;
            this.limite_end = limite_end;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductsFromCategoryResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    public class GetProductsFromCategoryResponse {
        [System.Xml.Serialization.XmlElementAttribute("Product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public Product[] Product;
        
        public GetProductsFromCategoryResponse() {
        }
        
        public GetProductsFromCategoryResponse(Product[] Product) {
            this.Product = Product;
        }
    }
}
