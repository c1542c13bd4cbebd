namespace ElviZa.HermesWebservice_1_4 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="ProPSSoapBinding", Namespace="http://hermes_api.service.hlg.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceException))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProPSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback propsGetCollectionOrdersOperationCompleted;
        
        private PartnerIdType partnerIdField;
        
        private PartnerPwdType partnerPwdField;
        
        private PartnerTokenType partnerTokenField;
        
        private UserTokenType userTokenField;
        
        private System.Threading.SendOrPostCallback propsOrderDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsCollectionRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsOrderPrintLabelPdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsCollectionCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsOrderSaveAndPrintLabelPdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback initOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsGetPropsOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsOrderSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsOrdersPrintLabelsPdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsUserLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsOrderPrintLabelJpegOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsListOfProductsATGOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsReadShipmentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsGetPropsOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsProductlnformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsCheckAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsOrderSaveAndPrintLabelJpegOperationCompleted;
        
        private System.Threading.SendOrPostCallback destroyOperationCompleted;
        
        private System.Threading.SendOrPostCallback propsImportOrdersOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        private propsGetCollectionOrdersCompletedEventHandler propsGetCollectionOrdersCompletedHandler;
        
        private propsOrderDeleteCompletedEventHandler propsOrderDeleteCompletedHandler;
        
        private propsCollectionRequestCompletedEventHandler propsCollectionRequestCompletedHandler;
        
        private propsOrderPrintLabelPdfCompletedEventHandler propsOrderPrintLabelPdfCompletedHandler;
        
        private propsCollectionCancelCompletedEventHandler propsCollectionCancelCompletedHandler;
        
        private propsOrderSaveAndPrintLabelPdfCompletedEventHandler propsOrderSaveAndPrintLabelPdfCompletedHandler;
        
        private initCompletedEventHandler initCompletedHandler;
        
        private propsGetPropsOrderCompletedEventHandler propsGetPropsOrderCompletedHandler;
        
        private propsOrderSaveCompletedEventHandler propsOrderSaveCompletedHandler;
        
        private propsOrdersPrintLabelsPdfCompletedEventHandler propsOrdersPrintLabelsPdfCompletedHandler;
        
        private propsUserLoginCompletedEventHandler propsUserLoginCompletedHandler;
        
        private propsOrderPrintLabelJpegCompletedEventHandler propsOrderPrintLabelJpegCompletedHandler;
        
        private propsListOfProductsATGCompletedEventHandler propsListOfProductsATGCompletedHandler;
        
        private propsReadShipmentStatusCompletedEventHandler propsReadShipmentStatusCompletedHandler;
        
        private propsGetPropsOrdersCompletedEventHandler propsGetPropsOrdersCompletedHandler;
        
        private propsProductlnformationCompletedEventHandler propsProductlnformationCompletedHandler;
        
        private propsCheckAvailabilityCompletedEventHandler propsCheckAvailabilityCompletedHandler;
        
        private propsOrderSaveAndPrintLabelJpegCompletedEventHandler propsOrderSaveAndPrintLabelJpegCompletedHandler;
        
        private destroyCompletedEventHandler destroyCompletedHandler;
        
        private propsImportOrdersCompletedEventHandler propsImportOrdersCompletedHandler;
        
        /// <remarks/>
        public ProPSService() {
        }
        
        /// <remarks/>
        public PartnerIdType PartnerId
        {
            get
            {
                return default;
            }
            set
            {
            }
        }
        
        /// <remarks/>
        public PartnerPwdType PartnerPwd
        {
            get
            {
                return default;
            }
            set
            {
            }
        }
        
        /// <remarks/>
        public PartnerTokenType PartnerToken
        {
            get
            {
                return default;
            }
            set
            {
            }
        }
        
        /// <remarks/>
        public UserTokenType UserToken
        {
            get
            {
                return default;
            }
            set
            {
            }
        }
        
        /// <remarks/>
        public new string Url
        {
            get
            {
                return default;
            }
            set
            {
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials
        {
            get
            {
                return default;
            }
            set
            {
            }
        }
        
        /// <remarks/>
        public event propsGetCollectionOrdersCompletedEventHandler propsGetCollectionOrdersCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsOrderDeleteCompletedEventHandler propsOrderDeleteCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsCollectionRequestCompletedEventHandler propsCollectionRequestCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsOrderPrintLabelPdfCompletedEventHandler propsOrderPrintLabelPdfCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsCollectionCancelCompletedEventHandler propsCollectionCancelCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsOrderSaveAndPrintLabelPdfCompletedEventHandler propsOrderSaveAndPrintLabelPdfCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event initCompletedEventHandler initCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsGetPropsOrderCompletedEventHandler propsGetPropsOrderCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsOrderSaveCompletedEventHandler propsOrderSaveCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsOrdersPrintLabelsPdfCompletedEventHandler propsOrdersPrintLabelsPdfCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsUserLoginCompletedEventHandler propsUserLoginCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event propsOrderPrintLabelJpegCompletedEventHandler propsOrderPrintLabelJpegCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event propsListOfProductsATGCompletedEventHandler propsListOfProductsATGCompleted {
            add {
            }
            remove {
            }
        }

        /// <remarks/>
        public event propsReadShipmentStatusCompletedEventHandler propsReadShipmentStatusCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsGetPropsOrdersCompletedEventHandler propsGetPropsOrdersCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsProductlnformationCompletedEventHandler propsProductlnformationCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsCheckAvailabilityCompletedEventHandler propsCheckAvailabilityCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsOrderSaveAndPrintLabelJpegCompletedEventHandler propsOrderSaveAndPrintLabelJpegCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event destroyCompletedEventHandler destroyCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event propsImportOrdersCompletedEventHandler propsImportOrdersCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsGetCollectionOrders", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsGetCollectionOrdersReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ListOfPropsCollectionOrders propsGetCollectionOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<System.DateTime> collectionDateFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<System.DateTime> collectionDateTo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool onlyMoreThan2ccm) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsGetCollectionOrders(System.Nullable<System.DateTime> collectionDateFrom, System.Nullable<System.DateTime> collectionDateTo, bool onlyMoreThan2ccm, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ListOfPropsCollectionOrders EndpropsGetCollectionOrders(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsGetCollectionOrdersAsync(System.Nullable<System.DateTime> collectionDateFrom, System.Nullable<System.DateTime> collectionDateTo, bool onlyMoreThan2ccm) {
        }
        
        /// <remarks/>
        public void propsGetCollectionOrdersAsync(System.Nullable<System.DateTime> collectionDateFrom, System.Nullable<System.DateTime> collectionDateTo, bool onlyMoreThan2ccm, object userState) {
        }
        
        private void OnpropsGetCollectionOrdersOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsOrderDelete", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsOrderDeleteReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool propsOrderDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string orderNo) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsOrderDelete(string orderNo, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public bool EndpropsOrderDelete(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsOrderDeleteAsync(string orderNo) {
        }
        
        /// <remarks/>
        public void propsOrderDeleteAsync(string orderNo, object userState) {
        }
        
        private void OnpropsOrderDeleteOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsCollectionRequest", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsCollectionRequestReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string propsCollectionRequest([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] PropsCollectionOrder collectionOrder) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsCollectionRequest(PropsCollectionOrder collectionOrder, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public string EndpropsCollectionRequest(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsCollectionRequestAsync(PropsCollectionOrder collectionOrder) {
        }
        
        /// <remarks/>
        public void propsCollectionRequestAsync(PropsCollectionOrder collectionOrder, object userState) {
        }
        
        private void OnpropsCollectionRequestOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsOrderPrintLabelPdf", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsOrderPrintLabelPdfReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ShippingLabelPdf propsOrderPrintLabelPdf([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string orderNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<short> printPosition) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsOrderPrintLabelPdf(string orderNo, System.Nullable<short> printPosition, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ShippingLabelPdf EndpropsOrderPrintLabelPdf(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsOrderPrintLabelPdfAsync(string orderNo, System.Nullable<short> printPosition) {
        }
        
        /// <remarks/>
        public void propsOrderPrintLabelPdfAsync(string orderNo, System.Nullable<short> printPosition, object userState) {
        }
        
        private void OnpropsOrderPrintLabelPdfOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsCollectionCancel", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsCollectionCancelReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool propsCollectionCancel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<System.DateTime> collectionDate) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsCollectionCancel(System.Nullable<System.DateTime> collectionDate, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public bool EndpropsCollectionCancel(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsCollectionCancelAsync(System.Nullable<System.DateTime> collectionDate) {
        }
        
        /// <remarks/>
        public void propsCollectionCancelAsync(System.Nullable<System.DateTime> collectionDate, object userState) {
        }
        
        private void OnpropsCollectionCancelOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsOrderSaveAndPrintLabelPdf", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsOrderSaveAndPrintLabelPdfReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ShippingLabelPdf propsOrderSaveAndPrintLabelPdf([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] PropsOrder propsOrder, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<short> printPosition) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsOrderSaveAndPrintLabelPdf(PropsOrder propsOrder, System.Nullable<short> printPosition, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ShippingLabelPdf EndpropsOrderSaveAndPrintLabelPdf(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsOrderSaveAndPrintLabelPdfAsync(PropsOrder propsOrder, System.Nullable<short> printPosition) {
        }
        
        /// <remarks/>
        public void propsOrderSaveAndPrintLabelPdfAsync(PropsOrder propsOrder, System.Nullable<short> printPosition, object userState) {
        }
        
        private void OnpropsOrderSaveAndPrintLabelPdfOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("init", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void init([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] object arg_0_0) {
        }
        
        /// <remarks/>
        public System.IAsyncResult Begininit(object arg_0_0, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public void Endinit(System.IAsyncResult asyncResult) {
        }
        
        /// <remarks/>
        public void initAsync(object arg_0_0) {
        }
        
        /// <remarks/>
        public void initAsync(object arg_0_0, object userState) {
        }
        
        private void OninitOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsGetPropsOrder", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsGetPropsOrderReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public PropsOrderLong propsGetPropsOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string orderNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string shippingId) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsGetPropsOrder(string orderNo, string shippingId, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public PropsOrderLong EndpropsGetPropsOrder(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsGetPropsOrderAsync(string orderNo, string shippingId) {
        }
        
        /// <remarks/>
        public void propsGetPropsOrderAsync(string orderNo, string shippingId, object userState) {
        }
        
        private void OnpropsGetPropsOrderOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsOrderSave", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsOrderSaveReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string propsOrderSave([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] PropsOrder propsOrder) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsOrderSave(PropsOrder propsOrder, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public string EndpropsOrderSave(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsOrderSaveAsync(PropsOrder propsOrder) {
        }
        
        /// <remarks/>
        public void propsOrderSaveAsync(PropsOrder propsOrder, object userState) {
        }
        
        private void OnpropsOrderSaveOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsOrdersPrintLabelsPdf", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsOrdersPrintLabelsPdfReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public MultipleShippingLabelsPdf propsOrdersPrintLabelsPdf([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] RequestedOrderNumbers requestedOrderNumbers) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsOrdersPrintLabelsPdf(RequestedOrderNumbers requestedOrderNumbers, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public MultipleShippingLabelsPdf EndpropsOrdersPrintLabelsPdf(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsOrdersPrintLabelsPdfAsync(RequestedOrderNumbers requestedOrderNumbers) {
        }
        
        /// <remarks/>
        public void propsOrdersPrintLabelsPdfAsync(RequestedOrderNumbers requestedOrderNumbers, object userState) {
        }
        
        private void OnpropsOrdersPrintLabelsPdfOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsUserLogin", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsUserLoginReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string propsUserLogin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] HermesLogin login) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsUserLogin(HermesLogin login, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public string EndpropsUserLogin(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsUserLoginAsync(HermesLogin login) {
        }
        
        /// <remarks/>
        public void propsUserLoginAsync(HermesLogin login, object userState) {
        }
        
        private void OnpropsUserLoginOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsOrderPrintLabelJpeg", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsOrderPrintLabelJpegReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ShippingLabelJpeg propsOrderPrintLabelJpeg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string orderNo) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsOrderPrintLabelJpeg(string orderNo, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ShippingLabelJpeg EndpropsOrderPrintLabelJpeg(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsOrderPrintLabelJpegAsync(string orderNo) {
        }
        
        /// <remarks/>
        public void propsOrderPrintLabelJpegAsync(string orderNo, object userState) {
        }
        
        private void OnpropsOrderPrintLabelJpegOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsListOfProductsATG", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsListOfProductsATGReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ListOfProducts propsListOfProductsATG() {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsListOfProductsATG(System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ListOfProducts EndpropsListOfProductsATG(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsListOfProductsATGAsync() {
        }
        
        /// <remarks/>
        public void propsListOfProductsATGAsync(object userState) {
        }
        
        private void OnpropsListOfProductsATGOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsReadShipmentStatus", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsReadShipmentStatusReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ShippingStatus propsReadShipmentStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string shippingId) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsReadShipmentStatus(string shippingId, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ShippingStatus EndpropsReadShipmentStatus(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsReadShipmentStatusAsync(string shippingId) {
        }
        
        /// <remarks/>
        public void propsReadShipmentStatusAsync(string shippingId, object userState) {
        }
        
        private void OnpropsReadShipmentStatusOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsGetPropsOrders", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsGetPropsOrdersReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ListOfPropsOrders propsGetPropsOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] PropsOrderSearchCriteria searchCriteria) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsGetPropsOrders(PropsOrderSearchCriteria searchCriteria, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ListOfPropsOrders EndpropsGetPropsOrders(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsGetPropsOrdersAsync(PropsOrderSearchCriteria searchCriteria) {
        }
        
        /// <remarks/>
        public void propsGetPropsOrdersAsync(PropsOrderSearchCriteria searchCriteria, object userState) {
        }
        
        private void OnpropsGetPropsOrdersOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsProductlnformation", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsProductlnformationReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ListOfProductInfos propsProductlnformation() {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsProductlnformation(System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ListOfProductInfos EndpropsProductlnformation(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsProductlnformationAsync() {
        }
        
        /// <remarks/>
        public void propsProductlnformationAsync(object userState) {
        }
        
        private void OnpropsProductlnformationOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsCheckAvailability", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsCheckAvailabilityReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string propsCheckAvailability() {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsCheckAvailability(System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public string EndpropsCheckAvailability(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsCheckAvailabilityAsync() {
        }
        
        /// <remarks/>
        public void propsCheckAvailabilityAsync(object userState) {
        }
        
        private void OnpropsCheckAvailabilityOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsOrderSaveAndPrintLabelJpeg", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [return: System.Xml.Serialization.XmlElementAttribute("propsOrderSaveAndPrintLabelJpegReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ShippingLabelJpeg propsOrderSaveAndPrintLabelJpeg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] PropsOrder propsOrder) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsOrderSaveAndPrintLabelJpeg(PropsOrder propsOrder, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ShippingLabelJpeg EndpropsOrderSaveAndPrintLabelJpeg(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsOrderSaveAndPrintLabelJpegAsync(PropsOrder propsOrder) {
        }
        
        /// <remarks/>
        public void propsOrderSaveAndPrintLabelJpegAsync(PropsOrder propsOrder, object userState) {
        }
        
        private void OnpropsOrderSaveAndPrintLabelJpegOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("destroy", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void destroy() {
        }
        
        /// <remarks/>
        public System.IAsyncResult Begindestroy(System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public void Enddestroy(System.IAsyncResult asyncResult) {
        }
        
        /// <remarks/>
        public void destroyAsync() {
        }
        
        /// <remarks/>
        public void destroyAsync(object userState) {
        }
        
        private void OndestroyOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserToken")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerId")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerPwd")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("PartnerToken")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("propsImportOrders", RequestNamespace="http://hermes_api.service.hlg.de", ResponseNamespace="http://hermes_api.service.hlg.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("propsImportOrdersReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ImportResult propsImportOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] RequestedOrders requestedOrders) {
            return default;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpropsImportOrders(RequestedOrders requestedOrders, System.AsyncCallback callback, object asyncState) {
            return default;
        }
        
        /// <remarks/>
        public ImportResult EndpropsImportOrders(System.IAsyncResult asyncResult) {
            return default;
        }
        
        /// <remarks/>
        public void propsImportOrdersAsync(RequestedOrders requestedOrders) {
        }
        
        /// <remarks/>
        public void propsImportOrdersAsync(RequestedOrders requestedOrders, object userState) {
        }
        
        private void OnpropsImportOrdersOperationCompleted(object arg) {
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
        }

        private bool IsLocalFileSystemWebService(string url) {
            return default;
        }
    }
}
