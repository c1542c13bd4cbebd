#pragma warning disable 1591

namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// NoInlining stops the JIT from folding this method into its caller, so it keeps its own
        /// stack frame. The method ignores every argument. The callback is never invoked and
        /// asyncState is not stored, so a caller that waits for the callback gets no signal from
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartOrder(string sessionId, int quoteId, string storeId, string[] licenses, System.AsyncCallback callback, object asyncState) {
			// default(IAsyncResult) is null because IAsyncResult is an interface. A caller that
			// reads IsCompleted or AsyncWaitHandle on this value throws NullReferenceException.
			return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Accepts any asyncResult, including the null returned by BeginshoppingCartOrder, and
        /// never inspects it. Nothing links this call to an earlier Begin call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string EndshoppingCartOrder(System.IAsyncResult asyncResult) {
			// Always yields a null string. A caller that formats or parses the result, for example
			// with int.Parse, must test for null first, or it throws.
			return default(string);
        }
        
        /// <summary>
        /// The four-argument overload has an empty body. It starts no work, raises no event and
        /// does not hand off to the userState overload below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartOrderAsync(string sessionId, int quoteId, string storeId, string[] licenses) {
		}
        
        /// <summary>
        /// userState is accepted but not kept anywhere. No later callback could carry it back, so
        /// it cannot be used to match results to requests.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartOrderAsync(string sessionId, int quoteId, string storeId, string[] licenses, object userState) {
        }
        
        /// <summary>
        /// The arg parameter is never read. The method changes no field and raises no event, so
        /// calling it with any value, including null, has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartOrderOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// SoapRpcMethodAttribute sets the SOAPAction string and the XML namespaces of the request
        /// and response elements. The return attribute names the returned element "result". The
        /// method body does not read any of this mapping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public shoppingCartTotalsEntity[] shoppingCartTotals(string sessionId, int quoteId, string storeId) {
			// Returns a null array, not an empty one. With totals = shoppingCartTotals("s", 1,
			// "0"), both totals.Length and foreach over totals throw NullReferenceException, so
			// callers must check for null before they enumerate.
			return default(shoppingCartTotalsEntity[]);
        }
        
        /// <summary>
        /// Takes the same three inputs as shoppingCartTotals plus callback and asyncState, and
        /// ignores all of them. The callback is not called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartTotals(string sessionId, int quoteId, string storeId, System.AsyncCallback callback, object asyncState) {
			// Returns null whatever the arguments are. The value passed on to
			// EndshoppingCartTotals is therefore null in every case.
			return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Does not cast or check asyncResult, so passing null, or a result from an unrelated Begin
        /// method, does not throw here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public shoppingCartTotalsEntity[] EndshoppingCartTotals(System.IAsyncResult asyncResult) {
			// Like the synchronous form, this returns a null array. Code that switches between the
			// blocking and Begin/End forms sees the same null either way.
			return default(shoppingCartTotalsEntity[]);
        }
        
        /// <summary>
        /// The body is empty, so no work is queued and no completion event follows. Code waiting on
        /// such an event is never notified by this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartTotalsAsync(string sessionId, int quoteId, string storeId) {
        }
        
        /// <summary>
        /// userState is dropped on entry. This overload does not call the shorter one, and the
        /// shorter one does not call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartTotalsAsync(string sessionId, int quoteId, string storeId, object userState) {
		}
        
        /// <summary>
        /// Performs no action with arg. Any value can be passed without an exception or a side
        /// effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartTotalsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Uses the same SOAPAction and namespaces as the other cart operations. Only the operation
        /// name, taken from the method name, and the parameter list set the calls apart in the
        /// declared mapping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public shoppingCartLicenseEntity[] shoppingCartLicense(string sessionId, int quoteId, string storeId) {
			// Yields a null shoppingCartLicenseEntity array for every quoteId, including 0 or
			// negative ids, because no argument is checked.
			return default(shoppingCartLicenseEntity[]);
        }
        
        /// <summary>
        /// Ignores sessionId, quoteId, storeId, callback and asyncState, and returns at once
        /// without starting background work.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartLicense(string sessionId, int quoteId, string storeId, System.AsyncCallback callback, object asyncState) {
			// Null is returned here, so callers cannot block on a wait handle for this call.
			return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// The asyncResult argument is unused. Calling this method without a preceding Begin call
        /// gives the same outcome.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public shoppingCartLicenseEntity[] EndshoppingCartLicense(System.IAsyncResult asyncResult) {
			// Returns a null array, matching shoppingCartLicense, so the same null check is needed
			// before enumeration.
			return default(shoppingCartLicenseEntity[]);
        }
        
        /// <summary>
        /// The empty body means no license data is fetched and no completion is reported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartLicenseAsync(string sessionId, int quoteId, string storeId) {
        }
        
        /// <summary>
        /// Extends the previous overload with userState, which is not stored. The body is empty as
        /// well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartLicenseAsync(string sessionId, int quoteId, string storeId, object userState) {
        }
        
        /// <summary>
        /// Takes arg and does nothing with it. No field of the client is read or changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartLicenseOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The same SoapRpcMethodAttribute mapping applies. The products array is declared as a
        /// parameter, but the method body never reads it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartProductAdd(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId) {
			// Returns true for any input. For example, products = null, quoteId = -1 and storeId =
			// null still give true, so the result does not tell whether products were added.
			return true;
        }
        
        /// <summary>
        /// Unlike the array-returning Begin methods above, this one takes a product array, but
        /// neither the array nor the callback is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartProductAdd(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId, System.AsyncCallback callback, object asyncState) {
            // Returns a null IAsyncResult, so a caller cannot poll IsCompleted or wait on a handle
            // for this operation.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns true without reading asyncResult, which matches the fixed result of
        /// shoppingCartProductAdd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartProductAdd(System.IAsyncResult asyncResult) {
			// A true result here does not depend on any earlier Begin call. Even End with a null
			// argument yields true.
			return true;
        }
        
        /// <summary>
        /// No product data leaves this method, and no completion event is raised for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductAddAsync(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId) {
        }
        
        /// <summary>
        /// Passing userState changes nothing, because the value is not kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductAddAsync(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId, object userState) {
        }
        
        /// <summary>
        /// The arg parameter is ignored, and the handler neither raises an event nor updates any
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartProductAddOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Declared with the same SOAPAction and namespaces as shoppingCartProductAdd, and it takes
        /// the same four parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartProductUpdate(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId) {
			// Always true, whether products is empty, null or holds duplicate entries. Callers
			// cannot use the result to find out which products were updated.
			return true;
        }
        
        /// <summary>
        /// All six parameters are ignored. The callback is not called, so no continuation runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartProductUpdate(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId, System.AsyncCallback callback, object asyncState) {
            // Null is returned, as in every Begin method in this class.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns true and never looks at asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartProductUpdate(System.IAsyncResult asyncResult) {
			// The fixed true mirrors shoppingCartProductUpdate, so the blocking and Begin/End
			// forms agree.
			return true;
        }
        
        /// <summary>
        /// The body is empty, so no update is started and no event fires.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductUpdateAsync(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId) {
        }
        
        /// <summary>
        /// userState is discarded, and the body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductUpdateAsync(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId, object userState) {
        }
        
        /// <summary>
        /// Does nothing with arg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartProductUpdateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Shares the parameter list of the add and update operations, so a products array built
        /// for one can be passed to this one with no change of type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartProductRemove(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId) {
			// Returns true even when products is null or names items that are not in the cart,
			// since nothing is checked.
			return true;
        }
        
        /// <summary>
        /// Ignores its arguments and does not invoke the callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartProductRemove(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult is null.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// asyncResult is not read. The result is true for any input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartProductRemove(System.IAsyncResult asyncResult) {
			// Matches the constant true of shoppingCartProductRemove.
			return true;
        }
        
        /// <summary>
        /// Starts nothing and raises nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductRemoveAsync(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId) {
        }
        
        /// <summary>
        /// Drops userState. The body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductRemoveAsync(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId, object userState) {
        }
        
        /// <summary>
        /// The handler ignores arg and has no side effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartProductRemoveOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns catalogProductEntity elements, not shoppingCartProductEntity, under the same
        /// SOAP mapping as the other cart calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogProductEntity[] shoppingCartProductList(string sessionId, int quoteId, string storeId) {
			// Gives back a null array for every quote, so an empty cart and any other cart look
			// the same to callers: both get null.
			return default(catalogProductEntity[]);
        }
        
        /// <summary>
        /// Returns at once without reading sessionId, quoteId or storeId, and does not invoke the
        /// callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartProductList(string sessionId, int quoteId, string storeId, System.AsyncCallback callback, object asyncState) {
			// The result is null, so no wait handle is available.
			return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Accepts any asyncResult without checking its type or origin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public catalogProductEntity[] EndshoppingCartProductList(System.IAsyncResult asyncResult) {
			// Null array, the same as the synchronous shoppingCartProductList.
			return default(catalogProductEntity[]);
        }
        
        /// <summary>
        /// No product list is requested and no event is raised.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductListAsync(string sessionId, int quoteId, string storeId) {
        }
        
        /// <summary>
        /// userState is not retained. The body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductListAsync(string sessionId, int quoteId, string storeId, object userState) {
        }
        
        /// <summary>
        /// Makes no use of arg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartProductListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes the same products and storeId parameters as the add, update and remove calls,
        /// under the shared SOAPAction and namespaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartProductMoveToCustomerQuote(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId) {
			// Always returns true, so callers cannot tell from the result whether any product was
			// moved.
			return true;
        }
        
        /// <summary>
        /// Ignores every parameter and does not call the callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartProductMoveToCustomerQuote(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId, System.AsyncCallback callback, object asyncState) {
            // Returns null.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns true without reading asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartProductMoveToCustomerQuote(System.IAsyncResult asyncResult) {
			// The constant true matches shoppingCartProductMoveToCustomerQuote.
			return true;
        }
        
        /// <summary>
        /// The empty body performs no move and reports no completion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductMoveToCustomerQuoteAsync(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId) {
        }
        
        /// <summary>
        /// userState is dropped, as in the other Async overloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartProductMoveToCustomerQuoteAsync(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId, object userState) {
        }
        
        /// <summary>
        /// arg is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartProductMoveToCustomerQuoteOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes a single shoppingCartCustomerEntity rather than an array. The customer value is
        /// never read, so null is accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartCustomerSet(string sessionId, int quoteId, shoppingCartCustomerEntity customer, string storeId) {
			// Returns true for any customer, including null.
			return true;
        }
        
        /// <summary>
        /// All inputs are ignored and the callback is not invoked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartCustomerSet(string sessionId, int quoteId, shoppingCartCustomerEntity customer, string storeId, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned is null.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns true and does not inspect asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartCustomerSet(System.IAsyncResult asyncResult) {
			// Agrees with the fixed result of shoppingCartCustomerSet.
			return true;
        }
        
        /// <summary>
        /// Does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartCustomerSetAsync(string sessionId, int quoteId, shoppingCartCustomerEntity customer, string storeId) {
        }
        
        /// <summary>
        /// userState is accepted and then ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartCustomerSetAsync(string sessionId, int quoteId, shoppingCartCustomerEntity customer, string storeId, object userState) {
        }
        
        /// <summary>
        /// Has no effect for any arg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartCustomerSetOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The parameter named customer is an array of shoppingCartCustomerAddressEntity here,
        /// unlike the single entity taken by shoppingCartCustomerSet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartCustomerAddresses(string sessionId, int quoteId, shoppingCartCustomerAddressEntity[] customer, string storeId) {
			// Returns true even for an empty or null address array, because the array is never
			// read.
			return true;
        }
        
        /// <summary>
        /// Ignores the address array and the other arguments, and does not call the callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartCustomerAddresses(string sessionId, int quoteId, shoppingCartCustomerAddressEntity[] customer, string storeId, System.AsyncCallback callback, object asyncState) {
            // Returns null.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// asyncResult is unused, and the result is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartCustomerAddresses(System.IAsyncResult asyncResult) {
			// Matches shoppingCartCustomerAddresses.
			return true;
        }
        
        /// <summary>
        /// No addresses are sent and no event is raised.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartCustomerAddressesAsync(string sessionId, int quoteId, shoppingCartCustomerAddressEntity[] customer, string storeId) {
        }
        
        /// <summary>
        /// userState is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartCustomerAddressesAsync(string sessionId, int quoteId, shoppingCartCustomerAddressEntity[] customer, string storeId, object userState) {
        }
        
        /// <summary>
        /// Ignores arg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartCustomerAddressesOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// method is a plain string here, while shoppingCartPaymentMethod takes an entity. Neither
        /// value is read by its method body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartShippingMethod(string sessionId, int quoteId, string method, string storeId) {
			// Returns true for any method string, including null or an empty string.
			return true;
        }
        
        /// <summary>
        /// Ignores all arguments and does not invoke the callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartShippingMethod(string sessionId, int quoteId, string method, string storeId, System.AsyncCallback callback, object asyncState) {
            // Returns null.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns true without reading asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartShippingMethod(System.IAsyncResult asyncResult) {
			// Consistent with shoppingCartShippingMethod.
			return true;
        }
        
        /// <summary>
        /// The body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartShippingMethodAsync(string sessionId, int quoteId, string method, string storeId) {
        }
        
        /// <summary>
        /// userState is not stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartShippingMethodAsync(string sessionId, int quoteId, string method, string storeId, object userState) {
        }
        
        /// <summary>
        /// arg is not used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartShippingMethodOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns shoppingCartShippingMethodEntity elements, the same element type that
        /// shoppingCartShippingMethod's string choice would come from. The body never produces any
        /// of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public shoppingCartShippingMethodEntity[] shoppingCartShippingList(string sessionId, int quoteId, string storeId) {
			// Null array for every quote, so callers must handle null before they list shipping
			// options.
			return default(shoppingCartShippingMethodEntity[]);
        }
        
        /// <summary>
        /// Returns at once, ignoring its inputs and the callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartShippingList(string sessionId, int quoteId, string storeId, System.AsyncCallback callback, object asyncState) {
			// Null is returned.
			return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Does not read asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public shoppingCartShippingMethodEntity[] EndshoppingCartShippingList(System.IAsyncResult asyncResult) {
			// Returns a null array, matching shoppingCartShippingList.
			return default(shoppingCartShippingMethodEntity[]);
        }
        
        /// <summary>
        /// Starts nothing and raises no event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartShippingListAsync(string sessionId, int quoteId, string storeId) {
        }
        
        /// <summary>
        /// Drops userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartShippingListAsync(string sessionId, int quoteId, string storeId, object userState) {
        }
        
        /// <summary>
        /// Ignores arg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartShippingListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes a shoppingCartPaymentMethodEntity, which the body never reads, so null is
        /// accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartPaymentMethod(string sessionId, int quoteId, shoppingCartPaymentMethodEntity method, string storeId) {
			// Returns true for any payment entity.
			return true;
        }
        
        /// <summary>
        /// Ignores all arguments and does not call the callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartPaymentMethod(string sessionId, int quoteId, shoppingCartPaymentMethodEntity method, string storeId, System.AsyncCallback callback, object asyncState) {
            // Returns null.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns true without reading asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartPaymentMethod(System.IAsyncResult asyncResult) {
			// Matches shoppingCartPaymentMethod.
			return true;
        }
        
        /// <summary>
        /// The body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartPaymentMethodAsync(string sessionId, int quoteId, shoppingCartPaymentMethodEntity method, string storeId) {
        }
        
        /// <summary>
        /// userState is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartPaymentMethodAsync(string sessionId, int quoteId, shoppingCartPaymentMethodEntity method, string storeId, object userState) {
        }
        
        /// <summary>
        /// Has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartPaymentMethodOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The return type is a single shoppingCartPaymentMethodResponseEntityArray object, not a
        /// C# array, so the default below depends on how that type is declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public shoppingCartPaymentMethodResponseEntityArray shoppingCartPaymentList(string sessionId, int quoteId, string storeId) {
			// Returns default of shoppingCartPaymentMethodResponseEntityArray. That is null if the
			// type is a class, or a zeroed value if it is a struct.
			return default(shoppingCartPaymentMethodResponseEntityArray);
        }
        
        /// <summary>
        /// Ignores its arguments and the callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartPaymentList(string sessionId, int quoteId, string storeId, System.AsyncCallback callback, object asyncState) {
			// Returns null.
			return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Does not read asyncResult, and returns the same default value as
        /// shoppingCartPaymentList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public shoppingCartPaymentMethodResponseEntityArray EndshoppingCartPaymentList(System.IAsyncResult asyncResult) {
			// The same default as the synchronous form, whatever the declaration of that type
			// makes it.
			return default(shoppingCartPaymentMethodResponseEntityArray);
        }
        
        /// <summary>
        /// No payment list is requested.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartPaymentListAsync(string sessionId, int quoteId, string storeId) {
        }
        
        /// <summary>
        /// userState is not kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartPaymentListAsync(string sessionId, int quoteId, string storeId, object userState) {
        }
        
        /// <summary>
        /// arg is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartPaymentListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// couponCode is an ordinary string parameter under the shared SOAP mapping. The body never
        /// validates or reads it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool shoppingCartCouponAdd(string sessionId, int quoteId, string couponCode, string storeId) {
			// Returns true for any code, including an empty string or null, so the result does not
			// show whether a coupon was applied.
			return true;
        }
        
        /// <summary>
        /// Ignores the coupon code and the callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.IAsyncResult BeginshoppingCartCouponAdd(string sessionId, int quoteId, string couponCode, string storeId, System.AsyncCallback callback, object asyncState) {
            // Returns null.
            return default(System.IAsyncResult);
        }
        
        /// <summary>
        /// Returns true without reading asyncResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EndshoppingCartCouponAdd(System.IAsyncResult asyncResult) {
			// Matches shoppingCartCouponAdd.
			return true;
        }
        
        /// <summary>
        /// The body is empty, so no coupon is submitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartCouponAddAsync(string sessionId, int quoteId, string couponCode, string storeId) {
        }
        
        /// <summary>
        /// userState is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void shoppingCartCouponAddAsync(string sessionId, int quoteId, string couponCode, string storeId, object userState) {
        }
        
        /// <summary>
        /// Like every completion handler in this class, it ignores arg and raises no event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnshoppingCartCouponAddOperationCompleted(object arg) {
        }
    }
}

#pragma warning restore 1591
