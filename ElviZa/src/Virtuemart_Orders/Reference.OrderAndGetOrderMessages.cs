namespace ElviZa.Virtuemart_Orders {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Order/")]
    public class Order : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string user_idField;
        
        private string vendor_idField;
        
        private string order_numberField;
        
        private string order_passField;
        
        private string user_info_idField;
        
        private string order_totalField;
        
        private string order_subtotalField;
        
        private string order_taxField;
        
        private string order_tax_detailsField;
        
        private string order_shipmentField;
        
        private string order_shipment_taxField;
        
        private string order_paymentField;
        
        private string order_payment_taxField;
        
        private string coupon_discountField;
        
        private string coupon_codeField;
        
        private string order_discountField;
        
        private string order_currencyField;
        
        private string order_statusField;
        
        private string user_currency_idField;
        
        private string user_currency_rateField;
        
        private string virtuemart_paymentmethod_idField;
        
        private string virtuemart_shipmentmethod_idField;
        
        private string customer_noteField;
        
        private string ip_addressField;
        
        private string created_onField;
        
        private string modified_onField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
                this.RaisePropertyChanged("user_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendor_id {
            get {
                return this.vendor_idField;
            }
            set {
                this.vendor_idField = value;
                this.RaisePropertyChanged("vendor_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_number {
            get {
                return this.order_numberField;
            }
            set {
                this.order_numberField = value;
                this.RaisePropertyChanged("order_number");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_pass {
            get {
                return this.order_passField;
            }
            set {
                this.order_passField = value;
                this.RaisePropertyChanged("order_pass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user_info_id {
            get {
                return this.user_info_idField;
            }
            set {
                this.user_info_idField = value;
                this.RaisePropertyChanged("user_info_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_total {
            get {
                return this.order_totalField;
            }
            set {
                this.order_totalField = value;
                this.RaisePropertyChanged("order_total");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_subtotal {
            get {
                return this.order_subtotalField;
            }
            set {
                this.order_subtotalField = value;
                this.RaisePropertyChanged("order_subtotal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_tax {
            get {
                return this.order_taxField;
            }
            set {
                this.order_taxField = value;
                this.RaisePropertyChanged("order_tax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_tax_details {
            get {
                return this.order_tax_detailsField;
            }
            set {
                this.order_tax_detailsField = value;
                this.RaisePropertyChanged("order_tax_details");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_shipment {
            get {
                return this.order_shipmentField;
            }
            set {
                this.order_shipmentField = value;
                this.RaisePropertyChanged("order_shipment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_shipment_tax {
            get {
                return this.order_shipment_taxField;
            }
            set {
                this.order_shipment_taxField = value;
                this.RaisePropertyChanged("order_shipment_tax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_payment {
            get {
                return this.order_paymentField;
            }
            set {
                this.order_paymentField = value;
                this.RaisePropertyChanged("order_payment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_payment_tax {
            get {
                return this.order_payment_taxField;
            }
            set {
                this.order_payment_taxField = value;
                this.RaisePropertyChanged("order_payment_tax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_discount {
            get {
                return this.coupon_discountField;
            }
            set {
                this.coupon_discountField = value;
                this.RaisePropertyChanged("coupon_discount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coupon_code {
            get {
                return this.coupon_codeField;
            }
            set {
                this.coupon_codeField = value;
                this.RaisePropertyChanged("coupon_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_discount {
            get {
                return this.order_discountField;
            }
            set {
                this.order_discountField = value;
                this.RaisePropertyChanged("order_discount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_currency {
            get {
                return this.order_currencyField;
            }
            set {
                this.order_currencyField = value;
                this.RaisePropertyChanged("order_currency");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_status {
            get {
                return this.order_statusField;
            }
            set {
                this.order_statusField = value;
                this.RaisePropertyChanged("order_status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user_currency_id {
            get {
                return this.user_currency_idField;
            }
            set {
                this.user_currency_idField = value;
                this.RaisePropertyChanged("user_currency_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string user_currency_rate {
            get {
                return this.user_currency_rateField;
            }
            set {
                this.user_currency_rateField = value;
                this.RaisePropertyChanged("user_currency_rate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_paymentmethod_id {
            get {
                return this.virtuemart_paymentmethod_idField;
            }
            set {
                this.virtuemart_paymentmethod_idField = value;
                this.RaisePropertyChanged("virtuemart_paymentmethod_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_shipmentmethod_id {
            get {
                return this.virtuemart_shipmentmethod_idField;
            }
            set {
                this.virtuemart_shipmentmethod_idField = value;
                this.RaisePropertyChanged("virtuemart_shipmentmethod_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customer_note {
            get {
                return this.customer_noteField;
            }
            set {
                this.customer_noteField = value;
                this.RaisePropertyChanged("customer_note");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ip_address {
            get {
                return this.ip_addressField;
            }
            set {
                this.ip_addressField = value;
                this.RaisePropertyChanged("ip_address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string created_on {
            get {
                return this.created_onField;
            }
            set {
                this.created_onField = value;
                this.RaisePropertyChanged("created_on");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modified_on {
            get {
                return this.modified_onField;
            }
            set {
                this.modified_onField = value;
                this.RaisePropertyChanged("modified_on");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #region Methods
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getAllOrdersRequest", WrapperNamespace="http://www.virtuemart.net/VM_Order/")]
    public class getAllOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginInfo loginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string limite_start;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string limite_end;
        
        public getAllOrdersRequest() {
        }
        
        public getAllOrdersRequest(loginInfo loginInfo, string limite_start, string limite_end) {
            this.loginInfo = loginInfo;
            this.limite_start = limite_start;
            this.limite_end = limite_end;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getAllOrdersResponse", WrapperNamespace="http://www.virtuemart.net/VM_Order/")]
    public class getAllOrdersResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Order", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=0)]
        public Order[] Order;
        
        public getAllOrdersResponse() {
        }
        
        public getAllOrdersResponse(ElviZa.Virtuemart_Orders.Order[] Order) {
            this.Order = Order;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOrderRequest", WrapperNamespace="http://www.virtuemart.net/VM_Order/")]
    public class getOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginInfo loginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string order_number;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string limite_start;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string limite_end;
        
        public getOrderRequest() {
        }
        
        public getOrderRequest(loginInfo loginInfo, string order_id, string order_number, string limite_start, string limite_end) {
            this.loginInfo = loginInfo;
            this.order_id = order_id;
            this.order_number = order_number;
            this.limite_start = limite_start;
            this.limite_end = limite_end;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOrderResponse", WrapperNamespace="http://www.virtuemart.net/VM_Order/")]
    public class getOrderResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=0)]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=1)]
        public string user_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=2)]
        public string vendor_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=3)]
        public string order_number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=4)]
        public string order_pass;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=5)]
        public string user_info_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=6)]
        public string order_total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=7)]
        public string order_subtotal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=8)]
        public string order_tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=9)]
        public string order_tax_details;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=10)]
        public string order_shipment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=11)]
        public string order_shipment_tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=12)]
        public string order_payment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=13)]
        public string order_payment_tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=14)]
        public string coupon_discount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=15)]
        public string coupon_code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=16)]
        public string order_discount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=17)]
        public string order_currency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=18)]
        public string order_status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=19)]
        public string user_currency_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=20)]
        public string user_currency_rate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=21)]
        public string virtuemart_paymentmethod_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=22)]
        public string virtuemart_shipmentmethod_id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=23)]
        public string customer_note;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=24)]
        public string ip_address;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=25)]
        public string created_on;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=26)]
        public string modified_on;
        
        public getOrderResponse() {
        }
        
        public getOrderResponse(string id, string user_id, string vendor_id, string order_number, string order_pass, string user_info_id, string order_total, string order_subtotal, string order_tax, string order_tax_details, string order_shipment, string order_shipment_tax, string order_payment, string order_payment_tax, string coupon_discount, string coupon_code, string order_discount, string order_currency, string order_status, string user_currency_id, string user_currency_rate, string virtuemart_paymentmethod_id, string virtuemart_shipmentmethod_id, string customer_note, string ip_address, string created_on, string modified_on) {
            this.id = id;
            this.user_id = user_id;
            this.vendor_id = vendor_id;
            this.order_number = order_number;
            this.order_pass = order_pass;
            this.user_info_id = user_info_id;
            this.order_total = order_total;
            this.order_subtotal = order_subtotal;
            this.order_tax = order_tax;
            this.order_tax_details = order_tax_details;
            this.order_shipment = order_shipment;
            this.order_shipment_tax = order_shipment_tax;
            this.order_payment = order_payment;
            this.order_payment_tax = order_payment_tax;
            this.coupon_discount = coupon_discount;
            this.coupon_code = coupon_code;
            this.order_discount = order_discount;
            this.order_currency = order_currency;
            this.order_status = order_status;
            this.user_currency_id = user_currency_id;
            this.user_currency_rate = user_currency_rate;
            this.virtuemart_paymentmethod_id = virtuemart_paymentmethod_id;
            this.virtuemart_shipmentmethod_id = virtuemart_shipmentmethod_id;
            this.customer_note = customer_note;
            this.ip_address = ip_address;
            this.created_on = created_on;
            this.modified_on = modified_on;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOrdersFromStatusRequest", WrapperNamespace="http://www.virtuemart.net/VM_Order/")]
    public class getOrdersFromStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loginInfo loginInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string limite_start;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string limite_end;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtuemart.net/VM_Order/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status;
        
        public getOrdersFromStatusRequest() {
        }
        
        public getOrdersFromStatusRequest(loginInfo loginInfo, string limite_start, string limite_end, string status) {
            this.loginInfo = loginInfo;
            this.limite_start = limite_start;
            this.limite_end = limite_end;
            this.status = status;
        }
    }
    #endregion
}
