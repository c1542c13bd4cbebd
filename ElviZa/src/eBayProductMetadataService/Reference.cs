namespace ElviZa.eBayProductMetadataService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductMetadataServiceSOAP12Binding", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseServiceRequest))]
    public class ProductMetadataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getProductSearchNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCompatibilitySearchNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductSearchValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductSearchValuesBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCompatibilitySearchValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCompatibilitySearchValuesBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductSearchDataVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCompatibilitySearchDataVersionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ProductMetadataService() {
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return default(bool);
            }
            set {
            }
        }
        
        /// <remarks/>
        public event getProductSearchNamesCompletedEventHandler getProductSearchNamesCompleted;
        
        /// <remarks/>
        public event getCompatibilitySearchNamesCompletedEventHandler getCompatibilitySearchNamesCompleted;
        
        /// <remarks/>
        public event getProductSearchValuesCompletedEventHandler getProductSearchValuesCompleted;
        
        /// <remarks/>
        public event getProductSearchValuesBulkCompletedEventHandler getProductSearchValuesBulkCompleted;
        
        /// <remarks/>
        public event getCompatibilitySearchValuesCompletedEventHandler getCompatibilitySearchValuesCompleted;
        
        /// <remarks/>
        public event getCompatibilitySearchValuesBulkCompletedEventHandler getCompatibilitySearchValuesBulkCompleted;
        
        /// <remarks/>
        public event getProductSearchDataVersionCompletedEventHandler getProductSearchDataVersionCompleted;
        
        /// <remarks/>
        public event getCompatibilitySearchDataVersionCompletedEventHandler getCompatibilitySearchDataVersionCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getProductSearchNames", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getProductSearchNamesResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductSearchNamesResponse getProductSearchNames([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductSearchNamesRequest getProductSearchNamesRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProductSearchNames(GetProductSearchNamesRequest getProductSearchNamesRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetProductSearchNamesResponse EndgetProductSearchNames(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getProductSearchNamesAsync(GetProductSearchNamesRequest getProductSearchNamesRequest) {
        }
        
        /// <remarks/>
        public void getProductSearchNamesAsync(GetProductSearchNamesRequest getProductSearchNamesRequest, object userState) {
        }
        
        private void OngetProductSearchNamesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCompatibilitySearchNames", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCompatibilitySearchNamesResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductSearchNamesResponse getCompatibilitySearchNames([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetCompatibilitySearchNamesRequest getCompatibilitySearchNamesRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCompatibilitySearchNames(GetCompatibilitySearchNamesRequest getCompatibilitySearchNamesRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetProductSearchNamesResponse EndgetCompatibilitySearchNames(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getCompatibilitySearchNamesAsync(GetCompatibilitySearchNamesRequest getCompatibilitySearchNamesRequest) {
        }
        
        /// <remarks/>
        public void getCompatibilitySearchNamesAsync(GetCompatibilitySearchNamesRequest getCompatibilitySearchNamesRequest, object userState) {
        }
        
        private void OngetCompatibilitySearchNamesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getProductSearchValues", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getProductSearchValuesResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductSearchValuesResponse getProductSearchValues([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductSearchValuesRequest getProductSearchValuesRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProductSearchValues(GetProductSearchValuesRequest getProductSearchValuesRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetProductSearchValuesResponse EndgetProductSearchValues(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getProductSearchValuesAsync(GetProductSearchValuesRequest getProductSearchValuesRequest) {
        }
        
        /// <remarks/>
        public void getProductSearchValuesAsync(GetProductSearchValuesRequest getProductSearchValuesRequest, object userState) {
        }
        
        private void OngetProductSearchValuesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getProductSearchValuesBulk", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getProductSearchValuesBulkResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductSearchValuesBulkResponse getProductSearchValuesBulk([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductSearchValuesBulkRequest getProductSearchValuesBulkRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProductSearchValuesBulk(GetProductSearchValuesBulkRequest getProductSearchValuesBulkRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetProductSearchValuesBulkResponse EndgetProductSearchValuesBulk(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getProductSearchValuesBulkAsync(GetProductSearchValuesBulkRequest getProductSearchValuesBulkRequest) {
        }
        
        /// <remarks/>
        public void getProductSearchValuesBulkAsync(GetProductSearchValuesBulkRequest getProductSearchValuesBulkRequest, object userState) {
        }
        
        private void OngetProductSearchValuesBulkOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCompatibilitySearchValues", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCompatibilitySearchValuesResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductSearchValuesResponse getCompatibilitySearchValues([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductSearchValuesRequest getCompatibilitySearchValuesRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCompatibilitySearchValues(GetProductSearchValuesRequest getCompatibilitySearchValuesRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetProductSearchValuesResponse EndgetCompatibilitySearchValues(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getCompatibilitySearchValuesAsync(GetProductSearchValuesRequest getCompatibilitySearchValuesRequest) {
        }
        
        /// <remarks/>
        public void getCompatibilitySearchValuesAsync(GetProductSearchValuesRequest getCompatibilitySearchValuesRequest, object userState) {
        }
        
        private void OngetCompatibilitySearchValuesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCompatibilitySearchValuesBulk", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCompatibilitySearchValuesBulkResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetCompatibilitySearchValuesBulkResponse getCompatibilitySearchValuesBulk([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductSearchValuesBulkRequest getCompatibilitySearchValuesBulkRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCompatibilitySearchValuesBulk(GetProductSearchValuesBulkRequest getCompatibilitySearchValuesBulkRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetCompatibilitySearchValuesBulkResponse EndgetCompatibilitySearchValuesBulk(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getCompatibilitySearchValuesBulkAsync(GetProductSearchValuesBulkRequest getCompatibilitySearchValuesBulkRequest) {
        }
        
        /// <remarks/>
        public void getCompatibilitySearchValuesBulkAsync(GetProductSearchValuesBulkRequest getCompatibilitySearchValuesBulkRequest, object userState) {
        }
        
        private void OngetCompatibilitySearchValuesBulkOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getProductSearchDataVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getProductSearchDataVersionResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductSearchDataVersionResponse getProductSearchDataVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductSearchDataVersionRequest getProductSearchDataVersionRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetProductSearchDataVersion(GetProductSearchDataVersionRequest getProductSearchDataVersionRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetProductSearchDataVersionResponse EndgetProductSearchDataVersion(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getProductSearchDataVersionAsync(GetProductSearchDataVersionRequest getProductSearchDataVersionRequest) {
        }
        
        /// <remarks/>
        public void getProductSearchDataVersionAsync(GetProductSearchDataVersionRequest getProductSearchDataVersionRequest, object userState) {
        }
        
        private void OngetProductSearchDataVersionOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:getCompatibilitySearchDataVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCompatibilitySearchDataVersionResponse", Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
        public GetProductSearchDataVersionResponse getCompatibilitySearchDataVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")] GetProductSearchDataVersionRequest getCompatibilitySearchDataVersionRequest) {
            return null;
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCompatibilitySearchDataVersion(GetProductSearchDataVersionRequest getCompatibilitySearchDataVersionRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        /// <remarks/>
        public GetProductSearchDataVersionResponse EndgetCompatibilitySearchDataVersion(System.IAsyncResult asyncResult) {
            return null;
        }
        
        /// <remarks/>
        public void getCompatibilitySearchDataVersionAsync(GetProductSearchDataVersionRequest getCompatibilitySearchDataVersionRequest) {
        }
        
        /// <remarks/>
        public void getCompatibilitySearchDataVersionAsync(GetProductSearchDataVersionRequest getCompatibilitySearchDataVersionRequest, object userState) {
        }
        
        private void OngetCompatibilitySearchDataVersionOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return default(bool);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetProductSearchNamesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetCompatibilitySearchNamesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetProductSearchValuesBaseRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetProductSearchValuesBulkRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetProductSearchDataVersionRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetProductSearchValuesRequest))]
    public abstract class BaseServiceRequest {
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return null;
            }
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public class GetProductSearchNamesRequest : BaseServiceRequest {
        
        private string categoryIdField;
        
        private string[] datasetField;
        
        /// <remarks/>
        public string categoryId {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dataset", DataType="token")]
        public string[] dataset {
            get {
                return null;
            }
            set {
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ebay.com/marketplace/marketplacecatalog/v1/services")]
    public class VersionDetails {
        
        private string versionField;
        
        private System.DateTime updateTimeField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public string version {
            get {
                return null;
            }
            set {
            }
        }
        
        /// <remarks/>
        public System.DateTime updateTime {
            get {
                return default(System.DateTime);
            }
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return null;
            }
            set {
            }
        }
    }
}
