namespace ElviZa.BLL.Web.PayPal {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PayPalAPISoapBinding", Namespace="urn:ebay:api:PayPalAPI")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRequestType))]
    public class PayPalAPISoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CustomSecurityHeaderType requesterCredentialsField;

        private System.Threading.SendOrPostCallback RefundTransactionOperationCompleted;

        private System.Threading.SendOrPostCallback GetTransactionDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback BillUserOperationCompleted;

        private System.Threading.SendOrPostCallback TransactionSearchOperationCompleted;

        private System.Threading.SendOrPostCallback MassPayOperationCompleted;

        private System.Threading.SendOrPostCallback BillAgreementUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback AddressVerifyOperationCompleted;

        private System.Threading.SendOrPostCallback EnterBoardingOperationCompleted;

        private System.Threading.SendOrPostCallback GetBoardingDetailsOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        private RefundTransactionCompletedEventHandler refundTransactionCompletedHandler;

        private GetTransactionDetailsCompletedEventHandler getTransactionDetailsCompletedHandler;

        private BillUserCompletedEventHandler billUserCompletedHandler;

        private TransactionSearchCompletedEventHandler transactionSearchCompletedHandler;

        private MassPayCompletedEventHandler massPayCompletedHandler;

        private BillAgreementUpdateCompletedEventHandler billAgreementUpdateCompletedHandler;

        private AddressVerifyCompletedEventHandler addressVerifyCompletedHandler;

        private EnterBoardingCompletedEventHandler enterBoardingCompletedHandler;

        private GetBoardingDetailsCompletedEventHandler getBoardingDetailsCompletedHandler;

        /// <remarks/>
        public event RefundTransactionCompletedEventHandler RefundTransactionCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event GetTransactionDetailsCompletedEventHandler GetTransactionDetailsCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event BillUserCompletedEventHandler BillUserCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event TransactionSearchCompletedEventHandler TransactionSearchCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event MassPayCompletedEventHandler MassPayCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event BillAgreementUpdateCompletedEventHandler BillAgreementUpdateCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event AddressVerifyCompletedEventHandler AddressVerifyCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event EnterBoardingCompletedEventHandler EnterBoardingCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event GetBoardingDetailsCompletedEventHandler GetBoardingDetailsCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public PayPalAPISoapBinding() {
        }
        
        /// <remarks/>
        public CustomSecurityHeaderType RequesterCredentials {
            get {
                return this.requesterCredentialsField;
            }
            set {
                this.requesterCredentialsField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return true;
            }
            set {
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RefundTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public RefundTransactionResponseType RefundTransaction([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] RefundTransactionReq RefundTransactionReq) {
            return null;
        }

        /// <remarks/>
        public void RefundTransactionAsync(RefundTransactionReq RefundTransactionReq) {
        }

        /// <remarks/>
        public void RefundTransactionAsync(RefundTransactionReq RefundTransactionReq, object userState) {
        }

        private void OnRefundTransactionOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTransactionDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetTransactionDetailsResponseType GetTransactionDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetTransactionDetailsReq GetTransactionDetailsReq) {
            object[] results = this.Invoke("GetTransactionDetails", new object[] {
                        GetTransactionDetailsReq});
            return ((GetTransactionDetailsResponseType)(results[0]));
        }

        /// <remarks/>
        public void GetTransactionDetailsAsync(GetTransactionDetailsReq GetTransactionDetailsReq) {
        }

        /// <remarks/>
        public void GetTransactionDetailsAsync(GetTransactionDetailsReq GetTransactionDetailsReq, object userState) {
        }

        private void OnGetTransactionDetailsOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BillUserResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public BillUserResponseType BillUser([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillUserReq BillUserReq) {
            return null;
        }

        /// <remarks/>
        public void BillUserAsync(BillUserReq BillUserReq) {
        }

        /// <remarks/>
        public void BillUserAsync(BillUserReq BillUserReq, object userState) {
        }

        private void OnBillUserOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TransactionSearchResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public TransactionSearchResponseType TransactionSearch([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] TransactionSearchReq TransactionSearchReq) {
            object[] results = this.Invoke("TransactionSearch", new object[] {
                        TransactionSearchReq});
            return ((TransactionSearchResponseType)(results[0]));
        }

        /// <remarks/>
        public void TransactionSearchAsync(TransactionSearchReq TransactionSearchReq) {
        }

        /// <remarks/>
        public void TransactionSearchAsync(TransactionSearchReq TransactionSearchReq, object userState) {
        }

        private void OnTransactionSearchOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("MassPayResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public MassPayResponseType MassPay([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] MassPayReq MassPayReq) {
            return null;
        }

        /// <remarks/>
        public void MassPayAsync(MassPayReq MassPayReq) {
        }

        /// <remarks/>
        public void MassPayAsync(MassPayReq MassPayReq, object userState) {
        }

        private void OnMassPayOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("BAUpdateResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public BAUpdateResponseType BillAgreementUpdate([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillAgreementUpdateReq BillAgreementUpdateReq) {
            return null;
        }

        /// <remarks/>
        public void BillAgreementUpdateAsync(BillAgreementUpdateReq BillAgreementUpdateReq) {
        }

        /// <remarks/>
        public void BillAgreementUpdateAsync(BillAgreementUpdateReq BillAgreementUpdateReq, object userState) {
        }

        private void OnBillAgreementUpdateOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddressVerifyResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public AddressVerifyResponseType AddressVerify([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] AddressVerifyReq AddressVerifyReq) {
            return null;
        }

        /// <remarks/>
        public void AddressVerifyAsync(AddressVerifyReq AddressVerifyReq) {
        }

        /// <remarks/>
        public void AddressVerifyAsync(AddressVerifyReq AddressVerifyReq, object userState) {
        }

        private void OnAddressVerifyOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("EnterBoardingResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public EnterBoardingResponseType EnterBoarding([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] EnterBoardingReq EnterBoardingReq) {
            return null;
        }

        /// <remarks/>
        public void EnterBoardingAsync(EnterBoardingReq EnterBoardingReq) {
        }

        /// <remarks/>
        public void EnterBoardingAsync(EnterBoardingReq EnterBoardingReq, object userState) {
        }

        private void OnEnterBoardingOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBoardingDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetBoardingDetailsResponseType GetBoardingDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetBoardingDetailsReq GetBoardingDetailsReq) {
            return null;
        }

        /// <remarks/>
        public void GetBoardingDetailsAsync(GetBoardingDetailsReq GetBoardingDetailsReq) {
        }

        /// <remarks/>
        public void GetBoardingDetailsAsync(GetBoardingDetailsReq GetBoardingDetailsReq, object userState) {
        }

        private void OnGetBoardingDetailsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

}
