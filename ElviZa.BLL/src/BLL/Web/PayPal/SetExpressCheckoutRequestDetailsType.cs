#pragma warning disable
namespace ElviZa.BLL.Web.PayPal {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetExpressCheckoutRequestDetailsType {
        
        private BasicAmountType orderTotalField;
        
        private string returnURLField;
        
        private string cancelURLField;
        
        private string tokenField;
        
        private BasicAmountType maxAmountField;
        
        private string orderDescriptionField;
        
        private string customField;
        
        private string invoiceIDField;
        
        private string reqConfirmShippingField;
        
        private string noShippingField;
        
        private string addressOverrideField;
        
        private string localeCodeField;
        
        private string pageStyleField;
        
        private string cppheaderimageField;
        
        private string cppheaderbordercolorField;
        
        private string cppheaderbackcolorField;
        
        private string cpppayflowcolorField;
        
        private AddressType addressField;
        
        private PaymentActionCodeType paymentActionField;
        
        private bool paymentActionFieldSpecified;
        
        private string buyerEmailField;

        /// <remarks/>
        public BasicAmountType OrderTotal {
            get {
                return this.orderTotalField;
            }
            set {
                this.orderTotalField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnURL {
            get {
                return this.returnURLField;
            }
            set {
                this.returnURLField = value;
            }
        }
        
        /// <remarks/>
        public string CancelURL {
            get {
                return this.cancelURLField;
            }
            set {
                this.cancelURLField = value;
            }
        }
        
        /// <remarks/>
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        /// <remarks/>
        public BasicAmountType MaxAmount {
            get {
                return this.maxAmountField;
            }
            set {
                this.maxAmountField = value;
            }
        }
        
        /// <remarks/>
        public string OrderDescription {
            get {
                return this.orderDescriptionField;
            }
            set {
                this.orderDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceID {
            get {
                return this.invoiceIDField;
            }
            set {
                this.invoiceIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReqConfirmShipping {
            get {
                return this.reqConfirmShippingField;
            }
            set {
                this.reqConfirmShippingField = value;
            }
        }
        
        /// <remarks/>
        public string NoShipping {
            get {
                return this.noShippingField;
            }
            set {
                this.noShippingField = value;
            }
        }
        
        /// <remarks/>
        public string AddressOverride {
            get {
                return this.addressOverrideField;
            }
            set {
                this.addressOverrideField = value;
            }
        }
        
        /// <remarks/>
        public string LocaleCode {
            get {
                return this.localeCodeField;
            }
            set {
                this.localeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PageStyle {
            get {
                return this.pageStyleField;
            }
            set {
                this.pageStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpp-header-image")]
        public string cppheaderimage {
            get {
                return this.cppheaderimageField;
            }
            set {
                this.cppheaderimageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpp-header-border-color")]
        public string cppheaderbordercolor {
            get {
                return this.cppheaderbordercolorField;
            }
            set {
                this.cppheaderbordercolorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpp-header-back-color")]
        public string cppheaderbackcolor {
            get {
                return this.cppheaderbackcolorField;
            }
            set {
                this.cppheaderbackcolorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cpp-payflow-color")]
        public string cpppayflowcolor {
            get {
                return this.cpppayflowcolorField;
            }
            set {
                this.cpppayflowcolorField = value;
            }
        }
        
        /// <remarks/>
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public PaymentActionCodeType PaymentAction {
            get {
                return this.paymentActionField;
            }
            set {
                this.paymentActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentActionSpecified {
            get {
                return this.paymentActionFieldSpecified;
            }
            set {
                this.paymentActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string BuyerEmail {
            get {
                return this.buyerEmailField;
            }
            set {
                this.buyerEmailField = value;
            }
        }
    }
}
