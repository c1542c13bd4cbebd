/*
 * Declares the client side of a SOAP service for session, store, directory and customer calls. The
 * class derives from SoapHttpClientProtocol and tags each synchronous operation with an RPC
 * attribute that fixes its SOAP action, namespaces and return element. Most operations come as a
 * group of members: a blocking method, a Begin/End pair in the IAsyncResult pattern, two Async
 * overloads with and without a userState object, and a private completion handler. In every body
 * shown, no request is built or sent. Blocking and End methods hand back null, 0 or true, Begin
 * methods return null, and Async methods and handlers do nothing. No field is read or written, so
 * no state is shared between calls and no call order is enforced; the sessionId passed to most
 * operations is never read.
 */
namespace ElviZa.MagentoWebservice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action urn:Mage_Api_Model_Server_V2_HandlerAction is the same on every operation
        /// here, and requests and responses sit in the urn:Magento namespace. In RPC style the
        /// parameters are wrapped in an element named after the method, so the method name is what
        /// tells one call from another. The return attribute names the result element loginReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("loginReturn")]
        public string login(string username, string apiKey) {
            // Returns null for every username and apiKey, including null ones, so any caller that
            // keeps this result holds null.
            return default(string);
        }

        /// <summary>
        /// Takes the login arguments plus a callback and a state object, but returns null and never
        /// invokes callback; calling AsyncWaitHandle or IsCompleted on the result throws
        /// NullReferenceException.
        /// </summary>
        public System.IAsyncResult Beginlogin(string username, string apiKey, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        /// <summary>
        /// Returns null whatever asyncResult is, including the null that Beginlogin gives back, so
        /// Begin followed by End yields the same value as login.
        /// </summary>
        public string Endlogin(System.IAsyncResult asyncResult) {
            return default(string);
        }

        /// <summary>
        /// The body is empty: it neither forwards to the userState overload nor reaches
        /// OnloginOperationCompleted, so no completion is ever signalled.
        /// </summary>
        public void loginAsync(string username, string apiKey) {
        }

        /// <summary>
        /// userState would let a caller tell overlapping calls apart, but nothing here stores it or
        /// passes it on.
        /// </summary>
        public void loginAsync(string username, string apiKey, object userState) {
        }

        /// <summary>
        /// Ignores arg and raises no event, so a caller waiting for a login completion waits
        /// without end.
        /// </summary>
        private void OnloginOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("startSessionReturn")]
        public string startSession() {
            return default(string);
        }

        /// <summary>
        /// Returns null and drops both callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginstartSession(System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        /// <summary>
        /// Returns null for any asyncResult.
        /// </summary>
        public string EndstartSession(System.IAsyncResult asyncResult) {
            return default(string);
        }

        /// <summary>
        /// An empty body, so calling it has no effect.
        /// </summary>
        public void startSessionAsync() {
        }

        public void startSessionAsync(object userState) {
        }

        /// <summary>
        /// Does nothing with arg.
        /// </summary>
        private void OnstartSessionOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("resourcesReturn")]
        public apiEntity[] resources(string sessionId) {
            // Returns a null array, not an empty one. For example, resources("abc").Length throws
            // NullReferenceException, and so does a foreach over the result, so callers must test
            // for null first.
            return default(apiEntity[]);
        }

        public System.IAsyncResult Beginresources(string sessionId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public apiEntity[] Endresources(System.IAsyncResult asyncResult) {
            return default(apiEntity[]);
        }

        public void resourcesAsync(string sessionId) {
        }

        public void resourcesAsync(string sessionId, object userState) {
        }

        private void OnresourcesOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("globalFaultsReturn")]
        public existsFaltureEntity[] globalFaults(string sessionId) {
            // Returns null for any sessionId.
            return default(existsFaltureEntity[]);
        }

        public System.IAsyncResult BeginglobalFaults(string sessionId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public existsFaltureEntity[] EndglobalFaults(System.IAsyncResult asyncResult) {
            return default(existsFaltureEntity[]);
        }

        public void globalFaultsAsync(string sessionId) {
        }

        public void globalFaultsAsync(string sessionId, object userState) {
        }

        private void OnglobalFaultsOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("resourceFaultsReturn")]
        public existsFaltureEntity[] resourceFaults(string resourceName, string sessionId) {
            // Returns null whatever resourceName and sessionId hold.
            return default(existsFaltureEntity[]);
        }

        public System.IAsyncResult BeginresourceFaults(string resourceName, string sessionId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public existsFaltureEntity[] EndresourceFaults(System.IAsyncResult asyncResult) {
            return default(existsFaltureEntity[]);
        }

        public void resourceFaultsAsync(string resourceName, string sessionId) {
        }

        public void resourceFaultsAsync(string resourceName, string sessionId, object userState) {
        }

        private void OnresourceFaultsOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("stores")]
        public storeEntity[] storeList(string sessionId) {
            // Returns null, so an empty store list and this result look different to a caller:
            // Length works on the first and throws on the second.
            return default(storeEntity[]);
        }

        public System.IAsyncResult BeginstoreList(string sessionId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public storeEntity[] EndstoreList(System.IAsyncResult asyncResult) {
            return default(storeEntity[]);
        }

        public void storeListAsync(string sessionId) {
        }

        public void storeListAsync(string sessionId, object userState) {
        }

        private void OnstoreListOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("info")]
        public storeEntity storeInfo(string sessionId, string storeId) {
            // Returns null.
            return default(storeEntity);
        }

        public System.IAsyncResult BeginstoreInfo(string sessionId, string storeId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public storeEntity EndstoreInfo(System.IAsyncResult asyncResult) {
            return default(storeEntity);
        }

        public void storeInfoAsync(string sessionId, string storeId) {
        }

        public void storeInfoAsync(string sessionId, string storeId, object userState) {
        }

        private void OnstoreInfoOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("info")]
        public magentoInfoEntity magentoInfo(string sessionId) {
            // Returns null for any sessionId.
            return default(magentoInfoEntity);
        }

        public System.IAsyncResult BeginmagentoInfo(string sessionId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public magentoInfoEntity EndmagentoInfo(System.IAsyncResult asyncResult) {
            return default(magentoInfoEntity);
        }

        public void magentoInfoAsync(string sessionId) {
        }

        public void magentoInfoAsync(string sessionId, object userState) {
        }

        private void OnmagentoInfoOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("countries")]
        public directoryCountryEntity[] directoryCountryList(string sessionId) {
            // Returns null.
            return default(directoryCountryEntity[]);
        }

        public System.IAsyncResult BegindirectoryCountryList(string sessionId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public directoryCountryEntity[] EnddirectoryCountryList(System.IAsyncResult asyncResult) {
            return default(directoryCountryEntity[]);
        }

        public void directoryCountryListAsync(string sessionId) {
        }

        public void directoryCountryListAsync(string sessionId, object userState) {
        }

        private void OndirectoryCountryListOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("countries")]
        public directoryRegionEntity[] directoryRegionList(string sessionId, string country) {
            // Returns null whatever country is given.
            return default(directoryRegionEntity[]);
        }

        public System.IAsyncResult BegindirectoryRegionList(string sessionId, string country, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public directoryRegionEntity[] EnddirectoryRegionList(System.IAsyncResult asyncResult) {
            return default(directoryRegionEntity[]);
        }

        public void directoryRegionListAsync(string sessionId, string country) {
        }

        public void directoryRegionListAsync(string sessionId, string country, object userState) {
        }

        private void OndirectoryRegionListOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeView")]
        public customerCustomerEntity[] customerCustomerList(string sessionId, filters filters) {
            // Returns null, so callers get no entries whether or not filters is null.
            return default(customerCustomerEntity[]);
        }

        public System.IAsyncResult BegincustomerCustomerList(string sessionId, filters filters, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public customerCustomerEntity[] EndcustomerCustomerList(System.IAsyncResult asyncResult) {
            return default(customerCustomerEntity[]);
        }

        public void customerCustomerListAsync(string sessionId, filters filters) {
        }

        public void customerCustomerListAsync(string sessionId, filters filters, object userState) {
        }

        private void OncustomerCustomerListOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int customerCustomerCreate(string sessionId, customerCustomerEntityToCreate customerData) {
            // default(int) is 0, so every call returns 0. For example, two creates with different
            // customerData both return 0, and a caller keeping the value as a key would store 0
            // twice.
            return default(int);
        }

        public System.IAsyncResult BegincustomerCustomerCreate(string sessionId, customerCustomerEntityToCreate customerData, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public int EndcustomerCustomerCreate(System.IAsyncResult asyncResult) {
            return default(int);
        }

        public void customerCustomerCreateAsync(string sessionId, customerCustomerEntityToCreate customerData) {
        }

        public void customerCustomerCreateAsync(string sessionId, customerCustomerEntityToCreate customerData, object userState) {
        }

        private void OncustomerCustomerCreateOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("customerInfo")]
        public customerCustomerEntity customerCustomerInfo(string sessionId, int customerId, string[] attributes) {
            // Returns null for every customerId.
            return default(customerCustomerEntity);
        }

        public System.IAsyncResult BegincustomerCustomerInfo(string sessionId, int customerId, string[] attributes, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public customerCustomerEntity EndcustomerCustomerInfo(System.IAsyncResult asyncResult) {
            return default(customerCustomerEntity);
        }

        public void customerCustomerInfoAsync(string sessionId, int customerId, string[] attributes) {
        }

        public void customerCustomerInfoAsync(string sessionId, int customerId, string[] attributes, object userState) {
        }

        private void OncustomerCustomerInfoOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool customerCustomerUpdate(string sessionId, int customerId, customerCustomerEntityToCreate customerData) {
            // Returns true for every input. For example, customerId 0 or -5 with null customerData
            // still yields true.
            return true;
        }

        public System.IAsyncResult BegincustomerCustomerUpdate(string sessionId, int customerId, customerCustomerEntityToCreate customerData, System.AsyncCallback callback, object asyncState) {
            // Returns null and never calls callback.
            return default(System.IAsyncResult);
        }

        public bool EndcustomerCustomerUpdate(System.IAsyncResult asyncResult) {
            // Returns true even for the null result BegincustomerCustomerUpdate produces, so the
            // two async paths agree only on the final value.
            return true;
        }

        public void customerCustomerUpdateAsync(string sessionId, int customerId, customerCustomerEntityToCreate customerData) {
        }

        public void customerCustomerUpdateAsync(string sessionId, int customerId, customerCustomerEntityToCreate customerData, object userState) {
        }

        private void OncustomerCustomerUpdateOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool customerCustomerDelete(string sessionId, int customerId) {
            // Returns true for any customerId. Deleting the same id twice gives true both times,
            // so the result cannot signal that nothing was found.
            return true;
        }

        public System.IAsyncResult BegincustomerCustomerDelete(string sessionId, int customerId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public bool EndcustomerCustomerDelete(System.IAsyncResult asyncResult) {
            // Returns true for any asyncResult.
            return true;
        }

        public void customerCustomerDeleteAsync(string sessionId, int customerId) {
        }

        public void customerCustomerDeleteAsync(string sessionId, int customerId, object userState) {
        }

        private void OncustomerCustomerDeleteOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public customerGroupEntity[] customerGroupList(string sessionId) {
            // Returns null; the result element is again named result.
            return default(customerGroupEntity[]);
        }

        public System.IAsyncResult BegincustomerGroupList(string sessionId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }

        public customerGroupEntity[] EndcustomerGroupList(System.IAsyncResult asyncResult) {
            return default(customerGroupEntity[]);
        }

        public void customerGroupListAsync(string sessionId) {
        }

        public void customerGroupListAsync(string sessionId, object userState) {
        }

        private void OncustomerGroupListOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public customerAddressEntityItem[] customerAddressList(string sessionId, int customerId) {
            // Returns null, so code that counts addresses must test for null before reading
            // Length.
            return default(customerAddressEntityItem[]);
        }

        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so it stays a separate frame in
        /// stack traces and profilers even though its body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void endSessionAsync(string sessionId, object userState) {
        }

        /// <summary>
        /// Does nothing with arg and raises no event.
        /// </summary>
        private void OnendSessionOperationCompleted(object arg) {
        }
    }
}
