namespace ElviZa.MagentoWebservice {
    using System;
    
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartCouponRemove(string sessionId, int quoteId, string storeId) {
          return true;
        }
        
        public System.IAsyncResult BeginshoppingCartCouponRemove(string sessionId, int quoteId, string storeId, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public bool EndshoppingCartCouponRemove(System.IAsyncResult asyncResult) {
          return true;
        }
        
        public void shoppingCartCouponRemoveAsync(string sessionId, int quoteId, string storeId) {

        }
        
        public void shoppingCartCouponRemoveAsync(string sessionId, int quoteId, string storeId, object userState) {

        }
        
        private void OnshoppingCartCouponRemoveOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductTagListEntity[] catalogProductTagList(string sessionId, string productId, string store) {
          return null;
        }
        
        public System.IAsyncResult BegincatalogProductTagList(string sessionId, string productId, string store, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public catalogProductTagListEntity[] EndcatalogProductTagList(System.IAsyncResult asyncResult) {
          return null;
        }
        
        public void catalogProductTagListAsync(string sessionId, string productId, string store) {

        }
        
        public void catalogProductTagListAsync(string sessionId, string productId, string store, object userState) {

        }
        
        private void OncatalogProductTagListOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductTagInfoEntity catalogProductTagInfo(string sessionId, string tagId, string store) {
          return null;
        }
        
        public System.IAsyncResult BegincatalogProductTagInfo(string sessionId, string tagId, string store, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public catalogProductTagInfoEntity EndcatalogProductTagInfo(System.IAsyncResult asyncResult) {
          return null;
        }
        
        public void catalogProductTagInfoAsync(string sessionId, string tagId, string store) {

        }
        
        public void catalogProductTagInfoAsync(string sessionId, string tagId, string store, object userState) {

        }
        
        private void OncatalogProductTagInfoOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public associativeEntity[] catalogProductTagAdd(string sessionId, catalogProductTagAddEntity data) {
          return null;
        }
        
        public System.IAsyncResult BegincatalogProductTagAdd(string sessionId, catalogProductTagAddEntity data, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public associativeEntity[] EndcatalogProductTagAdd(System.IAsyncResult asyncResult) {
          return null;
        }
        
        public void catalogProductTagAddAsync(string sessionId, catalogProductTagAddEntity data) {

        }
        
        public void catalogProductTagAddAsync(string sessionId, catalogProductTagAddEntity data, object userState) {

        }
        
        private void OncatalogProductTagAddOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductTagUpdate(string sessionId, string tagId, catalogProductTagUpdateEntity data, string store) {
          return true;
        }
        
        public System.IAsyncResult BegincatalogProductTagUpdate(string sessionId, string tagId, catalogProductTagUpdateEntity data, string store, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public bool EndcatalogProductTagUpdate(System.IAsyncResult asyncResult) {
          return true;
        }
        
        public void catalogProductTagUpdateAsync(string sessionId, string tagId, catalogProductTagUpdateEntity data, string store) {

        }
        
        public void catalogProductTagUpdateAsync(string sessionId, string tagId, catalogProductTagUpdateEntity data, string store, object userState) {

        }
        
        private void OncatalogProductTagUpdateOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductTagRemove(string sessionId, string tagId) {
          return true;
        }
        
        public System.IAsyncResult BegincatalogProductTagRemove(string sessionId, string tagId, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public bool EndcatalogProductTagRemove(System.IAsyncResult asyncResult) {
          return true;
        }
        
        public void catalogProductTagRemoveAsync(string sessionId, string tagId) {

        }
        
        public void catalogProductTagRemoveAsync(string sessionId, string tagId, object userState) {

        }
        
        private void OncatalogProductTagRemoveOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public giftMessageResponse giftMessageSetForQuote(string sessionId, string quoteId, giftMessageEntity giftMessage, string storeId) {
          return null;
        }
        
        public System.IAsyncResult BegingiftMessageSetForQuote(string sessionId, string quoteId, giftMessageEntity giftMessage, string storeId, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public giftMessageResponse EndgiftMessageSetForQuote(System.IAsyncResult asyncResult) {
          return null;
        }
        
        public void giftMessageSetForQuoteAsync(string sessionId, string quoteId, giftMessageEntity giftMessage, string storeId) {

        }
        
        public void giftMessageSetForQuoteAsync(string sessionId, string quoteId, giftMessageEntity giftMessage, string storeId, object userState) {

        }
        
        private void OngiftMessageSetForQuoteOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public giftMessageResponse giftMessageSetForQuoteItem(string sessionId, string quoteItemId, giftMessageEntity giftMessage, string storeId) {
          return null;
        }
        
        public System.IAsyncResult BegingiftMessageSetForQuoteItem(string sessionId, string quoteItemId, giftMessageEntity giftMessage, string storeId, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public giftMessageResponse EndgiftMessageSetForQuoteItem(System.IAsyncResult asyncResult) {
          return null;
        }
        
        public void giftMessageSetForQuoteItemAsync(string sessionId, string quoteItemId, giftMessageEntity giftMessage, string storeId) {

        }
        
        public void giftMessageSetForQuoteItemAsync(string sessionId, string quoteItemId, giftMessageEntity giftMessage, string storeId, object userState) {

        }
        
        private void OngiftMessageSetForQuoteItemOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public giftMessageResponse[] giftMessageSetForQuoteProduct(string sessionId, string quoteId, giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId) {
          return null;
        }
        
        public System.IAsyncResult BegingiftMessageSetForQuoteProduct(string sessionId, string quoteId, giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public giftMessageResponse[] EndgiftMessageSetForQuoteProduct(System.IAsyncResult asyncResult) {
          return null;
        }
        
        public void giftMessageSetForQuoteProductAsync(string sessionId, string quoteId, giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId) {

        }
        
        public void giftMessageSetForQuoteProductAsync(string sessionId, string quoteId, giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId, object userState) {

        }
        
        private void OngiftMessageSetForQuoteProductOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("respons")]
        public int catalogProductDownloadableLinkAdd(string sessionId, string productId, catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType) {
          return 0;
        }
        
        public System.IAsyncResult BegincatalogProductDownloadableLinkAdd(string sessionId, string productId, catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public int EndcatalogProductDownloadableLinkAdd(System.IAsyncResult asyncResult) {
          return 0;
        }
        
        public void catalogProductDownloadableLinkAddAsync(string sessionId, string productId, catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType) {

        }
        
        public void catalogProductDownloadableLinkAddAsync(string sessionId, string productId, catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType, object userState) {

        }
        
        private void OncatalogProductDownloadableLinkAddOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("respons")]
        public catalogProductDownloadableLinkInfoEntity catalogProductDownloadableLinkList(string sessionId, string productId, string store, string identifierType) {
          return null;
        }
        
        public System.IAsyncResult BegincatalogProductDownloadableLinkList(string sessionId, string productId, string store, string identifierType, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public catalogProductDownloadableLinkInfoEntity EndcatalogProductDownloadableLinkList(System.IAsyncResult asyncResult) {
          return null;
        }
        
        public void catalogProductDownloadableLinkListAsync(string sessionId, string productId, string store, string identifierType) {

        }
        
        public void catalogProductDownloadableLinkListAsync(string sessionId, string productId, string store, string identifierType, object userState) {

        }
        
        private void OncatalogProductDownloadableLinkListOperationCompleted(object arg) {

        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("respons")]
        public bool catalogProductDownloadableLinkRemove(string sessionId, string linkId, string resourceType) {
          return true;
        }
        
        public System.IAsyncResult BegincatalogProductDownloadableLinkRemove(string sessionId, string linkId, string resourceType, System.AsyncCallback callback, object asyncState) {
          return null;
        }
        
        public bool EndcatalogProductDownloadableLinkRemove(System.IAsyncResult asyncResult) {
          return true;
        }
        
        public void catalogProductDownloadableLinkRemoveAsync(string sessionId, string linkId, string resourceType) {

        }
        
        public void catalogProductDownloadableLinkRemoveAsync(string sessionId, string linkId, string resourceType, object userState) {

        }
        
        private void OncatalogProductDownloadableLinkRemoveOperationCompleted(object arg) {

        }

        public new void CancelAsync(object userState) {

        }
        
        private bool IsLocalFileSystemWebService(string url) {
          return true;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class apiEntity {
        
        private string titleField;
        
        private string nameField;
        
        private string[] aliasesField;
        
        private apiMethodEntity[] methodsField;
        
        public string title {
            get {
                return null;
            }
            set {
            }
        }
        
        public string name {
            get {
                return null;
            }
            set {
            }
        }
        
        public string[] aliases {
            get {
                return null;
            }
            set {
            }
        }
        
        public apiMethodEntity[] methods {
            get {
                return null;
            }
            set {
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class apiMethodEntity {
        
        private string titleField;
        
        private string pathField;
        
        private string nameField;
        
        private string[] aliasesField;
        
        public string title {
            get {
                return null;
            }
            set {
            }
        }
        
        public string path {
            get {
                return null;
            }
            set {
            }
        }
        
        public string name {
            get {
                return null;
            }
            set {
            }
        }
        
        public string[] aliases {
            get {
                return null;
            }
            set {
            }
        }
    }
}
