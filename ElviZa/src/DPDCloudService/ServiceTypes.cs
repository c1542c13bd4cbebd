namespace ElviZa.DPDCloudService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class AddressType {
        
        private string cityField;
        
        private string countryField;
        
        private string houseNoField;
        
        private string name1Field;
        
        private string name2Field;
        
        private string name3Field;
        
        private string streetField;
        
        private string zipCodeField;
        
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string houseNo {
            get {
                return this.houseNoField;
            }
            set {
                this.houseNoField = value;
            }
        }
        
        public string name1 {
            get {
                return this.name1Field;
            }
            set {
                this.name1Field = value;
            }
        }
        
        public string name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }
        
        public string name3 {
            get {
                return this.name3Field;
            }
            set {
                this.name3Field = value;
            }
        }
        
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string zipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class CashOnDeliveryDataType {
        
        private decimal amountField;
        
        private decimal amount2Field;
        
        private string reference1Field;
        
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public decimal amount2 {
            get {
                return this.amount2Field;
            }
            set {
                this.amount2Field = value;
            }
        }
        
        public string reference1 {
            get {
                return this.reference1Field;
            }
            set {
                this.reference1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://cloud.dpd.com/", ConfigurationName="DPDCloudService.DPDCloudService_v1Soap")]
    public interface DPDCloudService_v1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://cloud.dpd.com/setOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="setOrderResult")]
        setOrderResponseType setOrder(setOrderRequestType setOrderRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://cloud.dpd.com/cancelOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="cancelOrderResult")]
        cancelOrderResponseType cancelOrder(cancelOrderRequestType cancelOrderRequest);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DPDCloudService_v1SoapClient : System.ServiceModel.ClientBase<DPDCloudService_v1Soap>, DPDCloudService_v1Soap {
        
        public DPDCloudService_v1SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public setOrderResponseType setOrder(setOrderRequestType setOrderRequest) {
            return base.Channel.setOrder(setOrderRequest);
        }
        
        public cancelOrderResponseType cancelOrder(cancelOrderRequestType cancelOrderRequest) {
            return base.Channel.cancelOrder(cancelOrderRequest);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class LabelResponseType {
        
        private byte[] labelPDFField;
        
        private LabelDataType[] labelDataListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public byte[] LabelPDF {
            get {
                return this.labelPDFField;
            }
            set {
                this.labelPDFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LabelDataList", Order=1)]
        public LabelDataType[] LabelDataList {
            get {
                return this.labelDataListField;
            }
            set {
                this.labelDataListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class LabelDataType {
        
        private string yourInternalIDField;
        
        private string parcelNoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string YourInternalID {
            get {
                return this.yourInternalIDField;
            }
            set {
                this.yourInternalIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ParcelNo {
            get {
                return this.parcelNoField;
            }
            set {
                this.parcelNoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class cancelOrderRequestType {
        
        private int versionField;
        
        private string languageField;
        
        private PartnerCredentialType partnerCredentialsField;
        
        private UserCredentialType userCredentialsField;
        
        private string[] parcelNoListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PartnerCredentialType PartnerCredentials {
            get {
                return this.partnerCredentialsField;
            }
            set {
                this.partnerCredentialsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UserCredentialType UserCredentials {
            get {
                return this.userCredentialsField;
            }
            set {
                this.userCredentialsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParcelNo", Order=4)]
        public string[] ParcelNoList {
            get {
                return this.parcelNoListField;
            }
            set {
                this.parcelNoListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class cancelOrderResponseType {
        
        private int versionField;
        
        private string languageField;
        
        private bool ackField;
        
        private System.DateTime timeStampField;
        
        private ErrorDataType[] errorDataListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Ack {
            get {
                return this.ackField;
            }
            set {
                this.ackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorDataList", Order=4)]
        public ErrorDataType[] ErrorDataList {
            get {
                return this.errorDataListField;
            }
            set {
                this.errorDataListField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class GeneralShipmentDataType {
        
        private string mpsCustomerReferenceNumber1Field;
        
        private string mpsCustomerReferenceNumber2Field;
        
        private ProductAndServiceDataType productField;
        
        private RecipientAddressType recipientField;
        
        private AddressType senderField;
        
        private string sendingDepotField;
        
        private ProductAndServiceDataType servicesField;
        
        public string mpsCustomerReferenceNumber1 {
            get {
                return this.mpsCustomerReferenceNumber1Field;
            }
            set {
                this.mpsCustomerReferenceNumber1Field = value;
            }
        }
        
        public string mpsCustomerReferenceNumber2 {
            get {
                return this.mpsCustomerReferenceNumber2Field;
            }
            set {
                this.mpsCustomerReferenceNumber2Field = value;
            }
        }
        
        public ProductAndServiceDataType product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public RecipientAddressType recipient {
            get {
                return this.recipientField;
            }
            set {
                this.recipientField = value;
            }
        }
        
        public AddressType sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        public string sendingDepot {
            get {
                return this.sendingDepotField;
            }
            set {
                this.sendingDepotField = value;
            }
        }
        
        public ProductAndServiceDataType services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class IdentifierDataType {
        
        private string IDField;
        
        private string idfyDistributionmodeField;
        
        public string ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        public string idfyDistributionmode {
            get {
                return this.idfyDistributionmodeField;
            }
            set {
                this.idfyDistributionmodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class OrderDataType {
        
        private GeneralShipmentDataType generalShipmentDataField;
        
        private System.Collections.Generic.List<IdentifierDataType> idfyDataField;
        
        public GeneralShipmentDataType generalShipmentData {
            get {
                return this.generalShipmentDataField;
            }
            set {
                this.generalShipmentDataField = value;
            }
        }
        
        public System.Collections.Generic.List<IdentifierDataType> idfyData {
            get {
                return this.idfyDataField;
            }
            set {
                this.idfyDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class PartnerCredentialType {
        
        private string nameField;
        
        private string tokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class ProductAndServiceDataType {
        
        private string endorsementField;
        
        private string productCodeField;
        
        private CashOnDeliveryDataType cashOnDeliveryField;
        
        public string endorsement {
            get {
                return this.endorsementField;
            }
            set {
                this.endorsementField = value;
            }
        }
        
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        public CashOnDeliveryDataType cashOnDelivery {
            get {
                return this.cashOnDeliveryField;
            }
            set {
                this.cashOnDeliveryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class RecipientAddressType {
        
        private string cityField;
        
        private string countryField;
        
        private string customerIDField;
        
        private string emailField;
        
        private string houseNoField;
        
        private string internetField;
        
        private string name1Field;
        
        private string name2Field;
        
        private string name3Field;
        
        private string phoneField;
        
        private string streetField;
        
        private string zipCodeField;
        
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string houseNo {
            get {
                return this.houseNoField;
            }
            set {
                this.houseNoField = value;
            }
        }
        
        public string internet {
            get {
                return this.internetField;
            }
            set {
                this.internetField = value;
            }
        }
        
        public string name1 {
            get {
                return this.name1Field;
            }
            set {
                this.name1Field = value;
            }
        }
        
        public string name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
            }
        }
        
        public string name3 {
            get {
                return this.name3Field;
            }
            set {
                this.name3Field = value;
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string zipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class ShipServiceType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class ShopServiceType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class TrackingResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class setOrderRequestType {
        
        private int versionField;
        
        private string languageField;
        
        private PartnerCredentialType partnerCredentialsField;
        
        private UserCredentialType userCredentialsField;
        
        private string orderActionField;
        
        private OrderDataType[] orderDataListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PartnerCredentialType PartnerCredentials {
            get {
                return this.partnerCredentialsField;
            }
            set {
                this.partnerCredentialsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UserCredentialType UserCredentials {
            get {
                return this.userCredentialsField;
            }
            set {
                this.userCredentialsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string OrderAction {
            get {
                return this.orderActionField;
            }
            set {
                this.orderActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderDataList", Order=5)]
        public OrderDataType[] OrderDataList {
            get {
                return this.orderDataListField;
            }
            set {
                this.orderDataListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class setOrderResponseType {
        
        private int versionField;
        
        private string languageField;
        
        private bool ackField;
        
        private System.DateTime timeStampField;
        
        private LabelResponseType labelResponseField;
        
        private ErrorDataType[] errorDataListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Ack {
            get {
                return this.ackField;
            }
            set {
                this.ackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LabelResponseType LabelResponse {
            get {
                return this.labelResponseField;
            }
            set {
                this.labelResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorDataList", Order=5)]
        public ErrorDataType[] ErrorDataList {
            get {
                return this.errorDataListField;
            }
            set {
                this.errorDataListField = value;
            }
        }
    }
}
