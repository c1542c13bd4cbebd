namespace ElviZa.DeutschePostProdWSWebservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProdWSPortTypeClient : System.ServiceModel.ClientBase<ProdWSPortType>, ProdWSPortType {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProdWSPortTypeClient() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProdWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProdWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProdWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProdWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        seekProductResponse1 ProdWSPortType.seekProduct(seekProductRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public seekProductResponse seekProduct(seekProductRequestType seekProductRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<seekProductResponse1> ProdWSPortType.seekProductAsync(seekProductRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<seekProductResponse1> seekProductAsync(seekProductRequestType seekProductRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        seekProductVersionsResponse1 ProdWSPortType.seekProductVersions(seekProductVersionsRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public seekProductVersionsResponse seekProductVersions(seekProductVersionsRequestType seekProductVersionsRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<seekProductVersionsResponse1> ProdWSPortType.seekProductVersionsAsync(seekProductVersionsRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<seekProductVersionsResponse1> seekProductVersionsAsync(seekProductVersionsRequestType seekProductVersionsRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProductResponse1 ProdWSPortType.getProduct(getProductRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getProductResponse getProduct(getProductRequestType getProductRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProductResponse1> ProdWSPortType.getProductAsync(getProductRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getProductResponse1> getProductAsync(getProductRequestType getProductRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProductVersionsResponse1 ProdWSPortType.getProductVersions(getProductVersionsRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getProductVersionsResponse getProductVersions(getProductVersionsRequestType getProductVersionsRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProductVersionsResponse1> ProdWSPortType.getProductVersionsAsync(getProductVersionsRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getProductVersionsResponse1> getProductVersionsAsync(getProductVersionsRequestType getProductVersionsRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProductListResponse1 ProdWSPortType.getProductList(getProductListRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getProductListResponse getProductList(getProductListRequestType getProductListRequest1) {
            return null;
        }
        
        public getProductListResponse1 getProductList() {
            return ((ProdWSPortType)(this)).getProductList(new getProductListRequest());
        }
        
        public System.Threading.Tasks.Task<getProductListResponse1> getProductListAsync() {
            return ((ProdWSPortType)(this)).getProductListAsync(new getProductListRequest());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProductListResponse1> ProdWSPortType.getProductListAsync(getProductListRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getProductListResponse1> getProductListAsync(getProductListRequestType getProductListRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProductVersionsListResponse1 ProdWSPortType.getProductVersionsList(getProductVersionsListRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getProductVersionsListResponse getProductVersionsList(getProductVersionsListRequestType getProductVersionsListRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProductVersionsListResponse1> ProdWSPortType.getProductVersionsListAsync(getProductVersionsListRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getProductVersionsListResponse1> getProductVersionsListAsync(getProductVersionsListRequestType getProductVersionsListRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getChangedProductVersionsListResponse1 ProdWSPortType.getChangedProductVersionsList(getChangedProductVersionsListRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getChangedProductVersionsListResponse getChangedProductVersionsList(getChangedProductVersionsListRequestType getChangedProductVersionsListRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getChangedProductVersionsListResponse1> ProdWSPortType.getChangedProductVersionsListAsync(getChangedProductVersionsListRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getChangedProductVersionsListResponse1> getChangedProductVersionsListAsync(getChangedProductVersionsListRequestType getChangedProductVersionsListRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registerEMailAdressResponse1 ProdWSPortType.registerEMailAdress(registerEMailAdressRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public registerEMailAdressResponse registerEMailAdress(registerEMailAdressRequestType registerEMailAdressRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<registerEMailAdressResponse1> ProdWSPortType.registerEMailAdressAsync(registerEMailAdressRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<registerEMailAdressResponse1> registerEMailAdressAsync(registerEMailAdressRequestType registerEMailAdressRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registerNotificationResponse1 ProdWSPortType.registerNotification(registerNotificationRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public registerNotificationResponse registerNotification(registerNotificationRequestType registerNotificationRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<registerNotificationResponse1> ProdWSPortType.registerNotificationAsync(registerNotificationRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<registerNotificationResponse1> registerNotificationAsync(registerNotificationRequestType registerNotificationRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCatalogResponse1 ProdWSPortType.getCatalog(getCatalogRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getCatalogResponse getCatalog(getCatalogRequestType getCatalogRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCatalogResponse1> ProdWSPortType.getCatalogAsync(getCatalogRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getCatalogResponse1> getCatalogAsync(getCatalogRequestType getCatalogRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCatalogListResponse1 ProdWSPortType.getCatalogList(getCatalogListRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getCatalogListResponse getCatalogList(getCatalogListRequestType getCatalogListRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCatalogListResponse1> ProdWSPortType.getCatalogListAsync(getCatalogListRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getCatalogListResponse1> getCatalogListAsync(getCatalogListRequestType getCatalogListRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProductChangeInformationResponse1 ProdWSPortType.getProductChangeInformation(getProductChangeInformationRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getProductChangeInformationResponse getProductChangeInformation(getProductChangeInformationRequestType getProductChangeInformationRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProductChangeInformationResponse1> ProdWSPortType.getProductChangeInformationAsync(getProductChangeInformationRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getProductChangeInformationResponse1> getProductChangeInformationAsync(getProductChangeInformationRequestType getProductChangeInformationRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCatalogChangeInformationResponse1 ProdWSPortType.getCatalogChangeInformation(getCatalogChangeInformationRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public getCatalogChangeInformationResponse getCatalogChangeInformation(getCatalogChangeInformationRequestType getCatalogChangeInformationRequest1) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCatalogChangeInformationResponse1> ProdWSPortType.getCatalogChangeInformationAsync(getCatalogChangeInformationRequest request) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<getCatalogChangeInformationResponse1> getCatalogChangeInformationAsync(getCatalogChangeInformationRequestType getCatalogChangeInformationRequest1) {
            return null;
        }
    }
}
