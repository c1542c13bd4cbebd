/*
 * Exposes a SOAP service's catalog category, category attribute, product and product attribute
 * operations as typed C# calls on a partial client class derived from SoapHttpClientProtocol. Most
 * operations here follow one pattern. A synchronous method passes its operation name and an
 * ordered argument array to Invoke. A Begin/End pair does the same work through BeginInvoke and
 * EndInvoke. Async overloads with a private completion handler take the same arguments. The
 * synchronous method carries the SoapRpcMethod attribute, and the Begin/End pair reach that
 * metadata through the shared name string. Endpoint settings such as Url come from the base class,
 * and the session id is passed on every call rather than kept in state.
 */
namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void catalogCategoryUpdateProductAsync(string sessionId, int categoryId, string product, string position, string productIdentifierType) {
        }
        
        public void catalogCategoryUpdateProductAsync(string sessionId, int categoryId, string product, string position, string productIdentifierType, object userState) {
        }
        
        private void OncatalogCategoryUpdateProductOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Every operation in this file uses this same SOAPAction and the same request and response
        /// namespace, so the server tells operations apart by the RPC element name, not by the
        /// action header. The return attribute maps the reply element named result onto the bool
        /// this method returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogCategoryRemoveProduct(string sessionId, int categoryId, string product, string productIdentifierType) {
            // Invoke looks up this method's SOAP metadata by the string name, so the string must
            // match the method name exactly. It serializes the array items by position against the
            // parameter list and blocks until the reply arrives. For example, (s, 7, "abc", "sku")
            // is sent as sessionId, categoryId, product and productIdentifierType, in that order.
            object[] results = this.Invoke("catalogCategoryRemoveProduct", new object[] {
                        sessionId,
                        categoryId,
                        product,
                        productIdentifierType});
            // Invoke returns the reply's return value first, followed by any out values, so index
            // 0 holds the deserialized result element. The cast unboxes it to bool. A SOAP fault
            // from the server is raised by Invoke as a SoapException and never reaches this line.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request as catalogCategoryRemoveProduct without blocking the caller.
        /// BeginInvoke uses the same name string to find the synchronous method's attributes, so
        /// the argument order must match that method's parameters. The callback runs once the reply
        /// is in, and asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BegincatalogCategoryRemoveProduct(string sessionId, int categoryId, string product, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogCategoryRemoveProduct", new object[] {
                        sessionId,
                        categoryId,
                        product,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BegincatalogCategoryRemoveProduct and waits if the
        /// reply has not arrived yet. EndInvoke then rethrows any SOAP fault or transport error
        /// from the request, so exceptions surface here rather than in Begin.
        /// </summary>
        public bool EndcatalogCategoryRemoveProduct(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unpacked the same way as the synchronous call: element 0 is the return value,
            // unboxed to bool.
            return ((bool)(results[0]));
        }
        
        public void catalogCategoryRemoveProductAsync(string sessionId, int categoryId, string product, string productIdentifierType) {
        }
        
        public void catalogCategoryRemoveProductAsync(string sessionId, int categoryId, string product, string productIdentifierType, object userState) {
        }
        
        private void OncatalogCategoryRemoveProductOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Unlike most operations here, the return attribute names the reply element storeView, so
        /// the int is read from an element of that name rather than from result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeView")]
        public int catalogCategoryAttributeCurrentStore(string sessionId, string storeView) {
            // Sends the session id and the store view string as two RPC parameters and blocks
            // until the service replies.
            object[] results = this.Invoke("catalogCategoryAttributeCurrentStore", new object[] {
                        sessionId,
                        storeView});
            // Unboxes element 0 to int. The value is whatever integer the service places in the
            // storeView reply element.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same call. Its result must be collected with
        /// EndcatalogCategoryAttributeCurrentStore, which reads it back as an int.
        /// </summary>
        public System.IAsyncResult BegincatalogCategoryAttributeCurrentStore(string sessionId, string storeView, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogCategoryAttributeCurrentStore", new object[] {
                        sessionId,
                        storeView}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply for this IAsyncResult is in, then unpacks element 0 exactly as
        /// the synchronous method does.
        /// </summary>
        public int EndcatalogCategoryAttributeCurrentStore(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void catalogCategoryAttributeCurrentStoreAsync(string sessionId, string storeView) {
        }
        
        public void catalogCategoryAttributeCurrentStoreAsync(string sessionId, string storeView, object userState) {
        }
        
        private void OncatalogCategoryAttributeCurrentStoreOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes only the session id and returns the reply element result, deserialized as an array
        /// of catalogAttributeEntity.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogAttributeEntity[] catalogCategoryAttributeList(string sessionId) {
            // A one-item argument array still has to be an array, because Invoke binds parameters
            // by position.
            object[] results = this.Invoke("catalogCategoryAttributeList", new object[] {
                        sessionId});
            // The array cast keeps whatever the serializer built from the reply. The number of
            // entries depends only on the response, not on anything checked here.
            return ((catalogAttributeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Nonblocking variant. The only request parameter is the session id, followed by the
        /// standard callback and state arguments.
        /// </summary>
        public System.IAsyncResult BegincatalogCategoryAttributeList(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogCategoryAttributeList", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same array type as catalogCategoryAttributeList once the pending reply
        /// completes. Errors from the request are thrown here.
        /// </summary>
        public catalogAttributeEntity[] EndcatalogCategoryAttributeList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogAttributeEntity[])(results[0]));
        }
        
        public void catalogCategoryAttributeListAsync(string sessionId) {
        }
        
        public void catalogCategoryAttributeListAsync(string sessionId, object userState) {
        }
        
        private void OncatalogCategoryAttributeListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends attributeId and storeView as strings, exactly as the caller supplies them. The
        /// reply element result is deserialized as an array of option entities.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogAttributeOptionEntity[] catalogCategoryAttributeOptions(string sessionId, string attributeId, string storeView) {
            // Argument order is sessionId, attributeId, storeView. Swapping the two strings would
            // still compile but would send them to the wrong RPC parameters.
            object[] results = this.Invoke("catalogCategoryAttributeOptions", new object[] {
                        sessionId,
                        attributeId,
                        storeView});
            return ((catalogAttributeOptionEntity[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the options call. It forwards the same three strings in the same order as
        /// the synchronous method.
        /// </summary>
        public System.IAsyncResult BegincatalogCategoryAttributeOptions(string sessionId, string attributeId, string storeView, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogCategoryAttributeOptions", new object[] {
                        sessionId,
                        attributeId,
                        storeView}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by BegincatalogCategoryAttributeOptions and casts element 0 to
        /// the option array.
        /// </summary>
        public catalogAttributeOptionEntity[] EndcatalogCategoryAttributeOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogAttributeOptionEntity[])(results[0]));
        }
        
        public void catalogCategoryAttributeOptionsAsync(string sessionId, string attributeId, string storeView) {
        }
        
        public void catalogCategoryAttributeOptionsAsync(string sessionId, string attributeId, string storeView, object userState) {
        }
        
        private void OncatalogCategoryAttributeOptionsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Same shape as catalogCategoryAttributeCurrentStore but under a different operation name.
        /// The int again comes from a reply element named storeView.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeView")]
        public int catalogProductCurrentStore(string sessionId, string storeView) {
            // The operation name string is the only thing separating this request from the
            // category version, since parameters and return mapping are the same.
            object[] results = this.Invoke("catalogProductCurrentStore", new object[] {
                        sessionId,
                        storeView});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts catalogProductCurrentStore asynchronously. Pair it with
        /// EndcatalogProductCurrentStore.
        /// </summary>
        public System.IAsyncResult BegincatalogProductCurrentStore(string sessionId, string storeView, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductCurrentStore", new object[] {
                        sessionId,
                        storeView}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the pending reply and unboxes element 0 to int.
        /// </summary>
        public int EndcatalogProductCurrentStore(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void catalogProductCurrentStoreAsync(string sessionId, string storeView) {
        }
        
        public void catalogProductCurrentStoreAsync(string sessionId, string storeView, object userState) {
        }
        
        private void OncatalogProductCurrentStoreOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The filters object is a complex type that the SOAP serializer writes as a nested
        /// structure in the second position. The return attribute names the reply element
        /// storeView, and that element is deserialized as an array of catalogProductEntity.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeView")]
        public catalogProductEntity[] catalogProductList(string sessionId, filters filters, string storeView) {
            // Positional order is sessionId, filters, storeView. It must follow the parameter list
            // of this method, because Invoke serializes against that signature.
            object[] results = this.Invoke("catalogProductList", new object[] {
                        sessionId,
                        filters,
                        storeView});
            return ((catalogProductEntity[])(results[0]));
        }
        
        /// <summary>
        /// Nonblocking product list request. The filters object is serialized when the request is
        /// sent, not when End is called.
        /// </summary>
        public System.IAsyncResult BegincatalogProductList(string sessionId, filters filters, string storeView, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductList", new object[] {
                        sessionId,
                        filters,
                        storeView}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the product array for the request started by BegincatalogProductList.
        /// </summary>
        public catalogProductEntity[] EndcatalogProductList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogProductEntity[])(results[0]));
        }
        
        public void catalogProductListAsync(string sessionId, filters filters, string storeView) {
        }
        
        public void catalogProductListAsync(string sessionId, filters filters, string storeView, object userState) {
        }
        
        private void OncatalogProductListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes five arguments, including a catalogProductRequestAttributes object in fourth
        /// place. The reply element info is deserialized as a single catalogProductReturnEntity
        /// rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("info")]
        public catalogProductReturnEntity catalogProductInfo(string sessionId, string product, string storeView, catalogProductRequestAttributes attributes, string productIdentifierType) {
            // Argument order is sessionId, product, storeView, attributes, productIdentifierType,
            // matching the method signature position for position.
            object[] results = this.Invoke("catalogProductInfo", new object[] {
                        sessionId,
                        product,
                        storeView,
                        attributes,
                        productIdentifierType});
            // The cast is a reference conversion, so no unboxing is involved. The object is
            // whatever the serializer produced from the info element.
            return ((catalogProductReturnEntity)(results[0]));
        }
        
        /// <summary>
        /// Begin half of catalogProductInfo. It forwards all five request values before the
        /// callback and state.
        /// </summary>
        public System.IAsyncResult BegincatalogProductInfo(string sessionId, string product, string storeView, catalogProductRequestAttributes attributes, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductInfo", new object[] {
                        sessionId,
                        product,
                        storeView,
                        attributes,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes catalogProductInfo asynchronously and returns the single entity read from the
        /// reply.
        /// </summary>
        public catalogProductReturnEntity EndcatalogProductInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogProductReturnEntity)(results[0]));
        }
        
        public void catalogProductInfoAsync(string sessionId, string product, string storeView, catalogProductRequestAttributes attributes, string productIdentifierType) {
        }
        
        public void catalogProductInfoAsync(string sessionId, string product, string storeView, catalogProductRequestAttributes attributes, string productIdentifierType, object userState) {
        }
        
        private void OncatalogProductInfoOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends type, set and sku as plain strings alongside a catalogProductCreateEntity payload.
        /// The integer comes back in the reply element result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int catalogProductCreate(string sessionId, string type, string set, string sku, catalogProductCreateEntity productData, string storeView) {
            // Six values go out in signature order. productData is serialized as a nested complex
            // element between sku and storeView.
            object[] results = this.Invoke("catalogProductCreate", new object[] {
                        sessionId,
                        type,
                        set,
                        sku,
                        productData,
                        storeView});
            // Element 0 is unboxed to int. The value is whatever integer the service returns for
            // the create call.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the create request without blocking. Pair it with EndcatalogProductCreate to read
        /// the integer.
        /// </summary>
        public System.IAsyncResult BegincatalogProductCreate(string sessionId, string type, string set, string sku, catalogProductCreateEntity productData, string storeView, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductCreate", new object[] {
                        sessionId,
                        type,
                        set,
                        sku,
                        productData,
                        storeView}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the create reply, rethrows faults, and unboxes element 0 to int.
        /// </summary>
        public int EndcatalogProductCreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void catalogProductCreateAsync(string sessionId, string type, string set, string sku, catalogProductCreateEntity productData, string storeView) {
        }
        
        public void catalogProductCreateAsync(string sessionId, string type, string set, string sku, catalogProductCreateEntity productData, string storeView, object userState) {
        }
        
        private void OncatalogProductCreateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Reuses catalogProductCreateEntity as the payload type for an update. The bool is read
        /// from the result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductUpdate(string sessionId, string product, catalogProductCreateEntity productData, string storeView, string productIdentifierType) {
            // Argument order is sessionId, product, productData, storeView, productIdentifierType.
            // It differs from create, which has no product argument and puts the payload fifth.
            object[] results = this.Invoke("catalogProductUpdate", new object[] {
                        sessionId,
                        product,
                        productData,
                        storeView,
                        productIdentifierType});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous update request with the same five values in the same order.
        /// </summary>
        public System.IAsyncResult BegincatalogProductUpdate(string sessionId, string product, catalogProductCreateEntity productData, string storeView, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductUpdate", new object[] {
                        sessionId,
                        product,
                        productData,
                        storeView,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update and unboxes element 0 to bool.
        /// </summary>
        public bool EndcatalogProductUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void catalogProductUpdateAsync(string sessionId, string product, catalogProductCreateEntity productData, string storeView, string productIdentifierType) {
        }
        
        public void catalogProductUpdateAsync(string sessionId, string product, catalogProductCreateEntity productData, string storeView, string productIdentifierType, object userState) {
        }
        
        private void OncatalogProductUpdateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The price and both dates are strings and are sent unchanged, so any number or date
        /// formatting is left to the caller. The int reply is read from result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int catalogProductSetSpecialPrice(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string productIdentifierType) {
            // Seven values are sent in order. fromDate and toDate sit between specialPrice and
            // storeView, so mixing up the string arguments would not be caught at compile time.
            object[] results = this.Invoke("catalogProductSetSpecialPrice", new object[] {
                        sessionId,
                        product,
                        specialPrice,
                        fromDate,
                        toDate,
                        storeView,
                        productIdentifierType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the special price setter, forwarding all seven strings in signature order.
        /// </summary>
        public System.IAsyncResult BegincatalogProductSetSpecialPrice(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductSetSpecialPrice", new object[] {
                        sessionId,
                        product,
                        specialPrice,
                        fromDate,
                        toDate,
                        storeView,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the special price call and unboxes the int from element 0.
        /// </summary>
        public int EndcatalogProductSetSpecialPrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void catalogProductSetSpecialPriceAsync(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string productIdentifierType) {
        }
        
        public void catalogProductSetSpecialPriceAsync(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string productIdentifierType, object userState) {
        }
        
        private void OncatalogProductSetSpecialPriceOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Reads the special price back as a full catalogProductReturnEntity from the result
        /// element, not as a single price value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductReturnEntity catalogProductGetSpecialPrice(string sessionId, string product, string storeView, string productIdentifierType) {
            // Four values are sent in signature order: sessionId, product, storeView,
            // productIdentifierType.
            object[] results = this.Invoke("catalogProductGetSpecialPrice", new object[] {
                        sessionId,
                        product,
                        storeView,
                        productIdentifierType});
            return ((catalogProductReturnEntity)(results[0]));
        }
        
        /// <summary>
        /// Nonblocking read of the special price. The result comes from
        /// EndcatalogProductGetSpecialPrice.
        /// </summary>
        public System.IAsyncResult BegincatalogProductGetSpecialPrice(string sessionId, string product, string storeView, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductGetSpecialPrice", new object[] {
                        sessionId,
                        product,
                        storeView,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the entity from element 0 once the pending reply completes.
        /// </summary>
        public catalogProductReturnEntity EndcatalogProductGetSpecialPrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogProductReturnEntity)(results[0]));
        }
        
        public void catalogProductGetSpecialPriceAsync(string sessionId, string product, string storeView, string productIdentifierType) {
        }
        
        public void catalogProductGetSpecialPriceAsync(string sessionId, string product, string storeView, string productIdentifierType, object userState) {
        }
        
        private void OncatalogProductGetSpecialPriceOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Identifies the product with a product string plus an identifier-type string. The int is
        /// read from the result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int catalogProductDelete(string sessionId, string product, string productIdentifierType) {
            // Three-value request: sessionId, product, productIdentifierType.
            object[] results = this.Invoke("catalogProductDelete", new object[] {
                        sessionId,
                        product,
                        productIdentifierType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the delete request asynchronously. The server may already have acted by the time
        /// End is called.
        /// </summary>
        public System.IAsyncResult BegincatalogProductDelete(string sessionId, string product, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductDelete", new object[] {
                        sessionId,
                        product,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the delete reply. A fault is rethrown here, and otherwise element 0 is unboxed
        /// to int.
        /// </summary>
        public int EndcatalogProductDelete(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void catalogProductDeleteAsync(string sessionId, string product, string productIdentifierType) {
        }
        
        public void catalogProductDeleteAsync(string sessionId, string product, string productIdentifierType, object userState) {
        }
        
        private void OncatalogProductDeleteOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// A third current-store operation with the same two-string request and an int read from
        /// the storeView reply element. Only the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeView")]
        public int catalogProductAttributeCurrentStore(string sessionId, string storeView) {
            // Sends sessionId and storeView under the operation name
            // catalogProductAttributeCurrentStore.
            object[] results = this.Invoke("catalogProductAttributeCurrentStore", new object[] {
                        sessionId,
                        storeView});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin half, using the same name string so it picks up the synchronous method's RPC
        /// metadata.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeCurrentStore(string sessionId, string storeView, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeCurrentStore", new object[] {
                        sessionId,
                        storeView}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and unboxes the int.
        /// </summary>
        public int EndcatalogProductAttributeCurrentStore(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void catalogProductAttributeCurrentStoreAsync(string sessionId, string storeView) {
        }
        
        public void catalogProductAttributeCurrentStoreAsync(string sessionId, string storeView, object userState) {
        }
        
        private void OncatalogProductAttributeCurrentStoreOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends productType and attributeSetId as strings and returns the attribute array from the
        /// result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogAttributeEntity[] catalogProductListOfAdditionalAttributes(string sessionId, string productType, string attributeSetId) {
            // Order is sessionId, productType, attributeSetId. attributeSetId travels as a string
            // here, unlike setId in catalogProductAttributeList, which is an int.
            object[] results = this.Invoke("catalogProductListOfAdditionalAttributes", new object[] {
                        sessionId,
                        productType,
                        attributeSetId});
            return ((catalogAttributeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Nonblocking variant of the additional-attributes request.
        /// </summary>
        public System.IAsyncResult BegincatalogProductListOfAdditionalAttributes(string sessionId, string productType, string attributeSetId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductListOfAdditionalAttributes", new object[] {
                        sessionId,
                        productType,
                        attributeSetId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the attribute array once the reply for this IAsyncResult has arrived.
        /// </summary>
        public catalogAttributeEntity[] EndcatalogProductListOfAdditionalAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogAttributeEntity[])(results[0]));
        }
        
        public void catalogProductListOfAdditionalAttributesAsync(string sessionId, string productType, string attributeSetId) {
        }
        
        public void catalogProductListOfAdditionalAttributesAsync(string sessionId, string productType, string attributeSetId, object userState) {
        }
        
        private void OncatalogProductListOfAdditionalAttributesOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The attribute set id is an int here, so it is serialized as an integer parameter rather
        /// than text.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogAttributeEntity[] catalogProductAttributeList(string sessionId, int setId) {
            // Two-value request: sessionId, then setId.
            object[] results = this.Invoke("catalogProductAttributeList", new object[] {
                        sessionId,
                        setId});
            return ((catalogAttributeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Starts the attribute list request without blocking. As with the other Begin methods, the
        /// name string must match catalogProductAttributeList for BeginInvoke to find its RPC
        /// metadata.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeList(string sessionId, int setId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeList", new object[] {
                        sessionId,
                        setId}, callback, asyncState);
        }
    }
}
