namespace ElviZa.DHLIntrashipWebservice {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SWSServicePortTypeClient : System.ServiceModel.ClientBase<ISWSServicePortType>, ISWSServicePortType {
        
        public SWSServicePortTypeClient() {
        }
        
        public SWSServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SWSServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SWSServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SWSServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        createShipmentTDResponse ISWSServicePortType.createShipmentTD(createShipmentTDRequest1 request) {
            return base.Channel.createShipmentTD(request);
        }
        
        public CreateShipmentResponse createShipmentTD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, CreateShipmentTDRequest CreateShipmentTDRequest) {
            createShipmentTDRequest1 inValue = new createShipmentTDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.CreateShipmentTDRequest = CreateShipmentTDRequest;
            createShipmentTDResponse retVal = ((ISWSServicePortType)(this)).createShipmentTD(inValue);
            return retVal.CreateShipmentResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        createShipmentDDResponse ISWSServicePortType.createShipmentDD(createShipmentDDRequest1 request) {
            return base.Channel.createShipmentDD(request);
        }
        
        public CreateShipmentResponse createShipmentDD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, CreateShipmentDDRequest CreateShipmentDDRequest) {
            createShipmentDDRequest1 inValue = new createShipmentDDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.CreateShipmentDDRequest = CreateShipmentDDRequest;
            createShipmentDDResponse retVal = ((ISWSServicePortType)(this)).createShipmentDD(inValue);
            return retVal.CreateShipmentResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteShipmentTDResponse ISWSServicePortType.deleteShipmentTD(deleteShipmentTDRequest1 request) {
            return base.Channel.deleteShipmentTD(request);
        }
        
        public DeleteShipmentResponse deleteShipmentTD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, DeleteShipmentTDRequest DeleteShipmentTDRequest) {
            deleteShipmentTDRequest1 inValue = new deleteShipmentTDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.DeleteShipmentTDRequest = DeleteShipmentTDRequest;
            deleteShipmentTDResponse retVal = ((ISWSServicePortType)(this)).deleteShipmentTD(inValue);
            return retVal.DeleteShipmentResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteShipmentDDResponse ISWSServicePortType.deleteShipmentDD(deleteShipmentDDRequest1 request) {
            return base.Channel.deleteShipmentDD(request);
        }
        
        public DeleteShipmentResponse deleteShipmentDD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, DeleteShipmentDDRequest DeleteShipmentDDRequest) {
            deleteShipmentDDRequest1 inValue = new deleteShipmentDDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.DeleteShipmentDDRequest = DeleteShipmentDDRequest;
            deleteShipmentDDResponse retVal = ((ISWSServicePortType)(this)).deleteShipmentDD(inValue);
            return retVal.DeleteShipmentResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        doManifestTDResponse ISWSServicePortType.doManifestTD(doManifestTDRequest1 request) {
            return base.Channel.doManifestTD(request);
        }
        
        public DoManifestResponse doManifestTD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, DoManifestTDRequest DoManifestTDRequest) {
            doManifestTDRequest1 inValue = new doManifestTDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.DoManifestTDRequest = DoManifestTDRequest;
            doManifestTDResponse retVal = ((ISWSServicePortType)(this)).doManifestTD(inValue);
            return retVal.DoManifestResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        doManifestDDResponse ISWSServicePortType.doManifestDD(doManifestDDRequest1 request) {
            return base.Channel.doManifestDD(request);
        }
        
        public DoManifestResponse doManifestDD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, DoManifestDDRequest DoManifestDDRequest) {
            doManifestDDRequest1 inValue = new doManifestDDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.DoManifestDDRequest = DoManifestDDRequest;
            doManifestDDResponse retVal = ((ISWSServicePortType)(this)).doManifestDD(inValue);
            return retVal.DoManifestResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getLabelTDResponse ISWSServicePortType.getLabelTD(getLabelTDRequest1 request) {
            return base.Channel.getLabelTD(request);
        }
        
        public GetLabelResponse getLabelTD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetLabelTDRequest GetLabelTDRequest) {
            getLabelTDRequest1 inValue = new getLabelTDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.GetLabelTDRequest = GetLabelTDRequest;
            getLabelTDResponse retVal = ((ISWSServicePortType)(this)).getLabelTD(inValue);
            return retVal.GetLabelResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getLabelDDResponse ISWSServicePortType.getLabelDD(getLabelDDRequest1 request) {
            return base.Channel.getLabelDD(request);
        }
        
        public GetLabelResponse getLabelDD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetLabelDDRequest GetLabelDDRequest) {
            getLabelDDRequest1 inValue = new getLabelDDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.GetLabelDDRequest = GetLabelDDRequest;
            getLabelDDResponse retVal = ((ISWSServicePortType)(this)).getLabelDD(inValue);
            return retVal.GetLabelResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bookPickupResponse1 ISWSServicePortType.bookPickup(bookPickupRequest1 request) {
            return base.Channel.bookPickup(request);
        }
        
        public BookPickupResponse bookPickup(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, BookPickupRequest BookPickupRequest) {
            bookPickupRequest1 inValue = new bookPickupRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.BookPickupRequest = BookPickupRequest;
            bookPickupResponse1 retVal = ((ISWSServicePortType)(this)).bookPickup(inValue);
            return retVal.BookPickupResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPickupResponse1 ISWSServicePortType.cancelPickup(cancelPickupRequest1 request) {
            return base.Channel.cancelPickup(request);
        }
        
        public CancelPickupResponse cancelPickup(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, CancelPickupRequest CancelPickupRequest) {
            cancelPickupRequest1 inValue = new cancelPickupRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.CancelPickupRequest = CancelPickupRequest;
            cancelPickupResponse1 retVal = ((ISWSServicePortType)(this)).cancelPickup(inValue);
            return retVal.CancelPickupResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getVersionResponse1 ISWSServicePortType.getVersion(getVersionRequest request) {
            return base.Channel.getVersion(request);
        }
        
        public GetVersionResponse getVersion(Version Version) {
            getVersionRequest inValue = new getVersionRequest();
            inValue.Version = Version;
            getVersionResponse1 retVal = ((ISWSServicePortType)(this)).getVersion(inValue);
            return retVal.GetVersionResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getExportDocTDResponse ISWSServicePortType.getExportDocTD(getExportDocTDRequest1 request) {
            return base.Channel.getExportDocTD(request);
        }
        
        public GetExportDocResponse getExportDocTD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetExportDocTDRequest GetExportDocTDRequest) {
            getExportDocTDRequest1 inValue = new getExportDocTDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.GetExportDocTDRequest = GetExportDocTDRequest;
            getExportDocTDResponse retVal = ((ISWSServicePortType)(this)).getExportDocTD(inValue);
            return retVal.GetExportDocResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getExportDocDDResponse ISWSServicePortType.getExportDocDD(getExportDocDDRequest1 request) {
            return base.Channel.getExportDocDD(request);
        }
        
        public GetExportDocResponse getExportDocDD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetExportDocDDRequest GetExportDocDDRequest) {
            getExportDocDDRequest1 inValue = new getExportDocDDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.GetExportDocDDRequest = GetExportDocDDRequest;
            getExportDocDDResponse retVal = ((ISWSServicePortType)(this)).getExportDocDD(inValue);
            return retVal.GetExportDocResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getManifestDDResponse1 ISWSServicePortType.getManifestDD(getManifestDDRequest1 request) {
            return base.Channel.getManifestDD(request);
        }
        
        public GetManifestDDResponse getManifestDD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetManifestDDRequest GetManifestDDRequest) {
            getManifestDDRequest1 inValue = new getManifestDDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.GetManifestDDRequest = GetManifestDDRequest;
            getManifestDDResponse1 retVal = ((ISWSServicePortType)(this)).getManifestDD(inValue);
            return retVal.GetManifestDDResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updateShipmentDDResponse ISWSServicePortType.updateShipmentDD(updateShipmentDDRequest1 request) {
            return base.Channel.updateShipmentDD(request);
        }
        
        public UpdateShipmentResponse updateShipmentDD(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, UpdateShipmentDDRequest UpdateShipmentDDRequest) {
            updateShipmentDDRequest1 inValue = new updateShipmentDDRequest1();
            inValue.Authentification = Authentification;
            inValue.DeveloperAuthentification = DeveloperAuthentification;
            inValue.UpdateShipmentDDRequest = UpdateShipmentDDRequest;
            updateShipmentDDResponse retVal = ((ISWSServicePortType)(this)).updateShipmentDD(inValue);
            return retVal.UpdateShipmentResponse;
        }
    }
}
