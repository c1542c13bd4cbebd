namespace ElviZa.UPSWebserviceShip {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class CurrencyMonetaryType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class DeliveryConfirmationType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class DimensionsType {
        
        private string HeightField;
        
        private string LengthField;
        
        private ShipUnitOfMeasurementType UnitOfMeasurementField;
        
        private string WidthField;
        
        public string Height {
            get {
                return this.HeightField;
            }
            set {
                this.HeightField = value;
            }
        }
        
        public string Length {
            get {
                return this.LengthField;
            }
            set {
                this.LengthField = value;
            }
        }
        
        public ShipUnitOfMeasurementType UnitOfMeasurement {
            get {
                return this.UnitOfMeasurementField;
            }
            set {
                this.UnitOfMeasurementField = value;
            }
        }
        
        public string Width {
            get {
                return this.WidthField;
            }
            set {
                this.WidthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class EmailDetailsType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class InternationalFormType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelImageFormatType {
        
        private string CodeField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelSpecificationType {
        
        private LabelImageFormatType LabelImageFormatField;
        
        public LabelImageFormatType LabelImageFormat {
            get {
                return this.LabelImageFormatField;
            }
            set {
                this.LabelImageFormatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageResultsType {
        
        private string PoststampcodeField;
        
        private PackageResultsTypeShippingLabel ShippingLabelField;
        
        private string TrackingNumberField;
        
        public string Poststampcode {
            get {
                return this.PoststampcodeField;
            }
            set {
                this.PoststampcodeField = value;
            }
        }
        
        public PackageResultsTypeShippingLabel ShippingLabel {
            get {
                return this.ShippingLabelField;
            }
            set {
                this.ShippingLabelField = value;
            }
        }
        
        public string TrackingNumber {
            get {
                return this.TrackingNumberField;
            }
            set {
                this.TrackingNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageResultsTypeShippingLabel {
        
        private byte[] GraphicImageField;
        
        public byte[] GraphicImage {
            get {
                return this.GraphicImageField;
            }
            set {
                this.GraphicImageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageType {
        
        private DimensionsType DimensionsField;
        
        private PackageWeightType PackageWeightField;
        
        private PackagingType PackagingTypeField;
        
        public DimensionsType Dimensions {
            get {
                return this.DimensionsField;
            }
            set {
                this.DimensionsField = value;
            }
        }
        
        public PackageWeightType PackageWeight {
            get {
                return this.PackageWeightField;
            }
            set {
                this.PackageWeightField = value;
            }
        }
        
        public PackagingType PackagingType {
            get {
                return this.PackagingTypeField;
            }
            set {
                this.PackagingTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageWeightType {
        
        private ShipUnitOfMeasurementType UnitOfMeasurementField;
        
        private string WeightField;
        
        public ShipUnitOfMeasurementType UnitOfMeasurement {
            get {
                return this.UnitOfMeasurementField;
            }
            set {
                this.UnitOfMeasurementField = value;
            }
        }
        
        public string Weight {
            get {
                return this.WeightField;
            }
            set {
                this.WeightField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackagingType {
        
        private string CodeField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PaymentInfoType {
        
        private PrepaidType PrepaidField;
        
        public PrepaidType Prepaid {
            get {
                return this.PrepaidField;
            }
            set {
                this.PrepaidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PickupDetailsType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PrepaidType {
        
        private BillShipperType BillShipperField;
        
        public BillShipperType BillShipper {
            get {
                return this.BillShipperField;
            }
            set {
                this.BillShipperField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class RequestType {
        
        private string[] RequestOptionField;
        
        [System.Xml.Serialization.XmlElementAttribute("RequestOption")]
        public string[] RequestOption {
            get {
                return this.RequestOptionField;
            }
            set {
                this.RequestOptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipAddressType {
        
        private string[] AddressLineField;
        
        private string CityField;
        
        private string CountryCodeField;
        
        private string PostalCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine {
            get {
                return this.AddressLineField;
            }
            set {
                this.AddressLineField = value;
            }
        }
        
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        public string CountryCode {
            get {
                return this.CountryCodeField;
            }
            set {
                this.CountryCodeField = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.PostalCodeField;
            }
            set {
                this.PostalCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipFromType {
        
        private ShipAddressType AddressField;
        
        private string CompanyNameField;
        
        private string NameField;
        
        private string PhoneNumberField;
        
        private string ShipperNumberField;
        
        public ShipAddressType Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                this.PhoneNumberField = value;
            }
        }
        
        public string ShipperNumber {
            get {
                return this.ShipperNumberField;
            }
            set {
                this.ShipperNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipRequest {
        
        private LabelSpecificationType LabelSpecificationField;
        
        private RequestType RequestField;
        
        private ShipmentType ShipmentField;
        
        public LabelSpecificationType LabelSpecification {
            get {
                return this.LabelSpecificationField;
            }
            set {
                this.LabelSpecificationField = value;
            }
        }
        
        public RequestType Request {
            get {
                return this.RequestField;
            }
            set {
                this.RequestField = value;
            }
        }
        
        public ShipmentType Shipment {
            get {
                return this.ShipmentField;
            }
            set {
                this.ShipmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipResponse {
        
        private ShipResponseResponse ResponseField;
        
        private ShipResponseShipmentResults ShipmentResultsField;
        
        public ShipResponseResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
        
        public ShipResponseShipmentResults ShipmentResults {
            get {
                return this.ShipmentResultsField;
            }
            set {
                this.ShipmentResultsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipResponseResponse {
        
        private ShipResponseResponseResponseStatus ResponseStatusField;
        
        public ShipResponseResponseResponseStatus ResponseStatus {
            get {
                return this.ResponseStatusField;
            }
            set {
                this.ResponseStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipResponseResponseResponseStatus {
        
        private string CodeField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipResponseShipmentResults {
        
        private PackageResultsType[] PackageResultsField;
        
        private string ShipmentIdentificationNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute("PackageResults")]
        public PackageResultsType[] PackageResults {
            get {
                return this.PackageResultsField;
            }
            set {
                this.PackageResultsField = value;
            }
        }
        
        public string ShipmentIdentificationNumber {
            get {
                return this.ShipmentIdentificationNumberField;
            }
            set {
                this.ShipmentIdentificationNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ShipBinding", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UPSSecurity UPSSecurityValue;
        
        public ShipService() {
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UPSSecurityValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://onlinetools.ups.com/webservices/ShipBinding/v1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ShipmentResponse", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
        public ShipResponse ProcessShip([System.Xml.Serialization.XmlElementAttribute("ShipmentRequest", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")] ShipRequest ShipmentRequest) {
            object[] results = this.Invoke("ProcessShip", new object[] {
                        ShipmentRequest});
            return ((ShipResponse)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipToAddressType {
        
        private string[] AddressLineField;
        
        private string CityField;
        
        private string CountryCodeField;
        
        private string PostalCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine {
            get {
                return this.AddressLineField;
            }
            set {
                this.AddressLineField = value;
            }
        }
        
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        public string CountryCode {
            get {
                return this.CountryCodeField;
            }
            set {
                this.CountryCodeField = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.PostalCodeField;
            }
            set {
                this.PostalCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipToType {
        
        private ShipToAddressType AddressField;
        
        private string CompanyNameField;
        
        private string EMailAddressField;
        
        private string NameField;
        
        private string PhoneNumberField;
        
        public ShipToAddressType Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        
        public string EMailAddress {
            get {
                return this.EMailAddressField;
            }
            set {
                this.EMailAddressField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                this.PhoneNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipUnitOfMeasurementType {
        
        private string CodeField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentType {
        
        private ShipFromType ShipperField;
        
        private PackageType PackageField;
        
        private ServiceType ServiceField;
        
        private ShipFromType ShipFromField;
        
        private string ShipperNumberField;
        
        private string ShippingReference2Field;
        
        private ShipToType ShipToField;
        
        private PaymentInfoType PaymentInformationField;
        
        /// <remarks>The shipper: the account's sender under its account number (the same parts as ShipFrom).</remarks>
        public ShipFromType Shipper {
            get {
                return this.ShipperField;
            }
            set {
                this.ShipperField = value;
            }
        }
        
        public PackageType Package {
            get {
                return this.PackageField;
            }
            set {
                this.PackageField = value;
            }
        }
        
        public ServiceType Service {
            get {
                return this.ServiceField;
            }
            set {
                this.ServiceField = value;
            }
        }
        
        public ShipFromType ShipFrom {
            get {
                return this.ShipFromField;
            }
            set {
                this.ShipFromField = value;
            }
        }
        
        public string ShipperNumber {
            get {
                return this.ShipperNumberField;
            }
            set {
                this.ShipperNumberField = value;
            }
        }
        
        public string ShippingReference2 {
            get {
                return this.ShippingReference2Field;
            }
            set {
                this.ShippingReference2Field = value;
            }
        }
        
        public ShipToType ShipTo {
            get {
                return this.ShipToField;
            }
            set {
                this.ShipToField = value;
            }
        }
        
        public PaymentInfoType PaymentInformation {
            get {
                return this.PaymentInformationField;
            }
            set {
                this.PaymentInformationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class UPSSecurity : System.Web.Services.Protocols.SoapHeader {
        
        private UPSSecurityServiceAccessToken ServiceAccessTokenField;
        
        private UPSSecurityUsernameToken UsernameTokenField;
        
        public UPSSecurityServiceAccessToken ServiceAccessToken {
            get {
                return this.ServiceAccessTokenField;
            }
            set {
                this.ServiceAccessTokenField = value;
            }
        }
        
        public UPSSecurityUsernameToken UsernameToken {
            get {
                return this.UsernameTokenField;
            }
            set {
                this.UsernameTokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class UPSSecurityServiceAccessToken {
        
        private string AccessLicenseNumberField;
        
        public string AccessLicenseNumber {
            get {
                return this.AccessLicenseNumberField;
            }
            set {
                this.AccessLicenseNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class UPSSecurityUsernameToken {
        
        private string PasswordField;
        
        private string UsernameField;
        
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                this.UsernameField = value;
            }
        }
    }
}
