namespace ElviZa.DhlIntrashipWebservice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ShipmentServiceSOAP11Binding", Namespace="http://de.ws.intrashipservice")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipmentItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipmentDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceiverType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipperType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public class ISService_1_0_de : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthentificationType authentificationField;
        
        private System.Threading.SendOrPostCallback createShipmentTDOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShipmentDDOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteShipmentTDOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteShipmentDDOperationCompleted;
        
        private System.Threading.SendOrPostCallback doManifestTDOperationCompleted;
        
        private System.Threading.SendOrPostCallback doManifestDDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLabelTDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLabelDDOperationCompleted;
        
        private System.Threading.SendOrPostCallback bookPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getExportDocTDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getExportDocDDOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ISService_1_0_de() {
        }
        
        public AuthentificationType Authentification {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return default(bool);
            }
            set {
            }
        }
        
        /// <remarks/>
        public event createShipmentTDCompletedEventHandler createShipmentTDCompleted;
        
        /// <remarks/>
        public event createShipmentDDCompletedEventHandler createShipmentDDCompleted;
        
        /// <remarks/>
        public event deleteShipmentTDCompletedEventHandler deleteShipmentTDCompleted;
        
        /// <remarks/>
        public event deleteShipmentDDCompletedEventHandler deleteShipmentDDCompleted;
        
        /// <remarks/>
        public event doManifestTDCompletedEventHandler doManifestTDCompleted;
        
        /// <remarks/>
        public event doManifestDDCompletedEventHandler doManifestDDCompleted;
        
        /// <remarks/>
        public event getLabelTDCompletedEventHandler getLabelTDCompleted;
        
        /// <remarks/>
        public event getLabelDDCompletedEventHandler getLabelDDCompleted;
        
        /// <remarks/>
        public event bookPickupCompletedEventHandler bookPickupCompleted;
        
        /// <remarks/>
        public event cancelPickupCompletedEventHandler cancelPickupCompleted;
        
        /// <remarks/>
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event getExportDocTDCompletedEventHandler getExportDocTDCompleted;
        
        /// <remarks/>
        public event getExportDocDDCompletedEventHandler getExportDocDDCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:createShipmentTD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateShipmentResponse", Namespace="http://de.ws.intraship")]
        public CreateShipmentResponse createShipmentTD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] CreateShipmentTDRequest CreateShipmentTDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateShipmentTD(CreateShipmentTDRequest CreateShipmentTDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public CreateShipmentResponse EndcreateShipmentTD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void createShipmentTDAsync(CreateShipmentTDRequest CreateShipmentTDRequest) {
        }
        
        /// <remarks/>
        public void createShipmentTDAsync(CreateShipmentTDRequest CreateShipmentTDRequest, object userState) {
        }
        
        private void OncreateShipmentTDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:createShipmentDD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateShipmentResponse", Namespace="http://de.ws.intraship")]
        public CreateShipmentResponse createShipmentDD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] CreateShipmentDDRequest CreateShipmentDDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateShipmentDD(CreateShipmentDDRequest CreateShipmentDDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public CreateShipmentResponse EndcreateShipmentDD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void createShipmentDDAsync(CreateShipmentDDRequest CreateShipmentDDRequest) {
        }
        
        /// <remarks/>
        public void createShipmentDDAsync(CreateShipmentDDRequest CreateShipmentDDRequest, object userState) {
        }
        
        private void OncreateShipmentDDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:deleteShipmentTD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteShipmentResponse", Namespace="http://de.ws.intraship")]
        public DeleteShipmentResponse deleteShipmentTD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] DeleteShipmentTDRequest DeleteShipmentTDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteShipmentTD(DeleteShipmentTDRequest DeleteShipmentTDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public DeleteShipmentResponse EnddeleteShipmentTD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void deleteShipmentTDAsync(DeleteShipmentTDRequest DeleteShipmentTDRequest) {
        }
        
        /// <remarks/>
        public void deleteShipmentTDAsync(DeleteShipmentTDRequest DeleteShipmentTDRequest, object userState) {
        }
        
        private void OndeleteShipmentTDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:deleteShipmentDD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteShipmentResponse", Namespace="http://de.ws.intraship")]
        public DeleteShipmentResponse deleteShipmentDD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] DeleteShipmentDDRequest DeleteShipmentDDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteShipmentDD(DeleteShipmentDDRequest DeleteShipmentDDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public DeleteShipmentResponse EnddeleteShipmentDD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void deleteShipmentDDAsync(DeleteShipmentDDRequest DeleteShipmentDDRequest) {
        }
        
        /// <remarks/>
        public void deleteShipmentDDAsync(DeleteShipmentDDRequest DeleteShipmentDDRequest, object userState) {
        }
        
        private void OndeleteShipmentDDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:doManifestTD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoManifestResponse", Namespace="http://de.ws.intraship")]
        public DoManifestResponse doManifestTD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] DoManifestTDRequest DoManifestTDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoManifestTD(DoManifestTDRequest DoManifestTDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public DoManifestResponse EnddoManifestTD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void doManifestTDAsync(DoManifestTDRequest DoManifestTDRequest) {
        }
        
        /// <remarks/>
        public void doManifestTDAsync(DoManifestTDRequest DoManifestTDRequest, object userState) {
        }
        
        private void OndoManifestTDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:doManifestDD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DoManifestResponse", Namespace="http://de.ws.intraship")]
        public DoManifestResponse doManifestDD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] DoManifestDDRequest DoManifestDDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoManifestDD(DoManifestDDRequest DoManifestDDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public DoManifestResponse EnddoManifestDD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void doManifestDDAsync(DoManifestDDRequest DoManifestDDRequest) {
        }
        
        /// <remarks/>
        public void doManifestDDAsync(DoManifestDDRequest DoManifestDDRequest, object userState) {
        }
        
        private void OndoManifestDDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getLabelTD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLabelResponse", Namespace="http://de.ws.intraship")]
        public GetLabelResponse getLabelTD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] GetLabelTDRequest GetLabelTDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLabelTD(GetLabelTDRequest GetLabelTDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetLabelResponse EndgetLabelTD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getLabelTDAsync(GetLabelTDRequest GetLabelTDRequest) {
        }
        
        /// <remarks/>
        public void getLabelTDAsync(GetLabelTDRequest GetLabelTDRequest, object userState) {
        }
        
        private void OngetLabelTDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getLabelDD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLabelResponse", Namespace="http://de.ws.intraship")]
        public GetLabelResponse getLabelDD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] GetLabelDDRequest GetLabelDDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLabelDD(GetLabelDDRequest GetLabelDDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetLabelResponse EndgetLabelDD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getLabelDDAsync(GetLabelDDRequest GetLabelDDRequest) {
        }
        
        /// <remarks/>
        public void getLabelDDAsync(GetLabelDDRequest GetLabelDDRequest, object userState) {
        }
        
        private void OngetLabelDDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:bookPickup", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BookPickupResponse", Namespace="http://de.ws.intraship")]
        public BookPickupResponse bookPickup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] BookPickupRequest BookPickupRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginbookPickup(BookPickupRequest BookPickupRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public BookPickupResponse EndbookPickup(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void bookPickupAsync(BookPickupRequest BookPickupRequest) {
        }
        
        /// <remarks/>
        public void bookPickupAsync(BookPickupRequest BookPickupRequest, object userState) {
        }
        
        private void OnbookPickupOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:cancelPickup", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelPickupResponse", Namespace="http://de.ws.intraship")]
        public CancelPickupResponse cancelPickup([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] CancelPickupRequest CancelPickupRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincancelPickup(CancelPickupRequest CancelPickupRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public CancelPickupResponse EndcancelPickup(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void cancelPickupAsync(CancelPickupRequest CancelPickupRequest) {
        }
        
        /// <remarks/>
        public void cancelPickupAsync(CancelPickupRequest CancelPickupRequest, object userState) {
        }
        
        private void OncancelPickupOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVersionResponse", Namespace="http://de.ws.intraship")]
        public GetVersionResponse getVersion() {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersion(System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetVersionResponse EndgetVersion(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getVersionAsync() {
        }
        
        /// <remarks/>
        public void getVersionAsync(object userState) {
        }
        
        private void OngetVersionOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getExportDocTD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExportDocResponse", Namespace="http://de.ws.intraship")]
        public GetExportDocResponse getExportDocTD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] GetExportDocTDRequest GetExportDocTDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetExportDocTD(GetExportDocTDRequest GetExportDocTDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetExportDocResponse EndgetExportDocTD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getExportDocTDAsync(GetExportDocTDRequest GetExportDocTDRequest) {
        }
        
        /// <remarks/>
        public void getExportDocTDAsync(GetExportDocTDRequest GetExportDocTDRequest, object userState) {
        }
        
        private void OngetExportDocTDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("Authentification")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getExportDocDD", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetExportDocResponse", Namespace="http://de.ws.intraship")]
        public GetExportDocResponse getExportDocDD([System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")] GetExportDocDDRequest GetExportDocDDRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetExportDocDD(GetExportDocDDRequest GetExportDocDDRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetExportDocResponse EndgetExportDocDD(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getExportDocDDAsync(GetExportDocDDRequest GetExportDocDDRequest) {
        }
        
        /// <remarks/>
        public void getExportDocDDAsync(GetExportDocDDRequest GetExportDocDDRequest, object userState) {
        }
        
        private void OngetExportDocDDOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return default(bool);
        }
    }
}
