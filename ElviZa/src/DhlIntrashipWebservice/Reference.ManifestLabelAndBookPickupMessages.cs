namespace ElviZa.DHLIntrashipWebservice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://de.ws.intraship")]
    public class DoManifestTDRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Version versionField;
        
        private ShipmentNumberType[] shipmentNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservice/cisbase", Order=0)]
        public Version Version {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.versionField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipmentNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public ShipmentNumberType[] ShipmentNumber {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.shipmentNumberField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.shipmentNumberField = value;
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            } 
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://de.ws.intraship")]
    public class DoManifestResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Version versionField;
        
        private Statusinformation statusField;
        
        private ManifestState[] manifestStateField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservice/cisbase", Order=0)]
        public Version Version {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.versionField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public Statusinformation Status {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.statusField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ManifestState", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public ManifestState[] ManifestState {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.manifestStateField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.manifestStateField = value;
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            } 
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doManifestTDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public DoManifestTDRequest DoManifestTDRequest;
        
        public doManifestTDRequest1() {
        }
        
        public doManifestTDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, DoManifestTDRequest DoManifestTDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.DoManifestTDRequest = DoManifestTDRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doManifestTDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public DoManifestResponse DoManifestResponse;
        
        public doManifestTDResponse() {
        }
        
        public doManifestTDResponse(DoManifestResponse DoManifestResponse) {
            this.DoManifestResponse = DoManifestResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://de.ws.intraship")]
    public class DoManifestDDRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Version versionField;
        
        private ShipmentNumberType[] shipmentNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservice/cisbase", Order=0)]
        public Version Version {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.versionField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipmentNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public ShipmentNumberType[] ShipmentNumber {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.shipmentNumberField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.shipmentNumberField = value;
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            } 
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doManifestDDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public DoManifestDDRequest DoManifestDDRequest;
        
        public doManifestDDRequest1() {
        }
        
        public doManifestDDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, DoManifestDDRequest DoManifestDDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.DoManifestDDRequest = DoManifestDDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doManifestDDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public DoManifestResponse DoManifestResponse;
        
        public doManifestDDResponse() {
        }
        
        public doManifestDDResponse(DoManifestResponse DoManifestResponse) {
            this.DoManifestResponse = DoManifestResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://de.ws.intraship")]
    public class GetLabelTDRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Version versionField;
        
        private ShipmentNumberType[] shipmentNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservice/cisbase", Order=0)]
        public Version Version {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.versionField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipmentNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public ShipmentNumberType[] ShipmentNumber {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.shipmentNumberField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.shipmentNumberField = value;
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            } 
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://de.ws.intraship")]
    public class GetLabelResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Version versionField;
        
        private Statusinformation statusField;
        
        private LabelData[] labelDataField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservice/cisbase", Order=0)]
        public Version Version {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.versionField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public Statusinformation status {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.statusField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LabelData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public LabelData[] LabelData {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.labelDataField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.labelDataField = value;
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            } 
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getLabelTDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public GetLabelTDRequest GetLabelTDRequest;
        
        public getLabelTDRequest1() {
        }
        
        public getLabelTDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetLabelTDRequest GetLabelTDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.GetLabelTDRequest = GetLabelTDRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getLabelTDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public GetLabelResponse GetLabelResponse;
        
        public getLabelTDResponse() {
        }
        
        public getLabelTDResponse(GetLabelResponse GetLabelResponse) {
            this.GetLabelResponse = GetLabelResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://de.ws.intraship")]
    public class GetLabelDDRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Version versionField;
        
        private ShipmentNumberType[] shipmentNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservice/cisbase", Order=0)]
        public Version Version {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.versionField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipmentNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public ShipmentNumberType[] ShipmentNumber {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.shipmentNumberField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.shipmentNumberField = value;
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            } 
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getLabelDDRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public GetLabelDDRequest GetLabelDDRequest;
        
        public getLabelDDRequest1() {
        }
        
        public getLabelDDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetLabelDDRequest GetLabelDDRequest) {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.GetLabelDDRequest = GetLabelDDRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getLabelDDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://de.ws.intraship", Order=0)]
        public GetLabelResponse GetLabelResponse;
        
        public getLabelDDResponse() {
        }
        
        public getLabelDDResponse(GetLabelResponse GetLabelResponse) {
            this.GetLabelResponse = GetLabelResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://de.ws.intraship")]
    public class BookPickupRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Version versionField;
        
        private PickupBookingInformationType bookingInformationField;
        
        private PickupAddressType pickupAddressField;
        
        private PickupOrdererType contactOrdererField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dhl.de/webservice/cisbase", Order=0)]
        public Version Version {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.versionField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public PickupBookingInformationType BookingInformation {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.bookingInformationField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.bookingInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public PickupAddressType PickupAddress {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.pickupAddressField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.pickupAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public PickupOrdererType ContactOrderer {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            get {
                return this.contactOrdererField;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            set {
                this.contactOrdererField = value;
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            } 
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
