namespace ElviZa.DHLGkv34 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class BulkFreightOrderDetailType {
        
        private ElviZa.Config.BulkFreightCode CodeField;
        
        private bool SeparatCommodityGroupSheetField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZa.Config.BulkFreightCode Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SeparatCommodityGroupSheet {
            get {
                return this.SeparatCommodityGroupSheetField;
            }
            set {
                this.SeparatCommodityGroupSheetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderRequest {
        
        private ShipmentOrderType[] OrderField;
        
        private CreateShipmentOrderRequestSignature SignatureField;
        
        private CreateShipmentOrderRequestValidationOnly ValidationOnlyField;
        
        private Version VersionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Order", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentOrderType[] Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderRequestSignature Signature {
            get {
                return this.SignatureField;
            }
            set {
                this.SignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderRequestValidationOnly ValidationOnly {
            get {
                return this.ValidationOnlyField;
            }
            set {
                this.ValidationOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Version Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderRequestSignature {
        
        private System.DateTime TimestampField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderRequestValidationOnly {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponse {
        
        private CreateShipmentOrderResponseCreationState CreationStateField;
        
        private CreateShipmentOrderResponseSignature SignatureField;
        
        private CreateShipmentOrderResponseStatus StatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseCreationState CreationState {
            get {
                return this.CreationStateField;
            }
            set {
                this.CreationStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseSignature Signature {
            get {
                return this.SignatureField;
            }
            set {
                this.SignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponseCreationState {
        
        private CreateShipmentOrderResponseCreationStateLabelData LabelDataField;
        
        private string SequenceNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseCreationStateLabelData LabelData {
            get {
                return this.LabelDataField;
            }
            set {
                this.LabelDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SequenceNumber {
            get {
                return this.SequenceNumberField;
            }
            set {
                this.SequenceNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponseCreationStateLabelData {
        
        private string[] labelTextsField;
        
        private byte[] ManifestData_J_PDFField;
        
        private CreateShipmentOrderResponseCreationStateLabelDatapieceInformation[] pieceInformationField;
        
        private string shipmentNumberField;
        
        private CreateShipmentOrderResponseCreationStateLabelDataStatus StatusField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] labelTexts {
            get {
                return this.labelTextsField;
            }
            set {
                this.labelTextsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] ManifestData_J_PDF {
            get {
                return this.ManifestData_J_PDFField;
            }
            set {
                this.ManifestData_J_PDFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pieceInformation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseCreationStateLabelDatapieceInformation[] pieceInformation {
            get {
                return this.pieceInformationField;
            }
            set {
                this.pieceInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseCreationStateLabelDataStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponseCreationStateLabelDataStatus {
        
        private int statusCodeField;
        
        private string[] statusMessageField;
        
        private string statusTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("statusMessage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string statusText {
            get {
                return this.statusTextField;
            }
            set {
                this.statusTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponseCreationStateLabelDatapieceInformation {
        
        private CreateShipmentOrderResponseCreationStateLabelDatapieceInformationpiece[] pieceField;
        
        [System.Xml.Serialization.XmlElementAttribute("piece", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseCreationStateLabelDatapieceInformationpiece[] piece {
            get {
                return this.pieceField;
            }
            set {
                this.pieceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponseCreationStateLabelDatapieceInformationpiece {
        
        private string labelIdField;
        
        private string labelUrlField;
        
        private string returnLabelUrlField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string labelId {
            get {
                return this.labelIdField;
            }
            set {
                this.labelIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string labelUrl {
            get {
                return this.labelUrlField;
            }
            set {
                this.labelUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnLabelUrl {
            get {
                return this.returnLabelUrlField;
            }
            set {
                this.returnLabelUrlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponseSignature {
        
        private System.DateTime TimestampField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CreateShipmentOrderResponseStatus {
        
        private int statusCodeField;
        
        private string[] statusMessageField;
        
        private string statusTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("statusMessage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string statusText {
            get {
                return this.statusTextField;
            }
            set {
                this.statusTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class CustomerType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DeleteShipmentOrderRequest {
        
        private Version VersionField;
        
        private string[] shipmentNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Version Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("shipmentNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] shipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DeleteShipmentOrderResponse {
        
        private CreateShipmentOrderResponseStatus StatusField;
        
        private DeleteShipmentOrderResponseDeletionState[] DeletionStateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeletionState", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeleteShipmentOrderResponseDeletionState[] DeletionState {
            get {
                return this.DeletionStateField;
            }
            set {
                this.DeletionStateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DeleteShipmentOrderResponseDeletionState {
        
        private string shipmentNumberField;
        
        private CreateShipmentOrderResponseStatus StatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentOrderResponseStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DeliveryAddressType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class DimensionType {
        
        private decimal HeightField;
        
        private decimal LengthField;
        
        private DimensionUOMType UOMField;
        
        private decimal WidthField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Height {
            get {
                return this.HeightField;
            }
            set {
                this.HeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Length {
            get {
                return this.LengthField;
            }
            set {
                this.LengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DimensionUOMType UOM {
            get {
                return this.UOMField;
            }
            set {
                this.UOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Width {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum DimensionUOMType {
        
        cm,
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
    public partial class ECommerceOptionsType {
        
        private ShopType ShopField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShopType Shop {
            get {
                return this.ShopField;
            }
            set {
                this.ShopField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ErrorType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ExportDocPositionType {
        
        private string descriptionField;
        
        private string countryCodeOriginField;
        
        private string customsTariffNumberField;
        
        private int amountField;
        
        private decimal netWeightInKGField;
        
        private decimal customsValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string countryCodeOrigin {
            get {
                return this.countryCodeOriginField;
            }
            set {
                this.countryCodeOriginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customsTariffNumber {
            get {
                return this.customsTariffNumberField;
            }
            set {
                this.customsTariffNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal netWeightInKG {
            get {
                return this.netWeightInKGField;
            }
            set {
                this.netWeightInKGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal customsValue {
            get {
                return this.customsValueField;
            }
            set {
                this.customsValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ExportDocumentType {
        
        private string DeliveryCommentField;
        
        private string DeliveryDescriptionField;
        
        private ExportDocPositionType[] ExportDocPositionField;
        
        private string ExportReasonField;
        
        private string ExportReasonOthersField;
        
        private string ItemCurrencyField;
        
        private string ShipperCustomsRefField;
        
        private TermsOfTradeCodeType TermsOfTradeCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeliveryComment {
            get {
                return this.DeliveryCommentField;
            }
            set {
                this.DeliveryCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeliveryDescription {
            get {
                return this.DeliveryDescriptionField;
            }
            set {
                this.DeliveryDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExportDocPosition", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ExportDocPositionType[] ExportDocPosition {
            get {
                return this.ExportDocPositionField;
            }
            set {
                this.ExportDocPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExportReason {
            get {
                return this.ExportReasonField;
            }
            set {
                this.ExportReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExportReasonOthers {
            get {
                return this.ExportReasonOthersField;
            }
            set {
                this.ExportReasonOthersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemCurrency {
            get {
                return this.ItemCurrencyField;
            }
            set {
                this.ItemCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShipperCustomsRef {
            get {
                return this.ShipperCustomsRefField;
            }
            set {
                this.ShipperCustomsRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TermsOfTradeCodeType TermsOfTradeCode {
            get {
                return this.TermsOfTradeCodeField;
            }
            set {
                this.TermsOfTradeCodeField = value;
            }
        }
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
    public partial class IdentityDataBankCard {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class IdentityDataDrivingLicense {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class IdentityDataIdentityCard {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum LabelFormatType {
        
        LabelData,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class NameType {
        
        private string Name1Field;
        
        private string Name2Field;
        
        private string Name3Field;
        
        private string Name4Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name1 {
            get {
                return this.Name1Field;
            }
            set {
                this.Name1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name2 {
            get {
                return this.Name2Field;
            }
            set {
                this.Name2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name3 {
            get {
                return this.Name3Field;
            }
            set {
                this.Name3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name4 {
            get {
                return this.Name4Field;
            }
            set {
                this.Name4Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class NativeAddressType {
        
        private string AddressAdditionField;
        
        private string CityField;
        
        private CommunicationType CommunicationField;
        
        private CountryType CountryField;
        
        private OriginType OriginField;
        
        private string StreetnameField;
        
        private string StreetNumberField;
        
        private ZipType ZipField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddressAddition {
            get {
                return this.AddressAdditionField;
            }
            set {
                this.AddressAdditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CommunicationType Communication {
            get {
                return this.CommunicationField;
            }
            set {
                this.CommunicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CountryType Country {
            get {
                return this.CountryField;
            }
            set {
                this.CountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OriginType Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Streetname {
            get {
                return this.StreetnameField;
            }
            set {
                this.StreetnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StreetNumber {
            get {
                return this.StreetNumberField;
            }
            set {
                this.StreetNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZipType Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class OriginType {
        
        private bool isMainRegionField;
        
        private bool isMainRegionSpecifiedField;
        
        private string ItemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isMainRegion {
            get {
                return this.isMainRegionField;
            }
            set {
                this.isMainRegionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isMainRegionSpecified {
            get {
                return this.isMainRegionSpecifiedField;
            }
            set {
                this.isMainRegionSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Item {
            get {
                return this.ItemField;
            }
            set {
                this.ItemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ParcelShopType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class PickupAddressType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class PickupBookingInformationType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class PickupOrdererType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ReceiverNameType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ReceiverType {
        
        private NativeAddressType AddressField;
        
        private NameType NameField;
        
        private NativeAddressType ReturnAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NativeAddressType Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NameType Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NativeAddressType ReturnAddress {
            get {
                return this.ReturnAddressField;
            }
            set {
                this.ReturnAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ReceiverTypeType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationDateOfDeliveryActive {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationDeliveryTimeframeActive {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationDeliveryTimeframeType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationDetailsActive {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationTypeActive {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationUnfreeActive {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ServiceconfigurationUnfreePaymentType {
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
    public partial class ShipmentDetailsTypeType {
        
        private string AdditionalFeeField;
        
        private BulkFreightOrderDetailType BulkFreightOptionsField;
        
        private decimal? CODAmountValueField;
        
        private bool CODAmountValueSpecifiedField;
        
        private DimensionType[] DimensionField;
        
        private decimal InsuranceValueField;
        
        private bool InsuranceValueSpecifiedField;
        
        private ShipmentDetailsTypeTypePackageTypeQName PackageTypeField;
        
        private System.DateTime shipmentDateField;
        
        private ShipmentItemTypeType[] ShipmentItemField;
        
        private WeightDetailType WeightField;
        
        private decimal WeightValueField;
        
        private bool WeightValueSpecifiedField;
        
        private string GlobalProductCodeField;
        
        private string LocalProductCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdditionalFee {
            get {
                return this.AdditionalFeeField;
            }
            set {
                this.AdditionalFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BulkFreightOrderDetailType BulkFreightOptions {
            get {
                return this.BulkFreightOptionsField;
            }
            set {
                this.BulkFreightOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal? CODAmountValue {
            get {
                return this.CODAmountValueField;
            }
            set {
                this.CODAmountValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool CODAmountValueSpecified {
            get {
                return this.CODAmountValueSpecifiedField;
            }
            set {
                this.CODAmountValueSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dimension", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DimensionType[] Dimension {
            get {
                return this.DimensionField;
            }
            set {
                this.DimensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal InsuranceValue {
            get {
                return this.InsuranceValueField;
            }
            set {
                this.InsuranceValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool InsuranceValueSpecified {
            get {
                return this.InsuranceValueSpecifiedField;
            }
            set {
                this.InsuranceValueSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentDetailsTypeTypePackageTypeQName PackageType {
            get {
                return this.PackageTypeField;
            }
            set {
                this.PackageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime shipmentDate {
            get {
                return this.shipmentDateField;
            }
            set {
                this.shipmentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipmentItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentItemTypeType[] ShipmentItem {
            get {
                return this.ShipmentItemField;
            }
            set {
                this.ShipmentItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WeightDetailType Weight {
            get {
                return this.WeightField;
            }
            set {
                this.WeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WeightValue {
            get {
                return this.WeightValueField;
            }
            set {
                this.WeightValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool WeightValueSpecified {
            get {
                return this.WeightValueSpecifiedField;
            }
            set {
                this.WeightValueSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GlobalProductCode {
            get {
                return this.GlobalProductCodeField;
            }
            set {
                this.GlobalProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LocalProductCode {
            get {
                return this.LocalProductCodeField;
            }
            set {
                this.LocalProductCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum ShipmentDetailsTypeTypePackageTypeQName {
        
        PKT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipmentItemType {
        
        private string ItemIDField;
        
        private WeightDetailType WeightField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemID {
            get {
                return this.ItemIDField;
            }
            set {
                this.ItemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WeightDetailType Weight {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipmentItemTypeType {
        
        private decimal? WeightValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal? WeightValue {
            get {
                return this.WeightValueField;
            }
            set {
                this.WeightValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipmentOrderType {
        
        private LabelFormatType LabelFormatField;
        
        private bool LabelFormatSpecifiedField;
        
        private string ReferenceNumberField;
        
        private ECommerceOptionsType ECommerceOptionsField;
        
        private ExportDocumentType ExportDocumentField;
        
        private ShipmentOrderTypePiece PieceField;
        
        private ReceiverType ReceiverField = new ReceiverType();
        
        private string ReturnReceiverField;
        
        private string SalesOrderIDField;
        
        private ShipmentOrderTypeShipment ShipmentField = new ShipmentOrderTypeShipment();
        
        private ShipmentDetailsTypeType ShipmentDetailsField = new ShipmentDetailsTypeType();
        
        private ShipperType ShipperField;
        
        private string CustomerReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LabelFormatType LabelFormat {
            get {
                return this.LabelFormatField;
            }
            set {
                this.LabelFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool LabelFormatSpecified {
            get {
                return this.LabelFormatSpecifiedField;
            }
            set {
                this.LabelFormatSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReferenceNumber {
            get {
                return this.ReferenceNumberField;
            }
            set {
                this.ReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ECommerceOptionsType ECommerceOptions {
            get {
                return this.ECommerceOptionsField;
            }
            set {
                this.ECommerceOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ExportDocumentType ExportDocument {
            get {
                return this.ExportDocumentField;
            }
            set {
                this.ExportDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentOrderTypePiece Piece {
            get {
                return this.PieceField;
            }
            set {
                this.PieceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReceiverType Receiver {
            get {
                return this.ReceiverField;
            }
            set {
                this.ReceiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReturnReceiver {
            get {
                return this.ReturnReceiverField;
            }
            set {
                this.ReturnReceiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SalesOrderID {
            get {
                return this.SalesOrderIDField;
            }
            set {
                this.SalesOrderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentOrderTypeShipment Shipment {
            get {
                return this.ShipmentField;
            }
            set {
                this.ShipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentDetailsTypeType ShipmentDetails {
            get {
                return this.ShipmentDetailsField;
            }
            set {
                this.ShipmentDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipperType Shipper {
            get {
                return this.ShipperField;
            }
            set {
                this.ShipperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CustomerReference {
            get {
                return this.CustomerReferenceField;
            }
            set {
                this.CustomerReferenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipmentOrderTypePiece {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipmentOrderTypeShipment {
        
        private ShipmentOrderTypeShipmentshipmentReference shipmentReferenceField = new ShipmentOrderTypeShipmentshipmentReference();
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentOrderTypeShipmentshipmentReference shipmentReference {
            get {
                return this.shipmentReferenceField;
            }
            set {
                this.shipmentReferenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipmentOrderTypeShipmentshipmentReference {
        
        private string feederSystemField;
        
        private string senderSystemField;
        
        private string senderSystemVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string feederSystem {
            get {
                return this.feederSystemField;
            }
            set {
                this.feederSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string senderSystem {
            get {
                return this.senderSystemField;
            }
            set {
                this.senderSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string senderSystemVersion {
            get {
                return this.senderSystemVersionField;
            }
            set {
                this.senderSystemVersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipperType {
        
        private NativeAddressType AddressField;
        
        private NameType NameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NativeAddressType Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NameType Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShipperTypeType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ShopType {
        
        private string Name3Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name3 {
            get {
                return this.Name3Field;
            }
            set {
                this.Name3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum TermsOfTradeCodeType {
        
        Item0,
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
        
        private ShipmentOrderType[] OrderField;
        
        private ValidateShipmentOrderRequestSignature SignatureField;
        
        private Version VersionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Order", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ShipmentOrderType[] Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValidateShipmentOrderRequestSignature Signature {
            get {
                return this.SignatureField;
            }
            set {
                this.SignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Version Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ValidateShipmentOrderRequestSignature {
        
        private System.DateTime TimestampField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ValidateShipmentResponse {
        
        private ValidateShipmentResponseSignature SignatureField;
        
        private ValidateShipmentResponseStatus StatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValidateShipmentResponseSignature Signature {
            get {
                return this.SignatureField;
            }
            set {
                this.SignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ValidateShipmentResponseStatus Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ValidateShipmentResponseSignature {
        
        private System.DateTime TimestampField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ValidateShipmentResponseStatus {
        
        private int statusCodeField;
        
        private string[] statusMessageField;
        
        private string statusTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("statusMessage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string statusText {
            get {
                return this.statusTextField;
            }
            set {
                this.statusTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class Version {
        
        private int buildVersionField;
        
        private int majorReleaseField;
        
        private int minorReleaseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int buildVersion {
            get {
                return this.buildVersionField;
            }
            set {
                this.buildVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int majorRelease {
            get {
                return this.majorReleaseField;
            }
            set {
                this.majorReleaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int minorRelease {
            get {
                return this.minorReleaseField;
            }
            set {
                this.minorReleaseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class WeightDetailType {
        
        private WeightUOMType UOMField;
        
        private decimal ValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WeightUOMType UOM {
            get {
                return this.UOMField;
            }
            set {
                this.UOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum WeightUOMType {
        
        kg,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public partial class ZipType {
        
        private string ItemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Item {
            get {
                return this.ItemField;
            }
            set {
                this.ItemField = value;
            }
        }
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
