/*
 * Client-side calls to a Magento V2 SOAP endpoint for product attributes, their options, attribute
 * sets and the groups inside those sets. Each remote operation has a blocking method that passes
 * its arguments to SoapHttpClientProtocol.Invoke and casts element 0 of the returned array. Each
 * also has a Begin/End pair that does the same work through BeginInvoke and EndInvoke. Every call
 * sends the caller's sessionId as its first SOAP argument, and every operation shares one
 * SOAPAction and the urn:Magento namespace for its request and response wrappers. The SoapInclude
 * list on the class registers extra entity types with the SOAP-encoded XmlSerializer so that any
 * operation here can read or write them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ElviZa.MagentoWebservice {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeMediaTypeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTypeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeOptionLabelEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionTypesEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionValueAddEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionValueListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductLinkAttributeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionAdditionalFieldsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeFrontendLabelEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAssignedProduct))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAttributeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogCategoryEntityNoChildren))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(customerGroupEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(associativeMultiEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogCategoryEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeSetEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTierPriceEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAttributeOptionEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTagListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(giftMessageAssociativeProductsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartLicenseEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartCustomerAddressEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartShippingMethodEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkFileInfoEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkSampleEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartTotalsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentTrackEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(orderItemIdQty))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderStatusHistoryEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderCreditmemoCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogInventoryStockItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderInvoiceItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderInvoiceCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderCreditmemoItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(complexFilter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(apiMethodEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(apiEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(existsFaltureEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(directoryRegionEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(directoryCountryEntity))]
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public catalogAttributeEntity[] EndcatalogProductAttributeList(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the catalogProductAttributeList exchange tied to asyncResult
            // has finished. Any transport error or SOAP fault from that exchange is rethrown here,
            // on the caller's thread, not inside the async callback.
            object[] results = this.EndInvoke(asyncResult);
            // The operation's return value is always at index 0 of the results array. If that slot
            // is null, the array cast gives null rather than an empty array, so callers that loop
            // over the result should check for null first.
            return ((catalogAttributeEntity[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public void catalogProductAttributeListAsync(string sessionId, int setId) {
        }

        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public void catalogProductAttributeListAsync(string sessionId, int setId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeListOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogAttributeOptionEntity[] catalogProductAttributeOptions(string sessionId, string attributeId, string storeView) {
            // Invoke serializes the three arguments as RPC-encoded parameters in this order, posts
            // them, and blocks until the reply is parsed. The string
            // "catalogProductAttributeOptions" must match this method's own name, because Invoke
            // uses it to find the method's SOAP metadata and parameter types. Renaming the method
            // without changing the string makes the call fail at runtime.
            object[] results = this.Invoke("catalogProductAttributeOptions", new object[] {
                        sessionId,
                        attributeId,
                        storeView});
            // The reply is read from the response part named "result" and arrives at index 0. If
            // that slot is null, the cast gives a null array instead of throwing.
            return ((catalogAttributeOptionEntity[])(results[0]));
        }

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public System.IAsyncResult BegincatalogProductAttributeOptions(string sessionId, string attributeId, string storeView, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking, with the arguments in the same order as the
            // synchronous call. callback runs once the reply or a failure arrives, and asyncState
            // is handed back through the returned IAsyncResult.AsyncState. That IAsyncResult must
            // later be passed to EndcatalogProductAttributeOptions to get the options.
            return this.BeginInvoke("catalogProductAttributeOptions", new object[] {
                        sessionId,
                        attributeId,
                        storeView}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public catalogAttributeOptionEntity[] EndcatalogProductAttributeOptions(System.IAsyncResult asyncResult) {
            // Blocks if the reply has not arrived yet. Exceptions from the exchange itself, such
            // as a SoapException carrying a server fault, surface at this call, so error handling
            // for the async path belongs around the End method.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the synchronous call: the option array comes from index 0, and a
            // null there is returned as null.
            return ((catalogAttributeOptionEntity[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public void catalogProductAttributeOptionsAsync(string sessionId, string attributeId, string storeView) {
        }

        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public void catalogProductAttributeOptionsAsync(string sessionId, string attributeId, string storeView, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeOptionsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("setId")]
        public int catalogProductAttributeSetCreate(string sessionId, string attributeSetName, string skeletonSetId) {
            // attributeSetName and skeletonSetId are both sent as strings, even though the new
            // set's id comes back as an int. A caller holding a numeric skeleton id has to turn it
            // into text before calling.
            object[] results = this.Invoke("catalogProductAttributeSetCreate", new object[] {
                        sessionId,
                        attributeSetName,
                        skeletonSetId});
            // The response part named "setId" is unboxed to int. If index 0 is null, the unboxing
            // throws NullReferenceException rather than giving 0. A server that returns something
            // other than an integer makes the cast throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeSetCreate(string sessionId, string attributeSetName, string skeletonSetId, System.AsyncCallback callback, object asyncState) {
            // Async form of the set creation, with the three arguments in the same order as the
            // blocking call. Positions in the object array are mapped to the method's parameters
            // by position, so swapping the two string arguments would still compile but send each
            // value in the other's slot.
            return this.BeginInvoke("catalogProductAttributeSetCreate", new object[] {
                        sessionId,
                        attributeSetName,
                        skeletonSetId}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int EndcatalogProductAttributeSetCreate(System.IAsyncResult asyncResult) {
            // Completes the exchange started by BegincatalogProductAttributeSetCreate, rethrowing
            // any failure it met.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the new set id from index 0. A null there throws instead of giving a
            // default, just as in the blocking call.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetCreateAsync(string sessionId, string attributeSetName, string skeletonSetId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetCreateAsync(string sessionId, string attributeSetName, string skeletonSetId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeSetCreateOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("isRemoved")]
        public bool catalogProductAttributeSetRemove(string sessionId, string attributeSetId, string forceProductsRemove) {
            // forceProductsRemove is typed as a string, not a bool. Whatever text the caller
            // passes is sent unchanged, and the server decides how to interpret it.
            object[] results = this.Invoke("catalogProductAttributeSetRemove", new object[] {
                        sessionId,
                        attributeSetId,
                        forceProductsRemove});
            // The response part named "isRemoved" is unboxed to bool at index 0. A missing (null)
            // value throws NullReferenceException during unboxing rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeSetRemove(string sessionId, string attributeSetId, string forceProductsRemove, System.AsyncCallback callback, object asyncState) {
            // Non-blocking set removal. The argument order attributeSetId, forceProductsRemove
            // matches the synchronous method, which Invoke relies on when it maps array positions
            // to parameters.
            return this.BeginInvoke("catalogProductAttributeSetRemove", new object[] {
                        sessionId,
                        attributeSetId,
                        forceProductsRemove}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogProductAttributeSetRemove(System.IAsyncResult asyncResult) {
            // Waits for the removal started by BegincatalogProductAttributeSetRemove and rethrows
            // its error, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the removal flag from index 0. As in the blocking call, a null there throws
            // rather than giving false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetRemoveAsync(string sessionId, string attributeSetId, string forceProductsRemove) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetRemoveAsync(string sessionId, string attributeSetId, string forceProductsRemove, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeSetRemoveOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductAttributeSetEntity[] catalogProductAttributeSetList(string sessionId) {
            // sessionId is the only argument sent, so no filter is applied on the client side.
            // Whatever set list the server returns for that session is passed through unchanged.
            object[] results = this.Invoke("catalogProductAttributeSetList", new object[] {
                        sessionId});
            // Cast of the "result" part to the set-entity array. A null at index 0 gives a null
            // array.
            return ((catalogProductAttributeSetEntity[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeSetList(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Starts the set listing without blocking. The single-element argument array must
            // still match the method's one parameter.
            return this.BeginInvoke("catalogProductAttributeSetList", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public catalogProductAttributeSetEntity[] EndcatalogProductAttributeSetList(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the listing has finished and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the set array from index 0, which may be null if the server sent none.
            return ((catalogProductAttributeSetEntity[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetListAsync(string sessionId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetListAsync(string sessionId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeSetListOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("isAdded")]
        public bool catalogProductAttributeSetAttributeAdd(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder) {
            // Five strings go out in a fixed order: sessionId, attributeId, attributeSetId,
            // attributeGroupId, sortOrder. Because Invoke maps array positions to the method's
            // parameters, and all of these are strings, reordering them compiles but sends each
            // value to the wrong part. sortOrder is sent as text, so a numeric position must be
            // formatted by the caller.
            object[] results = this.Invoke("catalogProductAttributeSetAttributeAdd", new object[] {
                        sessionId,
                        attributeId,
                        attributeSetId,
                        attributeGroupId,
                        sortOrder});
            // The boolean outcome is read from the response part named "isAdded" and unboxed from
            // index 0. A null there throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeSetAttributeAdd(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder, System.AsyncCallback callback, object asyncState) {
            // Async attribute-to-set assignment. The array carries the same five values in the
            // same order as the synchronous call, followed by the callback and state arguments
            // that BeginInvoke takes separately.
            return this.BeginInvoke("catalogProductAttributeSetAttributeAdd", new object[] {
                        sessionId,
                        attributeId,
                        attributeSetId,
                        attributeGroupId,
                        sortOrder}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogProductAttributeSetAttributeAdd(System.IAsyncResult asyncResult) {
            // Finishes the assignment and surfaces any SOAP fault raised by the server for it.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the "isAdded" flag at index 0; a null value throws rather than giving false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetAttributeAddAsync(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetAttributeAddAsync(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeSetAttributeAddOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("isRemoved")]
        public bool catalogProductAttributeSetAttributeRemove(string sessionId, string attributeId, string attributeSetId) {
            // Removes the link between one attribute and one set, identified by attributeId and
            // attributeSetId in that order. Both are strings, so the compiler cannot catch the two
            // being swapped.
            object[] results = this.Invoke("catalogProductAttributeSetAttributeRemove", new object[] {
                        sessionId,
                        attributeId,
                        attributeSetId});
            // The response part named "isRemoved" is unboxed to bool. A null at index 0 throws
            // NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeSetAttributeRemove(string sessionId, string attributeId, string attributeSetId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the removal, with the same argument order as the synchronous
            // method.
            return this.BeginInvoke("catalogProductAttributeSetAttributeRemove", new object[] {
                        sessionId,
                        attributeId,
                        attributeSetId}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogProductAttributeSetAttributeRemove(System.IAsyncResult asyncResult) {
            // Blocks until the removal has finished and rethrows any exception it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the bool result from index 0, with the same null behaviour as the blocking
            // call.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetAttributeRemoveAsync(string sessionId, string attributeId, string attributeSetId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetAttributeRemoveAsync(string sessionId, string attributeId, string attributeSetId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeSetAttributeRemoveOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int catalogProductAttributeSetGroupAdd(string sessionId, string attributeSetId, string groupName) {
            // Sends the target set's id and the new group's name, both as strings. The server's
            // reply, the "result" part, is expected to be an integer.
            object[] results = this.Invoke("catalogProductAttributeSetGroupAdd", new object[] {
                        sessionId,
                        attributeSetId,
                        groupName});
            // Unboxes the integer result at index 0. A null throws NullReferenceException, and a
            // non-integer value throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeSetGroupAdd(string sessionId, string attributeSetId, string groupName, System.AsyncCallback callback, object asyncState) {
            // Async group creation with attributeSetId before groupName, matching the synchronous
            // call.
            return this.BeginInvoke("catalogProductAttributeSetGroupAdd", new object[] {
                        sessionId,
                        attributeSetId,
                        groupName}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int EndcatalogProductAttributeSetGroupAdd(System.IAsyncResult asyncResult) {
            // EndInvoke returns the results array once the group creation has finished, or
            // rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            // The integer from index 0 is unboxed here under the same rules as the blocking
            // method.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetGroupAddAsync(string sessionId, string attributeSetId, string groupName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetGroupAddAsync(string sessionId, string attributeSetId, string groupName, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeSetGroupAddOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductAttributeSetGroupRename(string sessionId, string groupId, string groupName) {
            // The group here is addressed by groupId, not by set id. groupName is sent as the new
            // name exactly as given, with no trimming or validation on the client.
            object[] results = this.Invoke("catalogProductAttributeSetGroupRename", new object[] {
                        sessionId,
                        groupId,
                        groupName});
            // The rename outcome comes from the "result" part and is unboxed to bool; a null value
            // throws rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeSetGroupRename(string sessionId, string groupId, string groupName, System.AsyncCallback callback, object asyncState) {
            // Starts the rename without blocking; groupId and groupName must stay in this order.
            return this.BeginInvoke("catalogProductAttributeSetGroupRename", new object[] {
                        sessionId,
                        groupId,
                        groupName}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogProductAttributeSetGroupRename(System.IAsyncResult asyncResult) {
            // Waits for the rename to finish and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the rename result from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetGroupRenameAsync(string sessionId, string groupId, string groupName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetGroupRenameAsync(string sessionId, string groupId, string groupName, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeSetGroupRenameOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductAttributeSetGroupRemove(string sessionId, string attributeGroupId) {
            // Only the group id goes with the session, so the call does not say which set the
            // group belongs to. The server has to resolve that from attributeGroupId alone.
            object[] results = this.Invoke("catalogProductAttributeSetGroupRemove", new object[] {
                        sessionId,
                        attributeGroupId});
            // The bool outcome is read from "result" at index 0; null throws during unboxing.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeSetGroupRemove(string sessionId, string attributeGroupId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking group removal using the same two arguments.
            return this.BeginInvoke("catalogProductAttributeSetGroupRemove", new object[] {
                        sessionId,
                        attributeGroupId}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogProductAttributeSetGroupRemove(System.IAsyncResult asyncResult) {
            // Completes the group removal and surfaces any fault raised for it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the removal flag from index 0, under the same null rule as the synchronous
            // call.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetGroupRemoveAsync(string sessionId, string attributeGroupId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeSetGroupRemoveAsync(string sessionId, string attributeGroupId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeSetGroupRemoveOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogAttributeOptionEntity[] catalogProductAttributeTypes(string sessionId) {
            // Needs only the session, and returns the same catalogAttributeOptionEntity element
            // type that catalogProductAttributeOptions uses. Code consuming either result can
            // therefore share handling for that entity.
            object[] results = this.Invoke("catalogProductAttributeTypes", new object[] {
                        sessionId});
            // A null at index 0 is returned as a null array, so callers should check for it before
            // looping.
            return ((catalogAttributeOptionEntity[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeTypes(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Starts the types request without blocking, with sessionId as its only argument.
            return this.BeginInvoke("catalogProductAttributeTypes", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public catalogAttributeOptionEntity[] EndcatalogProductAttributeTypes(System.IAsyncResult asyncResult) {
            // Blocks until the types reply arrives and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts index 0 to the option-entity array; the result may be null.
            return ((catalogAttributeOptionEntity[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeTypesAsync(string sessionId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeTypesAsync(string sessionId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeTypesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int catalogProductAttributeCreate(string sessionId, catalogProductAttributeEntityToCreate data) {
            // data is serialized with SOAP encoding as a catalogProductAttributeEntityToCreate,
            // the declared parameter type, which the serializer knows directly. An instance of a
            // subclass would only serialize if that subclass were registered with a SoapInclude
            // attribute on the class.
            object[] results = this.Invoke("catalogProductAttributeCreate", new object[] {
                        sessionId,
                        data});
            // The "result" part is unboxed to int. A null value throws NullReferenceException
            // rather than giving 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeCreate(string sessionId, catalogProductAttributeEntityToCreate data, System.AsyncCallback callback, object asyncState) {
            // Async attribute creation. The data object is serialized when BeginInvoke runs, so
            // serialization problems can be thrown from this call rather than from the End method.
            return this.BeginInvoke("catalogProductAttributeCreate", new object[] {
                        sessionId,
                        data}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int EndcatalogProductAttributeCreate(System.IAsyncResult asyncResult) {
            // Waits for the creation to finish and rethrows any SOAP fault it met.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the integer result from index 0, with the same rule as the blocking method.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeCreateAsync(string sessionId, catalogProductAttributeEntityToCreate data) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeCreateAsync(string sessionId, catalogProductAttributeEntityToCreate data, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeCreateOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductAttributeRemove(string sessionId, string attribute) {
            // The attribute is identified by a single string, passed to the server unchanged. No
            // client-side check is made on its content.
            object[] results = this.Invoke("catalogProductAttributeRemove", new object[] {
                        sessionId,
                        attribute});
            // The bool outcome comes from "result" at index 0; null throws during unboxing.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeRemove(string sessionId, string attribute, System.AsyncCallback callback, object asyncState) {
            // Non-blocking removal with the same two arguments in the same order.
            return this.BeginInvoke("catalogProductAttributeRemove", new object[] {
                        sessionId,
                        attribute}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogProductAttributeRemove(System.IAsyncResult asyncResult) {
            // Blocks until the removal has finished and rethrows any exception from it.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the removal flag from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeRemoveAsync(string sessionId, string attribute) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeRemoveAsync(string sessionId, string attribute, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeRemoveOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductAttributeEntity catalogProductAttributeInfo(string sessionId, string attribute) {
            // Unlike the list and types calls, this returns a single entity rather than an array.
            // The attribute string selects which attribute's details come back.
            object[] results = this.Invoke("catalogProductAttributeInfo", new object[] {
                        sessionId,
                        attribute});
            // The cast to a class type lets a null at index 0 through as null. A value of another
            // type throws InvalidCastException.
            return ((catalogProductAttributeEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeInfo(string sessionId, string attribute, System.AsyncCallback callback, object asyncState) {
            // Starts the info request without blocking. The IAsyncResult it returns must reach
            // EndcatalogProductAttributeInfo.
            return this.BeginInvoke("catalogProductAttributeInfo", new object[] {
                        sessionId,
                        attribute}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public catalogProductAttributeEntity EndcatalogProductAttributeInfo(System.IAsyncResult asyncResult) {
            // Waits for the info reply and surfaces any fault raised for it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the single entity from index 0, which may be null.
            return ((catalogProductAttributeEntity)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeInfoAsync(string sessionId, string attribute) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeInfoAsync(string sessionId, string attribute, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeInfoOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductAttributeUpdate(string sessionId, string attribute, catalogProductAttributeEntityToUpdate data) {
            // Sends the attribute identifier and a catalogProductAttributeEntityToUpdate object,
            // in that order. The data object is serialized with SOAP encoding as its declared
            // type.
            object[] results = this.Invoke("catalogProductAttributeUpdate", new object[] {
                        sessionId,
                        attribute,
                        data});
            // The update outcome is read from "result" and unboxed to bool. A null there throws
            // NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeUpdate(string sessionId, string attribute, catalogProductAttributeEntityToUpdate data, System.AsyncCallback callback, object asyncState) {
            // Async update. As with creation, the data object is serialized during BeginInvoke, so
            // serialization errors surface at this call.
            return this.BeginInvoke("catalogProductAttributeUpdate", new object[] {
                        sessionId,
                        attribute,
                        data}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndcatalogProductAttributeUpdate(System.IAsyncResult asyncResult) {
            // Blocks until the update has finished and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the update flag from index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeUpdateAsync(string sessionId, string attribute, catalogProductAttributeEntityToUpdate data) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void catalogProductAttributeUpdateAsync(string sessionId, string attribute, catalogProductAttributeEntityToUpdate data, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OncatalogProductAttributeUpdateOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductAttributeAddOption(string sessionId, string attribute, catalogProductAttributeOptionEntityToAdd data) {
            // Adds one option to the attribute named by the attribute string. The option content
            // travels as a SOAP-encoded catalogProductAttributeOptionEntityToAdd after that
            // identifier.
            object[] results = this.Invoke("catalogProductAttributeAddOption", new object[] {
                        sessionId,
                        attribute,
                        data});
            // The bool outcome comes from the "result" part at index 0. A null value throws during
            // unboxing rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BegincatalogProductAttributeAddOption(string sessionId, string attribute, catalogProductAttributeOptionEntityToAdd data, System.AsyncCallback callback, object asyncState) {
            // Starts the option addition without blocking, with the three arguments in the same
            // order as the synchronous call. callback fires when the reply or a failure arrives.
            // The returned IAsyncResult is what EndInvoke needs to finish this exchange and read
            // its bool result at index 0.
            return this.BeginInvoke("catalogProductAttributeAddOption", new object[] {
                        sessionId,
                        attribute,
                        data}, callback, asyncState);
        }
    }
}
