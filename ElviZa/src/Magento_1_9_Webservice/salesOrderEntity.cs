namespace ElviZa.Magento_1_9_Webservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class salesOrderEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string increment_idField;
        
        private string parent_idField;
        
        private string store_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string is_activeField;
        
        private string customer_idField;
        
        private string tax_amountField;
        
        private string shipping_amountField;
        
        private string discount_amountField;
        
        private string subtotalField;
        
        private string grand_totalField;
        
        private string total_paidField;
        
        private string total_refundedField;
        
        private string total_qty_orderedField;
        
        private string total_canceledField;
        
        private string total_invoicedField;
        
        private string total_online_refundedField;
        
        private string total_offline_refundedField;
        
        private string base_tax_amountField;
        
        private string base_shipping_amountField;
        
        private string base_discount_amountField;
        
        private string base_subtotalField;
        
        private string base_grand_totalField;
        
        private string base_total_paidField;
        
        private string base_total_refundedField;
        
        private string base_total_qty_orderedField;
        
        private string base_total_canceledField;
        
        private string base_total_invoicedField;
        
        private string base_total_online_refundedField;
        
        private string base_total_offline_refundedField;
        
        private string billing_address_idField;
        
        private string billing_firstnameField;
        
        private string billing_lastnameField;
        
        private string shipping_address_idField;
        
        private string shipping_firstnameField;
        
        private string shipping_lastnameField;
        
        private string billing_nameField;
        
        private string shipping_nameField;
        
        private string store_to_base_rateField;
        
        private string store_to_order_rateField;
        
        private string base_to_global_rateField;
        
        private string base_to_order_rateField;
        
        private string weightField;
        
        private string store_nameField;
        
        private string remote_ipField;
        
        private string statusField;
        
        private string stateField;
        
        private string applied_rule_idsField;
        
        private string global_currency_codeField;
        
        private string base_currency_codeField;
        
        private string store_currency_codeField;
        
        private string order_currency_codeField;
        
        private string shipping_methodField;
        
        private string shipping_descriptionField;
        
        private string customer_emailField;
        
        private string customer_firstnameField;
        
        private string customer_lastnameField;
        
        private string quote_idField;
        
        private string is_virtualField;
        
        private string customer_group_idField;
        
        private string customer_note_notifyField;
        
        private string customer_is_guestField;
        
        private string email_sentField;
        
        private string order_idField;
        
        private string gift_message_idField;
        
        private string gift_messageField;
        
        private salesOrderAddressEntity shipping_addressField;
        
        private salesOrderAddressEntity billing_addressField;
        
        private salesOrderItemEntity[] itemsField;
        
        private salesOrderPaymentEntity paymentField;
        
        private salesOrderStatusHistoryEntity[] status_historyField;

        /// <remarks/>
        public string increment_id {
            get {
                return this.increment_idField;
            }
            set {
                this.increment_idField = value;
                this.RaisePropertyChanged("increment_id");
            }
        }
        
        /// <remarks/>
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
                this.RaisePropertyChanged("parent_id");
            }
        }
        
        /// <remarks/>
        public string store_id {
            get {
                return this.store_idField;
            }
            set {
                this.store_idField = value;
                this.RaisePropertyChanged("store_id");
            }
        }
        
        /// <remarks/>
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
            }
        }
        
        /// <remarks/>
        public string is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
                this.RaisePropertyChanged("is_active");
            }
        }
        
        /// <remarks/>
        public string customer_id {
            get {
                return this.customer_idField;
            }
            set {
                this.customer_idField = value;
                this.RaisePropertyChanged("customer_id");
            }
        }
        
        /// <remarks/>
        public string tax_amount {
            get {
                return this.tax_amountField;
            }
            set {
                this.tax_amountField = value;
                this.RaisePropertyChanged("tax_amount");
            }
        }
        
        /// <remarks/>
        public string shipping_amount {
            get {
                return this.shipping_amountField;
            }
            set {
                this.shipping_amountField = value;
                this.RaisePropertyChanged("shipping_amount");
            }
        }
        
        /// <remarks/>
        public string discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
                this.RaisePropertyChanged("discount_amount");
            }
        }
        
        /// <remarks/>
        public string subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
                this.RaisePropertyChanged("subtotal");
            }
        }
        
        /// <remarks/>
        public string grand_total {
            get {
                return this.grand_totalField;
            }
            set {
                this.grand_totalField = value;
                this.RaisePropertyChanged("grand_total");
            }
        }
        
        /// <remarks/>
        public string total_paid {
            get {
                return this.total_paidField;
            }
            set {
                this.total_paidField = value;
                this.RaisePropertyChanged("total_paid");
            }
        }
        
        /// <remarks/>
        public string total_refunded {
            get {
                return this.total_refundedField;
            }
            set {
                this.total_refundedField = value;
                this.RaisePropertyChanged("total_refunded");
            }
        }
        
        /// <remarks/>
        public string total_qty_ordered {
            get {
                return this.total_qty_orderedField;
            }
            set {
                this.total_qty_orderedField = value;
                this.RaisePropertyChanged("total_qty_ordered");
            }
        }
        
        /// <remarks/>
        public string total_canceled {
            get {
                return this.total_canceledField;
            }
            set {
                this.total_canceledField = value;
                this.RaisePropertyChanged("total_canceled");
            }
        }
        
        /// <remarks/>
        public string total_invoiced {
            get {
                return this.total_invoicedField;
            }
            set {
                this.total_invoicedField = value;
                this.RaisePropertyChanged("total_invoiced");
            }
        }
        
        /// <remarks/>
        public string total_online_refunded {
            get {
                return this.total_online_refundedField;
            }
            set {
                this.total_online_refundedField = value;
                this.RaisePropertyChanged("total_online_refunded");
            }
        }
        
        /// <remarks/>
        public string total_offline_refunded {
            get {
                return this.total_offline_refundedField;
            }
            set {
                this.total_offline_refundedField = value;
                this.RaisePropertyChanged("total_offline_refunded");
            }
        }
        
        /// <remarks/>
        public string base_tax_amount {
            get {
                return this.base_tax_amountField;
            }
            set {
                this.base_tax_amountField = value;
                this.RaisePropertyChanged("base_tax_amount");
            }
        }
        
        /// <remarks/>
        public string base_shipping_amount {
            get {
                return this.base_shipping_amountField;
            }
            set {
                this.base_shipping_amountField = value;
                this.RaisePropertyChanged("base_shipping_amount");
            }
        }
        
        /// <remarks/>
        public string base_discount_amount {
            get {
                return this.base_discount_amountField;
            }
            set {
                this.base_discount_amountField = value;
                this.RaisePropertyChanged("base_discount_amount");
            }
        }
        
        /// <remarks/>
        public string base_subtotal {
            get {
                return this.base_subtotalField;
            }
            set {
                this.base_subtotalField = value;
                this.RaisePropertyChanged("base_subtotal");
            }
        }
        
        /// <remarks/>
        public string base_grand_total {
            get {
                return this.base_grand_totalField;
            }
            set {
                this.base_grand_totalField = value;
                this.RaisePropertyChanged("base_grand_total");
            }
        }
        
        /// <remarks/>
        public string base_total_paid {
            get {
                return this.base_total_paidField;
            }
            set {
                this.base_total_paidField = value;
                this.RaisePropertyChanged("base_total_paid");
            }
        }
        
        /// <remarks/>
        public string base_total_refunded {
            get {
                return this.base_total_refundedField;
            }
            set {
                this.base_total_refundedField = value;
                this.RaisePropertyChanged("base_total_refunded");
            }
        }
        
        /// <remarks/>
        public string base_total_qty_ordered {
            get {
                return this.base_total_qty_orderedField;
            }
            set {
                this.base_total_qty_orderedField = value;
                this.RaisePropertyChanged("base_total_qty_ordered");
            }
        }
        
        /// <remarks/>
        public string base_total_canceled {
            get {
                return this.base_total_canceledField;
            }
            set {
                this.base_total_canceledField = value;
                this.RaisePropertyChanged("base_total_canceled");
            }
        }
        
        /// <remarks/>
        public string base_total_invoiced {
            get {
                return this.base_total_invoicedField;
            }
            set {
                this.base_total_invoicedField = value;
                this.RaisePropertyChanged("base_total_invoiced");
            }
        }
        
        /// <remarks/>
        public string base_total_online_refunded {
            get {
                return this.base_total_online_refundedField;
            }
            set {
                this.base_total_online_refundedField = value;
                this.RaisePropertyChanged("base_total_online_refunded");
            }
        }
        
        /// <remarks/>
        public string base_total_offline_refunded {
            get {
                return this.base_total_offline_refundedField;
            }
            set {
                this.base_total_offline_refundedField = value;
                this.RaisePropertyChanged("base_total_offline_refunded");
            }
        }
        
        /// <remarks/>
        public string billing_address_id {
            get {
                return this.billing_address_idField;
            }
            set {
                this.billing_address_idField = value;
                this.RaisePropertyChanged("billing_address_id");
            }
        }
        
        /// <remarks/>
        public string billing_firstname {
            get {
                return this.billing_firstnameField;
            }
            set {
                this.billing_firstnameField = value;
                this.RaisePropertyChanged("billing_firstname");
            }
        }
        
        /// <remarks/>
        public string billing_lastname {
            get {
                return this.billing_lastnameField;
            }
            set {
                this.billing_lastnameField = value;
                this.RaisePropertyChanged("billing_lastname");
            }
        }
        
        /// <remarks/>
        public string shipping_address_id {
            get {
                return this.shipping_address_idField;
            }
            set {
                this.shipping_address_idField = value;
                this.RaisePropertyChanged("shipping_address_id");
            }
        }
        
        /// <remarks/>
        public string shipping_firstname {
            get {
                return this.shipping_firstnameField;
            }
            set {
                this.shipping_firstnameField = value;
                this.RaisePropertyChanged("shipping_firstname");
            }
        }
        
        /// <remarks/>
        public string shipping_lastname {
            get {
                return this.shipping_lastnameField;
            }
            set {
                this.shipping_lastnameField = value;
                this.RaisePropertyChanged("shipping_lastname");
            }
        }
        
        /// <remarks/>
        public string billing_name {
            get {
                return this.billing_nameField;
            }
            set {
                this.billing_nameField = value;
                this.RaisePropertyChanged("billing_name");
            }
        }
        
        /// <remarks/>
        public string shipping_name {
            get {
                return this.shipping_nameField;
            }
            set {
                this.shipping_nameField = value;
                this.RaisePropertyChanged("shipping_name");
            }
        }
        
        /// <remarks/>
        public string store_to_base_rate {
            get {
                return this.store_to_base_rateField;
            }
            set {
                this.store_to_base_rateField = value;
                this.RaisePropertyChanged("store_to_base_rate");
            }
        }
        
        /// <remarks/>
        public string store_to_order_rate {
            get {
                return this.store_to_order_rateField;
            }
            set {
                this.store_to_order_rateField = value;
                this.RaisePropertyChanged("store_to_order_rate");
            }
        }
        
        /// <remarks/>
        public string base_to_global_rate {
            get {
                return this.base_to_global_rateField;
            }
            set {
                this.base_to_global_rateField = value;
                this.RaisePropertyChanged("base_to_global_rate");
            }
        }
        
        /// <remarks/>
        public string base_to_order_rate {
            get {
                return this.base_to_order_rateField;
            }
            set {
                this.base_to_order_rateField = value;
                this.RaisePropertyChanged("base_to_order_rate");
            }
        }
        
        /// <remarks/>
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("weight");
            }
        }
        
        /// <remarks/>
        public string store_name {
            get {
                return this.store_nameField;
            }
            set {
                this.store_nameField = value;
                this.RaisePropertyChanged("store_name");
            }
        }
        
        /// <remarks/>
        public string remote_ip {
            get {
                return this.remote_ipField;
            }
            set {
                this.remote_ipField = value;
                this.RaisePropertyChanged("remote_ip");
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        /// <remarks/>
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        /// <remarks/>
        public string applied_rule_ids {
            get {
                return this.applied_rule_idsField;
            }
            set {
                this.applied_rule_idsField = value;
                this.RaisePropertyChanged("applied_rule_ids");
            }
        }
        
        /// <remarks/>
        public string global_currency_code {
            get {
                return this.global_currency_codeField;
            }
            set {
                this.global_currency_codeField = value;
                this.RaisePropertyChanged("global_currency_code");
            }
        }
        
        /// <remarks/>
        public string base_currency_code {
            get {
                return this.base_currency_codeField;
            }
            set {
                this.base_currency_codeField = value;
                this.RaisePropertyChanged("base_currency_code");
            }
        }
        
        /// <remarks/>
        public string store_currency_code {
            get {
                return this.store_currency_codeField;
            }
            set {
                this.store_currency_codeField = value;
                this.RaisePropertyChanged("store_currency_code");
            }
        }
        
        /// <remarks/>
        public string order_currency_code {
            get {
                return this.order_currency_codeField;
            }
            set {
                this.order_currency_codeField = value;
                this.RaisePropertyChanged("order_currency_code");
            }
        }
        
        /// <remarks/>
        public string shipping_method {
            get {
                return this.shipping_methodField;
            }
            set {
                this.shipping_methodField = value;
                this.RaisePropertyChanged("shipping_method");
            }
        }
        
        /// <remarks/>
        public string shipping_description {
            get {
                return this.shipping_descriptionField;
            }
            set {
                this.shipping_descriptionField = value;
                this.RaisePropertyChanged("shipping_description");
            }
        }
        
        /// <remarks/>
        public string customer_email {
            get {
                return this.customer_emailField;
            }
            set {
                this.customer_emailField = value;
                this.RaisePropertyChanged("customer_email");
            }
        }
        
        /// <remarks/>
        public string customer_firstname {
            get {
                return this.customer_firstnameField;
            }
            set {
                this.customer_firstnameField = value;
                this.RaisePropertyChanged("customer_firstname");
            }
        }
        
        /// <remarks/>
        public string customer_lastname {
            get {
                return this.customer_lastnameField;
            }
            set {
                this.customer_lastnameField = value;
                this.RaisePropertyChanged("customer_lastname");
            }
        }
        
        /// <remarks/>
        public string quote_id {
            get {
                return this.quote_idField;
            }
            set {
                this.quote_idField = value;
                this.RaisePropertyChanged("quote_id");
            }
        }
        
        /// <remarks/>
        public string is_virtual {
            get {
                return this.is_virtualField;
            }
            set {
                this.is_virtualField = value;
                this.RaisePropertyChanged("is_virtual");
            }
        }
        
        /// <remarks/>
        public string customer_group_id {
            get {
                return this.customer_group_idField;
            }
            set {
                this.customer_group_idField = value;
                this.RaisePropertyChanged("customer_group_id");
            }
        }
        
        /// <remarks/>
        public string customer_note_notify {
            get {
                return this.customer_note_notifyField;
            }
            set {
                this.customer_note_notifyField = value;
                this.RaisePropertyChanged("customer_note_notify");
            }
        }
        
        /// <remarks/>
        public string customer_is_guest {
            get {
                return this.customer_is_guestField;
            }
            set {
                this.customer_is_guestField = value;
                this.RaisePropertyChanged("customer_is_guest");
            }
        }
        
        /// <remarks/>
        public string email_sent {
            get {
                return this.email_sentField;
            }
            set {
                this.email_sentField = value;
                this.RaisePropertyChanged("email_sent");
            }
        }
        
        /// <remarks/>
        public string order_id {
            get {
                return this.order_idField;
            }
            set {
                this.order_idField = value;
                this.RaisePropertyChanged("order_id");
            }
        }
        
        /// <remarks/>
        public string gift_message_id {
            get {
                return this.gift_message_idField;
            }
            set {
                this.gift_message_idField = value;
                this.RaisePropertyChanged("gift_message_id");
            }
        }
        
        /// <remarks/>
        public string gift_message {
            get {
                return this.gift_messageField;
            }
            set {
                this.gift_messageField = value;
                this.RaisePropertyChanged("gift_message");
            }
        }
        
        /// <remarks/>
        public salesOrderAddressEntity shipping_address {
            get {
                return this.shipping_addressField;
            }
            set {
                this.shipping_addressField = value;
                this.RaisePropertyChanged("shipping_address");
            }
        }
        
        /// <remarks/>
        public salesOrderAddressEntity billing_address {
            get {
                return this.billing_addressField;
            }
            set {
                this.billing_addressField = value;
                this.RaisePropertyChanged("billing_address");
            }
        }
        
        /// <remarks/>
        public salesOrderItemEntity[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("items");
            }
        }
        
        /// <remarks/>
        public salesOrderPaymentEntity payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
                this.RaisePropertyChanged("payment");
            }
        }
        
        /// <remarks/>
        public salesOrderStatusHistoryEntity[] status_history {
            get {
                return this.status_historyField;
            }
            set {
                this.status_historyField = value;
                this.RaisePropertyChanged("status_history");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
