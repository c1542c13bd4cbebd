namespace ElviZa.UPSWebserviceVoid {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
    public partial class ExpandedVoidShipmentType {
        
        private string ShipmentIdentificationNumberField;
        
        public string ShipmentIdentificationNumber {
            get {
                return this.ShipmentIdentificationNumberField;
            }
            set {
                this.ShipmentIdentificationNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
    public partial class VoidRequest {
        
        private ExpandedVoidShipmentType ExpandedVoidShipmentField;
        
        public ExpandedVoidShipmentType ExpandedVoidShipment {
            get {
                return this.ExpandedVoidShipmentField;
            }
            set {
                this.ExpandedVoidShipmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
    public partial class VoidResponse {
        
        private VoidResponseResponse ResponseField;
        
        public VoidResponseResponse Response {
            get {
                return this.ResponseField;
            }
            set {
                this.ResponseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
    public partial class VoidResponseResponse {
        
        private VoidResponseResponseResponseStatus ResponseStatusField;
        
        public VoidResponseResponseResponseStatus ResponseStatus {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
    public partial class VoidResponseResponseResponseStatus {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VoidBinding", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
    public partial class VoidService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UPSSecurity UPSSecurityValue;
        
        public VoidService() {
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("UPSSecurityValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://onlinetools.ups.com/webservices/VoidBinding/v1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("VoidShipmentResponse", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")]
        public VoidResponse ProcessVoid([System.Xml.Serialization.XmlElementAttribute("VoidShipmentRequest", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0")] VoidRequest VoidShipmentRequest) {
            object[] results = this.Invoke("ProcessVoid", new object[] {
                        VoidShipmentRequest});
            return ((VoidResponse)(results[0]));
        }
    }
}
