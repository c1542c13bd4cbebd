namespace ElviZa.DhlGkv {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class BankType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DeleteShipmentOrderRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DeleteShipmentOrderResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DoManifestRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DoManifestResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ExportDocumentType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", ConfigurationName="DhlGkv.GKV3XAPIServicePortType")]
    public interface GKV3XAPIServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createShipmentOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createShipmentOrderResponse1 createShipmentOrder(createShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createShipmentOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<createShipmentOrderResponse1> createShipmentOrderAsync(createShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:validateShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        validateShipmentResponse1 validateShipment(validateShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:validateShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<validateShipmentResponse1> validateShipmentAsync(validateShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteShipmentOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteShipmentOrderResponse1 deleteShipmentOrder(deleteShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteShipmentOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteShipmentOrderResponse1> deleteShipmentOrderAsync(deleteShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:doManifest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doManifestResponse1 doManifest(doManifestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:doManifest", ReplyAction="*")]
        System.Threading.Tasks.Task<doManifestResponse1> doManifestAsync(doManifestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLabelResponse1 getLabel(getLabelRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getLabel", ReplyAction="*")]
        System.Threading.Tasks.Task<getLabelResponse1> getLabelAsync(getLabelRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVersionResponse1 getVersion(getVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<getVersionResponse1> getVersionAsync(getVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getExportDoc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getExportDocResponse1 getExportDoc(getExportDocRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getExportDoc", ReplyAction="*")]
        System.Threading.Tasks.Task<getExportDocResponse1> getExportDocAsync(getExportDocRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getManifest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getManifestResponse1 getManifest(getManifestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getManifest", ReplyAction="*")]
        System.Threading.Tasks.Task<getManifestResponse1> getManifestAsync(getManifestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:updateShipmentOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateShipmentOrderResponse1 updateShipmentOrder(updateShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:updateShipmentOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<updateShipmentOrderResponse1> updateShipmentOrderAsync(updateShipmentOrderRequest1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class GetExportDocRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class GetExportDocResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class GetLabelRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class GetLabelResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class GetManifestRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class GetManifestResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class GetVersionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ItemChoiceType1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ReceiverType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class Serviceconfiguration {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationAdditionalInsurance {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationCashOnDelivery {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationDateOfDelivery {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationDeliveryTimeframe {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationDetails {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationDetailsOptional {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationEndorsement {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationIC {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationISR {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationShipmentHandling {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationVisualAgeCheck {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipmentDetailsType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipmentNotificationType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipperType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class UpdateShipmentOrderRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class UpdateShipmentOrderResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ValidateShipmentOrderRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ValidateShipmentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class Version {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentOrderRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public CreateShipmentOrderRequest CreateShipmentOrderRequest;
        
        public createShipmentOrderRequest1() {
        }
        
        public createShipmentOrderRequest1(AuthentificationType Authentification, CreateShipmentOrderRequest CreateShipmentOrderRequest) {
            this.Authentification = Authentification;
            this.CreateShipmentOrderRequest = CreateShipmentOrderRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShipmentOrderResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public CreateShipmentOrderResponse createShipmentOrderResponse;
        
        public createShipmentOrderResponse1() {
        }
        
        public createShipmentOrderResponse1(CreateShipmentOrderResponse createShipmentOrderResponse) {
            this.createShipmentOrderResponse = createShipmentOrderResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteShipmentOrderRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public DeleteShipmentOrderRequest DeleteShipmentOrderRequest;
        
        public deleteShipmentOrderRequest1() {
        }
        
        public deleteShipmentOrderRequest1(AuthentificationType Authentification, DeleteShipmentOrderRequest DeleteShipmentOrderRequest) {
            this.Authentification = Authentification;
            this.DeleteShipmentOrderRequest = DeleteShipmentOrderRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteShipmentOrderResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public DeleteShipmentOrderResponse deleteShipmentOrderResponse;
        
        public deleteShipmentOrderResponse1() {
        }
        
        public deleteShipmentOrderResponse1(DeleteShipmentOrderResponse deleteShipmentOrderResponse) {
            this.deleteShipmentOrderResponse = deleteShipmentOrderResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doManifestRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public DoManifestRequest DoManifestRequest;
        
        public doManifestRequest1() {
        }
        
        public doManifestRequest1(AuthentificationType Authentification, DoManifestRequest DoManifestRequest) {
            this.Authentification = Authentification;
            this.DoManifestRequest = DoManifestRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doManifestResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public DoManifestResponse doManifestResponse;
        
        public doManifestResponse1() {
        }
        
        public doManifestResponse1(DoManifestResponse doManifestResponse) {
            this.doManifestResponse = doManifestResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getExportDocRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public GetExportDocRequest GetExportDocRequest;
        
        public getExportDocRequest1() {
        }
        
        public getExportDocRequest1(AuthentificationType Authentification, GetExportDocRequest GetExportDocRequest) {
            this.Authentification = Authentification;
            this.GetExportDocRequest = GetExportDocRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getExportDocResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public GetExportDocResponse getExportDocResponse;
        
        public getExportDocResponse1() {
        }
        
        public getExportDocResponse1(GetExportDocResponse getExportDocResponse) {
            this.getExportDocResponse = getExportDocResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getLabelRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public GetLabelRequest GetLabelRequest;
        
        public getLabelRequest1() {
        }
        
        public getLabelRequest1(AuthentificationType Authentification, GetLabelRequest GetLabelRequest) {
            this.Authentification = Authentification;
            this.GetLabelRequest = GetLabelRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getLabelResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public GetLabelResponse getLabelResponse;
        
        public getLabelResponse1() {
        }
        
        public getLabelResponse1(GetLabelResponse getLabelResponse) {
            this.getLabelResponse = getLabelResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getManifestRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public GetManifestRequest GetManifestRequest;
        
        public getManifestRequest1() {
        }
        
        public getManifestRequest1(AuthentificationType Authentification, GetManifestRequest GetManifestRequest) {
            this.Authentification = Authentification;
            this.GetManifestRequest = GetManifestRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getManifestResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public GetManifestResponse getManifestResponse;
        
        public getManifestResponse1() {
        }
        
        public getManifestResponse1(GetManifestResponse getManifestResponse) {
            this.getManifestResponse = getManifestResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getVersionRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public Version Version;
        
        public getVersionRequest() {
        }
        
        public getVersionRequest(Version Version) {
            this.Version = Version;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getVersionResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public GetVersionResponse getVersionResponse;
        
        public getVersionResponse1() {
        }
        
        public getVersionResponse1(GetVersionResponse getVersionResponse) {
            this.getVersionResponse = getVersionResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateShipmentOrderRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public UpdateShipmentOrderRequest UpdateShipmentOrderRequest;
        
        public updateShipmentOrderRequest1() {
        }
        
        public updateShipmentOrderRequest1(AuthentificationType Authentification, UpdateShipmentOrderRequest UpdateShipmentOrderRequest) {
            this.Authentification = Authentification;
            this.UpdateShipmentOrderRequest = UpdateShipmentOrderRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateShipmentOrderResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public UpdateShipmentOrderResponse updateShipmentOrderResponse;
        
        public updateShipmentOrderResponse1() {
        }
        
        public updateShipmentOrderResponse1(UpdateShipmentOrderResponse updateShipmentOrderResponse) {
            this.updateShipmentOrderResponse = updateShipmentOrderResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class validateShipmentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public ValidateShipmentOrderRequest ValidateShipmentOrderRequest;
        
        public validateShipmentRequest() {
        }
        
        public validateShipmentRequest(AuthentificationType Authentification, ValidateShipmentOrderRequest ValidateShipmentOrderRequest) {
            this.Authentification = Authentification;
            this.ValidateShipmentOrderRequest = ValidateShipmentOrderRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class validateShipmentResponse1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", Order=0)]
        public ValidateShipmentResponse validateShipmentResponse;
        
        public validateShipmentResponse1() {
        }
        
        public validateShipmentResponse1(ValidateShipmentResponse validateShipmentResponse) {
            this.validateShipmentResponse = validateShipmentResponse;
        }
    }
}
