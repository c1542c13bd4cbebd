/*
 * Wraps a group of Magento SOAP v2 operations as typed methods on a SoapHttpClientProtocol proxy:
 * adding and removing attribute options, listing product types, tier prices, product media and
 * product links. Each operation comes in up to three forms. The blocking form goes through Invoke,
 * the Begin/End pair goes through BeginInvoke and EndInvoke, and the event-style form goes through
 * InvokeAsync and reports back through a lazily created SendOrPostCallback field. Every form packs
 * its arguments into an object array in signature order and names the remote operation by a
 * string. It then casts element 0 of the returned array to the typed result. The attributes on
 * each blocking method carry the SOAP action and namespaces, and the other forms reach that
 * metadata through the shared operation name.
 */
namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completes a call started by the matching Begin method. EndInvoke waits for the reply if
        /// it has not arrived, raises a SOAP fault as a SoapException, and otherwise returns the
        /// reply values with the boolean result at index 0.
        /// </summary>
        public bool EndcatalogProductAttributeAddOption(System.IAsyncResult asyncResult) {
            // Unboxing to bool needs a real boolean in element 0. A null element would throw
            // NullReferenceException here instead of giving false.
            return ((bool)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState, so the completion callback gets no
        /// state to tell overlapping calls of this operation apart.
        /// </summary>
        public void catalogProductAttributeAddOptionAsync(string sessionId, string attribute, catalogProductAttributeOptionEntityToAdd data) {
            this.catalogProductAttributeAddOptionAsync(sessionId, attribute, data, null);
        }
        
        /// <summary>
        /// Returns at once. The reply is delivered later through the cached SendOrPostCallback, and
        /// userState is handed back with it to identify this particular call.
        /// </summary>
        public void catalogProductAttributeAddOptionAsync(string sessionId, string attribute, catalogProductAttributeOptionEntityToAdd data, object userState) {
            // The delegate is built only on the first event-style call and then kept in the field,
            // so every later call of this operation on this proxy instance reuses the same
            // delegate.
            if ((this.catalogProductAttributeAddOptionOperationCompleted == null)) {
                this.catalogProductAttributeAddOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeAddOptionOperationCompleted);
            }
            // The string must match the name of the proxy method that carries this operation's
            // SoapRpcMethod attribute, because the protocol looks up serialization metadata by
            // that name. The arguments follow that method's parameter order.
            this.InvokeAsync("catalogProductAttributeAddOption", new object[] {
                        sessionId,
                        attribute,
                        data}, this.catalogProductAttributeAddOptionOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeAddOptionOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// RPC-style SOAP mapping. The first attribute argument is sent as the SOAPAction header,
        /// and request and response wrappers are qualified with urn:Magento. The return attribute
        /// makes the serializer read the value from the response part named result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductAttributeRemoveOption(string sessionId, string attribute, string optionId) {
            // Invoke blocks until the reply arrives and serializes the array as the method's
            // parameters in order. Swapping attribute and optionId here would still compile but
            // would send each value under the other's part name.
            object[] results = this.Invoke("catalogProductAttributeRemoveOption", new object[] {
                        sessionId,
                        attribute,
                        optionId});
            // Element 0 is the return value. Further elements would appear only for out or ref
            // parameters, and this method declares none.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form. It returns an IAsyncResult immediately and calls callback, when one is
        /// given, after the reply arrives. asyncState is exposed as AsyncState on the returned
        /// result.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeRemoveOption(string sessionId, string attribute, string optionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeRemoveOption", new object[] {
                        sessionId,
                        attribute,
                        optionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult returned by BegincatalogProductAttributeRemoveOption. A result
        /// from another operation's Begin call would carry a different return type and fail at this
        /// bool cast.
        /// </summary>
        public bool EndcatalogProductAttributeRemoveOption(System.IAsyncResult asyncResult) {
            return ((bool)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Same as the four-argument overload with userState left null.
        /// </summary>
        public void catalogProductAttributeRemoveOptionAsync(string sessionId, string attribute, string optionId) {
            this.catalogProductAttributeRemoveOptionAsync(sessionId, attribute, optionId, null);
        }
        
        /// <summary>
        /// Event-style form of the remove call. It uses its own completion field, so it never
        /// shares a delegate with the other operations in this class.
        /// </summary>
        public void catalogProductAttributeRemoveOptionAsync(string sessionId, string attribute, string optionId, object userState) {
            // The null check runs on every call but builds the delegate only once per proxy
            // instance. The field belongs to the instance, not to the type.
            if ((this.catalogProductAttributeRemoveOptionOperationCompleted == null)) {
                this.catalogProductAttributeRemoveOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeRemoveOptionOperationCompleted);
            }
            // The argument order matches the blocking and Begin forms, since all three resolve the
            // same SOAP metadata through the operation name given here.
            this.InvokeAsync("catalogProductAttributeRemoveOption", new object[] {
                        sessionId,
                        attribute,
                        optionId}, this.catalogProductAttributeRemoveOptionOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeRemoveOptionOperationCompleted(object arg) {
        }

        /// <summary>
        /// Takes only the session id. The result part is deserialized as an array of
        /// catalogProductTypeEntity.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductTypeEntity[] catalogProductTypeList(string sessionId) {
            // A one-element array is still needed, because Invoke always receives parameters as an
            // object array matched to the method signature.
            object[] results = this.Invoke("catalogProductTypeList", new object[] {
                        sessionId});
            // This cast is to a reference type, so a nil result passes through as null instead of
            // throwing. Callers must check for null before iterating.
            return ((catalogProductTypeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the type list call. Only sessionId is sent, followed by the usual callback
        /// and state pair.
        /// </summary>
        public System.IAsyncResult BegincatalogProductTypeList(string sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductTypeList", new object[] {
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// The result array is kept in a local before the cast. The effect is the same as the
        /// one-line End methods for bool results.
        /// </summary>
        public catalogProductTypeEntity[] EndcatalogProductTypeList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // As in the blocking form, a nil result becomes null here rather than raising an
            // exception.
            return ((catalogProductTypeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Starts the type list call with no userState.
        /// </summary>
        public void catalogProductTypeListAsync(string sessionId) {
            this.catalogProductTypeListAsync(sessionId, null);
        }
        
        /// <summary>
        /// Event-style type list. Any error reaches the callback's event arguments instead of being
        /// thrown from this method, which only queues the request.
        /// </summary>
        public void catalogProductTypeListAsync(string sessionId, object userState) {
            if ((this.catalogProductTypeListOperationCompleted == null)) {
                this.catalogProductTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductTypeListOperationCompleted);
            }
            // The operation name string and the single session argument mirror the blocking call
            // above.
            this.InvokeAsync("catalogProductTypeList", new object[] {
                        sessionId}, this.catalogProductTypeListOperationCompleted, userState);
        }
        
        private void OncatalogProductTypeListOperationCompleted(object arg) {
        }

        /// <summary>
        /// Reads the tier price entries of one product. product and productIdentifierType are both
        /// sent as plain strings, and the server decides how to read product.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductTierPriceEntity[] catalogProductAttributeTierPriceInfo(string sessionId, string product, string productIdentifierType) {
            // For example, a call with session "s" and product "42" builds the array { "s", "42",
            // productIdentifierType } in declared parameter order.
            object[] results = this.Invoke("catalogProductAttributeTierPriceInfo", new object[] {
                        sessionId,
                        product,
                        productIdentifierType});
            // Cast to an array of catalogProductTierPriceEntity. A product without tier prices may
            // come back as null or as an empty array, depending on the reply.
            return ((catalogProductTierPriceEntity[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same three arguments in the same order, followed by callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeTierPriceInfo(string sessionId, string product, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeTierPriceInfo", new object[] {
                        sessionId,
                        product,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the tier price read and casts element 0 to the entity array. A nil reply gives
        /// null.
        /// </summary>
        public catalogProductTierPriceEntity[] EndcatalogProductAttributeTierPriceInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogProductTierPriceEntity[])(results[0]));
        }
        
        /// <summary>
        /// Starts the tier price read with no userState.
        /// </summary>
        public void catalogProductAttributeTierPriceInfoAsync(string sessionId, string product, string productIdentifierType) {
            this.catalogProductAttributeTierPriceInfoAsync(sessionId, product, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style tier price read. It shares no state with the Begin/End pair apart from the
        /// proxy's connection settings.
        /// </summary>
        public void catalogProductAttributeTierPriceInfoAsync(string sessionId, string product, string productIdentifierType, object userState) {
            // The completion delegate is created lazily on first use, as for every other
            // event-style operation here.
            if ((this.catalogProductAttributeTierPriceInfoOperationCompleted == null)) {
                this.catalogProductAttributeTierPriceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeTierPriceInfoOperationCompleted);
            }
            // Arguments travel in signature order: session, product, identifier type.
            this.InvokeAsync("catalogProductAttributeTierPriceInfo", new object[] {
                        sessionId,
                        product,
                        productIdentifierType}, this.catalogProductAttributeTierPriceInfoOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeTierPriceInfoOperationCompleted(object arg) {
        }

        /// <summary>
        /// Sends a whole array of tier price entities for one product and reads back an int. In RPC
        /// style the parameter name becomes the part name, so tier_price keeps its underscore to
        /// match the service's part.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int catalogProductAttributeTierPriceUpdate(string sessionId, string product, catalogProductTierPriceEntity[] tier_price, string productIdentifierType) {
            // tier_price is the third parameter and is serialized as an encoded SOAP array of
            // catalogProductTierPriceEntity. productIdentifierType follows it.
            object[] results = this.Invoke("catalogProductAttributeTierPriceUpdate", new object[] {
                        sessionId,
                        product,
                        tier_price,
                        productIdentifierType});
            // Unboxing to int needs a value in element 0. A missing result would throw instead of
            // defaulting to 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the tier price update. The array argument keeps its third position here as
        /// well.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeTierPriceUpdate(string sessionId, string product, catalogProductTierPriceEntity[] tier_price, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeTierPriceUpdate", new object[] {
                        sessionId,
                        product,
                        tier_price,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with the IAsyncResult from BegincatalogProductAttributeTierPriceUpdate. The int
        /// unbox has the same null rule as the blocking form.
        /// </summary>
        public int EndcatalogProductAttributeTierPriceUpdate(System.IAsyncResult asyncResult) {
            return ((int)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Starts the tier price update with no userState.
        /// </summary>
        public void catalogProductAttributeTierPriceUpdateAsync(string sessionId, string product, catalogProductTierPriceEntity[] tier_price, string productIdentifierType) {
            this.catalogProductAttributeTierPriceUpdateAsync(sessionId, product, tier_price, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style tier price update. The caller's array is passed into the argument list, not
        /// copied by this method.
        /// </summary>
        public void catalogProductAttributeTierPriceUpdateAsync(string sessionId, string product, catalogProductTierPriceEntity[] tier_price, string productIdentifierType, object userState) {
            if ((this.catalogProductAttributeTierPriceUpdateOperationCompleted == null)) {
                this.catalogProductAttributeTierPriceUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeTierPriceUpdateOperationCompleted);
            }
            // The operation name and argument order match the blocking update above.
            this.InvokeAsync("catalogProductAttributeTierPriceUpdate", new object[] {
                        sessionId,
                        product,
                        tier_price,
                        productIdentifierType}, this.catalogProductAttributeTierPriceUpdateOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeTierPriceUpdateOperationCompleted(object arg) {
        }

        /// <summary>
        /// Unlike every other operation in this class, the return attribute names the response part
        /// storeView rather than result. The serializer looks for that element when it reads the
        /// int reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeView")]
        public int catalogProductAttributeMediaCurrentStore(string sessionId, string storeView) {
            // Sends the session and the storeView string as the two RPC parameters.
            object[] results = this.Invoke("catalogProductAttributeMediaCurrentStore", new object[] {
                        sessionId,
                        storeView});
            // The int reply is unboxed from element 0 and must be present.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The response part name storeView set on the blocking method also applies
        /// when the reply is read in the End method.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeMediaCurrentStore(string sessionId, string storeView, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeMediaCurrentStore", new object[] {
                        sessionId,
                        storeView}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and unboxes the int from element 0.
        /// </summary>
        public int EndcatalogProductAttributeMediaCurrentStore(System.IAsyncResult asyncResult) {
            return ((int)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Starts the store call with no userState.
        /// </summary>
        public void catalogProductAttributeMediaCurrentStoreAsync(string sessionId, string storeView) {
            this.catalogProductAttributeMediaCurrentStoreAsync(sessionId, storeView, null);
        }
        
        /// <summary>
        /// Event-style form. The returned int reaches the callback's event arguments rather than a
        /// return value.
        /// </summary>
        public void catalogProductAttributeMediaCurrentStoreAsync(string sessionId, string storeView, object userState) {
            if ((this.catalogProductAttributeMediaCurrentStoreOperationCompleted == null)) {
                this.catalogProductAttributeMediaCurrentStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeMediaCurrentStoreOperationCompleted);
            }
            // Two arguments, in the same order as the blocking form.
            this.InvokeAsync("catalogProductAttributeMediaCurrentStore", new object[] {
                        sessionId,
                        storeView}, this.catalogProductAttributeMediaCurrentStoreOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeMediaCurrentStoreOperationCompleted(object arg) {
        }

        /// <summary>
        /// Lists the image entries of one product for a store view. Four string parameters are
        /// sent, and an array of catalogProductImageEntity is read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductImageEntity[] catalogProductAttributeMediaList(string sessionId, string product, string storeView, string productIdentifierType) {
            // Order is session, product, storeView, identifier type. storeView comes before
            // productIdentifierType here, matching the signature.
            object[] results = this.Invoke("catalogProductAttributeMediaList", new object[] {
                        sessionId,
                        product,
                        storeView,
                        productIdentifierType});
            // Reference cast, so a nil result yields null rather than an exception.
            return ((catalogProductImageEntity[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with the four list arguments followed by callback and state.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeMediaList(string sessionId, string product, string storeView, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeMediaList", new object[] {
                        sessionId,
                        product,
                        storeView,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the list call. Element 0 is cast to the image entity array.
        /// </summary>
        public catalogProductImageEntity[] EndcatalogProductAttributeMediaList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogProductImageEntity[])(results[0]));
        }
        
        /// <summary>
        /// Starts the media list call with no userState.
        /// </summary>
        public void catalogProductAttributeMediaListAsync(string sessionId, string product, string storeView, string productIdentifierType) {
            this.catalogProductAttributeMediaListAsync(sessionId, product, storeView, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style media list, using its own lazily built completion delegate.
        /// </summary>
        public void catalogProductAttributeMediaListAsync(string sessionId, string product, string storeView, string productIdentifierType, object userState) {
            if ((this.catalogProductAttributeMediaListOperationCompleted == null)) {
                this.catalogProductAttributeMediaListOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeMediaListOperationCompleted);
            }
            // Argument order must stay aligned with catalogProductAttributeMediaList, whose
            // attributes supply the SOAP mapping.
            this.InvokeAsync("catalogProductAttributeMediaList", new object[] {
                        sessionId,
                        product,
                        storeView,
                        productIdentifierType}, this.catalogProductAttributeMediaListOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeMediaListOperationCompleted(object arg) {
        }

        /// <summary>
        /// Fetches a single image entity, not an array, identified by product and file within a
        /// store view.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductImageEntity catalogProductAttributeMediaInfo(string sessionId, string product, string file, string storeView, string productIdentifierType) {
            // file sits between product and storeView. All five values are strings sent as
            // positional RPC parameters.
            object[] results = this.Invoke("catalogProductAttributeMediaInfo", new object[] {
                        sessionId,
                        product,
                        file,
                        storeView,
                        productIdentifierType});
            // A single-object cast. A nil reply gives null, and a reply of another type would
            // throw InvalidCastException.
            return ((catalogProductImageEntity)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the single-image lookup, with five data arguments before callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeMediaInfo(string sessionId, string product, string file, string storeView, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeMediaInfo", new object[] {
                        sessionId,
                        product,
                        file,
                        storeView,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup and returns the one entity or null.
        /// </summary>
        public catalogProductImageEntity EndcatalogProductAttributeMediaInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogProductImageEntity)(results[0]));
        }
        
        /// <summary>
        /// Starts the image lookup with no userState.
        /// </summary>
        public void catalogProductAttributeMediaInfoAsync(string sessionId, string product, string file, string storeView, string productIdentifierType) {
            this.catalogProductAttributeMediaInfoAsync(sessionId, product, file, storeView, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style single-image lookup. Its results arrive through the completion callback.
        /// </summary>
        public void catalogProductAttributeMediaInfoAsync(string sessionId, string product, string file, string storeView, string productIdentifierType, object userState) {
            if ((this.catalogProductAttributeMediaInfoOperationCompleted == null)) {
                this.catalogProductAttributeMediaInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeMediaInfoOperationCompleted);
            }
            // Keeps the product, file, storeView, identifier type order of the blocking form.
            this.InvokeAsync("catalogProductAttributeMediaInfo", new object[] {
                        sessionId,
                        product,
                        file,
                        storeView,
                        productIdentifierType}, this.catalogProductAttributeMediaInfoOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeMediaInfoOperationCompleted(object arg) {
        }

        /// <summary>
        /// Takes a session and a setId string and returns an array of
        /// catalogProductAttributeMediaTypeEntity. No product is involved in this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductAttributeMediaTypeEntity[] catalogProductAttributeMediaTypes(string sessionId, string setId) {
            // Two arguments: session first, then setId.
            object[] results = this.Invoke("catalogProductAttributeMediaTypes", new object[] {
                        sessionId,
                        setId});
            // Reference cast to the media type array. A nil reply passes through as null.
            return ((catalogProductAttributeMediaTypeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the media type listing.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeMediaTypes(string sessionId, string setId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeMediaTypes", new object[] {
                        sessionId,
                        setId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the media type call and casts element 0.
        /// </summary>
        public catalogProductAttributeMediaTypeEntity[] EndcatalogProductAttributeMediaTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogProductAttributeMediaTypeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Starts the media type listing with no userState.
        /// </summary>
        public void catalogProductAttributeMediaTypesAsync(string sessionId, string setId) {
            this.catalogProductAttributeMediaTypesAsync(sessionId, setId, null);
        }
        
        /// <summary>
        /// Event-style media type listing, cached delegate pattern as above.
        /// </summary>
        public void catalogProductAttributeMediaTypesAsync(string sessionId, string setId, object userState) {
            if ((this.catalogProductAttributeMediaTypesOperationCompleted == null)) {
                this.catalogProductAttributeMediaTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeMediaTypesOperationCompleted);
            }
            this.InvokeAsync("catalogProductAttributeMediaTypes", new object[] {
                        sessionId,
                        setId}, this.catalogProductAttributeMediaTypesOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeMediaTypesOperationCompleted(object arg) {
        }

        /// <summary>
        /// Creates media for a product from a catalogProductAttributeMediaCreateEntity and returns
        /// a string from the result part.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string catalogProductAttributeMediaCreate(string sessionId, string product, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType) {
            // data is the third argument, and the serializer encodes this object as an element of
            // its entity type.
            object[] results = this.Invoke("catalogProductAttributeMediaCreate", new object[] {
                        sessionId,
                        product,
                        data,
                        storeView,
                        productIdentifierType});
            // String cast on a reference type, so a nil result is returned as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of media create, with the entity argument kept in third position.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeMediaCreate(string sessionId, string product, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeMediaCreate", new object[] {
                        sessionId,
                        product,
                        data,
                        storeView,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the create call and returns the string or null.
        /// </summary>
        public string EndcatalogProductAttributeMediaCreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts media create with no userState.
        /// </summary>
        public void catalogProductAttributeMediaCreateAsync(string sessionId, string product, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType) {
            this.catalogProductAttributeMediaCreateAsync(sessionId, product, data, storeView, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style media create. The string result reaches the callback's event arguments.
        /// </summary>
        public void catalogProductAttributeMediaCreateAsync(string sessionId, string product, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType, object userState) {
            if ((this.catalogProductAttributeMediaCreateOperationCompleted == null)) {
                this.catalogProductAttributeMediaCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeMediaCreateOperationCompleted);
            }
            // Argument order must stay: session, product, data, storeView, identifier type.
            this.InvokeAsync("catalogProductAttributeMediaCreate", new object[] {
                        sessionId,
                        product,
                        data,
                        storeView,
                        productIdentifierType}, this.catalogProductAttributeMediaCreateOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeMediaCreateOperationCompleted(object arg) {
        }

        /// <summary>
        /// Updates one media entry chosen by product and file. It reuses the
        /// catalogProductAttributeMediaCreateEntity type for the new data and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductAttributeMediaUpdate(string sessionId, string product, string file, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType) {
            // Six arguments. file comes before data here, unlike the create call where no file is
            // sent.
            object[] results = this.Invoke("catalogProductAttributeMediaUpdate", new object[] {
                        sessionId,
                        product,
                        file,
                        data,
                        storeView,
                        productIdentifierType});
            // The bool unbox requires a boolean result in element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of media update, with all six values in the blocking order.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeMediaUpdate(string sessionId, string product, string file, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeMediaUpdate", new object[] {
                        sessionId,
                        product,
                        file,
                        data,
                        storeView,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes media update. It must be paired with BegincatalogProductAttributeMediaUpdate's
        /// result.
        /// </summary>
        public bool EndcatalogProductAttributeMediaUpdate(System.IAsyncResult asyncResult) {
            return ((bool)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Starts media update with no userState.
        /// </summary>
        public void catalogProductAttributeMediaUpdateAsync(string sessionId, string product, string file, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType) {
            this.catalogProductAttributeMediaUpdateAsync(sessionId, product, file, data, storeView, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style media update, with its own completion delegate field.
        /// </summary>
        public void catalogProductAttributeMediaUpdateAsync(string sessionId, string product, string file, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType, object userState) {
            if ((this.catalogProductAttributeMediaUpdateOperationCompleted == null)) {
                this.catalogProductAttributeMediaUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeMediaUpdateOperationCompleted);
            }
            // Six arguments in the same order as the blocking update.
            this.InvokeAsync("catalogProductAttributeMediaUpdate", new object[] {
                        sessionId,
                        product,
                        file,
                        data,
                        storeView,
                        productIdentifierType}, this.catalogProductAttributeMediaUpdateOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeMediaUpdateOperationCompleted(object arg) {
        }

        /// <summary>
        /// Removes one media entry by product and file. Unlike the other media calls, no storeView
        /// is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductAttributeMediaRemove(string sessionId, string product, string file, string productIdentifierType) {
            // Four arguments: session, product, file, identifier type.
            object[] results = this.Invoke("catalogProductAttributeMediaRemove", new object[] {
                        sessionId,
                        product,
                        file,
                        productIdentifierType});
            // The bool unbox requires a boolean result in element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of media remove.
        /// </summary>
        public System.IAsyncResult BegincatalogProductAttributeMediaRemove(string sessionId, string product, string file, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductAttributeMediaRemove", new object[] {
                        sessionId,
                        product,
                        file,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes media remove with the same bool unbox as the blocking form.
        /// </summary>
        public bool EndcatalogProductAttributeMediaRemove(System.IAsyncResult asyncResult) {
            return ((bool)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Starts media remove with no userState.
        /// </summary>
        public void catalogProductAttributeMediaRemoveAsync(string sessionId, string product, string file, string productIdentifierType) {
            this.catalogProductAttributeMediaRemoveAsync(sessionId, product, file, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style media remove.
        /// </summary>
        public void catalogProductAttributeMediaRemoveAsync(string sessionId, string product, string file, string productIdentifierType, object userState) {
            if ((this.catalogProductAttributeMediaRemoveOperationCompleted == null)) {
                this.catalogProductAttributeMediaRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductAttributeMediaRemoveOperationCompleted);
            }
            this.InvokeAsync("catalogProductAttributeMediaRemove", new object[] {
                        sessionId,
                        product,
                        file,
                        productIdentifierType}, this.catalogProductAttributeMediaRemoveOperationCompleted, userState);
        }
        
        private void OncatalogProductAttributeMediaRemoveOperationCompleted(object arg) {
        }

        /// <summary>
        /// Lists product links of a given type string for one product and returns an array of
        /// catalogProductLinkEntity.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductLinkEntity[] catalogProductLinkList(string sessionId, string type, string product, string productIdentifierType) {
            // type comes before product here. Keeping this order matters because all four are
            // strings and a swap would still compile.
            object[] results = this.Invoke("catalogProductLinkList", new object[] {
                        sessionId,
                        type,
                        product,
                        productIdentifierType});
            // Reference cast, so a nil list gives null.
            return ((catalogProductLinkEntity[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the link list, with the type argument first after the session.
        /// </summary>
        public System.IAsyncResult BegincatalogProductLinkList(string sessionId, string type, string product, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductLinkList", new object[] {
                        sessionId,
                        type,
                        product,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the link list and casts element 0 to the entity array.
        /// </summary>
        public catalogProductLinkEntity[] EndcatalogProductLinkList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((catalogProductLinkEntity[])(results[0]));
        }
        
        /// <summary>
        /// Starts the link list with no userState.
        /// </summary>
        public void catalogProductLinkListAsync(string sessionId, string type, string product, string productIdentifierType) {
            this.catalogProductLinkListAsync(sessionId, type, product, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style link list, following the same lazy delegate pattern.
        /// </summary>
        public void catalogProductLinkListAsync(string sessionId, string type, string product, string productIdentifierType, object userState) {
            if ((this.catalogProductLinkListOperationCompleted == null)) {
                this.catalogProductLinkListOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductLinkListOperationCompleted);
            }
            this.InvokeAsync("catalogProductLinkList", new object[] {
                        sessionId,
                        type,
                        product,
                        productIdentifierType}, this.catalogProductLinkListOperationCompleted, userState);
        }
        
        private void OncatalogProductLinkListOperationCompleted(object arg) {
        }

        /// <summary>
        /// Links linkedProduct to product under the given type, with extra link fields in data, and
        /// returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductLinkAssign(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType) {
            // Six arguments: session, type, product, linkedProduct, data, identifier type. The two
            // product strings must not be swapped.
            object[] results = this.Invoke("catalogProductLinkAssign", new object[] {
                        sessionId,
                        type,
                        product,
                        linkedProduct,
                        data,
                        productIdentifierType});
            // The bool unbox requires a boolean result in element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of link assign, with arguments in the blocking order.
        /// </summary>
        public System.IAsyncResult BegincatalogProductLinkAssign(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductLinkAssign", new object[] {
                        sessionId,
                        type,
                        product,
                        linkedProduct,
                        data,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes link assign. Pass the IAsyncResult from BegincatalogProductLinkAssign.
        /// </summary>
        public bool EndcatalogProductLinkAssign(System.IAsyncResult asyncResult) {
            return ((bool)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Starts link assign with no userState.
        /// </summary>
        public void catalogProductLinkAssignAsync(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType) {
            this.catalogProductLinkAssignAsync(sessionId, type, product, linkedProduct, data, productIdentifierType, null);
        }
        
        /// <summary>
        /// Event-style link assign, using its own cached completion delegate.
        /// </summary>
        public void catalogProductLinkAssignAsync(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType, object userState) {
            if ((this.catalogProductLinkAssignOperationCompleted == null)) {
                this.catalogProductLinkAssignOperationCompleted = new System.Threading.SendOrPostCallback(this.OncatalogProductLinkAssignOperationCompleted);
            }
            this.InvokeAsync("catalogProductLinkAssign", new object[] {
                        sessionId,
                        type,
                        product,
                        linkedProduct,
                        data,
                        productIdentifierType}, this.catalogProductLinkAssignOperationCompleted, userState);
        }
        
        private void OncatalogProductLinkAssignOperationCompleted(object arg) {
        }

        /// <summary>
        /// Same parameter shape as catalogProductLinkAssign but names a different remote operation.
        /// It changes an existing link's data and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool catalogProductLinkUpdate(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType) {
            // The argument order is identical to link assign, so only the operation name string
            // tells the two calls apart.
            object[] results = this.Invoke("catalogProductLinkUpdate", new object[] {
                        sessionId,
                        type,
                        product,
                        linkedProduct,
                        data,
                        productIdentifierType});
            // The bool unbox requires a boolean result in element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of link update with the six data arguments.
        /// </summary>
        public System.IAsyncResult BegincatalogProductLinkUpdate(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("catalogProductLinkUpdate", new object[] {
                        sessionId,
                        type,
                        product,
                        linkedProduct,
                        data,
                        productIdentifierType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes link update. Pair it with BegincatalogProductLinkUpdate's IAsyncResult.
        /// </summary>
        public bool EndcatalogProductLinkUpdate(System.IAsyncResult asyncResult) {
            return ((bool)(this.EndInvoke(asyncResult)[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that also takes userState, passing null.
        /// </summary>
        public void catalogProductLinkUpdateAsync(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType) {
            this.catalogProductLinkUpdateAsync(sessionId, type, product, linkedProduct, data, productIdentifierType, null);
        }
    }
}
