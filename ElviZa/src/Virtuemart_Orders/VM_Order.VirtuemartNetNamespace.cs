using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace ElviZa.Virtuemart_Orders {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.virtuemart.net/VM_Order/", ConfigurationName="Virtuemart_Orders.VM_Order")]
    public interface VM_Order {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/getAllOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAllOrdersResponse getAllOrders(getAllOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/getOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderResponse getOrder(getOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/getOrdersFromStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrdersFromStatusResponse getOrdersFromStatus(getOrdersFromStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/getOrderStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderStatusResponse getOrderStatus(getOrderStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/UpdateOrderStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateOrderStatusResponse UpdateOrderStatus(UpdateOrderStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/DeleteOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteOrderResponse DeleteOrder(DeleteOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/CreateOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateOrderResponse CreateOrder(CreateOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/GetAllCouponCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllCouponCodeResponse GetAllCouponCode(GetAllCouponCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/AddCouponCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddCouponCodeResponse AddCouponCode(AddCouponCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/DeleteCouponCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteCouponCodeResponse DeleteCouponCode(DeleteCouponCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/GetAllShippingRate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllShippingRateResponse GetAllShippingRate(GetAllShippingRateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/GetAllShippingMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllShippingMethodResponse GetAllShippingMethod(GetAllShippingMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/AddShippingRate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddShippingRateResponse AddShippingRate(AddShippingRateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/AddShippingMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddShippingMethodResponse AddShippingMethod(AddShippingMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/DeleteShippingRate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteShippingRateResponse DeleteShippingRate(DeleteShippingRateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/DeleteShippingMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteShippingMethodResponse DeleteShippingMethod(DeleteShippingMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/GetAllPaymentMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllPaymentMethodResponse GetAllPaymentMethod(GetAllPaymentMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/AddPaymentMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPaymentMethodResponse AddPaymentMethod(AddPaymentMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/UpdatePaymentMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdatePaymentMethodResponse UpdatePaymentMethod(UpdatePaymentMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/DeletePaymentMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletePaymentMethodResponse DeletePaymentMethod(DeletePaymentMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/GetOrderFromDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetOrderFromDateResponse GetOrderFromDate(GetOrderFromDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/GetAllCreditCard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllCreditCardResponse GetAllCreditCard(GetAllCreditCardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/AddCreditCard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddCreditCardResponse AddCreditCard(AddCreditCardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/UpdateCreditCard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateCreditCardResponse UpdateCreditCard(UpdateCreditCardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/DeleteCreditCard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteCreditCardResponse DeleteCreditCard(DeleteCreditCardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/AddOrderStatusCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddOrderStatusCodeResponse AddOrderStatusCode(AddOrderStatusCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/UpdateOrderStatusCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateOrderStatusCodeResponse UpdateOrderStatusCode(UpdateOrderStatusCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/DeleteOrderStatusCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteOrderStatusCodeResponse DeleteOrderStatusCode(DeleteOrderStatusCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/UpdateShippingMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateShippingMethodResponse UpdateShippingMethod(UpdateShippingMethodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/UpdateShippingRate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateShippingRateResponse UpdateShippingRate(UpdateShippingRateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/GetOrderPaymentInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetOrderPaymentInfoResponse GetOrderPaymentInfo(GetOrderPaymentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/ChangeOrderPayment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeOrderPaymentResponse ChangeOrderPayment(ChangeOrderPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/ChangeProductItemPrice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeProductItemPriceResponse ChangeProductItemPrice(ChangeProductItemPriceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/ChangeItemQuantity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeItemQuantityResponse ChangeItemQuantity(ChangeItemQuantityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/AddOrderItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddOrderItemResponse AddOrderItem(AddOrderItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/DeleteOrderItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteOrderItemResponse DeleteOrderItem(DeleteOrderItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/ChangeOrderCouponDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeOrderCouponDiscountResponse ChangeOrderCouponDiscount(ChangeOrderCouponDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/ChangeOrderShipping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeOrderShippingResponse ChangeOrderShipping(ChangeOrderShippingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/ChangeOrderCustomerNote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeOrderCustomerNoteResponse ChangeOrderCustomerNote(ChangeOrderCustomerNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/ChangeOrderShipTo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeOrderShipToResponse ChangeOrderShipTo(ChangeOrderShipToRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/ChangeOrderBillTo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeOrderBillToResponse ChangeOrderBillTo(ChangeOrderBillToRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Order/GetPluginsInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPluginsInfoResponse GetPluginsInfo(GetPluginsInfoRequest request);
    }
}
