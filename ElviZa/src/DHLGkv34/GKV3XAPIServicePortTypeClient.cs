namespace ElviZa.DHLGkv34 {
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GKV3XAPIServicePortTypeClient : System.ServiceModel.ClientBase<GKV3XAPIServicePortType>, GKV3XAPIServicePortType {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GKV3XAPIServicePortTypeClient() : 
                base() {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GKV3XAPIServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GKV3XAPIServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfigurationName), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GKV3XAPIServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(GetBindingForEndpoint(endpointConfigurationName), remoteAddress) {
        }

        /// <summary>
        /// The program carries no endpoint configuration file: a GKV port's endpoint configuration is SOAP 1.1 over HTTPS,
        /// the client credentials going as HTTP basic authentication.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(string endpointConfigurationName) {
            if (endpointConfigurationName == null || !endpointConfigurationName.StartsWith("GKV3XAPIServicePort")) {
                throw new System.InvalidOperationException("No endpoint configuration named " + endpointConfigurationName + ".");
            }
            System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
            binding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Basic;
            binding.MaxReceivedMessageSize = int.MaxValue;
            return binding;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GKV3XAPIServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createShipmentOrderResponse1 GKV3XAPIServicePortType.createShipmentOrder(createShipmentOrderRequest1 request) {
            return base.Channel.createShipmentOrder(request);
        }
        
        public CreateShipmentOrderResponse createShipmentOrder(AuthentificationType Authentification, CreateShipmentOrderRequest CreateShipmentOrderRequest) {
            createShipmentOrderRequest1 inValue = new createShipmentOrderRequest1();
            inValue.Authentification = Authentification;
            inValue.CreateShipmentOrderRequest = CreateShipmentOrderRequest;
            createShipmentOrderResponse1 retVal = ((GKV3XAPIServicePortType)(this)).createShipmentOrder(inValue);
            return retVal.createShipmentOrderResponse;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createShipmentOrderResponse1> GKV3XAPIServicePortType.createShipmentOrderAsync(createShipmentOrderRequest1 request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<createShipmentOrderResponse1> createShipmentOrderAsync(AuthentificationType Authentification, CreateShipmentOrderRequest CreateShipmentOrderRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateShipmentResponse1 GKV3XAPIServicePortType.validateShipment(validateShipmentRequest request) {
            return base.Channel.validateShipment(request);
        }
        
        public ValidateShipmentResponse validateShipment(AuthentificationType Authentification, ValidateShipmentOrderRequest ValidateShipmentOrderRequest) {
            validateShipmentRequest inValue = new validateShipmentRequest();
            inValue.Authentification = Authentification;
            inValue.ValidateShipmentOrderRequest = ValidateShipmentOrderRequest;
            validateShipmentResponse1 retVal = ((GKV3XAPIServicePortType)(this)).validateShipment(inValue);
            return retVal.validateShipmentResponse;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<validateShipmentResponse1> GKV3XAPIServicePortType.validateShipmentAsync(validateShipmentRequest request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<validateShipmentResponse1> validateShipmentAsync(AuthentificationType Authentification, ValidateShipmentOrderRequest ValidateShipmentOrderRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteShipmentOrderResponse1 GKV3XAPIServicePortType.deleteShipmentOrder(deleteShipmentOrderRequest1 request) {
            return base.Channel.deleteShipmentOrder(request);
        }
        
        public DeleteShipmentOrderResponse deleteShipmentOrder(AuthentificationType Authentification, DeleteShipmentOrderRequest DeleteShipmentOrderRequest) {
            deleteShipmentOrderRequest1 inValue = new deleteShipmentOrderRequest1();
            inValue.Authentification = Authentification;
            inValue.DeleteShipmentOrderRequest = DeleteShipmentOrderRequest;
            deleteShipmentOrderResponse1 retVal = ((GKV3XAPIServicePortType)(this)).deleteShipmentOrder(inValue);
            return retVal.deleteShipmentOrderResponse;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteShipmentOrderResponse1> GKV3XAPIServicePortType.deleteShipmentOrderAsync(deleteShipmentOrderRequest1 request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<deleteShipmentOrderResponse1> deleteShipmentOrderAsync(AuthentificationType Authentification, DeleteShipmentOrderRequest DeleteShipmentOrderRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doManifestResponse1 GKV3XAPIServicePortType.doManifest(doManifestRequest1 request) {
            return null;
        }
        
        public DoManifestResponse doManifest(AuthentificationType Authentification, DoManifestRequest DoManifestRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<doManifestResponse1> GKV3XAPIServicePortType.doManifestAsync(doManifestRequest1 request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<doManifestResponse1> doManifestAsync(AuthentificationType Authentification, DoManifestRequest DoManifestRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLabelResponse1 GKV3XAPIServicePortType.getLabel(getLabelRequest1 request) {
            return null;
        }
        
        public GetLabelResponse getLabel(AuthentificationType Authentification, GetLabelRequest GetLabelRequest) {
            return null;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLabelResponse1> GKV3XAPIServicePortType.getLabelAsync(getLabelRequest1 request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<getLabelResponse1> getLabelAsync(AuthentificationType Authentification, GetLabelRequest GetLabelRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVersionResponse1 GKV3XAPIServicePortType.getVersion(getVersionRequest request) {
            return null;
        }
        
        public GetVersionResponse getVersion(Version Version) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getVersionResponse1> GKV3XAPIServicePortType.getVersionAsync(getVersionRequest request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<getVersionResponse1> getVersionAsync(Version Version) {
            return null;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getExportDocResponse1 GKV3XAPIServicePortType.getExportDoc(getExportDocRequest1 request) {
            return null;
        }
        
        public GetExportDocResponse getExportDoc(AuthentificationType Authentification, GetExportDocRequest GetExportDocRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getExportDocResponse1> GKV3XAPIServicePortType.getExportDocAsync(getExportDocRequest1 request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<getExportDocResponse1> getExportDocAsync(AuthentificationType Authentification, GetExportDocRequest GetExportDocRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getManifestResponse1 GKV3XAPIServicePortType.getManifest(getManifestRequest1 request) {
            return null;
        }
        
        public GetManifestResponse getManifest(AuthentificationType Authentification, GetManifestRequest GetManifestRequest) {
            return null;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getManifestResponse1> GKV3XAPIServicePortType.getManifestAsync(getManifestRequest1 request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<getManifestResponse1> getManifestAsync(AuthentificationType Authentification, GetManifestRequest GetManifestRequest) {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateShipmentOrderResponse1 GKV3XAPIServicePortType.updateShipmentOrder(updateShipmentOrderRequest1 request) {
            return null;
        }
        
        public UpdateShipmentOrderResponse updateShipmentOrder(AuthentificationType Authentification, UpdateShipmentOrderRequest UpdateShipmentOrderRequest) {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateShipmentOrderResponse1> GKV3XAPIServicePortType.updateShipmentOrderAsync(updateShipmentOrderRequest1 request) {
            return null;
        }
        
        public System.Threading.Tasks.Task<updateShipmentOrderResponse1> updateShipmentOrderAsync(AuthentificationType Authentification, UpdateShipmentOrderRequest UpdateShipmentOrderRequest) {
            return null;
        }
    }
#pragma warning restore 1591
}
