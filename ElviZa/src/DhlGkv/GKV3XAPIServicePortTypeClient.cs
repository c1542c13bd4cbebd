namespace ElviZa.DhlGkv {
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GKV3XAPIServicePortTypeClient : System.ServiceModel.ClientBase<ElviZa.DhlGkv.GKV3XAPIServicePortType>, ElviZa.DhlGkv.GKV3XAPIServicePortType {
        public GKV3XAPIServicePortTypeClient() {
        }
        
        public GKV3XAPIServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GKV3XAPIServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GKV3XAPIServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GKV3XAPIServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.createShipmentOrderResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.createShipmentOrder(ElviZa.DhlGkv.createShipmentOrderRequest1 request) {
            return base.Channel.createShipmentOrder(request);
        }
        
        public ElviZa.DhlGkv.CreateShipmentOrderResponse createShipmentOrder(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.CreateShipmentOrderRequest CreateShipmentOrderRequest) {
            ElviZa.DhlGkv.createShipmentOrderRequest1 inValue = new ElviZa.DhlGkv.createShipmentOrderRequest1();
            inValue.Authentification = Authentification;
            inValue.CreateShipmentOrderRequest = CreateShipmentOrderRequest;
            ElviZa.DhlGkv.createShipmentOrderResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).createShipmentOrder(inValue);
            return retVal.createShipmentOrderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.createShipmentOrderResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.createShipmentOrderAsync(ElviZa.DhlGkv.createShipmentOrderRequest1 request) {
            return base.Channel.createShipmentOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.createShipmentOrderResponse1> createShipmentOrderAsync(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.CreateShipmentOrderRequest CreateShipmentOrderRequest) {
            ElviZa.DhlGkv.createShipmentOrderRequest1 inValue = new ElviZa.DhlGkv.createShipmentOrderRequest1();
            inValue.Authentification = Authentification;
            inValue.CreateShipmentOrderRequest = CreateShipmentOrderRequest;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).createShipmentOrderAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.validateShipmentResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.validateShipment(ElviZa.DhlGkv.validateShipmentRequest request) {
            return base.Channel.validateShipment(request);
        }
        
        public ElviZa.DhlGkv.ValidateShipmentResponse validateShipment(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.ValidateShipmentOrderRequest ValidateShipmentOrderRequest) {
            ElviZa.DhlGkv.validateShipmentRequest inValue = new ElviZa.DhlGkv.validateShipmentRequest();
            inValue.Authentification = Authentification;
            inValue.ValidateShipmentOrderRequest = ValidateShipmentOrderRequest;
            ElviZa.DhlGkv.validateShipmentResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).validateShipment(inValue);
            return retVal.validateShipmentResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.validateShipmentResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.validateShipmentAsync(ElviZa.DhlGkv.validateShipmentRequest request) {
            return base.Channel.validateShipmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.validateShipmentResponse1> validateShipmentAsync(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.ValidateShipmentOrderRequest ValidateShipmentOrderRequest) {
            ElviZa.DhlGkv.validateShipmentRequest inValue = new ElviZa.DhlGkv.validateShipmentRequest();
            inValue.Authentification = Authentification;
            inValue.ValidateShipmentOrderRequest = ValidateShipmentOrderRequest;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).validateShipmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.deleteShipmentOrderResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.deleteShipmentOrder(ElviZa.DhlGkv.deleteShipmentOrderRequest1 request) {
            return base.Channel.deleteShipmentOrder(request);
        }
        
        public ElviZa.DhlGkv.DeleteShipmentOrderResponse deleteShipmentOrder(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.DeleteShipmentOrderRequest DeleteShipmentOrderRequest) {
            ElviZa.DhlGkv.deleteShipmentOrderRequest1 inValue = new ElviZa.DhlGkv.deleteShipmentOrderRequest1();
            inValue.Authentification = Authentification;
            inValue.DeleteShipmentOrderRequest = DeleteShipmentOrderRequest;
            ElviZa.DhlGkv.deleteShipmentOrderResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).deleteShipmentOrder(inValue);
            return retVal.deleteShipmentOrderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.deleteShipmentOrderResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.deleteShipmentOrderAsync(ElviZa.DhlGkv.deleteShipmentOrderRequest1 request) {
            return base.Channel.deleteShipmentOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.deleteShipmentOrderResponse1> deleteShipmentOrderAsync(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.DeleteShipmentOrderRequest DeleteShipmentOrderRequest) {
            ElviZa.DhlGkv.deleteShipmentOrderRequest1 inValue = new ElviZa.DhlGkv.deleteShipmentOrderRequest1();
            inValue.Authentification = Authentification;
            inValue.DeleteShipmentOrderRequest = DeleteShipmentOrderRequest;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).deleteShipmentOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.doManifestResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.doManifest(ElviZa.DhlGkv.doManifestRequest1 request) {
            return base.Channel.doManifest(request);
        }
        
        public ElviZa.DhlGkv.DoManifestResponse doManifest(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.DoManifestRequest DoManifestRequest) {
            ElviZa.DhlGkv.doManifestRequest1 inValue = new ElviZa.DhlGkv.doManifestRequest1();
            inValue.Authentification = Authentification;
            inValue.DoManifestRequest = DoManifestRequest;
            ElviZa.DhlGkv.doManifestResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).doManifest(inValue);
            return retVal.doManifestResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.doManifestResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.doManifestAsync(ElviZa.DhlGkv.doManifestRequest1 request) {
            return base.Channel.doManifestAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.doManifestResponse1> doManifestAsync(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.DoManifestRequest DoManifestRequest) {
            ElviZa.DhlGkv.doManifestRequest1 inValue = new ElviZa.DhlGkv.doManifestRequest1();
            inValue.Authentification = Authentification;
            inValue.DoManifestRequest = DoManifestRequest;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).doManifestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.getLabelResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.getLabel(ElviZa.DhlGkv.getLabelRequest1 request) {
            return base.Channel.getLabel(request);
        }
        
        public ElviZa.DhlGkv.GetLabelResponse getLabel(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.GetLabelRequest GetLabelRequest) {
            ElviZa.DhlGkv.getLabelRequest1 inValue = new ElviZa.DhlGkv.getLabelRequest1();
            inValue.Authentification = Authentification;
            inValue.GetLabelRequest = GetLabelRequest;
            ElviZa.DhlGkv.getLabelResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).getLabel(inValue);
            return retVal.getLabelResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.getLabelResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.getLabelAsync(ElviZa.DhlGkv.getLabelRequest1 request) {
            return base.Channel.getLabelAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.getLabelResponse1> getLabelAsync(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.GetLabelRequest GetLabelRequest) {
            ElviZa.DhlGkv.getLabelRequest1 inValue = new ElviZa.DhlGkv.getLabelRequest1();
            inValue.Authentification = Authentification;
            inValue.GetLabelRequest = GetLabelRequest;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).getLabelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.getVersionResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.getVersion(ElviZa.DhlGkv.getVersionRequest request) {
            return base.Channel.getVersion(request);
        }
        
        public ElviZa.DhlGkv.GetVersionResponse getVersion(ElviZa.DhlGkv.Version Version) {
            ElviZa.DhlGkv.getVersionRequest inValue = new ElviZa.DhlGkv.getVersionRequest();
            inValue.Version = Version;
            ElviZa.DhlGkv.getVersionResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).getVersion(inValue);
            return retVal.getVersionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.getVersionResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.getVersionAsync(ElviZa.DhlGkv.getVersionRequest request) {
            return base.Channel.getVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.getVersionResponse1> getVersionAsync(ElviZa.DhlGkv.Version Version) {
            ElviZa.DhlGkv.getVersionRequest inValue = new ElviZa.DhlGkv.getVersionRequest();
            inValue.Version = Version;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).getVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.getExportDocResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.getExportDoc(ElviZa.DhlGkv.getExportDocRequest1 request) {
            return base.Channel.getExportDoc(request);
        }
        
        public ElviZa.DhlGkv.GetExportDocResponse getExportDoc(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.GetExportDocRequest GetExportDocRequest) {
            ElviZa.DhlGkv.getExportDocRequest1 inValue = new ElviZa.DhlGkv.getExportDocRequest1();
            inValue.Authentification = Authentification;
            inValue.GetExportDocRequest = GetExportDocRequest;
            ElviZa.DhlGkv.getExportDocResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).getExportDoc(inValue);
            return retVal.getExportDocResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.getExportDocResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.getExportDocAsync(ElviZa.DhlGkv.getExportDocRequest1 request) {
            return base.Channel.getExportDocAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.getExportDocResponse1> getExportDocAsync(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.GetExportDocRequest GetExportDocRequest) {
            ElviZa.DhlGkv.getExportDocRequest1 inValue = new ElviZa.DhlGkv.getExportDocRequest1();
            inValue.Authentification = Authentification;
            inValue.GetExportDocRequest = GetExportDocRequest;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).getExportDocAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.getManifestResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.getManifest(ElviZa.DhlGkv.getManifestRequest1 request) {
            return base.Channel.getManifest(request);
        }
        
        public ElviZa.DhlGkv.GetManifestResponse getManifest(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.GetManifestRequest GetManifestRequest) {
            ElviZa.DhlGkv.getManifestRequest1 inValue = new ElviZa.DhlGkv.getManifestRequest1();
            inValue.Authentification = Authentification;
            inValue.GetManifestRequest = GetManifestRequest;
            ElviZa.DhlGkv.getManifestResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).getManifest(inValue);
            return retVal.getManifestResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.getManifestResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.getManifestAsync(ElviZa.DhlGkv.getManifestRequest1 request) {
            return base.Channel.getManifestAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.getManifestResponse1> getManifestAsync(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.GetManifestRequest GetManifestRequest) {
            ElviZa.DhlGkv.getManifestRequest1 inValue = new ElviZa.DhlGkv.getManifestRequest1();
            inValue.Authentification = Authentification;
            inValue.GetManifestRequest = GetManifestRequest;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).getManifestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.DhlGkv.updateShipmentOrderResponse1 ElviZa.DhlGkv.GKV3XAPIServicePortType.updateShipmentOrder(ElviZa.DhlGkv.updateShipmentOrderRequest1 request) {
            return base.Channel.updateShipmentOrder(request);
        }
        
        public ElviZa.DhlGkv.UpdateShipmentOrderResponse updateShipmentOrder(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.UpdateShipmentOrderRequest UpdateShipmentOrderRequest) {
            ElviZa.DhlGkv.updateShipmentOrderRequest1 inValue = new ElviZa.DhlGkv.updateShipmentOrderRequest1();
            inValue.Authentification = Authentification;
            inValue.UpdateShipmentOrderRequest = UpdateShipmentOrderRequest;
            ElviZa.DhlGkv.updateShipmentOrderResponse1 retVal = ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).updateShipmentOrder(inValue);
            return retVal.updateShipmentOrderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElviZa.DhlGkv.updateShipmentOrderResponse1> ElviZa.DhlGkv.GKV3XAPIServicePortType.updateShipmentOrderAsync(ElviZa.DhlGkv.updateShipmentOrderRequest1 request) {
            return base.Channel.updateShipmentOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElviZa.DhlGkv.updateShipmentOrderResponse1> updateShipmentOrderAsync(ElviZa.DhlGkv.AuthentificationType Authentification, ElviZa.DhlGkv.UpdateShipmentOrderRequest UpdateShipmentOrderRequest) {
            ElviZa.DhlGkv.updateShipmentOrderRequest1 inValue = new ElviZa.DhlGkv.updateShipmentOrderRequest1();
            inValue.Authentification = Authentification;
            inValue.UpdateShipmentOrderRequest = UpdateShipmentOrderRequest;
            return ((ElviZa.DhlGkv.GKV3XAPIServicePortType)(this)).updateShipmentOrderAsync(inValue);
        }
    }
}
