namespace ElviZa.DeutschePostProdWSWebservice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class ItemChoiceType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common", ConfigurationName="DeutschePostProdWSWebservice.ProdWSPortType")]
    public interface ProdWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/seekProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        seekProductResponse1 seekProduct(seekProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/seekProduct", ReplyAction="*")]
        System.Threading.Tasks.Task<seekProductResponse1> seekProductAsync(seekProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/seekProductVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        seekProductVersionsResponse1 seekProductVersions(seekProductVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/seekProductVersions", ReplyAction="*")]
        System.Threading.Tasks.Task<seekProductVersionsResponse1> seekProductVersionsAsync(seekProductVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProductResponse1 getProduct(getProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProduct", ReplyAction="*")]
        System.Threading.Tasks.Task<getProductResponse1> getProductAsync(getProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProductVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProductVersionsResponse1 getProductVersions(getProductVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProductVersions", ReplyAction="*")]
        System.Threading.Tasks.Task<getProductVersionsResponse1> getProductVersionsAsync(getProductVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProductList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProductListResponse1 getProductList(getProductListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProductList", ReplyAction="*")]
        System.Threading.Tasks.Task<getProductListResponse1> getProductListAsync(getProductListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProductVersionsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProductVersionsListResponse1 getProductVersionsList(getProductVersionsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProductVersionsList", ReplyAction="*")]
        System.Threading.Tasks.Task<getProductVersionsListResponse1> getProductVersionsListAsync(getProductVersionsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getChangedProductVersionsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getChangedProductVersionsListResponse1 getChangedProductVersionsList(getChangedProductVersionsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getChangedProductVersionsList", ReplyAction="*")]
        System.Threading.Tasks.Task<getChangedProductVersionsListResponse1> getChangedProductVersionsListAsync(getChangedProductVersionsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/registerEMailAdress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        registerEMailAdressResponse1 registerEMailAdress(registerEMailAdressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/registerEMailAdress", ReplyAction="*")]
        System.Threading.Tasks.Task<registerEMailAdressResponse1> registerEMailAdressAsync(registerEMailAdressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/registerNotification", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        registerNotificationResponse1 registerNotification(registerNotificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/registerNotification", ReplyAction="*")]
        System.Threading.Tasks.Task<registerNotificationResponse1> registerNotificationAsync(registerNotificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getCatalog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCatalogResponse1 getCatalog(getCatalogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getCatalog", ReplyAction="*")]
        System.Threading.Tasks.Task<getCatalogResponse1> getCatalogAsync(getCatalogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getCatalogList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCatalogListResponse1 getCatalogList(getCatalogListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getCatalogList", ReplyAction="*")]
        System.Threading.Tasks.Task<getCatalogListResponse1> getCatalogListAsync(getCatalogListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProductChangeInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProductChangeInformationResponse1 getProductChangeInformation(getProductChangeInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getProductChangeInformation", ReplyAction="*")]
        System.Threading.Tasks.Task<getProductChangeInformationResponse1> getProductChangeInformationAsync(getProductChangeInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getCatalogChangeInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCatalogChangeInformationResponse1 getCatalogChangeInformation(getCatalogChangeInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:www-deutschepost-de:Product/ProductInformation/1.1/common/getCatalogChangeInformation", ReplyAction="*")]
        System.Threading.Tasks.Task<getCatalogChangeInformationResponse1> getCatalogChangeInformationAsync(getCatalogChangeInformationRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class alphanumericOperatorType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class countryType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class currencyAmountTypeCurrency {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class destinationAreaType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class documentReferenceType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class extendedIdentifierType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogChangeInformationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogChangeInformationRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogChangeInformationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogChangeInformationResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogListRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogListRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogListResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getCatalogResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getChangedProductVersionsListRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getChangedProductVersionsListRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getChangedProductVersionsListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getChangedProductVersionsListResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductChangeInformationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductChangeInformationRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductChangeInformationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductChangeInformationResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductListRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductListRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductListResponse1 {
        
        private ElviZa.Helpers.Connectors.ShippingConnectorInternetmarke.InternetMarkeProductInfo[] ProductListField;
        
        public ElviZa.Helpers.Connectors.ShippingConnectorInternetmarke.InternetMarkeProductInfo[] ProductList {
            get {
                return this.ProductListField;
            }
            set {
                this.ProductListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductVersionsListRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductVersionsListRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductVersionsListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductVersionsListResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductVersionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductVersionsRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductVersionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class getProductVersionsResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class groupedPropertyType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class numericValueType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class registerEMailAdressRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class registerEMailAdressRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class registerEMailAdressResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class registerEMailAdressResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class registerNotificationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class registerNotificationRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class registerNotificationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class registerNotificationResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeAdditionalProductList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeBranch {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeChargeZoneList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeCountryGroupList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeCountryList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeDestination {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductCategory {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductDimension {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductGroup {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductName {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductPrice {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductStampType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductUsage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductValidity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProductWeight {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class searchParameterTypeProperty {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class seekProductRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class seekProductResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class seekProductResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class seekProductVersionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class seekProductVersionsRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class seekProductVersionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class seekProductVersionsResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class unitPriceType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www-deutschepost-de:Product/ProductInformation/1.1/common")]
    public partial class validityType {
    }
}
