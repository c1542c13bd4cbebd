/*
 * Another part of the partial SOAP client, covering invoices, credit memos, stock items and
 * shopping carts. Each operation follows one pattern: a synchronous method tagged with
 * SoapRpcMethod and a named return element, a Begin/End pair, Async overloads, and a private
 * completion method. In every case shown, the synchronous and End methods return a constant (null,
 * true or 0), Begin returns null, and the Async and completion bodies are empty. So nothing here
 * sends a request, reads its arguments or raises an event. Warning 1591 is switched off for the
 * file and restored at its end.
 */
#pragma warning disable 1591

namespace ElviZa.MagentoWebservice {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    // Lists the same included types as the constructor part, in a different order. Because
    // partial-class attributes merge onto one class, taking a type out of this list alone does not
    // remove it while another part still lists it.
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(directoryCountryEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(directoryRegionEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(existsFaltureEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(apiEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(apiMethodEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(complexFilter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderCreditmemoItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderInvoiceCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderInvoiceItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogInventoryStockItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderCreditmemoCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderStatusHistoryEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(orderItemIdQty))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentTrackEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartTotalsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartShippingMethodEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartCustomerAddressEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartLicenseEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(giftMessageAssociativeProductsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTagListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAttributeOptionEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTierPriceEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeSetEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(associativeMultiEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogCategoryEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(customerGroupEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogCategoryEntityNoChildren))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAttributeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAssignedProduct))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeFrontendLabelEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionAdditionalFieldsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductLinkAttributeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionValueListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionValueAddEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionTypesEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeOptionLabelEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeMediaTypeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkSampleEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkFileInfoEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTypeEntity))]
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // The body is empty. sessionId, invoiceIncrementId and userState are discarded, no
        // completion is scheduled, and no handler attached for this operation is ever notified.
        public void salesOrderInvoiceInfoAsync(string sessionId, string invoiceIncrementId, object userState) {
        }
        
        // Ignores arg and does nothing, so any completion routed here raises no event and hands no
        // result to a caller.
        private void OnsalesOrderInvoiceInfoOperationCompleted(object arg) {
        }
        
        // The attribute gives the RPC action and the request and response namespaces, and the
        // return attribute names the result element "result". The body never calls into the base
        // protocol, so these settings play no part in what this method returns.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string salesOrderInvoiceCreate(string sessionId, string invoiceIncrementId, orderItemIdQty[] itemsQty, string comment, string email, string includeComment) {
            // Returns null for any input, including a null itemsQty array or an empty
            // invoiceIncrementId. A caller that uses the returned string as an increment id has to
            // test it for null first.
            return null;
        }
        
        // Gives back null rather than an IAsyncResult. Reading IsCompleted or AsyncWaitHandle on
        // the result throws a NullReferenceException, callback is never invoked and asyncState
        // never comes back.
        public System.IAsyncResult BeginsalesOrderInvoiceCreate(string sessionId, string invoiceIncrementId, orderItemIdQty[] itemsQty, string comment, string email, string includeComment, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        // Ignores asyncResult and accepts the null that the Begin method returns. The Begin/End
        // pair therefore always ends in null, matching the synchronous method.
        public string EndsalesOrderInvoiceCreate(System.IAsyncResult asyncResult) {
            return null;
        }
        
        // Both Async overloads have empty bodies. Calling either one returns at once with no work
        // queued, whatever the arguments are.
        public void salesOrderInvoiceCreateAsync(string sessionId, string invoiceIncrementId, orderItemIdQty[] itemsQty, string comment, string email, string includeComment) {
        }
        
        public void salesOrderInvoiceCreateAsync(string sessionId, string invoiceIncrementId, orderItemIdQty[] itemsQty, string comment, string email, string includeComment, object userState) {
        }
        
        // Does nothing with arg, like the other completion methods in this file.
        private void OnsalesOrderInvoiceCreateOperationCompleted(object arg) {
        }
        
        // Always returns true. A true result does not show that the comment was stored or that
        // email and includeComment were acted on.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderInvoiceAddComment(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment) {
            return true;
        }
        
        // Returns null, with the same consequences as the other Begin methods: the result cannot
        // be waited on, and the callback never runs.
        public System.IAsyncResult BeginsalesOrderInvoiceAddComment(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        // Returns true for any asyncResult, null included, so it matches the synchronous result.
        public bool EndsalesOrderInvoiceAddComment(System.IAsyncResult asyncResult) {
            return true;
        }
        
        public void salesOrderInvoiceAddCommentAsync(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment) {
        }
        
        public void salesOrderInvoiceAddCommentAsync(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment, object userState) {
        }
        
        private void OnsalesOrderInvoiceAddCommentOperationCompleted(object arg) {
        }
        
        // Always returns true, so a caller cannot tell whether the capture succeeded. The same
        // holds for the void and cancel operations below.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderInvoiceCapture(string sessionId, string invoiceIncrementId) {
            return true;
        }
        
        // Returns null and never invokes callback. A caller that waits on the result for the
        // capture to finish gets a NullReferenceException instead.
        public System.IAsyncResult BeginsalesOrderInvoiceCapture(string sessionId, string invoiceIncrementId, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public bool EndsalesOrderInvoiceCapture(System.IAsyncResult asyncResult) {
            return true;
        }
        
        public void salesOrderInvoiceCaptureAsync(string sessionId, string invoiceIncrementId) {
        }
        
        public void salesOrderInvoiceCaptureAsync(string sessionId, string invoiceIncrementId, object userState) {
        }
        
        private void OnsalesOrderInvoiceCaptureOperationCompleted(object arg) {
        }
        
        // Returns true whatever invoiceIncrementId holds, including null.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderInvoiceVoid(string sessionId, string invoiceIncrementId) {
            return true;
        }
        
        public System.IAsyncResult BeginsalesOrderInvoiceVoid(string sessionId, string invoiceIncrementId, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public bool EndsalesOrderInvoiceVoid(System.IAsyncResult asyncResult) {
            return true;
        }
        
        public void salesOrderInvoiceVoidAsync(string sessionId, string invoiceIncrementId) {
        }
        
        public void salesOrderInvoiceVoidAsync(string sessionId, string invoiceIncrementId, object userState) {
        }
        
        private void OnsalesOrderInvoiceVoidOperationCompleted(object arg) {
        }
        
        // Returns true. For example, cancelling the same invoice twice gives true both times,
        // because no state is kept between calls.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderInvoiceCancel(string sessionId, string invoiceIncrementId) {
            return true;
        }
        
        public System.IAsyncResult BeginsalesOrderInvoiceCancel(string sessionId, string invoiceIncrementId, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public bool EndsalesOrderInvoiceCancel(System.IAsyncResult asyncResult) {
            return true;
        }
        
        public void salesOrderInvoiceCancelAsync(string sessionId, string invoiceIncrementId) {
        }
        
        public void salesOrderInvoiceCancelAsync(string sessionId, string invoiceIncrementId, object userState) {
        }
        
        private void OnsalesOrderInvoiceCancelOperationCompleted(object arg) {
        }
        
        // Returns null, not an empty array, for any filters value. A foreach over the result
        // throws a NullReferenceException, so test for null before iterating.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public salesOrderCreditmemoEntity[] salesOrderCreditmemoList(string sessionId, filters filters) {
            return null;
        }
        
        public System.IAsyncResult BeginsalesOrderCreditmemoList(string sessionId, filters filters, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        // The End method also yields null, so the synchronous path and the Begin/End path give
        // callers the same null to handle.
        public salesOrderCreditmemoEntity[] EndsalesOrderCreditmemoList(System.IAsyncResult asyncResult) {
            return null;
        }
        
        public void salesOrderCreditmemoListAsync(string sessionId, filters filters) {
        }
        
        public void salesOrderCreditmemoListAsync(string sessionId, filters filters, object userState) {
        }
        
        private void OnsalesOrderCreditmemoListOperationCompleted(object arg) {
        }
        
        // Returns null for every creditmemoIncrementId. Reading any field of the result without a
        // null check throws.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public salesOrderCreditmemoEntity salesOrderCreditmemoInfo(string sessionId, string creditmemoIncrementId) {
            return null;
        }
        
        public System.IAsyncResult BeginsalesOrderCreditmemoInfo(string sessionId, string creditmemoIncrementId, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public salesOrderCreditmemoEntity EndsalesOrderCreditmemoInfo(System.IAsyncResult asyncResult) {
            return null;
        }
        
        public void salesOrderCreditmemoInfoAsync(string sessionId, string creditmemoIncrementId) {
        }
        
        public void salesOrderCreditmemoInfoAsync(string sessionId, string creditmemoIncrementId, object userState) {
        }
        
        private void OnsalesOrderCreditmemoInfoOperationCompleted(object arg) {
        }
        
        // notifyCustomer and includeComment are ints here, while the invoice operations take
        // includeComment as a string. None of the three is read, and the method returns null.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string salesOrderCreditmemoCreate(string sessionId, string creditmemoIncrementId, salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount) {
            return null;
        }
        
        // Returns null and ignores all seven operation arguments as well as callback and
        // asyncState.
        public System.IAsyncResult BeginsalesOrderCreditmemoCreate(string sessionId, string creditmemoIncrementId, salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public string EndsalesOrderCreditmemoCreate(System.IAsyncResult asyncResult) {
            return null;
        }
        
        public void salesOrderCreditmemoCreateAsync(string sessionId, string creditmemoIncrementId, salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount) {
        }
        
        public void salesOrderCreditmemoCreateAsync(string sessionId, string creditmemoIncrementId, salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount, object userState) {
        }
        
        private void OnsalesOrderCreditmemoCreateOperationCompleted(object arg) {
        }
        
        // Always returns true, whatever notifyCustomer or includeComment hold, such as 0 or 1.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderCreditmemoAddComment(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment) {
            return true;
        }
        
        public System.IAsyncResult BeginsalesOrderCreditmemoAddComment(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public bool EndsalesOrderCreditmemoAddComment(System.IAsyncResult asyncResult) {
            return true;
        }
        
        public void salesOrderCreditmemoAddCommentAsync(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment) {
        }
        
        public void salesOrderCreditmemoAddCommentAsync(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment, object userState) {
        }
        
        private void OnsalesOrderCreditmemoAddCommentOperationCompleted(object arg) {
        }
        
        // Returns true without looking at creditmemoIncrementId, so a success result carries no
        // information about the credit memo.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public bool salesOrderCreditmemoCancel(string sessionId, string creditmemoIncrementId) {
            return true;
        }
        
        public System.IAsyncResult BeginsalesOrderCreditmemoCancel(string sessionId, string creditmemoIncrementId, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public bool EndsalesOrderCreditmemoCancel(System.IAsyncResult asyncResult) {
            return true;
        }
        
        public void salesOrderCreditmemoCancelAsync(string sessionId, string creditmemoIncrementId) {
        }
        
        public void salesOrderCreditmemoCancelAsync(string sessionId, string creditmemoIncrementId, object userState) {
        }
        
        private void OnsalesOrderCreditmemoCancelOperationCompleted(object arg) {
        }
        
        // Returns null for any products array, empty or not. Callers must handle null rather than
        // expect one entry per requested product.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public catalogInventoryStockItemEntity[] catalogInventoryStockItemList(string sessionId, string[] products) {
            return null;
        }
        
        public System.IAsyncResult BegincatalogInventoryStockItemList(string sessionId, string[] products, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public catalogInventoryStockItemEntity[] EndcatalogInventoryStockItemList(System.IAsyncResult asyncResult) {
            return null;
        }
        
        public void catalogInventoryStockItemListAsync(string sessionId, string[] products) {
        }
        
        public void catalogInventoryStockItemListAsync(string sessionId, string[] products, object userState) {
        }
        
        private void OncatalogInventoryStockItemListOperationCompleted(object arg) {
        }
        
        // Returns 0, the default int, for every product and data. A caller treating nonzero as
        // success sees each update as failed; one treating any return as success sees it as done.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int catalogInventoryStockItemUpdate(string sessionId, string product, catalogInventoryStockItemUpdateEntity data) {
            return 0;
        }
        
        public System.IAsyncResult BegincatalogInventoryStockItemUpdate(string sessionId, string product, catalogInventoryStockItemUpdateEntity data, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        // Ignores asyncResult and returns 0, the same as the synchronous update.
        public int EndcatalogInventoryStockItemUpdate(System.IAsyncResult asyncResult) {
            return 0;
        }
        
        public void catalogInventoryStockItemUpdateAsync(string sessionId, string product, catalogInventoryStockItemUpdateEntity data) {
        }
        
        public void catalogInventoryStockItemUpdateAsync(string sessionId, string product, catalogInventoryStockItemUpdateEntity data, object userState) {
        }
        
        private void OncatalogInventoryStockItemUpdateOperationCompleted(object arg) {
        }
        
        // The return element is named "quoteId". The method returns 0, so, for example,
        // shoppingCartCreate(s, "1") gives 0, and passing that on as shoppingCartInfo(s, 0, "1")
        // returns null.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("quoteId")]
        public int shoppingCartCreate(string sessionId, string storeId) {
            return 0;
        }
        
        public System.IAsyncResult BeginshoppingCartCreate(string sessionId, string storeId, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        // Returns 0 just as the synchronous create does, so both paths give the same quote id to
        // any later cart call.
        public int EndshoppingCartCreate(System.IAsyncResult asyncResult) {
            return 0;
        }
        
        public void shoppingCartCreateAsync(string sessionId, string storeId) {
        }
        
        public void shoppingCartCreateAsync(string sessionId, string storeId, object userState) {
        }
        
        private void OnshoppingCartCreateOperationCompleted(object arg) {
        }
        
        // Returns null for any quoteId and storeId, including the 0 that shoppingCartCreate gives
        // back.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public shoppingCartInfoEntity shoppingCartInfo(string sessionId, int quoteId, string storeId) {
            return null;
        }
        
        public System.IAsyncResult BeginshoppingCartInfo(string sessionId, int quoteId, string storeId, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public shoppingCartInfoEntity EndshoppingCartInfo(System.IAsyncResult asyncResult) {
            return null;
        }
        
        public void shoppingCartInfoAsync(string sessionId, int quoteId, string storeId) {
        }
        
        public void shoppingCartInfoAsync(string sessionId, int quoteId, string storeId, object userState) {
        }
        
        private void OnshoppingCartInfoOperationCompleted(object arg) {
        }
        
        // Takes a licenses array, which may be null or empty, along with the quote id, and ignores
        // every argument.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string shoppingCartOrder(string sessionId, int quoteId, string storeId, string[] licenses) {
            // Returns null, so a caller expecting an order increment id back has to test for null
            // before using it.
            return null;
        }
    }
}

#pragma warning restore 1591
