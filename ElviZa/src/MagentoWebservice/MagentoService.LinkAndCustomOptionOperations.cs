/*
 * Gives a SOAP client for the Magento v2 API the operations for product links, custom options,
 * custom option values and the sales order list, each as a synchronous method, a Begin/End pair,
 * Async overloads and a private completion callback. The synchronous methods carry SOAP RPC
 * attributes with the action "urn:Mage_Api_Model_Server_V2_HandlerAction", the namespace
 * "urn:Magento" and a return element named "result". Here every body returns a fixed value without
 * sending a request: bool operations return true, array, entity and IAsyncResult results are null,
 * and the Async and completion methods do nothing. No fields are declared or read, so there is no
 * shared state and no required call order, and the result never depends on the arguments.
 */
namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void catalogProductLinkUpdateAsync(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType, object userState) {
        }

        /// <summary>
        /// Ignores arg and raises no event, so a caller of catalogProductLinkUpdateAsync gets no
        /// completion notice by this path.
        /// </summary>
        private void OncatalogProductLinkUpdateOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductLinkRemove(string sessionId, string type, string product, string linkedProduct, string productIdentifierType) {
            // Returns true for any input, including a null sessionId or a product that doesn't
            // exist. The attributes name the SOAP action and the "result" element, but the body
            // doesn't use them, so true never reflects a server reply.
            return true;
        }

        /// <summary>
        /// Takes a callback and asyncState but stores neither, so the callback is never run and
        /// asyncState is not handed back.
        /// </summary>
        public System.IAsyncResult BegincatalogProductLinkRemove(string sessionId, string type, string product, string linkedProduct, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            // A caller that reads AsyncWaitHandle or IsCompleted on this result dereferences null
            // and throws NullReferenceException.
            return null;
        }

        /// <summary>
        /// Pairs with BegincatalogProductLinkRemove, whose null result can be passed in here.
        /// </summary>
        public bool EndcatalogProductLinkRemove(System.IAsyncResult asyncResult) {
            // asyncResult is not inspected, so passing null, or a result from another Begin
            // method, still gives true.
            return true;
        }

        /// <summary>
        /// Does nothing and does not forward to the userState overload, so both overloads behave
        /// the same.
        /// </summary>
        public void catalogProductLinkRemoveAsync(string sessionId, string type, string product, string linkedProduct, string productIdentifierType) {
        }

        /// <summary>
        /// userState is discarded; no completion callback or event carries it back to the caller.
        /// </summary>
        public void catalogProductLinkRemoveAsync(string sessionId, string type, string product, string linkedProduct, string productIdentifierType, object userState) {
        }

        /// <summary>
        /// Ignores arg; nothing is dispatched to callers.
        /// </summary>
        private void OncatalogProductLinkRemoveOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string[] catalogProductLinkTypes(string sessionId) {
            // Returns null, not an empty array, so a caller that does foreach over the result, or
            // reads its Length, throws NullReferenceException unless it checks for null first.
            return null;
        }

        /// <summary>
        /// The callback is never invoked and the returned IAsyncResult is null.
        /// </summary>
        public System.IAsyncResult BegincatalogProductLinkTypes(string sessionId, System.AsyncCallback callback, object asyncState) {
            return null;
        }

        /// <summary>
        /// Ignores asyncResult; the result is null just as in the synchronous call.
        /// </summary>
        public string[] EndcatalogProductLinkTypes(System.IAsyncResult asyncResult) {
            return null;
        }

        /// <summary>
        /// No operation takes place and no state changes.
        /// </summary>
        public void catalogProductLinkTypesAsync(string sessionId) {
        }

        /// <summary>
        /// userState is neither stored nor returned.
        /// </summary>
        public void catalogProductLinkTypesAsync(string sessionId, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductLinkTypesOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductLinkAttributeEntity[] catalogProductLinkAttributes(string sessionId, string type) {
            // Returns null whatever link type is passed, so callers cannot tell an unknown type
            // from a known one with no attributes.
            return null;
        }

        public System.IAsyncResult BegincatalogProductLinkAttributes(string sessionId, string type, System.AsyncCallback callback, object asyncState) {
            // Same as the other Begin methods: no callback and a null IAsyncResult.
            return null;
        }

        public catalogProductLinkAttributeEntity[] EndcatalogProductLinkAttributes(System.IAsyncResult asyncResult) {
            // Returns null without reading asyncResult.
            return null;
        }

        /// <summary>
        /// Does nothing with sessionId or type.
        /// </summary>
        public void catalogProductLinkAttributesAsync(string sessionId, string type) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductLinkAttributesAsync(string sessionId, string type, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductLinkAttributesOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductCustomOptionAdd(string sessionId, string productId, catalogProductCustomOptionToAdd data, string store) {
            // data is not read, so a null or incomplete option description still yields true, and
            // no option is added that a later catalogProductCustomOptionList call would return.
            return true;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionAdd(string sessionId, string productId, catalogProductCustomOptionToAdd data, string store, System.AsyncCallback callback, object asyncState) {
            // No callback and a null result; pairs with EndcatalogProductCustomOptionAdd.
            return null;
        }

        public bool EndcatalogProductCustomOptionAdd(System.IAsyncResult asyncResult) {
            // Gives true without reading asyncResult.
            return true;
        }

        /// <summary>
        /// Does nothing with the option data.
        /// </summary>
        public void catalogProductCustomOptionAddAsync(string sessionId, string productId, catalogProductCustomOptionToAdd data, string store) {
        }

        /// <summary>
        /// Does nothing; userState is not kept.
        /// </summary>
        public void catalogProductCustomOptionAddAsync(string sessionId, string productId, catalogProductCustomOptionToAdd data, string store, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionAddOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductCustomOptionUpdate(string sessionId, string optionId, catalogProductCustomOptionToUpdate data, string store) {
            // Returns true for any optionId and data, whether or not that option was ever added.
            return true;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionUpdate(string sessionId, string optionId, catalogProductCustomOptionToUpdate data, string store, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public bool EndcatalogProductCustomOptionUpdate(System.IAsyncResult asyncResult) {
            // Returns true whatever asyncResult is.
            return true;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionUpdateAsync(string sessionId, string optionId, catalogProductCustomOptionToUpdate data, string store) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionUpdateAsync(string sessionId, string optionId, catalogProductCustomOptionToUpdate data, string store, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionUpdateOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductCustomOptionTypesEntity[] catalogProductCustomOptionTypes(string sessionId) {
            // Returns null rather than an empty array; check for null before enumerating.
            return null;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionTypes(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Returns null; the callback is not called.
            return null;
        }

        public catalogProductCustomOptionTypesEntity[] EndcatalogProductCustomOptionTypes(System.IAsyncResult asyncResult) {
            // Returns null without reading asyncResult.
            return null;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionTypesAsync(string sessionId) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionTypesAsync(string sessionId, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionTypesOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductCustomOptionInfoEntity catalogProductCustomOptionInfo(string sessionId, string optionId, string store) {
            // Returns a single null entity, so reading any property of the result for a given
            // optionId and store throws NullReferenceException.
            return null;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionInfo(string sessionId, string optionId, string store, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public catalogProductCustomOptionInfoEntity EndcatalogProductCustomOptionInfo(System.IAsyncResult asyncResult) {
            // Returns null without reading asyncResult.
            return null;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionInfoAsync(string sessionId, string optionId, string store) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionInfoAsync(string sessionId, string optionId, string store, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionInfoOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductCustomOptionListEntity[] catalogProductCustomOptionList(string sessionId, string productId, string store) {
            // Returns null for every productId and store, even after catalogProductCustomOptionAdd
            // has reported true for that product.
            return null;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionList(string sessionId, string productId, string store, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public catalogProductCustomOptionListEntity[] EndcatalogProductCustomOptionList(System.IAsyncResult asyncResult) {
            // Returns null without reading asyncResult.
            return null;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionListAsync(string sessionId, string productId, string store) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionListAsync(string sessionId, string productId, string store, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionListOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductCustomOptionRemove(string sessionId, string optionId) {
            // Returns true every time, so removing the same optionId twice, or one never added,
            // both report success.
            return true;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionRemove(string sessionId, string optionId, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public bool EndcatalogProductCustomOptionRemove(System.IAsyncResult asyncResult) {
            // Returns true without reading asyncResult.
            return true;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionRemoveAsync(string sessionId, string optionId) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionRemoveAsync(string sessionId, string optionId, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionRemoveOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductCustomOptionValueInfoEntity catalogProductCustomOptionValueInfo(string sessionId, string valueId, string store) {
            // Returns null for any valueId and store; callers must check for null before reading
            // fields.
            return null;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionValueInfo(string sessionId, string valueId, string store, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public catalogProductCustomOptionValueInfoEntity EndcatalogProductCustomOptionValueInfo(System.IAsyncResult asyncResult) {
            // Returns null without reading asyncResult.
            return null;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionValueInfoAsync(string sessionId, string valueId, string store) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionValueInfoAsync(string sessionId, string valueId, string store, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionValueInfoOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductCustomOptionValueListEntity[] catalogProductCustomOptionValueList(string sessionId, string optionId, string store) {
            // Returns null, not an empty array, for any optionId.
            return null;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionValueList(string sessionId, string optionId, string store, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public catalogProductCustomOptionValueListEntity[] EndcatalogProductCustomOptionValueList(System.IAsyncResult asyncResult) {
            // Returns null without reading asyncResult.
            return null;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionValueListAsync(string sessionId, string optionId, string store) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionValueListAsync(string sessionId, string optionId, string store, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionValueListOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductCustomOptionValueAdd(string sessionId, string optionId, catalogProductCustomOptionValueAddEntity[] data, string store) {
            // The data array is not read, so null, an empty array or an array of many values all
            // give true.
            return true;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionValueAdd(string sessionId, string optionId, catalogProductCustomOptionValueAddEntity[] data, string store, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public bool EndcatalogProductCustomOptionValueAdd(System.IAsyncResult asyncResult) {
            // Returns true without reading asyncResult.
            return true;
        }

        /// <summary>
        /// Does nothing with the value array.
        /// </summary>
        public void catalogProductCustomOptionValueAddAsync(string sessionId, string optionId, catalogProductCustomOptionValueAddEntity[] data, string store) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionValueAddAsync(string sessionId, string optionId, catalogProductCustomOptionValueAddEntity[] data, string store, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionValueAddOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductCustomOptionValueUpdate(string sessionId, string valueId, catalogProductCustomOptionValueUpdateEntity data, string storeId) {
            // Returns true for any valueId, data and storeId.
            return true;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionValueUpdate(string sessionId, string valueId, catalogProductCustomOptionValueUpdateEntity data, string storeId, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public bool EndcatalogProductCustomOptionValueUpdate(System.IAsyncResult asyncResult) {
            // Returns true without reading asyncResult.
            return true;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionValueUpdateAsync(string sessionId, string valueId, catalogProductCustomOptionValueUpdateEntity data, string storeId) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionValueUpdateAsync(string sessionId, string valueId, catalogProductCustomOptionValueUpdateEntity data, string storeId, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionValueUpdateOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductCustomOptionValueRemove(string sessionId, string valueId) {
            // Returns true whether or not valueId refers to an existing value, so repeated
            // removals all report success.
            return true;
        }

        public System.IAsyncResult BegincatalogProductCustomOptionValueRemove(string sessionId, string valueId, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls the callback.
            return null;
        }

        public bool EndcatalogProductCustomOptionValueRemove(System.IAsyncResult asyncResult) {
            // Returns true without reading asyncResult.
            return true;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void catalogProductCustomOptionValueRemoveAsync(string sessionId, string valueId) {
        }

        /// <summary>
        /// Does nothing; userState is dropped.
        /// </summary>
        public void catalogProductCustomOptionValueRemoveAsync(string sessionId, string valueId, object userState) {
        }

        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OncatalogProductCustomOptionValueRemoveOperationCompleted(object arg) {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public salesOrderListEntity[] salesOrderList(string sessionId, filters filters) {
            // filters is not read, so every filter, including null, gives the same null result
            // rather than an empty order list.
            return null;
        }

        public System.IAsyncResult BeginsalesOrderList(string sessionId, filters filters, System.AsyncCallback callback, object asyncState) {
            // Returns null and never invokes the callback; pairs with EndsalesOrderList.
            return null;
        }

        public salesOrderListEntity[] EndsalesOrderList(System.IAsyncResult asyncResult) {
            // Returns null without reading asyncResult, matching the synchronous salesOrderList.
            return null;
        }
    }
}
