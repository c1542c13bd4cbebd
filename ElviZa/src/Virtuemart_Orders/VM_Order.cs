namespace ElviZa.Virtuemart_Orders {
    using System.ServiceModel;
    using System;



    /// <summary>
    /// Service contract for the order web service. Every operation sends and receives SOAP messages
    /// in the urn:XmlVirtuemart namespace, and each Action string must match the action the server
    /// dispatches on exactly, including case.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute ( Namespace = "urn:XmlVirtuemart", ConfigurationName = "Virtuemart_Orders.VM_Order" )]
    public interface VM_Order {

        // CODEGEN: Generating message contract since the wrapper name (getAllOrdersRequest) of message getAllOrdersRequest does not match the default value (getAllOrders)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getAllOrders", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        getAllOrdersResponse getAllOrders ( getAllOrdersRequest request );

        // CODEGEN: Generating message contract since the wrapper name (getOrderRequest) of message getOrderRequest does not match the default value (getOrder)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getOrder", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        getOrderResponse getOrder ( getOrderRequest request );

        // CODEGEN: Generating message contract since the wrapper name (getOrdersFromStatusRequest) of message getOrdersFromStatusRequest does not match the default value (getOrdersFromStatus)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getOrdersFromStatus", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        getOrdersFromStatusResponse getOrdersFromStatus ( getOrdersFromStatusRequest request );

        // CODEGEN: Generating message contract since the wrapper name (getOrderStatusRequest) of message getOrderStatusRequest does not match the default value (getOrderStatus)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getOrderStatus", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        getOrderStatusResponse getOrderStatus ( getOrderStatusRequest request );

        // CODEGEN: Generating message contract since the wrapper name (UpdateOrderStatusRequest) of message UpdateOrderStatusRequest does not match the default value (UpdateOrderStatus)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#updateOrderStatus", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        UpdateOrderStatusResponse UpdateOrderStatus ( UpdateOrderStatusRequest request );

        // CODEGEN: Generating message contract since the wrapper name (DeleteOrderRequest) of message DeleteOrderRequest does not match the default value (DeleteOrder)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#deleteOrder", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        DeleteOrderResponse DeleteOrder ( DeleteOrderRequest request );

        // CODEGEN: Generating message contract since the wrapper name (CreateOrderRequest) of message CreateOrderRequest does not match the default value (CreateOrder)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#createOrder", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        CreateOrderResponse CreateOrder ( CreateOrderRequest request );

        // CODEGEN: Generating message contract since the wrapper name (GetAllCouponCodeRequest) of message GetAllCouponCodeRequest does not match the default value (GetAllCouponCode)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getAllCouponCode", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        GetAllCouponCodeResponse GetAllCouponCode ( GetAllCouponCodeRequest request );

        // CODEGEN: Generating message contract since the wrapper name (AddCouponCodeRequest) of message AddCouponCodeRequest does not match the default value (AddCouponCode)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#addCouponCode", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        AddCouponCodeResponse AddCouponCode ( AddCouponCodeRequest request );

        // CODEGEN: Generating message contract since the wrapper name (DeleteCouponCodeRequest) of message DeleteCouponCodeRequest does not match the default value (DeleteCouponCode)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#deleteCouponCode", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        DeleteCouponCodeResponse DeleteCouponCode ( DeleteCouponCodeRequest request );

        // CODEGEN: Generating message contract since the wrapper name (GetAllShippingRateRequest) of message GetAllShippingRateRequest does not match the default value (GetAllShippingRate)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getAllShippingRate", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        GetAllShippingRateResponse GetAllShippingRate ( GetAllShippingRateRequest request );

        // CODEGEN: Generating message contract since the wrapper name (GetAllShippingMethodRequest) of message GetAllShippingMethodRequest does not match the default value (GetAllShippingMethod)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getAllShippingMethod", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        GetAllShippingMethodResponse GetAllShippingMethod ( GetAllShippingMethodRequest request );

        // CODEGEN: Generating message contract since the wrapper name (AddShippingRateRequest) of message AddShippingRateRequest does not match the default value (AddShippingRate)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#addShippingRate", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        AddShippingRateResponse AddShippingRate ( AddShippingRateRequest request );

        // CODEGEN: Generating message contract since the wrapper name (AddShippingMethodRequest) of message AddShippingMethodRequest does not match the default value (AddShippingMethod)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#addShippingMethod", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        AddShippingMethodResponse AddShippingMethod ( AddShippingMethodRequest request );

        // CODEGEN: Generating message contract since the wrapper name (DeleteShippingRateRequest) of message DeleteShippingRateRequest does not match the default value (DeleteShippingRate)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#deleteShippingRate", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        DeleteShippingRateResponse DeleteShippingRate ( DeleteShippingRateRequest request );

        // CODEGEN: Generating message contract since the wrapper name (DeleteShippingMethodRequest) of message DeleteShippingMethodRequest does not match the default value (DeleteShippingMethod)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#deleteShippingMethod", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        DeleteShippingMethodResponse DeleteShippingMethod ( DeleteShippingMethodRequest request );

        // CODEGEN: Generating message contract since the wrapper name (GetAllPaymentMethodRequest) of message GetAllPaymentMethodRequest does not match the default value (GetAllPaymentMethod)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getAllPaymentMethod", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        GetAllPaymentMethodResponse GetAllPaymentMethod ( GetAllPaymentMethodRequest request );

        // CODEGEN: Generating message contract since the wrapper name (AddPaymentMethodRequest) of message AddPaymentMethodRequest does not match the default value (AddPaymentMethod)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#addPaymentMethod", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        AddPaymentMethodResponse AddPaymentMethod ( AddPaymentMethodRequest request );

        // CODEGEN: Generating message contract since the wrapper name (UpdatePaymentMethodRequest) of message UpdatePaymentMethodRequest does not match the default value (UpdatePaymentMethod)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#updatePaymentMethod", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        UpdatePaymentMethodResponse UpdatePaymentMethod ( UpdatePaymentMethodRequest request );

        // CODEGEN: Generating message contract since the wrapper name (DeletePaymentMethodRequest) of message DeletePaymentMethodRequest does not match the default value (DeletePaymentMethod)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#deletePaymentMethod", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        DeletePaymentMethodResponse DeletePaymentMethod ( DeletePaymentMethodRequest request );

        // CODEGEN: Generating message contract since the wrapper name (GetOrderFromDateRequest) of message GetOrderFromDateRequest does not match the default value (GetOrderFromDate)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getOrderFromDate", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        GetOrderFromDateResponse GetOrderFromDate ( GetOrderFromDateRequest request );

        // CODEGEN: Generating message contract since the wrapper name (GetAllCreditCardRequest) of message GetAllCreditCardRequest does not match the default value (GetAllCreditCard)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getAllCreditCard", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        GetAllCreditCardResponse GetAllCreditCard ( GetAllCreditCardRequest request );

        // CODEGEN: Generating message contract since the wrapper name (AddCreditCardRequest) of message AddCreditCardRequest does not match the default value (AddCreditCard)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#addCreditCard", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        AddCreditCardResponse AddCreditCard ( AddCreditCardRequest request );

        // CODEGEN: Generating message contract since the wrapper name (UpdateCreditCardRequest) of message UpdateCreditCardRequest does not match the default value (UpdateCreditCard)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#updateCreditCard", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        UpdateCreditCardResponse UpdateCreditCard ( UpdateCreditCardRequest request );

        // CODEGEN: Generating message contract since the wrapper name (DeleteCreditCardRequest) of message DeleteCreditCardRequest does not match the default value (DeleteCreditCard)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#deleteCreditCard", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        DeleteCreditCardResponse DeleteCreditCard ( DeleteCreditCardRequest request );

        // CODEGEN: Generating message contract since the wrapper name (AddOrderStatusCodeRequest) of message AddOrderStatusCodeRequest does not match the default value (AddOrderStatusCode)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#addOrderStatusCode", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        AddOrderStatusCodeResponse AddOrderStatusCode ( AddOrderStatusCodeRequest request );

        // CODEGEN: Generating message contract since the wrapper name (UpdateOrderStatusCodeRequest) of message UpdateOrderStatusCodeRequest does not match the default value (UpdateOrderStatusCode)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#updateOrderStatusCode", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        UpdateOrderStatusCodeResponse UpdateOrderStatusCode ( UpdateOrderStatusCodeRequest request );

        // CODEGEN: Generating message contract since the wrapper name (DeleteOrderStatusCodeRequest) of message DeleteOrderStatusCodeRequest does not match the default value (DeleteOrderStatusCode)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#deleteOrderStatusCode", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        DeleteOrderStatusCodeResponse DeleteOrderStatusCode ( DeleteOrderStatusCodeRequest request );

        // CODEGEN: Generating message contract since the wrapper name (UpdateShippingMethodRequest) of message UpdateShippingMethodRequest does not match the default value (UpdateShippingMethod)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#updateShippingMethod", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        UpdateShippingMethodResponse UpdateShippingMethod ( UpdateShippingMethodRequest request );

        // CODEGEN: Generating message contract since the wrapper name (UpdateShippingRateRequest) of message UpdateShippingRateRequest does not match the default value (UpdateShippingRate)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#updateShippingRate", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        UpdateShippingRateResponse UpdateShippingRate ( UpdateShippingRateRequest request );

        // CODEGEN: Generating message contract since the wrapper name (GetOrderPaymentInfoRequest) of message GetOrderPaymentInfoRequest does not match the default value (GetOrderPaymentInfo)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getOrderPaymentInfo", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        GetOrderPaymentInfoResponse GetOrderPaymentInfo ( GetOrderPaymentInfoRequest request );

        // CODEGEN: Generating message contract since the wrapper name (ChangeOrderPaymentRequest) of message ChangeOrderPaymentRequest does not match the default value (ChangeOrderPayment)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#changeOrderPayment", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        ChangeOrderPaymentResponse ChangeOrderPayment ( ChangeOrderPaymentRequest request );

        // CODEGEN: Generating message contract since the wrapper name (ChangeProductItemPriceRequest) of message ChangeProductItemPriceRequest does not match the default value (ChangeProductItemPrice)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#changeProductItemPrice", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        ChangeProductItemPriceResponse ChangeProductItemPrice ( ChangeProductItemPriceRequest request );

        // CODEGEN: Generating message contract since the wrapper name (ChangeItemQuantityRequest) of message ChangeItemQuantityRequest does not match the default value (ChangeItemQuantity)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#changeItemQuantity", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        ChangeItemQuantityResponse ChangeItemQuantity ( ChangeItemQuantityRequest request );

        // CODEGEN: Generating message contract since the wrapper name (AddOrderItemRequest) of message AddOrderItemRequest does not match the default value (AddOrderItem)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#addOrderItem", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        AddOrderItemResponse AddOrderItem ( AddOrderItemRequest request );

        // CODEGEN: Generating message contract since the wrapper name (DeleteOrderItemRequest) of message DeleteOrderItemRequest does not match the default value (DeleteOrderItem)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#deleteOrderItem", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        DeleteOrderItemResponse DeleteOrderItem ( DeleteOrderItemRequest request );

        // CODEGEN: Generating message contract since the wrapper name (ChangeOrderCouponDiscountRequest) of message ChangeOrderCouponDiscountRequest does not match the default value (ChangeOrderCouponDiscount)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#changeOrderCouponDiscount", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        ChangeOrderCouponDiscountResponse ChangeOrderCouponDiscount ( ChangeOrderCouponDiscountRequest request );

        // CODEGEN: Generating message contract since the wrapper name (ChangeOrderShippingRequest) of message ChangeOrderShippingRequest does not match the default value (ChangeOrderShipping)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#changeOrderShipping", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        ChangeOrderShippingResponse ChangeOrderShipping ( ChangeOrderShippingRequest request );

        // CODEGEN: Generating message contract since the wrapper name (ChangeOrderCustomerNoteRequest) of message ChangeOrderCustomerNoteRequest does not match the default value (ChangeOrderCustomerNote)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#changeOrderCustomerNote", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        ChangeOrderCustomerNoteResponse ChangeOrderCustomerNote ( ChangeOrderCustomerNoteRequest request );

        // CODEGEN: Generating message contract since the wrapper name (ChangeOrderShipToRequest) of message ChangeOrderShipToRequest does not match the default value (ChangeOrderShipTo)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#changeOrderShipTo", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        ChangeOrderShipToResponse ChangeOrderShipTo ( ChangeOrderShipToRequest request );

        // CODEGEN: Generating message contract since the wrapper name (ChangeOrderBillToRequest) of message ChangeOrderBillToRequest does not match the default value (ChangeOrderBillTo)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#changeOrderBillTo", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        ChangeOrderBillToResponse ChangeOrderBillTo ( ChangeOrderBillToRequest request );

        // CODEGEN: Generating message contract since the wrapper name (GetPluginsInfoRequest) of message GetPluginsInfoRequest does not match the default value (GetPluginsInfo)
        [System.ServiceModel.OperationContractAttribute ( Action = "urn:XmlVirtuemart#getPluginsInfo", ReplyAction = "*" )]
        [System.ServiceModel.XmlSerializerFormatAttribute ( SupportFaults = true )]
        GetPluginsInfoResponse GetPluginsInfo ( GetPluginsInfoRequest request );
    }
}
