/*
 * Wraps the store's order, shipment and invoice SOAP calls over HTTP, and offers each call in up
 * to three forms built on the base protocol class. The blocking form passes its arguments, in
 * parameter order, to Invoke under its own method name and casts the first returned element to its
 * result type. The Begin/End pair does the same through BeginInvoke and EndInvoke for callers that
 * hold an IAsyncResult. The ...Async overloads start InvokeAsync with a callback delegate cached
 * in a per-operation field. That callback then raises the operation's Completed event with the
 * results, error, cancel flag and user state.
 */
namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts salesOrderList with no user state, so the Completed event reports a null
        /// UserState and handlers cannot use it to tell apart overlapping list calls.
        /// </summary>
        public void salesOrderListAsync(string sessionId, filters filters) {
            this.salesOrderListAsync(sessionId, filters, null);
        }
        
        /// <summary>
        /// The completion delegate is created on the first call and kept in its field, so every
        /// later call reuses one delegate instead of allocating a new one. InvokeAsync returns at
        /// once, and the outcome arrives through that delegate.
        /// </summary>
        public void salesOrderListAsync(string sessionId, filters filters, object userState) {
            if ((this.salesOrderListOperationCompleted == null)) {
                this.salesOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderListOperationCompleted);
            }
            // The argument array must follow the SOAP method's parameter order (session id first,
            // then the filter object), because the arguments are bound by position and not by
            // name.
            this.InvokeAsync("salesOrderList", new object[] {
                        sessionId,
                        filters}, this.salesOrderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of InvokeAsync; arg is the InvokeCompletedEventArgs the base class
        /// built. When no handler is attached to salesOrderListCompleted, the result and any error
        /// are dropped without notice.
        /// </summary>
        private void OnsalesOrderListOperationCompleted(object arg) {
            if ((this.salesOrderListCompleted != null)) {
                // The cast relies on InvokeAsync always handing its callback an
                // InvokeCompletedEventArgs; any other argument type would make this line throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error and Cancelled are passed through unchanged to the typed args. A
                // handler should check Error and Cancelled before reading the result, because the
                // result is only meaningful when both show success.
                this.salesOrderListCompleted(this, new salesOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC-style binding: the first argument becomes the SOAPAction header, both the request
        /// and response elements use the urn:Magento namespace, and the return attribute below
        /// names the response element "result".
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public salesOrderEntity salesOrderInfo(string sessionId, string orderIncrementId) {
            // Invoke finds this method's SOAP metadata through the string name, so the string must
            // stay identical to the C# method name. Renaming one without the other breaks the
            // call. A SOAP fault comes back as an exception thrown from here, not as a return
            // value.
            object[] results = this.Invoke("salesOrderInfo", new object[] {
                        sessionId,
                        orderIncrementId});
            // Only the first slot of the results array is read; the cast assumes the response
            // element was decoded as a salesOrderEntity.
            return ((salesOrderEntity)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request as salesOrderInfo without blocking. callback runs when the
        /// response arrives, and asyncState is exposed on the returned handle for the caller to
        /// match calls.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderInfo(string sessionId, string orderIncrementId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderInfo", new object[] {
                        sessionId,
                        orderIncrementId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the handle returned by BeginsalesOrderInfo. EndInvoke waits if the
        /// response has not yet arrived and rethrows any failure from the call, so errors show up
        /// here rather than in Begin.
        /// </summary>
        public salesOrderEntity EndsalesOrderInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((salesOrderEntity)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards to the three-argument version with a null user state.
        /// </summary>
        public void salesOrderInfoAsync(string sessionId, string orderIncrementId) {
            this.salesOrderInfoAsync(sessionId, orderIncrementId, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the list call. Here the request carries the order
        /// increment id, and the completed event delivers the order entity.
        /// </summary>
        public void salesOrderInfoAsync(string sessionId, string orderIncrementId, object userState) {
            if ((this.salesOrderInfoOperationCompleted == null)) {
                this.salesOrderInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderInfoOperationCompleted);
            }
            // The order increment id goes second, after the session id, to match the declared
            // parameter order of salesOrderInfo.
            this.InvokeAsync("salesOrderInfo", new object[] {
                        sessionId,
                        orderIncrementId}, this.salesOrderInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on completion of salesOrderInfoAsync; without a subscriber to
        /// salesOrderInfoCompleted, nothing observes the outcome.
        /// </summary>
        private void OnsalesOrderInfoOperationCompleted(object arg) {
            if ((this.salesOrderInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in salesOrderInfoCompletedEventArgs so handlers read a
                // typed order instead of indexing an object array.
                this.salesOrderInfoCompleted(this, new salesOrderInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is named "result" and is decoded as a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderAddComment(string sessionId, string orderIncrementId, string status, string comment, string notify) {
            // Five arguments in fixed order: session, order increment id, status, comment, notify.
            // Swapping status and comment would compile, since both are strings, but would send
            // the wrong values.
            object[] results = this.Invoke("salesOrderAddComment", new object[] {
                        sessionId,
                        orderIncrementId,
                        status,
                        comment,
                        notify});
            // Unboxes the first result to bool; the cast expects the response element to have been
            // decoded as a boolean.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of salesOrderAddComment; the same five strings are sent, in the same
        /// order, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderAddComment(string sessionId, string orderIncrementId, string status, string comment, string notify, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderAddComment", new object[] {
                        sessionId,
                        orderIncrementId,
                        status,
                        comment,
                        notify}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginsalesOrderAddComment; it blocks until that call ends and returns the
        /// same boolean the blocking form would.
        /// </summary>
        public bool EndsalesOrderAddComment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the six-argument overload with userState set to null.
        /// </summary>
        public void salesOrderAddCommentAsync(string sessionId, string orderIncrementId, string status, string comment, string notify) {
            this.salesOrderAddCommentAsync(sessionId, orderIncrementId, status, comment, notify, null);
        }
        
        /// <summary>
        /// The delegate field is checked and filled before InvokeAsync, so the callback reference
        /// passed in is never null.
        /// </summary>
        public void salesOrderAddCommentAsync(string sessionId, string orderIncrementId, string status, string comment, string notify, object userState) {
            if ((this.salesOrderAddCommentOperationCompleted == null)) {
                this.salesOrderAddCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderAddCommentOperationCompleted);
            }
            // Same positional order as the blocking call, so both forms send an identical request
            // body.
            this.InvokeAsync("salesOrderAddComment", new object[] {
                        sessionId,
                        orderIncrementId,
                        status,
                        comment,
                        notify}, this.salesOrderAddCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion notice into the salesOrderAddCommentCompleted event,
        /// if anyone is listening.
        /// </summary>
        private void OnsalesOrderAddCommentOperationCompleted(object arg) {
            if ((this.salesOrderAddCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the boolean result, which is only valid when Error is null
                // and Cancelled is false.
                this.salesOrderAddCommentCompleted(this, new salesOrderAddCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Hold takes just the session and the order increment id and returns a boolean decoded
        /// from the "result" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderHold(string sessionId, string orderIncrementId) {
            // The name string "salesOrderHold" must match this method's name for Invoke to find
            // its SOAP attributes.
            object[] results = this.Invoke("salesOrderHold", new object[] {
                        sessionId,
                        orderIncrementId});
            // Unboxes the boolean from the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the hold request and returns right away; use EndsalesOrderHold with the returned
        /// handle to collect the answer.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderHold(string sessionId, string orderIncrementId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderHold", new object[] {
                        sessionId,
                        orderIncrementId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the hold request started by BeginsalesOrderHold and rethrows any error raised
        /// during it.
        /// </summary>
        public bool EndsalesOrderHold(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state; it delegates to the three-argument form.
        /// </summary>
        public void salesOrderHoldAsync(string sessionId, string orderIncrementId) {
            this.salesOrderHoldAsync(sessionId, orderIncrementId, null);
        }
        
        /// <summary>
        /// Creates the hold completion delegate once, then queues the request through InvokeAsync.
        /// </summary>
        public void salesOrderHoldAsync(string sessionId, string orderIncrementId, object userState) {
            if ((this.salesOrderHoldOperationCompleted == null)) {
                this.salesOrderHoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderHoldOperationCompleted);
            }
            this.InvokeAsync("salesOrderHold", new object[] {
                        sessionId,
                        orderIncrementId}, this.salesOrderHoldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the end of an asynchronous hold through salesOrderHoldCompleted; if no handler
        /// is attached, the outcome is discarded.
        /// </summary>
        private void OnsalesOrderHoldOperationCompleted(object arg) {
            if ((this.salesOrderHoldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState all come from the same
                // InvokeCompletedEventArgs instance.
                this.salesOrderHoldCompleted(this, new salesOrderHoldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unhold mirrors hold: same two inputs, a boolean result and the same SOAP binding
        /// settings.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderUnhold(string sessionId, string orderIncrementId) {
            // Passes the session id and order increment id in declared order to the
            // "salesOrderUnhold" operation.
            object[] results = this.Invoke("salesOrderUnhold", new object[] {
                        sessionId,
                        orderIncrementId});
            // The boolean is the first and only element read from the response.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// APM start for unhold; callback and asyncState are passed straight to BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderUnhold(string sessionId, string orderIncrementId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderUnhold", new object[] {
                        sessionId,
                        orderIncrementId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an unhold started by BeginsalesOrderUnhold; calling it with a handle from a
        /// different Begin method is not supported by this pairing.
        /// </summary>
        public bool EndsalesOrderUnhold(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the overload that takes a user state, using null.
        /// </summary>
        public void salesOrderUnholdAsync(string sessionId, string orderIncrementId) {
            this.salesOrderUnholdAsync(sessionId, orderIncrementId, null);
        }
        
        /// <summary>
        /// The unhold delegate is cached in its own field, separate from the hold delegate, so each
        /// operation's events stay distinct.
        /// </summary>
        public void salesOrderUnholdAsync(string sessionId, string orderIncrementId, object userState) {
            if ((this.salesOrderUnholdOperationCompleted == null)) {
                this.salesOrderUnholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderUnholdOperationCompleted);
            }
            this.InvokeAsync("salesOrderUnhold", new object[] {
                        sessionId,
                        orderIncrementId}, this.salesOrderUnholdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished unhold call into the salesOrderUnholdCompleted event.
        /// </summary>
        private void OnsalesOrderUnholdOperationCompleted(object arg) {
            if ((this.salesOrderUnholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the unhold boolean together with any error and the cancel flag.
                this.salesOrderUnholdCompleted(this, new salesOrderUnholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Cancel takes the same two inputs as hold and unhold and returns a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderCancel(string sessionId, string orderIncrementId) {
            // A fault reported by the service is thrown from Invoke, so the boolean below is
            // reached only when the call succeeds.
            object[] results = this.Invoke("salesOrderCancel", new object[] {
                        sessionId,
                        orderIncrementId});
            // Reads the boolean outcome from the first result element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begins a cancel request; the caller owns the returned handle and must pass it to
        /// EndsalesOrderCancel.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderCancel(string sessionId, string orderIncrementId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderCancel", new object[] {
                        sessionId,
                        orderIncrementId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the cancel request finishes and returns its boolean; a failure is rethrown
        /// here.
        /// </summary>
        public bool EndsalesOrderCancel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null user state.
        /// </summary>
        public void salesOrderCancelAsync(string sessionId, string orderIncrementId) {
            this.salesOrderCancelAsync(sessionId, orderIncrementId, null);
        }
        
        /// <summary>
        /// Builds the cancel completion delegate on first use, then starts the request without
        /// blocking.
        /// </summary>
        public void salesOrderCancelAsync(string sessionId, string orderIncrementId, object userState) {
            if ((this.salesOrderCancelOperationCompleted == null)) {
                this.salesOrderCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderCancelOperationCompleted);
            }
            this.InvokeAsync("salesOrderCancel", new object[] {
                        sessionId,
                        orderIncrementId}, this.salesOrderCancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires salesOrderCancelCompleted when the asynchronous cancel ends; with no subscriber,
        /// nothing is reported.
        /// </summary>
        private void OnsalesOrderCancelOperationCompleted(object arg) {
            if ((this.salesOrderCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the boolean result only as a value to read after checking
                // Error and Cancelled.
                this.salesOrderCancelCompleted(this, new salesOrderCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shipment listing takes a filter object and returns an array of shipment entities from
        /// the "result" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public salesOrderShipmentEntity[] salesOrderShipmentList(string sessionId, filters filters) {
            // The session id and filters are sent positionally, the same as in the order list
            // call.
            object[] results = this.Invoke("salesOrderShipmentList", new object[] {
                        sessionId,
                        filters});
            // Casts the first slot to salesOrderShipmentEntity[]; the cast assumes the element was
            // decoded as that array type.
            return ((salesOrderShipmentEntity[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking shipment list; pair it with EndsalesOrderShipmentList.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderShipmentList(string sessionId, filters filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderShipmentList", new object[] {
                        sessionId,
                        filters}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the shipment array once the request started by BeginsalesOrderShipmentList
        /// completes, or rethrows its error.
        /// </summary>
        public salesOrderShipmentEntity[] EndsalesOrderShipmentList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((salesOrderShipmentEntity[])(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state that delegates with null.
        /// </summary>
        public void salesOrderShipmentListAsync(string sessionId, filters filters) {
            this.salesOrderShipmentListAsync(sessionId, filters, null);
        }
        
        /// <summary>
        /// Caches the shipment-list delegate, then starts the request on InvokeAsync.
        /// </summary>
        public void salesOrderShipmentListAsync(string sessionId, filters filters, object userState) {
            if ((this.salesOrderShipmentListOperationCompleted == null)) {
                this.salesOrderShipmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderShipmentListOperationCompleted);
            }
            this.InvokeAsync("salesOrderShipmentList", new object[] {
                        sessionId,
                        filters}, this.salesOrderShipmentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps completion of the asynchronous shipment list onto salesOrderShipmentListCompleted.
        /// </summary>
        private void OnsalesOrderShipmentListOperationCompleted(object arg) {
            if ((this.salesOrderShipmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array is carried inside the typed event args together with the error and
                // cancel status.
                this.salesOrderShipmentListCompleted(this, new salesOrderShipmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one shipment by its shipment increment id, which is a different key from the
        /// order increment id used by the order calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public salesOrderShipmentEntity salesOrderShipmentInfo(string sessionId, string shipmentIncrementId) {
            // Sends the session id and shipment increment id to "salesOrderShipmentInfo" in that
            // order.
            object[] results = this.Invoke("salesOrderShipmentInfo", new object[] {
                        sessionId,
                        shipmentIncrementId});
            // The single returned shipment entity sits in the first result element.
            return ((salesOrderShipmentEntity)(results[0]));
        }
        
        /// <summary>
        /// APM start for the shipment lookup; asyncState travels with the returned handle.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderShipmentInfo(string sessionId, string shipmentIncrementId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderShipmentInfo", new object[] {
                        sessionId,
                        shipmentIncrementId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup begun by BeginsalesOrderShipmentInfo and returns the shipment, or
        /// rethrows the call's failure.
        /// </summary>
        public salesOrderShipmentEntity EndsalesOrderShipmentInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((salesOrderShipmentEntity)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument shipment lookup with a null user state.
        /// </summary>
        public void salesOrderShipmentInfoAsync(string sessionId, string shipmentIncrementId) {
            this.salesOrderShipmentInfoAsync(sessionId, shipmentIncrementId, null);
        }
        
        /// <summary>
        /// Sets up the shipment-info delegate once and queues the request.
        /// </summary>
        public void salesOrderShipmentInfoAsync(string sessionId, string shipmentIncrementId, object userState) {
            if ((this.salesOrderShipmentInfoOperationCompleted == null)) {
                this.salesOrderShipmentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderShipmentInfoOperationCompleted);
            }
            this.InvokeAsync("salesOrderShipmentInfo", new object[] {
                        sessionId,
                        shipmentIncrementId}, this.salesOrderShipmentInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises salesOrderShipmentInfoCompleted when the asynchronous lookup ends, if a handler
        /// is attached.
        /// </summary>
        private void OnsalesOrderShipmentInfoOperationCompleted(object arg) {
            if ((this.salesOrderShipmentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packages the lookup's results and status into
                // salesOrderShipmentInfoCompletedEventArgs.
                this.salesOrderShipmentInfoCompleted(this, new salesOrderShipmentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the return element is named "shipmentIncrementId" instead of "result", so the
        /// response is matched by that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("shipmentIncrementId")]
        public string salesOrderShipmentCreate(string sessionId, string orderIncrementId, orderItemIdQty[] itemsQty, string comment, int email, int includeComment) {
            // Six arguments in declared order; itemsQty is an array of orderItemIdQty entries sent
            // as a single parameter.
            object[] results = this.Invoke("salesOrderShipmentCreate", new object[] {
                        sessionId,
                        orderIncrementId,
                        itemsQty,
                        comment,
                        email,
                        includeComment});
            // Casts the first result to string, which is the new shipment's increment id.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking shipment creation with the same six inputs, followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderShipmentCreate(string sessionId, string orderIncrementId, orderItemIdQty[] itemsQty, string comment, int email, int includeComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderShipmentCreate", new object[] {
                        sessionId,
                        orderIncrementId,
                        itemsQty,
                        comment,
                        email,
                        includeComment}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the new shipment increment id once the request from
        /// BeginsalesOrderShipmentCreate finishes.
        /// </summary>
        public string EndsalesOrderShipmentCreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that omits the user state and delegates with null.
        /// </summary>
        public void salesOrderShipmentCreateAsync(string sessionId, string orderIncrementId, orderItemIdQty[] itemsQty, string comment, int email, int includeComment) {
            this.salesOrderShipmentCreateAsync(sessionId, orderIncrementId, itemsQty, comment, email, includeComment, null);
        }
        
        /// <summary>
        /// Caches the create delegate, then starts the request with all six inputs in the same
        /// order as the blocking form.
        /// </summary>
        public void salesOrderShipmentCreateAsync(string sessionId, string orderIncrementId, orderItemIdQty[] itemsQty, string comment, int email, int includeComment, object userState) {
            if ((this.salesOrderShipmentCreateOperationCompleted == null)) {
                this.salesOrderShipmentCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderShipmentCreateOperationCompleted);
            }
            this.InvokeAsync("salesOrderShipmentCreate", new object[] {
                        sessionId,
                        orderIncrementId,
                        itemsQty,
                        comment,
                        email,
                        includeComment}, this.salesOrderShipmentCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Signals the end of an asynchronous shipment creation through
        /// salesOrderShipmentCreateCompleted.
        /// </summary>
        private void OnsalesOrderShipmentCreateOperationCompleted(object arg) {
            if ((this.salesOrderShipmentCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new shipment id is carried in the typed args, and it is valid only when
                // Error is null and the call was not cancelled.
                this.salesOrderShipmentCreateCompleted(this, new salesOrderShipmentCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name here is also "shipmentIncrementId", yet the value is decoded as
        /// a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("shipmentIncrementId")]
        public bool salesOrderShipmentAddComment(string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail) {
            // Sends session, shipment increment id, comment, email and includeInEmail in that
            // exact order; all are strings, so the compiler will not catch a swap.
            object[] results = this.Invoke("salesOrderShipmentAddComment", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        comment,
                        email,
                        includeInEmail});
            // Unboxes the first result to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the add-comment request for a shipment without blocking.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderShipmentAddComment(string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderShipmentAddComment", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        comment,
                        email,
                        includeInEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the add-comment request and returns its boolean, or rethrows any error.
        /// </summary>
        public bool EndsalesOrderShipmentAddComment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the six-argument overload with a null user state.
        /// </summary>
        public void salesOrderShipmentAddCommentAsync(string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail) {
            this.salesOrderShipmentAddCommentAsync(sessionId, shipmentIncrementId, comment, email, includeInEmail, null);
        }
        
        /// <summary>
        /// Fills the add-comment delegate field if empty, then queues the request.
        /// </summary>
        public void salesOrderShipmentAddCommentAsync(string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail, object userState) {
            if ((this.salesOrderShipmentAddCommentOperationCompleted == null)) {
                this.salesOrderShipmentAddCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderShipmentAddCommentOperationCompleted);
            }
            this.InvokeAsync("salesOrderShipmentAddComment", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        comment,
                        email,
                        includeInEmail}, this.salesOrderShipmentAddCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises salesOrderShipmentAddCommentCompleted when the asynchronous add-comment call
        /// returns.
        /// </summary>
        private void OnsalesOrderShipmentAddCommentOperationCompleted(object arg) {
            if ((this.salesOrderShipmentAddCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the boolean result, error and cancel state to subscribers through the
                // typed args.
                this.salesOrderShipmentAddCommentCompleted(this, new salesOrderShipmentAddCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a tracking entry to a shipment and returns an int decoded from the "result"
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int salesOrderShipmentAddTrack(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber) {
            // Order matters: session, shipment increment id, carrier, title, trackNumber. The last
            // three are all strings.
            object[] results = this.Invoke("salesOrderShipmentAddTrack", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        carrier,
                        title,
                        trackNumber});
            // Unboxes the int from the first result slot.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of adding a track, with the same five inputs.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderShipmentAddTrack(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderShipmentAddTrack", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        carrier,
                        title,
                        trackNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from a track addition started by BeginsalesOrderShipmentAddTrack.
        /// </summary>
        public int EndsalesOrderShipmentAddTrack(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the six-argument overload with null user state.
        /// </summary>
        public void salesOrderShipmentAddTrackAsync(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber) {
            this.salesOrderShipmentAddTrackAsync(sessionId, shipmentIncrementId, carrier, title, trackNumber, null);
        }
        
        /// <summary>
        /// Creates the add-track delegate once, then sends the request on InvokeAsync.
        /// </summary>
        public void salesOrderShipmentAddTrackAsync(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber, object userState) {
            if ((this.salesOrderShipmentAddTrackOperationCompleted == null)) {
                this.salesOrderShipmentAddTrackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderShipmentAddTrackOperationCompleted);
            }
            this.InvokeAsync("salesOrderShipmentAddTrack", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        carrier,
                        title,
                        trackNumber}, this.salesOrderShipmentAddTrackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the finished asynchronous track addition through
        /// salesOrderShipmentAddTrackCompleted.
        /// </summary>
        private void OnsalesOrderShipmentAddTrackOperationCompleted(object arg) {
            if ((this.salesOrderShipmentAddTrackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result reaches handlers inside
                // salesOrderShipmentAddTrackCompletedEventArgs.
                this.salesOrderShipmentAddTrackCompleted(this, new salesOrderShipmentAddTrackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a shipment increment id and a comment string and returns a boolean from the
        /// "result" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderShipmentSendInfo(string sessionId, string shipmentIncrementId, string comment) {
            // Three arguments, sent positionally: session, shipment increment id, comment.
            object[] results = this.Invoke("salesOrderShipmentSendInfo", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        comment});
            // Reads the boolean outcome from the first element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the send-info request; the caller must later pass the handle to
        /// EndsalesOrderShipmentSendInfo.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderShipmentSendInfo(string sessionId, string shipmentIncrementId, string comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderShipmentSendInfo", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        comment}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the send-info call ends and returns its boolean, or rethrows its failure.
        /// </summary>
        public bool EndsalesOrderShipmentSendInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state that delegates with null.
        /// </summary>
        public void salesOrderShipmentSendInfoAsync(string sessionId, string shipmentIncrementId, string comment) {
            this.salesOrderShipmentSendInfoAsync(sessionId, shipmentIncrementId, comment, null);
        }
        
        /// <summary>
        /// Caches the send-info delegate and starts the request without blocking.
        /// </summary>
        public void salesOrderShipmentSendInfoAsync(string sessionId, string shipmentIncrementId, string comment, object userState) {
            if ((this.salesOrderShipmentSendInfoOperationCompleted == null)) {
                this.salesOrderShipmentSendInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderShipmentSendInfoOperationCompleted);
            }
            this.InvokeAsync("salesOrderShipmentSendInfo", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        comment}, this.salesOrderShipmentSendInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completed send-info call into the salesOrderShipmentSendInfoCompleted event.
        /// </summary>
        private void OnsalesOrderShipmentSendInfoOperationCompleted(object arg) {
            if ((this.salesOrderShipmentSendInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the boolean along with the error and cancel status.
                this.salesOrderShipmentSendInfoCompleted(this, new salesOrderShipmentSendInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a tracking entry; trackId is a string, so an int key such as 42 from
        /// salesOrderShipmentAddTrack would have to be passed as "42".
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderShipmentRemoveTrack(string sessionId, string shipmentIncrementId, string trackId) {
            // Sends session, shipment increment id and trackId in that order.
            object[] results = this.Invoke("salesOrderShipmentRemoveTrack", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        trackId});
            // Unboxes the boolean result from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking removal of a tracking entry.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderShipmentRemoveTrack(string sessionId, string shipmentIncrementId, string trackId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderShipmentRemoveTrack", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        trackId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a removal begun by BeginsalesOrderShipmentRemoveTrack and returns its boolean.
        /// </summary>
        public bool EndsalesOrderShipmentRemoveTrack(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the four-argument overload with a null user state.
        /// </summary>
        public void salesOrderShipmentRemoveTrackAsync(string sessionId, string shipmentIncrementId, string trackId) {
            this.salesOrderShipmentRemoveTrackAsync(sessionId, shipmentIncrementId, trackId, null);
        }
        
        /// <summary>
        /// Builds the remove-track delegate on first use, then queues the request.
        /// </summary>
        public void salesOrderShipmentRemoveTrackAsync(string sessionId, string shipmentIncrementId, string trackId, object userState) {
            if ((this.salesOrderShipmentRemoveTrackOperationCompleted == null)) {
                this.salesOrderShipmentRemoveTrackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderShipmentRemoveTrackOperationCompleted);
            }
            this.InvokeAsync("salesOrderShipmentRemoveTrack", new object[] {
                        sessionId,
                        shipmentIncrementId,
                        trackId}, this.salesOrderShipmentRemoveTrackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises salesOrderShipmentRemoveTrackCompleted once the asynchronous removal returns.
        /// </summary>
        private void OnsalesOrderShipmentRemoveTrackOperationCompleted(object arg) {
            if ((this.salesOrderShipmentRemoveTrackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the boolean, the error and the cancel flag from the base
                // class.
                this.salesOrderShipmentRemoveTrackCompleted(this, new salesOrderShipmentRemoveTrackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other shipment calls, this one is keyed by the order increment id, and it
        /// returns an array of associativeEntity.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public associativeEntity[] salesOrderShipmentGetCarriers(string sessionId, string orderIncrementId) {
            // Sends the session id and order increment id to "salesOrderShipmentGetCarriers".
            object[] results = this.Invoke("salesOrderShipmentGetCarriers", new object[] {
                        sessionId,
                        orderIncrementId});
            // Casts the first result to associativeEntity[].
            return ((associativeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Starts the carrier query without blocking; pair it with
        /// EndsalesOrderShipmentGetCarriers.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderShipmentGetCarriers(string sessionId, string orderIncrementId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderShipmentGetCarriers", new object[] {
                        sessionId,
                        orderIncrementId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the carrier array from the call started by BeginsalesOrderShipmentGetCarriers,
        /// or rethrows its error.
        /// </summary>
        public associativeEntity[] EndsalesOrderShipmentGetCarriers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((associativeEntity[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with null user state.
        /// </summary>
        public void salesOrderShipmentGetCarriersAsync(string sessionId, string orderIncrementId) {
            this.salesOrderShipmentGetCarriersAsync(sessionId, orderIncrementId, null);
        }
        
        /// <summary>
        /// Caches the carrier-query delegate, then sends the request asynchronously.
        /// </summary>
        public void salesOrderShipmentGetCarriersAsync(string sessionId, string orderIncrementId, object userState) {
            if ((this.salesOrderShipmentGetCarriersOperationCompleted == null)) {
                this.salesOrderShipmentGetCarriersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderShipmentGetCarriersOperationCompleted);
            }
            this.InvokeAsync("salesOrderShipmentGetCarriers", new object[] {
                        sessionId,
                        orderIncrementId}, this.salesOrderShipmentGetCarriersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the end of the asynchronous carrier query through
        /// salesOrderShipmentGetCarriersCompleted.
        /// </summary>
        private void OnsalesOrderShipmentGetCarriersOperationCompleted(object arg) {
            if ((this.salesOrderShipmentGetCarriersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The carrier array is delivered inside the typed event args.
                this.salesOrderShipmentGetCarriersCompleted(this, new salesOrderShipmentGetCarriersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoice listing takes the same filter object type as the order and shipment lists and
        /// returns salesOrderInvoiceEntity[].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public salesOrderInvoiceEntity[] salesOrderInvoiceList(string sessionId, filters filters) {
            // Session id then filters, matching the declared parameter order.
            object[] results = this.Invoke("salesOrderInvoiceList", new object[] {
                        sessionId,
                        filters});
            // Casts the first slot to the invoice array type.
            return ((salesOrderInvoiceEntity[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking invoice list; collect the answer with EndsalesOrderInvoiceList.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderInvoiceList(string sessionId, filters filters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderInvoiceList", new object[] {
                        sessionId,
                        filters}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the invoice array once the call from BeginsalesOrderInvoiceList completes.
        /// </summary>
        public salesOrderInvoiceEntity[] EndsalesOrderInvoiceList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((salesOrderInvoiceEntity[])(results[0]));
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null user state.
        /// </summary>
        public void salesOrderInvoiceListAsync(string sessionId, filters filters) {
            this.salesOrderInvoiceListAsync(sessionId, filters, null);
        }
        
        /// <summary>
        /// Creates the invoice-list delegate once and starts the request with InvokeAsync.
        /// </summary>
        public void salesOrderInvoiceListAsync(string sessionId, filters filters, object userState) {
            if ((this.salesOrderInvoiceListOperationCompleted == null)) {
                this.salesOrderInvoiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsalesOrderInvoiceListOperationCompleted);
            }
            this.InvokeAsync("salesOrderInvoiceList", new object[] {
                        sessionId,
                        filters}, this.salesOrderInvoiceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises salesOrderInvoiceListCompleted when the asynchronous invoice list finishes, if a
        /// handler is attached.
        /// </summary>
        private void OnsalesOrderInvoiceListOperationCompleted(object arg) {
            if ((this.salesOrderInvoiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The invoice array, error and cancel state reach handlers in
                // salesOrderInvoiceListCompletedEventArgs.
                this.salesOrderInvoiceListCompleted(this, new salesOrderInvoiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one invoice by its invoice increment id, a key separate from the order and
        /// shipment ids.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public salesOrderInvoiceEntity salesOrderInvoiceInfo(string sessionId, string invoiceIncrementId) {
            // Sends the session id and invoice increment id, in that order, to
            // "salesOrderInvoiceInfo".
            object[] results = this.Invoke("salesOrderInvoiceInfo", new object[] {
                        sessionId,
                        invoiceIncrementId});
            // The first result element is cast to a single salesOrderInvoiceEntity.
            return ((salesOrderInvoiceEntity)(results[0]));
        }
        
        /// <summary>
        /// Starts the invoice lookup without blocking; asyncState is returned on the handle.
        /// </summary>
        public System.IAsyncResult BeginsalesOrderInvoiceInfo(string sessionId, string invoiceIncrementId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("salesOrderInvoiceInfo", new object[] {
                        sessionId,
                        invoiceIncrementId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the invoice lookup begun by BeginsalesOrderInvoiceInfo and returns the entity,
        /// or rethrows its failure.
        /// </summary>
        public salesOrderInvoiceEntity EndsalesOrderInvoiceInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((salesOrderInvoiceEntity)(results[0]));
        }
        
        /// <summary>
        /// Starts the invoice lookup with no user state by calling the overload that takes one,
        /// passing null.
        /// </summary>
        public void salesOrderInvoiceInfoAsync(string sessionId, string invoiceIncrementId) {
            this.salesOrderInvoiceInfoAsync(sessionId, invoiceIncrementId, null);
        }
    }
}
