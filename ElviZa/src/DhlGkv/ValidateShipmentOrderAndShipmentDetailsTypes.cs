namespace ElviZa.DhlGkv {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ValidateShipmentOrderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sequenceNumberField;

        private ValidateShipmentOrderTypeShipment shipmentField;

        private Serviceconfiguration printOnlyIfCodeableField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public ValidateShipmentOrderTypeShipment Shipment {
            get {
                return this.shipmentField;
            }
            set {
                this.shipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public Serviceconfiguration PrintOnlyIfCodeable {
            get {
                return this.printOnlyIfCodeableField;
            }
            set {
                this.printOnlyIfCodeableField = value;
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void RaisePropertyChanged(string propertyName) {
            if (this.propertyChangedHandler != null) {
                this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ValidateShipmentOrderTypeShipment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ShipmentDetailsTypeType shipmentDetailsField;

        private ShipperType shipperField;

        private ReceiverType receiverField;

        private ShipperType returnReceiverField;

        private ExportDocumentType exportDocumentField;

        private string feederSystemField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShipmentDetailsTypeType ShipmentDetails {
            get {
                return this.shipmentDetailsField;
            }
            set {
                this.shipmentDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public ShipperType Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public ReceiverType Receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public ShipperType ReturnReceiver {
            get {
                return this.returnReceiverField;
            }
            set {
                this.returnReceiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public ExportDocumentType ExportDocument {
            get {
                return this.exportDocumentField;
            }
            set {
                this.exportDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string feederSystem {
            get {
                return this.feederSystemField;
            }
            set {
                this.feederSystemField = value;
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void RaisePropertyChanged(string propertyName) {
            if (this.propertyChangedHandler != null) {
                this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ShipmentDetailsTypeType : ShipmentDetailsType {
        
        private ShipmentItemType shipmentItemField;

        private ShipmentService serviceField;

        private ShipmentNotificationType notificationField;

        private BankType bankDataField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ShipmentItemType ShipmentItem {
            get {
                return this.shipmentItemField;
            }
            set {
                this.shipmentItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public ShipmentService Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public ShipmentNotificationType Notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public BankType BankData {
            get {
                return this.bankDataField;
            }
            set {
                this.bankDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipmentItemTypeType))]
    public class ShipmentItemType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal weightInKGField;

        private string lengthInCMField;

        private string widthInCMField;

        private string heightInCMField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public decimal weightInKG {
            get {
                return this.weightInKGField;
            }
            set {
                this.weightInKGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=1)]
        public string lengthInCM {
            get {
                return this.lengthInCMField;
            }
            set {
                this.lengthInCMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=2)]
        public string widthInCM {
            get {
                return this.widthInCMField;
            }
            set {
                this.widthInCMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=3)]
        public string heightInCM {
            get {
                return this.heightInCMField;
            }
            set {
                this.heightInCMField = value;
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void RaisePropertyChanged(string propertyName) {
            if (this.propertyChangedHandler != null) {
                this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ShipmentItemTypeType : ShipmentItemType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ShipmentService : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ServiceconfigurationDateOfDelivery dayOfDeliveryField;

        private ServiceconfigurationDeliveryTimeframe deliveryTimeframeField;

        private ServiceconfigurationDeliveryTimeframe preferredTimeField;

        private ServiceconfigurationISR individualSenderRequirementField;

        private Serviceconfiguration packagingReturnField;

        private Serviceconfiguration returnImmediatelyField;

        private Serviceconfiguration noticeOfNonDeliverabilityField;

        private ServiceconfigurationShipmentHandling shipmentHandlingField;

        private ServiceconfigurationEndorsement endorsementField;

        private ServiceconfigurationVisualAgeCheck visualCheckOfAgeField;

        private ServiceconfigurationDetails preferredLocationField;

        private ServiceconfigurationDetails preferredNeighbourField;

        private ServiceconfigurationDetails preferredDayField;

        private Serviceconfiguration goGreenField;

        private Serviceconfiguration perishablesField;

        private Serviceconfiguration personallyField;

        private Serviceconfiguration noNeighbourDeliveryField;

        private Serviceconfiguration namedPersonOnlyField;

        private Serviceconfiguration returnReceiptField;

        private Serviceconfiguration premiumField;

        private ServiceconfigurationCashOnDelivery cashOnDeliveryField;

        private ServiceconfigurationAdditionalInsurance additionalInsuranceField;

        private Serviceconfiguration bulkyGoodsField;

        private ServiceconfigurationIC identCheckField;

        private ServiceconfigurationDetailsOptional parcelOutletRoutingField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationDateOfDelivery DayOfDelivery {
            get {
                return this.dayOfDeliveryField;
            }
            set {
                this.dayOfDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationDeliveryTimeframe DeliveryTimeframe {
            get {
                return this.deliveryTimeframeField;
            }
            set {
                this.deliveryTimeframeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationDeliveryTimeframe PreferredTime {
            get {
                return this.preferredTimeField;
            }
            set {
                this.preferredTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationISR IndividualSenderRequirement {
            get {
                return this.individualSenderRequirementField;
            }
            set {
                this.individualSenderRequirementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration PackagingReturn {
            get {
                return this.packagingReturnField;
            }
            set {
                this.packagingReturnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration ReturnImmediately {
            get {
                return this.returnImmediatelyField;
            }
            set {
                this.returnImmediatelyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration NoticeOfNonDeliverability {
            get {
                return this.noticeOfNonDeliverabilityField;
            }
            set {
                this.noticeOfNonDeliverabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationShipmentHandling ShipmentHandling {
            get {
                return this.shipmentHandlingField;
            }
            set {
                this.shipmentHandlingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationEndorsement Endorsement {
            get {
                return this.endorsementField;
            }
            set {
                this.endorsementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationVisualAgeCheck VisualCheckOfAge {
            get {
                return this.visualCheckOfAgeField;
            }
            set {
                this.visualCheckOfAgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationDetails PreferredLocation {
            get {
                return this.preferredLocationField;
            }
            set {
                this.preferredLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationDetails PreferredNeighbour {
            get {
                return this.preferredNeighbourField;
            }
            set {
                this.preferredNeighbourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationDetails PreferredDay {
            get {
                return this.preferredDayField;
            }
            set {
                this.preferredDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration GoGreen {
            get {
                return this.goGreenField;
            }
            set {
                this.goGreenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration Perishables {
            get {
                return this.perishablesField;
            }
            set {
                this.perishablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration Personally {
            get {
                return this.personallyField;
            }
            set {
                this.personallyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration NoNeighbourDelivery {
            get {
                return this.noNeighbourDeliveryField;
            }
            set {
                this.noNeighbourDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration NamedPersonOnly {
            get {
                return this.namedPersonOnlyField;
            }
            set {
                this.namedPersonOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration Premium {
            get {
                return this.premiumField;
            }
            set {
                this.premiumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationCashOnDelivery CashOnDelivery {
            get {
                return this.cashOnDeliveryField;
            }
            set {
                this.cashOnDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationAdditionalInsurance AdditionalInsurance {
            get {
                return this.additionalInsuranceField;
            }
            set {
                this.additionalInsuranceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Serviceconfiguration BulkyGoods {
            get {
                return this.bulkyGoodsField;
            }
            set {
                this.bulkyGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationIC IdentCheck {
            get {
                return this.identCheckField;
            }
            set {
                this.identCheckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceconfigurationDetailsOptional ParcelOutletRouting {
            get {
                return this.parcelOutletRoutingField;
            }
            set {
                this.parcelOutletRoutingField = value;
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected void RaisePropertyChanged(string propertyName) {
            if (this.propertyChangedHandler != null) {
                this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
