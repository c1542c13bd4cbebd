namespace ElviZa.Virtuemart_Products {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetAllProductsRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAllProductsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string product_publish;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string with_childs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=3)]
        public string include_prices;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=4)]
        public string limite_start;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=5)]
        public string limite_end;
        
        /// <remarks/>
        public GetAllProductsRequest() {
        }
        
        /// <remarks/>
        public GetAllProductsRequest(loginInfo loginInfo, string product_publish, string with_childs, string include_prices, string limite_start, string limite_end) {
            this.loginInfo = loginInfo;
            this.product_publish = product_publish;
            this.with_childs = with_childs;
            this.include_prices = include_prices;
            this.limite_start = limite_start;
            this.limite_end = limite_end;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetAllProductsResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAllProductsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public Product[] Product;
        
        /// <remarks/>
        public GetAllProductsResponse() {
        }
        
        /// <remarks/>
        public GetAllProductsResponse(Product[] Product) {
            this.Product = Product;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetAvailableImagesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAvailableImagesRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string img_type;
        
        /// <remarks/>
        public GetAvailableImagesRequest() {
        }
        
        /// <remarks/>
        public GetAvailableImagesRequest(loginInfo loginInfo, string img_type) {
            this.loginInfo = loginInfo;
            this.img_type = img_type;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetAvailableImagesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetAvailableImagesResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AvalaibleImage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public AvalaibleImage[] AvalaibleImage;
        
        /// <remarks/>
        public GetAvailableImagesResponse() {
        }
        
        /// <remarks/>
        public GetAvailableImagesResponse(AvalaibleImage[] AvalaibleImage) {
            this.AvalaibleImage = AvalaibleImage;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetProductPricesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetProductPricesRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string product_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string shopper_group_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=3)]
        public string product_currency;
        
        /// <remarks/>
        public GetProductPricesRequest() {
        }
        
        /// <remarks/>
        public GetProductPricesRequest(loginInfo loginInfo, string product_id, string shopper_group_id, string product_currency) {
            this.loginInfo = loginInfo;
            this.product_id = product_id;
            this.shopper_group_id = shopper_group_id;
            this.product_currency = product_currency;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetProductPricesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetProductPricesResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductPrice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public ProductPrice[] ProductPrice;
        
        /// <remarks/>
        public GetProductPricesResponse() {
        }
        
        /// <remarks/>
        public GetProductPricesResponse(ProductPrice[] ProductPrice) {
            this.ProductPrice = ProductPrice;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddProductPricesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class AddProductPricesRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public ProductPrice[] ProductPrices;
        
        /// <remarks/>
        public AddProductPricesRequest() {
        }
        
        /// <remarks/>
        public AddProductPricesRequest(loginInfo loginInfo, ProductPrice[] ProductPrices) {
            this.loginInfo = loginInfo;
            this.ProductPrices = ProductPrices;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddProductPricesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class AddProductPricesResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public string returnCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string returnData;
        
        /// <remarks/>
        public AddProductPricesResponse() {
        }
        
        /// <remarks/>
        public AddProductPricesResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UpdateProductPricesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class UpdateProductPricesRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public ProductPrice[] ProductPrices;
        
        /// <remarks/>
        public UpdateProductPricesRequest() {
        }
        
        /// <remarks/>
        public UpdateProductPricesRequest(loginInfo loginInfo, ProductPrice[] ProductPrices) {
            this.loginInfo = loginInfo;
            this.ProductPrices = ProductPrices;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UpdateProductPricesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class UpdateProductPricesResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public string returnCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string returnData;
        
        /// <remarks/>
        public UpdateProductPricesResponse() {
        }
        
        /// <remarks/>
        public UpdateProductPricesResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DeleteProductPricesRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class DeleteProductPricesRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string[] ids;
        
        /// <remarks/>
        public DeleteProductPricesRequest() {
        }
        
        /// <remarks/>
        public DeleteProductPricesRequest(loginInfo loginInfo, string[] ids) {
            this.loginInfo = loginInfo;
            this.ids = ids;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DeleteProductPricesResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class DeleteProductPricesResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public string returnCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string returnData;
        
        /// <remarks/>
        public DeleteProductPricesResponse() {
        }
        
        /// <remarks/>
        public DeleteProductPricesResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetDiscountRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetDiscountRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string discount_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string calc_name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=3)]
        public string calc_kind;
        
        /// <remarks/>
        public GetDiscountRequest() {
        }
        
        /// <remarks/>
        public GetDiscountRequest(loginInfo loginInfo, string discount_id, string calc_name, string calc_kind) {
            this.loginInfo = loginInfo;
            this.discount_id = discount_id;
            this.calc_name = calc_name;
            this.calc_kind = calc_kind;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetDiscountResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetDiscountResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Discount", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public Discount[] Discount;
        
        /// <remarks/>
        public GetDiscountResponse() {
        }
        
        /// <remarks/>
        public GetDiscountResponse(Discount[] Discount) {
            this.Discount = Discount;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddDiscountRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class AddDiscountRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public Discount[] Discounts;
        
        /// <remarks/>
        public AddDiscountRequest() {
        }
        
        /// <remarks/>
        public AddDiscountRequest(loginInfo loginInfo, Discount[] Discounts) {
            this.loginInfo = loginInfo;
            this.Discounts = Discounts;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="AddDiscountResponse", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class AddDiscountResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public string returnCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public string message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=2)]
        public string returnData;
        
        /// <remarks/>
        public AddDiscountResponse() {
        }
        
        /// <remarks/>
        public AddDiscountResponse(string returnCode, string message, string returnData) {
            this.returnCode = returnCode;
            this.message = message;
            this.returnData = returnData;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UpdateDiscountRequest", WrapperNamespace="http://www.virtuemart.net/VM_Product/", IsWrapped=true)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class UpdateDiscountRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=0)]
        public loginInfo loginInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Product/", Order=1)]
        public Discount[] Discounts;
        
        /// <remarks/>
        public UpdateDiscountRequest() {
        }
        
        /// <remarks/>
        public UpdateDiscountRequest(loginInfo loginInfo, Discount[] Discounts) {
            this.loginInfo = loginInfo;
            this.Discounts = Discounts;
        }
    }
}
