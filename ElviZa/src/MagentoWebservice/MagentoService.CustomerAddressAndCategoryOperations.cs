/*
 * Declares the customer-address and catalog-category operations of the MagentoService SOAP client,
 * a SoapHttpClientProtocol. Each operation appears in up to four forms: a blocking call, a
 * Begin/End pair, Async overloads that return nothing, and a private completion handler. None of
 * the bodies here builds or sends a request. Every value-returning method hands back the default
 * of its return type or the constant true, and every void method returns at once. The members read
 * and write no shared fields, so call order does not matter and no call affects another. The
 * attributes on the blocking calls record the SOAP action, namespaces and result element names.
 */
namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts no work and ignores all four arguments. The result is default(IAsyncResult),
        /// which is null because IAsyncResult is an interface. The callback is never invoked, so
        /// code that waits for it gets no signal from here. Reading AsyncWaitHandle or IsCompleted
        /// from the returned value throws NullReferenceException. NoInlining, repeated on every
        /// member, keeps the JIT from inlining the method, so each call stays a real call with its
        /// own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincustomerAddressList(string sessionId, int customerId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Does not touch asyncResult, so the null from BegincustomerAddressList is accepted
        /// without error. The result is the default of an array type, which is null rather than a
        /// zero-length array. A caller that runs foreach over it or reads Length must check for
        /// null first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public customerAddressEntityItem[] EndcustomerAddressList(System.IAsyncResult asyncResult) {
            return default(customerAddressEntityItem[]);
        }
        
        /// <summary>
        /// Returns immediately without scheduling work or raising any completion event, and
        /// sessionId and customerId are dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressListAsync(string sessionId, int customerId) {
        }
        
        /// <summary>
        /// Behaves exactly like the two-argument overload, so a userState passed to correlate
        /// results is never stored or handed back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressListAsync(string sessionId, int customerId, object userState) {
        }
        
        /// <summary>
        /// Completion handler for the list operation. Its body is empty, so arg is neither cast nor
        /// forwarded anywhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncustomerAddressListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Blocking create of an address under customerId. SoapRpcMethod sets the SOAPAction URI
        /// and puts both request and response in the urn:Magento namespace, and the return
        /// attribute names the response element result. For any input the body yields 0. For
        /// example, customerAddressCreate(s, 42, data) gives 0, so the result cannot be told apart
        /// from a missing id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int customerAddressCreate(string sessionId, int customerId, customerAddressEntityCreate addressData) {
            // The 0 comes from default(int). addressData is never read, so passing null for it
            // does not throw here.
            return default(int);
        }
        
        /// <summary>
        /// Returns null without reading addressData or calling callback. asyncState is discarded,
        /// not carried over to EndcustomerAddressCreate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincustomerAddressCreate(string sessionId, int customerId, customerAddressEntityCreate addressData, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Ignores asyncResult and yields 0, the same value as the blocking call, so the Begin/End
        /// route and the direct call agree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int EndcustomerAddressCreate(System.IAsyncResult asyncResult) {
            return default(int);
        }
        
        /// <summary>
        /// Returns at once and queues no request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressCreateAsync(string sessionId, int customerId, customerAddressEntityCreate addressData) {
        }
        
        /// <summary>
        /// Identical to the three-argument overload, and userState is never kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressCreateAsync(string sessionId, int customerId, customerAddressEntityCreate addressData, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler: arg is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncustomerAddressCreateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Lookup of one address by addressId, with the response element named info. It returns
        /// default(customerAddressEntityItem), which is null if that type is a class or a
        /// zero-filled value if it is a struct. The result is the same for any addressId, including
        /// 0 or a negative id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("info")]
        public customerAddressEntityItem customerAddressInfo(string sessionId, int addressId) {
            return default(customerAddressEntityItem);
        }
        
        /// <summary>
        /// Yields a null IAsyncResult and never calls callback. addressId is unused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincustomerAddressInfo(string sessionId, int addressId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns the same default value as customerAddressInfo without looking at asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public customerAddressEntityItem EndcustomerAddressInfo(System.IAsyncResult asyncResult) {
            return default(customerAddressEntityItem);
        }
        
        /// <summary>
        /// Returns immediately and raises no completion event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressInfoAsync(string sessionId, int addressId) {
        }
        
        /// <summary>
        /// Same as the two-argument overload, with userState ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressInfoAsync(string sessionId, int addressId, object userState) {
        }
        
        /// <summary>
        /// Empty handler: nothing is unpacked from arg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncustomerAddressInfoOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns the constant true for any addressId and any addressData, null included, so a
        /// true result does not show that anything changed. The response element is named info even
        /// though the value is a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("info")]
        public bool customerAddressUpdate(string sessionId, int addressId, customerAddressEntityCreate addressData) {
            return true;
        }
        
        /// <summary>
        /// The Begin half yields only null. The true that matches the blocking call comes from
        /// EndcustomerAddressUpdate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincustomerAddressUpdate(string sessionId, int addressId, customerAddressEntityCreate addressData, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Gives true whatever asyncResult is, including the null returned by
        /// BegincustomerAddressUpdate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcustomerAddressUpdate(System.IAsyncResult asyncResult) {
            return true;
        }
        
        /// <summary>
        /// Returns at once. addressData is not read or copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressUpdateAsync(string sessionId, int addressId, customerAddressEntityCreate addressData) {
        }
        
        /// <summary>
        /// Identical to the three-argument overload, and userState is dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressUpdateAsync(string sessionId, int addressId, customerAddressEntityCreate addressData, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncustomerAddressUpdateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns true for every addressId. Calling it twice with the same id gives true both
        /// times, so the result cannot reveal an unknown or already removed address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("info")]
        public bool customerAddressDelete(string sessionId, int addressId) {
            return true;
        }
        
        /// <summary>
        /// Null result, and callback and asyncState are unused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincustomerAddressDelete(string sessionId, int addressId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// true regardless of asyncResult, matching customerAddressDelete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcustomerAddressDelete(System.IAsyncResult asyncResult) {
            return true;
        }
        
        /// <summary>
        /// Returns immediately without any request or event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressDeleteAsync(string sessionId, int addressId) {
        }
        
        /// <summary>
        /// Same as the two-argument overload, with userState ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void customerAddressDeleteAsync(string sessionId, int addressId, object userState) {
        }
        
        /// <summary>
        /// Empty handler for the delete completion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncustomerAddressDeleteOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes the store view as a string and declares an int result whose response element is
        /// also named storeView, the same as the parameter. The body yields 0 for every storeView
        /// value, null included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeView")]
        public int catalogCategoryCurrentStore(string sessionId, string storeView) {
            return default(int);
        }
        
        /// <summary>
        /// Null IAsyncResult, with storeView unread and callback never called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryCurrentStore(string sessionId, string storeView, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Yields 0 without reading asyncResult, the same as the blocking call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int EndcatalogCategoryCurrentStore(System.IAsyncResult asyncResult) {
            return default(int);
        }
        
        /// <summary>
        /// Returns immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryCurrentStoreAsync(string sessionId, string storeView) {
        }
        
        /// <summary>
        /// Same as the two-argument overload, and userState is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryCurrentStoreAsync(string sessionId, string storeView, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryCurrentStoreOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The method has the same name as its return type catalogCategoryTree. Inside the
        /// signature and default(...), C# type lookup skips methods, so the name there still means
        /// the type. Both parentId and storeView are strings, and neither is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("tree")]
        public catalogCategoryTree catalogCategoryTree(string sessionId, string parentId, string storeView) {
            // Yields the default of catalogCategoryTree for every parentId and storeView, so no
            // category nodes come back.
            return default(catalogCategoryTree);
        }
        
        /// <summary>
        /// Null result, and all three operation arguments are ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryTree(string sessionId, string parentId, string storeView, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns the same default as catalogCategoryTree without touching asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public catalogCategoryTree EndcatalogCategoryTree(System.IAsyncResult asyncResult) {
            return default(catalogCategoryTree);
        }
        
        /// <summary>
        /// Returns at once and raises no event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryTreeAsync(string sessionId, string parentId, string storeView) {
        }
        
        /// <summary>
        /// Same as the three-argument overload, with userState unused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryTreeAsync(string sessionId, string parentId, string storeView, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryTreeOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Declares a flat array of category entries without children, selected by website, store
        /// view and parent category. Its response element is named tree. Every combination of the
        /// four strings, nulls included, gives a null array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("tree")]
        public catalogCategoryEntityNoChildren[] catalogCategoryLevel(string sessionId, string website, string storeView, string parentCategory) {
            // default of an array type is null, not an empty array, so callers must check before
            // indexing.
            return default(catalogCategoryEntityNoChildren[]);
        }
        
        /// <summary>
        /// Null IAsyncResult, and none of website, storeView or parentCategory is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryLevel(string sessionId, string website, string storeView, string parentCategory, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns a null array without reading asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public catalogCategoryEntityNoChildren[] EndcatalogCategoryLevel(System.IAsyncResult asyncResult) {
            return default(catalogCategoryEntityNoChildren[]);
        }
        
        /// <summary>
        /// Returns immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryLevelAsync(string sessionId, string website, string storeView, string parentCategory) {
        }
        
        /// <summary>
        /// Identical to the four-argument overload apart from the ignored userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryLevelAsync(string sessionId, string website, string storeView, string parentCategory, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryLevelOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// categoryId, storeView and the attributes array are all unread. A null array, an empty
        /// one or a list of attribute codes gives the same result: the default of
        /// catalogCategoryInfo under the response element info.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("info")]
        public catalogCategoryInfo catalogCategoryInfo(string sessionId, int categoryId, string storeView, string[] attributes) {
            return default(catalogCategoryInfo);
        }
        
        /// <summary>
        /// Null result. The attributes array is neither read nor copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryInfo(string sessionId, int categoryId, string storeView, string[] attributes, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Yields the default catalogCategoryInfo without reading asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public catalogCategoryInfo EndcatalogCategoryInfo(System.IAsyncResult asyncResult) {
            return default(catalogCategoryInfo);
        }
        
        /// <summary>
        /// Returns at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryInfoAsync(string sessionId, int categoryId, string storeView, string[] attributes) {
        }
        
        /// <summary>
        /// Same as the four-argument overload, with userState dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryInfoAsync(string sessionId, int categoryId, string storeView, string[] attributes, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryInfoOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes the parent category as an int and declares an int result whose response element is
        /// named attribute_id. The body yields 0 whatever parentId, categoryData or storeView are,
        /// including a null categoryData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("attribute_id")]
        public int catalogCategoryCreate(string sessionId, int parentId, catalogCategoryEntityCreate categoryData, string storeView) {
            return default(int);
        }
        
        /// <summary>
        /// Null IAsyncResult, and categoryData is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryCreate(string sessionId, int parentId, catalogCategoryEntityCreate categoryData, string storeView, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Yields 0, the same as catalogCategoryCreate, and ignores asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int EndcatalogCategoryCreate(System.IAsyncResult asyncResult) {
            return default(int);
        }
        
        /// <summary>
        /// Returns immediately and sends nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryCreateAsync(string sessionId, int parentId, catalogCategoryEntityCreate categoryData, string storeView) {
        }
        
        /// <summary>
        /// Same as the four-argument overload, and userState is unused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryCreateAsync(string sessionId, int parentId, catalogCategoryEntityCreate categoryData, string storeView, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryCreateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns true for every categoryId, categoryData and storeView. The response element is
        /// named id although the value is a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("id")]
        public bool catalogCategoryUpdate(string sessionId, int categoryId, catalogCategoryEntityCreate categoryData, string storeView) {
            return true;
        }
        
        /// <summary>
        /// Null result, and no argument is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryUpdate(string sessionId, int categoryId, catalogCategoryEntityCreate categoryData, string storeView, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// true regardless of asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogCategoryUpdate(System.IAsyncResult asyncResult) {
            return true;
        }
        
        /// <summary>
        /// Returns immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryUpdateAsync(string sessionId, int categoryId, catalogCategoryEntityCreate categoryData, string storeView) {
        }
        
        /// <summary>
        /// Same as the four-argument overload, with userState ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryUpdateAsync(string sessionId, int categoryId, catalogCategoryEntityCreate categoryData, string storeView, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryUpdateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// categoryId and parentId are ints while afterId is a string, and none of them is read.
        /// The result is true even for a move of a category under itself, such as categoryId 5 with
        /// parentId 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("id")]
        public bool catalogCategoryMove(string sessionId, int categoryId, int parentId, string afterId) {
            return true;
        }
        
        /// <summary>
        /// Null IAsyncResult, and callback is never called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryMove(string sessionId, int categoryId, int parentId, string afterId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// true whatever asyncResult is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogCategoryMove(System.IAsyncResult asyncResult) {
            return true;
        }
        
        /// <summary>
        /// Returns at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryMoveAsync(string sessionId, int categoryId, int parentId, string afterId) {
        }
        
        /// <summary>
        /// Same as the four-argument overload, and userState is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryMoveAsync(string sessionId, int categoryId, int parentId, string afterId, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryMoveOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns true for every categoryId, with the response element named result, so an unknown
        /// id and an existing one give the same answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogCategoryDelete(string sessionId, int categoryId) {
            return true;
        }
        
        /// <summary>
        /// Null result, and categoryId is unused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryDelete(string sessionId, int categoryId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// true regardless of asyncResult, matching catalogCategoryDelete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogCategoryDelete(System.IAsyncResult asyncResult) {
            return true;
        }
        
        /// <summary>
        /// Returns immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryDeleteAsync(string sessionId, int categoryId) {
        }
        
        /// <summary>
        /// Same as the two-argument overload, with userState dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryDeleteAsync(string sessionId, int categoryId, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryDeleteOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns a null catalogAssignedProduct array for every categoryId. An empty category and
        /// an unknown one therefore look alike: both give null, never a zero-length array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogAssignedProduct[] catalogCategoryAssignedProducts(string sessionId, int categoryId) {
            return default(catalogAssignedProduct[]);
        }
        
        /// <summary>
        /// Null IAsyncResult, and categoryId is unread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryAssignedProducts(string sessionId, int categoryId, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns a null array without reading asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public catalogAssignedProduct[] EndcatalogCategoryAssignedProducts(System.IAsyncResult asyncResult) {
            return default(catalogAssignedProduct[]);
        }
        
        /// <summary>
        /// Returns at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryAssignedProductsAsync(string sessionId, int categoryId) {
        }
        
        /// <summary>
        /// Same as the two-argument overload, with userState ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryAssignedProductsAsync(string sessionId, int categoryId, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryAssignedProductsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// product, position and productIdentifierType are all strings and none is parsed. A
        /// non-numeric position such as abc raises no error, and the result is true for any values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogCategoryAssignProduct(string sessionId, int categoryId, string product, string position, string productIdentifierType) {
            return true;
        }
        
        /// <summary>
        /// Null result, and none of the product arguments is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryAssignProduct(string sessionId, int categoryId, string product, string position, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// true regardless of asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogCategoryAssignProduct(System.IAsyncResult asyncResult) {
            return true;
        }
        
        /// <summary>
        /// Returns immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryAssignProductAsync(string sessionId, int categoryId, string product, string position, string productIdentifierType) {
        }
        
        /// <summary>
        /// Same as the five-argument overload, and userState is unused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogCategoryAssignProductAsync(string sessionId, int categoryId, string product, string position, string productIdentifierType, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogCategoryAssignProductOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes the same parameters as catalogCategoryAssignProduct and likewise returns true
        /// without reading any of them, under the response element result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogCategoryUpdateProduct(string sessionId, int categoryId, string product, string position, string productIdentifierType) {
            return true;
        }
        
        /// <summary>
        /// Null IAsyncResult, and callback and asyncState are ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogCategoryUpdateProduct(string sessionId, int categoryId, string product, string position, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// true whatever asyncResult is, including the null from BegincatalogCategoryUpdateProduct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogCategoryUpdateProduct(System.IAsyncResult asyncResult) {
            return true;
        }
    }
}
