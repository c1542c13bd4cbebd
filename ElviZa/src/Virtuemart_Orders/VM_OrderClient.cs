namespace ElviZa.Virtuemart_Orders {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VM_OrderClient : System.ServiceModel.ClientBase<VM_Order>, VM_Order {
        
        #region Konstruktoren
        public VM_OrderClient() {
        }
        
        public VM_OrderClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VM_OrderClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VM_OrderClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VM_OrderClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        #endregion
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllOrdersResponse VM_Order.getAllOrders(getAllOrdersRequest request) {
            return null;
        }

        public Order[] getAllOrders(loginInfo loginInfo, string limite_start, string limite_end) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOrderResponse VM_Order.getOrder(getOrderRequest request) {
            return null;
        }

        public string getOrder(loginInfo loginInfo, string order_id, ref string order_number, string limite_start, string limite_end, out string user_id, out string vendor_id, out string order_pass, out string user_info_id, out string order_total, out string order_subtotal, out string order_tax, out string order_tax_details, out string order_shipment, out string order_shipment_tax, out string order_payment, out string order_payment_tax, out string coupon_discount, out string coupon_code, out string order_discount, out string order_currency, out string order_status, out string user_currency_id, out string user_currency_rate, out string virtuemart_paymentmethod_id, out string virtuemart_shipmentmethod_id, out string customer_note, out string ip_address, out string created_on, out string modified_on) {
            user_id = null;
            vendor_id = null;
            order_pass = null;
            user_info_id = null;
            order_total = null;
            order_subtotal = null;
            order_tax = null;
            order_tax_details = null;
            order_shipment = null;
            order_shipment_tax = null;
            order_payment = null;
            order_payment_tax = null;
            coupon_discount = null;
            coupon_code = null;
            order_discount = null;
            order_currency = null;
            order_status = null;
            user_currency_id = null;
            user_currency_rate = null;
            virtuemart_paymentmethod_id = null;
            virtuemart_shipmentmethod_id = null;
            customer_note = null;
            ip_address = null;
            created_on = null;
            modified_on = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOrdersFromStatusResponse VM_Order.getOrdersFromStatus(getOrdersFromStatusRequest request) {
            return null;
        }

        public Order[] getOrdersFromStatus(loginInfo loginInfo, string limite_start, string limite_end, string status) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOrderStatusResponse VM_Order.getOrderStatus(getOrderStatusRequest request) {
            return null;
        }

        public OrderStatus[] getOrderStatus(string login, string password, string isEncrypted, string lang) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateOrderStatusResponse VM_Order.UpdateOrderStatus(UpdateOrderStatusRequest request) {
            return null;
        }

        public string UpdateOrderStatus(loginInfo loginInfo, UpdateOrderStatusParam[] UpdateOrderStatusParams, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteOrderResponse VM_Order.DeleteOrder(DeleteOrderRequest request) {
            return null;
        }

        public string DeleteOrder(loginInfo loginInfo, string order_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateOrderResponse VM_Order.CreateOrder(CreateOrderRequest request) {
            return null;
        }

        public string CreateOrder(loginInfo loginInfo, string user_id, string shipping_method_id, string virtuemart_currency_id, string customer_note, string payment_method_id, string coupon_code, product[] products, string vendor_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllCouponCodeResponse VM_Order.GetAllCouponCode(GetAllCouponCodeRequest request) {
            return null;
        }

        public Coupon[] GetAllCouponCode(loginInfo loginInfo, Coupon coupon) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCouponCodeResponse VM_Order.AddCouponCode(AddCouponCodeRequest request) {
            return null;
        }

        public string AddCouponCode(loginInfo loginInfo, Coupon[] coupons, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCouponCodeResponse VM_Order.DeleteCouponCode(DeleteCouponCodeRequest request) {
            return null;
        }

        public string DeleteCouponCode(loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllShippingRateResponse VM_Order.GetAllShippingRate(GetAllShippingRateRequest request) {
            return null;
        }

        public ShippingRate[] GetAllShippingRate(string login, string password, string isEncrypted, string lang) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllShippingMethodResponse VM_Order.GetAllShippingMethod(GetAllShippingMethodRequest request) {
            return null;
        }

        public ShippingMethod[] GetAllShippingMethod(string login, string password, string isEncrypted, string lang) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddShippingRateResponse VM_Order.AddShippingRate(AddShippingRateRequest request) {
            return null;
        }

        public string AddShippingRate(loginInfo loginInfo, ShippingRate[] shipping_rates, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddShippingMethodResponse VM_Order.AddShippingMethod(AddShippingMethodRequest request) {
            return null;
        }

        public string AddShippingMethod(loginInfo loginInfo, ShippingMethod[] ShippingMethods, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteShippingRateResponse VM_Order.DeleteShippingRate(DeleteShippingRateRequest request) {
            return null;
        }

        public string DeleteShippingRate(loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteShippingMethodResponse VM_Order.DeleteShippingMethod(DeleteShippingMethodRequest request) {
            return null;
        }

        public string DeleteShippingMethod(loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllPaymentMethodResponse VM_Order.GetAllPaymentMethod(GetAllPaymentMethodRequest request) {
            return null;
        }

        public PaymentMethod[] GetAllPaymentMethod(loginInfo loginInfo, string payment_enabled) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPaymentMethodResponse VM_Order.AddPaymentMethod(AddPaymentMethodRequest request) {
            return null;
        }

        public string AddPaymentMethod(loginInfo loginInfo, PaymentMethod payment_method, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePaymentMethodResponse VM_Order.UpdatePaymentMethod(UpdatePaymentMethodRequest request) {
            return null;
        }

        public string UpdatePaymentMethod(loginInfo loginInfo, PaymentMethod payment_method, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeletePaymentMethodResponse VM_Order.DeletePaymentMethod(DeletePaymentMethodRequest request) {
            return null;
        }

        public string DeletePaymentMethod(loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOrderFromDateResponse VM_Order.GetOrderFromDate(GetOrderFromDateRequest request) {
            return null;
        }

        public Order[] GetOrderFromDate(loginInfo loginInfo, string order_status, string date_start, string date_end) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllCreditCardResponse VM_Order.GetAllCreditCard(GetAllCreditCardRequest request) {
            return null;
        }

        public Creditcard[] GetAllCreditCard(string login, string password, string isEncrypted, string lang) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCreditCardResponse VM_Order.AddCreditCard(AddCreditCardRequest request) {
            return null;
        }

        public string AddCreditCard(loginInfo loginInfo, Creditcard Creditcard, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCreditCardResponse VM_Order.UpdateCreditCard(UpdateCreditCardRequest request) {
            return null;
        }

        public string UpdateCreditCard(loginInfo loginInfo, Creditcard Creditcard, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCreditCardResponse VM_Order.DeleteCreditCard(DeleteCreditCardRequest request) {
            return null;
        }

        public string DeleteCreditCard(loginInfo loginInfo, string creditcard_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddOrderStatusCodeResponse VM_Order.AddOrderStatusCode(AddOrderStatusCodeRequest request) {
            return null;
        }

        public string AddOrderStatusCode(loginInfo loginInfo, OrderStatus OrderStatus, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateOrderStatusCodeResponse VM_Order.UpdateOrderStatusCode(UpdateOrderStatusCodeRequest request) {
            return null;
        }

        public string UpdateOrderStatusCode(loginInfo loginInfo, OrderStatus OrderStatus, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteOrderStatusCodeResponse VM_Order.DeleteOrderStatusCode(DeleteOrderStatusCodeRequest request) {
            return null;
        }

        public string DeleteOrderStatusCode(loginInfo loginInfo, string order_status_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateShippingMethodResponse VM_Order.UpdateShippingMethod(UpdateShippingMethodRequest request) {
            return null;
        }

        public string UpdateShippingMethod(loginInfo loginInfo, ShippingMethod[] ShippingMethods, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateShippingRateResponse VM_Order.UpdateShippingRate(UpdateShippingRateRequest request) {
            return null;
        }

        public string UpdateShippingRate(loginInfo loginInfo, ShippingRate[] shipping_rates, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOrderPaymentInfoResponse VM_Order.GetOrderPaymentInfo(GetOrderPaymentInfoRequest request) {
            return null;
        }

        public string GetOrderPaymentInfo(loginInfo loginInfo, string order_id, out string virtuemart_vendor_id, out string payment_jplugin_id, out string payment_name, out string payment_element, out string discount, out string discount_is_percentage, out string discount_max_amount, out string discount_min_amount, out string payment_params, out string shared, out string ordering, out string published) {
            virtuemart_vendor_id = null;
            payment_jplugin_id = null;
            payment_name = null;
            payment_element = null;
            discount = null;
            discount_is_percentage = null;
            discount_max_amount = null;
            discount_min_amount = null;
            payment_params = null;
            shared = null;
            ordering = null;
            published = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeOrderPaymentResponse VM_Order.ChangeOrderPayment(ChangeOrderPaymentRequest request) {
            return null;
        }

        public string ChangeOrderPayment(loginInfo loginInfo, string order_id, string payment_method_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeProductItemPriceResponse VM_Order.ChangeProductItemPrice(ChangeProductItemPriceRequest request) {
            return null;
        }

        public string ChangeProductItemPrice(loginInfo loginInfo, string order_id, string order_item_id, string product_item_price, string product_final_price, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeItemQuantityResponse VM_Order.ChangeItemQuantity(ChangeItemQuantityRequest request) {
            return null;
        }

        public string ChangeItemQuantity(loginInfo loginInfo, string order_id, string order_item_id, string quantity, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddOrderItemResponse VM_Order.AddOrderItem(AddOrderItemRequest request) {
            return null;
        }

        public string AddOrderItem(loginInfo loginInfo, string order_id, string product_id, string quantity, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteOrderItemResponse VM_Order.DeleteOrderItem(DeleteOrderItemRequest request) {
            return null;
        }

        public string DeleteOrderItem(loginInfo loginInfo, string order_id, string order_item_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeOrderCouponDiscountResponse VM_Order.ChangeOrderCouponDiscount(ChangeOrderCouponDiscountRequest request) {
            return null;
        }

        public string ChangeOrderCouponDiscount(loginInfo loginInfo, string order_id, string discount, string coupon_discount, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeOrderShippingResponse VM_Order.ChangeOrderShipping(ChangeOrderShippingRequest request) {
            return null;
        }

        public string ChangeOrderShipping(loginInfo loginInfo, string order_id, string shipping, string shipping_tax, string shipping_rate_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeOrderCustomerNoteResponse VM_Order.ChangeOrderCustomerNote(ChangeOrderCustomerNoteRequest request) {
            return null;
        }

        public string ChangeOrderCustomerNote(loginInfo loginInfo, string order_id, string note, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeOrderShipToResponse VM_Order.ChangeOrderShipTo(ChangeOrderShipToRequest request) {
            return null;
        }

        public string ChangeOrderShipTo(loginInfo loginInfo, string order_id, string user_info_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeOrderBillToResponse VM_Order.ChangeOrderBillTo(ChangeOrderBillToRequest request) {
            return null;
        }

        public string ChangeOrderBillTo(loginInfo loginInfo, string order_id, string user_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPluginsInfoResponse VM_Order.GetPluginsInfo(GetPluginsInfoRequest request) {
            return null;
        }

        public void GetPluginsInfo(loginInfo loginInfo, ref Plugin plugin) {
        }
    }
}
