namespace ElviZa.MagentoWebservice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("endSessionReturn")]
        public bool endSession(string sessionId) {
            // endSession always returns true and never sends a SOAP request, whatever sessionId
            // holds, including null or empty. Callers cannot use a true result to tell that the
            // server really closed the session.
            return true;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginendSession(string sessionId, System.AsyncCallback callback, object asyncState) {
            // BeginendSession returns null, not an IAsyncResult. Any caller that waits on or reads
            // from the result, such as its AsyncWaitHandle or IsCompleted, gets a
            // NullReferenceException. The callback passed in is never invoked, and asyncState is
            // never handed back.
            return null;
        }

        /// <remarks/>
        public bool EndendSession(System.IAsyncResult asyncResult) {
            // EndendSession ignores asyncResult and always returns true. It accepts null, which is
            // what BeginendSession hands back. That means the Begin/End pair completes without
            // ever contacting the server.
            return true;
        }
        
        /// <remarks/>
        public void endSessionAsync(string sessionId) {
        }


        /// <remarks/>
        public event salesOrderShipmentAddCommentCompletedEventHandler salesOrderShipmentAddCommentCompleted {
            // The add accessor is empty, so a subscribed handler is dropped and never stored. No
            // salesOrderShipmentAddCommentCompleted notification can reach it. Every completion
            // event in this class follows the same pattern.
            add {
            }
            // The remove accessor is empty too, so unsubscribing a handler that was never stored
            // does nothing and throws nothing.
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderShipmentAddTrackCompletedEventHandler salesOrderShipmentAddTrackCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderShipmentSendInfoCompletedEventHandler salesOrderShipmentSendInfoCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderShipmentRemoveTrackCompletedEventHandler salesOrderShipmentRemoveTrackCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderShipmentGetCarriersCompletedEventHandler salesOrderShipmentGetCarriersCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderInvoiceListCompletedEventHandler salesOrderInvoiceListCompleted {
            // Subscribing to the invoice completion events below has no effect, because each
            // accessor discards the handler it is given.
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderInvoiceInfoCompletedEventHandler salesOrderInvoiceInfoCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderInvoiceCreateCompletedEventHandler salesOrderInvoiceCreateCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderInvoiceAddCommentCompletedEventHandler salesOrderInvoiceAddCommentCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderInvoiceCaptureCompletedEventHandler salesOrderInvoiceCaptureCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderInvoiceVoidCompletedEventHandler salesOrderInvoiceVoidCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderInvoiceCancelCompletedEventHandler salesOrderInvoiceCancelCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderCreditmemoListCompletedEventHandler salesOrderCreditmemoListCompleted {
            // The credit memo completion events also discard their handlers. Code that waits for
            // one of them to fire before carrying on will wait forever.
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderCreditmemoInfoCompletedEventHandler salesOrderCreditmemoInfoCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderCreditmemoCreateCompletedEventHandler salesOrderCreditmemoCreateCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderCreditmemoAddCommentCompletedEventHandler salesOrderCreditmemoAddCommentCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event salesOrderCreditmemoCancelCompletedEventHandler salesOrderCreditmemoCancelCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogInventoryStockItemListCompletedEventHandler catalogInventoryStockItemListCompleted {
            // The stock item list and update events keep no handlers. Any inventory refresh that
            // relies on one of these events will never be triggered through this class.
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogInventoryStockItemUpdateCompletedEventHandler catalogInventoryStockItemUpdateCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartCreateCompletedEventHandler shoppingCartCreateCompleted {
            // The shopping cart events from here to the coupon events keep no subscribers. A
            // sequence that chains cart steps through completion events, for example create, then
            // add product, then order, stops after the first step.
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartInfoCompletedEventHandler shoppingCartInfoCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartOrderCompletedEventHandler shoppingCartOrderCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartTotalsCompletedEventHandler shoppingCartTotalsCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartLicenseCompletedEventHandler shoppingCartLicenseCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartProductAddCompletedEventHandler shoppingCartProductAddCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartProductUpdateCompletedEventHandler shoppingCartProductUpdateCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartProductRemoveCompletedEventHandler shoppingCartProductRemoveCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartProductListCompletedEventHandler shoppingCartProductListCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartProductMoveToCustomerQuoteCompletedEventHandler shoppingCartProductMoveToCustomerQuoteCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartCustomerSetCompletedEventHandler shoppingCartCustomerSetCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartCustomerAddressesCompletedEventHandler shoppingCartCustomerAddressesCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartShippingMethodCompletedEventHandler shoppingCartShippingMethodCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartShippingListCompletedEventHandler shoppingCartShippingListCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartPaymentMethodCompletedEventHandler shoppingCartPaymentMethodCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartPaymentListCompletedEventHandler shoppingCartPaymentListCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartCouponAddCompletedEventHandler shoppingCartCouponAddCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event shoppingCartCouponRemoveCompletedEventHandler shoppingCartCouponRemoveCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogProductTagListCompletedEventHandler catalogProductTagListCompleted {
            // The product tag events discard their handlers in the same way.
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogProductTagInfoCompletedEventHandler catalogProductTagInfoCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogProductTagAddCompletedEventHandler catalogProductTagAddCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogProductTagUpdateCompletedEventHandler catalogProductTagUpdateCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogProductTagRemoveCompletedEventHandler catalogProductTagRemoveCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event giftMessageSetForQuoteCompletedEventHandler giftMessageSetForQuoteCompleted {
            // The gift message events, whether for a quote, a quote item or a product, keep no
            // handlers.
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event giftMessageSetForQuoteItemCompletedEventHandler giftMessageSetForQuoteItemCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event giftMessageSetForQuoteProductCompletedEventHandler giftMessageSetForQuoteProductCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogProductDownloadableLinkAddCompletedEventHandler catalogProductDownloadableLinkAddCompleted {
            // The downloadable link add, list and remove events keep no handlers. The remove
            // accessors do nothing, so adding and removing the same delegate repeatedly cannot
            // cause a build-up of subscribers.
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogProductDownloadableLinkListCompletedEventHandler catalogProductDownloadableLinkListCompleted {
            add {
            }
            remove {
            }
        }
        
        /// <remarks/>
        public event catalogProductDownloadableLinkRemoveCompletedEventHandler catalogProductDownloadableLinkRemoveCompleted {
            add {
            }
            remove {
            }
        }
    }
}
