namespace ElviZa.eBayProductService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductServiceSOAP12Binding", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseServiceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseServiceResponse))]
    public class ProductService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback findProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback findProductsByCompatibilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductCompatibilitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback findCompatibilitiesBySpecificationOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        private findProductsCompletedEventHandler findProductsCompletedHandler;
        
        private findProductsByCompatibilityCompletedEventHandler findProductsByCompatibilityCompletedHandler;
        
        private getProductDetailsCompletedEventHandler getProductDetailsCompletedHandler;
        
        private getProductCompatibilitiesCompletedEventHandler getProductCompatibilitiesCompletedHandler;
        
        private findCompatibilitiesBySpecificationCompletedEventHandler findCompatibilitiesBySpecificationCompletedHandler;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProductService() {
        }
        
        public string Url {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return default(string);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public bool UseDefaultCredentials {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return default(bool);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event findProductsCompletedEventHandler findProductsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        public event findProductsByCompatibilityCompletedEventHandler findProductsByCompatibilityCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        public event getProductDetailsCompletedEventHandler getProductDetailsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        public event getProductCompatibilitiesCompletedEventHandler getProductCompatibilitiesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        public event findCompatibilitiesBySpecificationCompletedEventHandler findCompatibilitiesBySpecificationCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:findProducts", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("findProductsResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public FindProductsResponse findProducts([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] FindProductsRequest findProductsRequest) {
            object[] results = this.Invoke("findProducts", new object[] {
                        findProductsRequest});
            return ((FindProductsResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginfindProducts(FindProductsRequest findProductsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findProducts", new object[] {
                        findProductsRequest}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FindProductsResponse EndfindProducts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindProductsResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void findProductsAsync(FindProductsRequest findProductsRequest) {
            this.findProductsAsync(findProductsRequest, null);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void findProductsAsync(FindProductsRequest findProductsRequest, object userState) {
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            this.InvokeAsync("findProducts", new object[] {
                        findProductsRequest}, this.findProductsOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnfindProductsOperationCompleted(object arg) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:findProductsByCompatibility", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("findProductsByCompatibilityResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public FindProductsResponse findProductsByCompatibility([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] FindProductsByCompatibilityRequest findProductsByCompatibilityRequest) {
            object[] results = this.Invoke("findProductsByCompatibility", new object[] {
                        findProductsByCompatibilityRequest});
            return ((FindProductsResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginfindProductsByCompatibility(FindProductsByCompatibilityRequest findProductsByCompatibilityRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findProductsByCompatibility", new object[] {
                        findProductsByCompatibilityRequest}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FindProductsResponse EndfindProductsByCompatibility(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindProductsResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void findProductsByCompatibilityAsync(FindProductsByCompatibilityRequest findProductsByCompatibilityRequest) {
            this.findProductsByCompatibilityAsync(findProductsByCompatibilityRequest, null);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void findProductsByCompatibilityAsync(FindProductsByCompatibilityRequest findProductsByCompatibilityRequest, object userState) {
            if ((this.findProductsByCompatibilityOperationCompleted == null)) {
                this.findProductsByCompatibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsByCompatibilityOperationCompleted);
            }
            this.InvokeAsync("findProductsByCompatibility", new object[] {
                        findProductsByCompatibilityRequest}, this.findProductsByCompatibilityOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnfindProductsByCompatibilityOperationCompleted(object arg) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getProductDetails", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getProductDetailsResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductDetailsResponse getProductDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductDetailsRequest getProductDetailsRequest) {
            object[] results = this.Invoke("getProductDetails", new object[] {
                        getProductDetailsRequest});
            return ((GetProductDetailsResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegingetProductDetails(GetProductDetailsRequest getProductDetailsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProductDetails", new object[] {
                        getProductDetailsRequest}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetProductDetailsResponse EndgetProductDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetProductDetailsResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getProductDetailsAsync(GetProductDetailsRequest getProductDetailsRequest) {
            this.getProductDetailsAsync(getProductDetailsRequest, null);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getProductDetailsAsync(GetProductDetailsRequest getProductDetailsRequest, object userState) {
            if ((this.getProductDetailsOperationCompleted == null)) {
                this.getProductDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductDetailsOperationCompleted);
            }
            this.InvokeAsync("getProductDetails", new object[] {
                        getProductDetailsRequest}, this.getProductDetailsOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OngetProductDetailsOperationCompleted(object arg) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getProductCompatibilities", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getProductCompatibilitiesResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductCompatiblitiesResponse getProductCompatibilities([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductCompatibilitiesRequest getProductCompatibilitiesRequest) {
            object[] results = this.Invoke("getProductCompatibilities", new object[] {
                        getProductCompatibilitiesRequest});
            return ((GetProductCompatiblitiesResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegingetProductCompatibilities(GetProductCompatibilitiesRequest getProductCompatibilitiesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getProductCompatibilities", new object[] {
                        getProductCompatibilitiesRequest}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetProductCompatiblitiesResponse EndgetProductCompatibilities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetProductCompatiblitiesResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getProductCompatibilitiesAsync(GetProductCompatibilitiesRequest getProductCompatibilitiesRequest) {
            this.getProductCompatibilitiesAsync(getProductCompatibilitiesRequest, null);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getProductCompatibilitiesAsync(GetProductCompatibilitiesRequest getProductCompatibilitiesRequest, object userState) {
            if ((this.getProductCompatibilitiesOperationCompleted == null)) {
                this.getProductCompatibilitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductCompatibilitiesOperationCompleted);
            }
            this.InvokeAsync("getProductCompatibilities", new object[] {
                        getProductCompatibilitiesRequest}, this.getProductCompatibilitiesOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OngetProductCompatibilitiesOperationCompleted(object arg) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:findCompatibilitiesBySpecification", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("findCompatibilitiesBySpecificationResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public FindCompatibilitiesBySpecificationResponse findCompatibilitiesBySpecification([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] FindCompatibilitiesBySpecificationRequest findCompatibilitiesBySpecificationRequest) {
            object[] results = this.Invoke("findCompatibilitiesBySpecification", new object[] {
                        findCompatibilitiesBySpecificationRequest});
            return ((FindCompatibilitiesBySpecificationResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginfindCompatibilitiesBySpecification(FindCompatibilitiesBySpecificationRequest findCompatibilitiesBySpecificationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findCompatibilitiesBySpecification", new object[] {
                        findCompatibilitiesBySpecificationRequest}, callback, asyncState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FindCompatibilitiesBySpecificationResponse EndfindCompatibilitiesBySpecification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindCompatibilitiesBySpecificationResponse)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void findCompatibilitiesBySpecificationAsync(FindCompatibilitiesBySpecificationRequest findCompatibilitiesBySpecificationRequest) {
            this.findCompatibilitiesBySpecificationAsync(findCompatibilitiesBySpecificationRequest, null);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void findCompatibilitiesBySpecificationAsync(FindCompatibilitiesBySpecificationRequest findCompatibilitiesBySpecificationRequest, object userState) {
            if ((this.findCompatibilitiesBySpecificationOperationCompleted == null)) {
                this.findCompatibilitiesBySpecificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindCompatibilitiesBySpecificationOperationCompleted);
            }
            this.InvokeAsync("findCompatibilitiesBySpecification", new object[] {
                        findCompatibilitiesBySpecificationRequest}, this.findCompatibilitiesBySpecificationOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnfindCompatibilitiesBySpecificationOperationCompleted(object arg) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsLocalFileSystemWebService(string url) {
            return default(bool);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public class FindProductsRequest : BaseServiceRequest {
        
        private ProductRequest[] productSearchField;

        [System.Xml.Serialization.XmlElementAttribute("productSearch")]
        public ProductRequest[] productSearch {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.productSearchField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.productSearchField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public class ProductRequest {
        
        private string invocationIdField;
        
        private string categoryIdField;
        
        private string keywordsField;
        
        private PropertyValue[] propertyFilterField;
        
        private SortOrder sortOrderField;
        
        private string[] datasetField;
        
        private string[] datasetPropertyNameField;
        
        private PaginationInput paginationInputField;
        
        private ProductStatus productStatusFilterField;
        
        private System.Xml.XmlElement[] anyField;

        public string invocationId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.invocationIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.invocationIdField = value;
            }
        }
        
        public string categoryId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.categoryIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.categoryIdField = value;
            }
        }
        
        public string keywords {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.keywordsField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.keywordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("propertyFilter")]
        public PropertyValue[] propertyFilter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.propertyFilterField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.propertyFilterField = value;
            }
        }
        
        public SortOrder sortOrder {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.sortOrderField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.sortOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dataset", DataType="token")]
        public string[] dataset {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.datasetField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.datasetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datasetPropertyName")]
        public string[] datasetPropertyName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.datasetPropertyNameField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.datasetPropertyNameField = value;
            }
        }
        
        public PaginationInput paginationInput {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.paginationInputField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.paginationInputField = value;
            }
        }
        
        public ProductStatus productStatusFilter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.productStatusFilterField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.productStatusFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public class PropertyValue {
        
        private string propertyNameField;
        
        private Value[] valueField;
        
        private System.Xml.XmlElement[] anyField;
        
        public string propertyName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.propertyNameField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.propertyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("value")]
        public Value[] value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public class Value {
        
        private object itemField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute("URL", typeof(URIValue))]
        [System.Xml.Serialization.XmlElementAttribute("number", typeof(NumericValue))]
        [System.Xml.Serialization.XmlElementAttribute("text", typeof(StringValue))]
        public object Item {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.itemField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }
}
