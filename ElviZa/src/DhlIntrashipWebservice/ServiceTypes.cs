namespace ElviZa.DHLIntrashipWebservice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class AuthentificationType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CreateShipmentDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CreateShipmentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CreateShipmentTDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DDServiceGroupOtherTypeBulkfreightBulkfreightType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DDServiceGroupOtherTypeHigherInsurance {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DDServiceGroupOtherTypeUnfree {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DeleteShipmentDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DeleteShipmentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DeleteShipmentTDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DeveloperAuthentification {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class EndorsementServiceconfigurationActive {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class EndorsementServiceconfigurationTeZuActive {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ExportDocData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetExportDocDDRequestDocType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetExportDocTDRequestDocType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetManifestDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetManifestDDResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ItemChoiceType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ItemChoiceType2 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ItemChoiceType5 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ItemChoiceType6 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class LabelData {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ManifestState {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class PickupAddressType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class PickupBookingInformationTypeProductID {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class PickupOrdererType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ShipmentNumberType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class Statusinformation {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class UpdateShipmentDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class UpdateShipmentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class Version {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentDDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public CreateShipmentDDRequest CreateShipmentDDRequest;
        
        public createShipmentDDRequest1() {
        }
        
        public createShipmentDDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, CreateShipmentDDRequest CreateShipmentDDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.CreateShipmentDDRequest = CreateShipmentDDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentDDResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public CreateShipmentResponse CreateShipmentResponse;
        
        public createShipmentDDResponse() {
        }
        
        public createShipmentDDResponse(CreateShipmentResponse CreateShipmentResponse) {
            this.CreateShipmentResponse = CreateShipmentResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentTDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public CreateShipmentTDRequest CreateShipmentTDRequest;
        
        public createShipmentTDRequest1() {
        }
        
        public createShipmentTDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, CreateShipmentTDRequest CreateShipmentTDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.CreateShipmentTDRequest = CreateShipmentTDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentTDResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public CreateShipmentResponse CreateShipmentResponse;
        
        public createShipmentTDResponse() {
        }
        
        public createShipmentTDResponse(CreateShipmentResponse CreateShipmentResponse) {
            this.CreateShipmentResponse = CreateShipmentResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteShipmentDDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public DeleteShipmentDDRequest DeleteShipmentDDRequest;
        
        public deleteShipmentDDRequest1() {
        }
        
        public deleteShipmentDDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, DeleteShipmentDDRequest DeleteShipmentDDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.DeleteShipmentDDRequest = DeleteShipmentDDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteShipmentDDResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public DeleteShipmentResponse DeleteShipmentResponse;
        
        public deleteShipmentDDResponse() {
        }
        
        public deleteShipmentDDResponse(DeleteShipmentResponse DeleteShipmentResponse) {
            this.DeleteShipmentResponse = DeleteShipmentResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteShipmentTDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public DeleteShipmentTDRequest DeleteShipmentTDRequest;
        
        public deleteShipmentTDRequest1() {
        }
        
        public deleteShipmentTDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, DeleteShipmentTDRequest DeleteShipmentTDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.DeleteShipmentTDRequest = DeleteShipmentTDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteShipmentTDResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public DeleteShipmentResponse DeleteShipmentResponse;
        
        public deleteShipmentTDResponse() {
        }
        
        public deleteShipmentTDResponse(DeleteShipmentResponse DeleteShipmentResponse) {
            this.DeleteShipmentResponse = DeleteShipmentResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getExportDocDDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public GetExportDocDDRequest GetExportDocDDRequest;
        
        public getExportDocDDRequest1() {
        }
        
        public getExportDocDDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetExportDocDDRequest GetExportDocDDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.GetExportDocDDRequest = GetExportDocDDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getExportDocDDResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public GetExportDocResponse GetExportDocResponse;
        
        public getExportDocDDResponse() {
        }
        
        public getExportDocDDResponse(GetExportDocResponse GetExportDocResponse) {
            this.GetExportDocResponse = GetExportDocResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getManifestDDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public GetManifestDDRequest GetManifestDDRequest;
        
        public getManifestDDRequest1() {
        }
        
        public getManifestDDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetManifestDDRequest GetManifestDDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.GetManifestDDRequest = GetManifestDDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getManifestDDResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public GetManifestDDResponse GetManifestDDResponse;
        
        public getManifestDDResponse1() {
        }
        
        public getManifestDDResponse1(GetManifestDDResponse GetManifestDDResponse) {
            this.GetManifestDDResponse = GetManifestDDResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateShipmentDDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public UpdateShipmentDDRequest UpdateShipmentDDRequest;
        
        public updateShipmentDDRequest1() {
        }
        
        public updateShipmentDDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, UpdateShipmentDDRequest UpdateShipmentDDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.UpdateShipmentDDRequest = UpdateShipmentDDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateShipmentDDResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://de.ws.intraship")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public UpdateShipmentResponse UpdateShipmentResponse;
        
        public updateShipmentDDResponse() {
        }
        
        public updateShipmentDDResponse(UpdateShipmentResponse UpdateShipmentResponse) {
            this.UpdateShipmentResponse = UpdateShipmentResponse;
        }
    }
}
namespace ElviZa.DhlIntrashipWebservice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class AuthentificationType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class BookPickupRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class BookPickupResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CancelPickupRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CancelPickupResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CreateShipmentDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CreateShipmentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CreateShipmentTDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DeleteShipmentDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DeleteShipmentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DeleteShipmentTDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DoManifestDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DoManifestResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DoManifestTDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetExportDocDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetExportDocResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetExportDocTDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetLabelDDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetLabelResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetLabelTDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class GetVersionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ReceiverType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ShipmentDetailsType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ShipmentItemType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ShipperType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class bookPickupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal bookPickupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BookPickupResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BookPickupResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void bookPickupCompletedEventHandler(object sender, bookPickupCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class cancelPickupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal cancelPickupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CancelPickupResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CancelPickupResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void cancelPickupCompletedEventHandler(object sender, cancelPickupCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createShipmentDDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createShipmentDDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CreateShipmentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CreateShipmentResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void createShipmentDDCompletedEventHandler(object sender, createShipmentDDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createShipmentTDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal createShipmentTDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CreateShipmentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CreateShipmentResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void createShipmentTDCompletedEventHandler(object sender, createShipmentTDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteShipmentDDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal deleteShipmentDDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DeleteShipmentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DeleteShipmentResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void deleteShipmentDDCompletedEventHandler(object sender, deleteShipmentDDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteShipmentTDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal deleteShipmentTDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DeleteShipmentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DeleteShipmentResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void deleteShipmentTDCompletedEventHandler(object sender, deleteShipmentTDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doManifestDDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal doManifestDDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DoManifestResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DoManifestResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void doManifestDDCompletedEventHandler(object sender, doManifestDDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doManifestTDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal doManifestTDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DoManifestResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DoManifestResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void doManifestTDCompletedEventHandler(object sender, doManifestTDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getExportDocDDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getExportDocDDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetExportDocResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetExportDocResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getExportDocDDCompletedEventHandler(object sender, getExportDocDDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getExportDocTDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getExportDocTDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetExportDocResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetExportDocResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getExportDocTDCompletedEventHandler(object sender, getExportDocTDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getLabelDDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getLabelDDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetLabelResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetLabelResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLabelDDCompletedEventHandler(object sender, getLabelDDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getLabelTDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getLabelTDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetLabelResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetLabelResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLabelTDCompletedEventHandler(object sender, getLabelTDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetVersionResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetVersionResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);
}
namespace ElviZa.DHLIntrashipWebservice.cis {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservice/cisbase")]
    public partial class ApplicationFaultMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservice/cisbase")]
    public partial class AuthentificationFaultMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservice/cisbase")]
    public partial class CisFaultMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservice/cisbase")]
    public partial class DataValidationFaultMessage {
    }
}
namespace ElviZa.DHLIntrashipWebservice.pre {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class ApplicationFaultMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class AuthentificationFaultMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class CisFaultMessage {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://de.ws.intraship")]
    public partial class DataValidationFaultMessage {
    }
}
