namespace ElviZa.Magento_1_9_Webservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class salesOrderListEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string increment_idField;
        
        private string store_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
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
        
        private string coupon_codeField;
        
        private string protect_codeField;
        
        private string base_discount_canceledField;
        
        private string base_discount_invoicedField;
        
        private string base_discount_refundedField;
        
        private string base_shipping_canceledField;
        
        private string base_shipping_invoicedField;
        
        private string base_shipping_refundedField;
        
        private string base_shipping_tax_amountField;
        
        private string base_shipping_tax_refundedField;
        
        private string base_subtotal_canceledField;
        
        private string base_subtotal_invoicedField;
        
        private string base_subtotal_refundedField;
        
        private string base_tax_canceledField;
        
        private string base_tax_invoicedField;
        
        private string base_tax_refundedField;
        
        private string base_total_invoiced_costField;
        
        private string discount_canceledField;
        
        private string discount_invoicedField;
        
        private string discount_refundedField;
        
        private string shipping_canceledField;
        
        private string shipping_invoicedField;
        
        private string shipping_refundedField;
        
        private string shipping_tax_amountField;
        
        private string shipping_tax_refundedField;
        
        private string subtotal_canceledField;
        
        private string subtotal_invoicedField;
        
        private string subtotal_refundedField;
        
        private string tax_canceledField;
        
        private string tax_invoicedField;
        
        private string tax_refundedField;
        
        private string can_ship_partiallyField;
        
        private string can_ship_partially_itemField;
        
        private string edit_incrementField;
        
        private string forced_do_shipment_with_invoiceField;
        
        private string payment_authorization_expirationField;
        
        private string paypal_ipn_customer_notifiedField;
        
        private string quote_address_idField;
        
        private string adjustment_negativeField;
        
        private string adjustment_positiveField;
        
        private string base_adjustment_negativeField;
        
        private string base_adjustment_positiveField;
        
        private string base_shipping_discount_amountField;
        
        private string base_subtotal_incl_taxField;
        
        private string base_total_dueField;
        
        private string payment_authorization_amountField;
        
        private string shipping_discount_amountField;
        
        private string subtotal_incl_taxField;
        
        private string total_dueField;
        
        private string customer_dobField;
        
        private string customer_middlenameField;
        
        private string customer_prefixField;
        
        private string customer_suffixField;
        
        private string customer_taxvatField;
        
        private string discount_descriptionField;
        
        private string ext_customer_idField;
        
        private string ext_order_idField;
        
        private string hold_before_stateField;
        
        private string hold_before_statusField;
        
        private string original_increment_idField;
        
        private string relation_child_idField;
        
        private string relation_child_real_idField;
        
        private string relation_parent_idField;
        
        private string relation_parent_real_idField;
        
        private string x_forwarded_forField;
        
        private string customer_noteField;
        
        private string total_item_countField;
        
        private string customer_genderField;
        
        private string hidden_tax_amountField;
        
        private string base_hidden_tax_amountField;
        
        private string shipping_hidden_tax_amountField;
        
        private string base_shipping_hidden_tax_amountField;
        
        private string hidden_tax_invoicedField;
        
        private string base_hidden_tax_invoicedField;
        
        private string hidden_tax_refundedField;
        
        private string base_hidden_tax_refundedField;
        
        private string shipping_incl_taxField;
        
        private string base_shipping_incl_taxField;
        
        private string base_customer_balance_amountField;
        
        private string customer_balance_amountField;
        
        private string base_customer_balance_invoicedField;
        
        private string customer_balance_invoicedField;
        
        private string base_customer_balance_refundedField;
        
        private string customer_balance_refundedField;
        
        private string base_customer_balance_total_refundedField;
        
        private string customer_balance_total_refundedField;
        
        private string gift_cardsField;
        
        private string base_gift_cards_amountField;
        
        private string gift_cards_amountField;
        
        private string base_gift_cards_invoicedField;
        
        private string gift_cards_invoicedField;
        
        private string base_gift_cards_refundedField;
        
        private string gift_cards_refundedField;
        
        private string reward_points_balanceField;
        
        private string base_reward_currency_amountField;
        
        private string reward_currency_amountField;
        
        private string base_reward_currency_amount_invoicedField;
        
        private string reward_currency_amount_invoicedField;
        
        private string base_reward_currency_amount_refundedField;
        
        private string reward_currency_amount_refundedField;
        
        private string reward_points_balance_refundedField;
        
        private string reward_points_balance_to_refundField;
        
        private string reward_salesrule_pointsField;
        
        private string firstnameField;
        
        private string lastnameField;

        private string telephoneField;
        
        private string postcodeField;
        
        public string increment_id {
            get {
                return this.increment_idField;
            }
            set {
                this.increment_idField = value;
                this.RaisePropertyChanged("increment_id");
            }
        }
        
        public string store_id {
            get {
                return this.store_idField;
            }
            set {
                this.store_idField = value;
                this.RaisePropertyChanged("store_id");
            }
        }
        
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
            }
        }
        
        public string customer_id {
            get {
                return this.customer_idField;
            }
            set {
                this.customer_idField = value;
                this.RaisePropertyChanged("customer_id");
            }
        }
        
        public string tax_amount {
            get {
                return this.tax_amountField;
            }
            set {
                this.tax_amountField = value;
                this.RaisePropertyChanged("tax_amount");
            }
        }
        
        public string shipping_amount {
            get {
                return this.shipping_amountField;
            }
            set {
                this.shipping_amountField = value;
                this.RaisePropertyChanged("shipping_amount");
            }
        }
        
        public string discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
                this.RaisePropertyChanged("discount_amount");
            }
        }
        
        public string subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
                this.RaisePropertyChanged("subtotal");
            }
        }
        
        public string grand_total {
            get {
                return this.grand_totalField;
            }
            set {
                this.grand_totalField = value;
                this.RaisePropertyChanged("grand_total");
            }
        }
        
        public string total_paid {
            get {
                return this.total_paidField;
            }
            set {
                this.total_paidField = value;
                this.RaisePropertyChanged("total_paid");
            }
        }
        
        public string total_refunded {
            get {
                return this.total_refundedField;
            }
            set {
                this.total_refundedField = value;
                this.RaisePropertyChanged("total_refunded");
            }
        }
        
        public string total_qty_ordered {
            get {
                return this.total_qty_orderedField;
            }
            set {
                this.total_qty_orderedField = value;
                this.RaisePropertyChanged("total_qty_ordered");
            }
        }
        
        public string total_canceled {
            get {
                return this.total_canceledField;
            }
            set {
                this.total_canceledField = value;
                this.RaisePropertyChanged("total_canceled");
            }
        }
        
        public string total_invoiced {
            get {
                return this.total_invoicedField;
            }
            set {
                this.total_invoicedField = value;
                this.RaisePropertyChanged("total_invoiced");
            }
        }
        
        public string total_online_refunded {
            get {
                return this.total_online_refundedField;
            }
            set {
                this.total_online_refundedField = value;
                this.RaisePropertyChanged("total_online_refunded");
            }
        }
        
        public string total_offline_refunded {
            get {
                return this.total_offline_refundedField;
            }
            set {
                this.total_offline_refundedField = value;
                this.RaisePropertyChanged("total_offline_refunded");
            }
        }
        
        public string base_tax_amount {
            get {
                return this.base_tax_amountField;
            }
            set {
                this.base_tax_amountField = value;
                this.RaisePropertyChanged("base_tax_amount");
            }
        }
        
        public string base_shipping_amount {
            get {
                return this.base_shipping_amountField;
            }
            set {
                this.base_shipping_amountField = value;
                this.RaisePropertyChanged("base_shipping_amount");
            }
        }
        
        public string base_discount_amount {
            get {
                return this.base_discount_amountField;
            }
            set {
                this.base_discount_amountField = value;
                this.RaisePropertyChanged("base_discount_amount");
            }
        }
        
        public string base_subtotal {
            get {
                return this.base_subtotalField;
            }
            set {
                this.base_subtotalField = value;
                this.RaisePropertyChanged("base_subtotal");
            }
        }
        
        public string base_grand_total {
            get {
                return this.base_grand_totalField;
            }
            set {
                this.base_grand_totalField = value;
                this.RaisePropertyChanged("base_grand_total");
            }
        }
        
        public string base_total_paid {
            get {
                return this.base_total_paidField;
            }
            set {
                this.base_total_paidField = value;
                this.RaisePropertyChanged("base_total_paid");
            }
        }
        
        public string base_total_refunded {
            get {
                return this.base_total_refundedField;
            }
            set {
                this.base_total_refundedField = value;
                this.RaisePropertyChanged("base_total_refunded");
            }
        }
        
        public string base_total_qty_ordered {
            get {
                return this.base_total_qty_orderedField;
            }
            set {
                this.base_total_qty_orderedField = value;
                this.RaisePropertyChanged("base_total_qty_ordered");
            }
        }
        
        public string base_total_canceled {
            get {
                return this.base_total_canceledField;
            }
            set {
                this.base_total_canceledField = value;
                this.RaisePropertyChanged("base_total_canceled");
            }
        }
        
        public string base_total_invoiced {
            get {
                return this.base_total_invoicedField;
            }
            set {
                this.base_total_invoicedField = value;
                this.RaisePropertyChanged("base_total_invoiced");
            }
        }
        
        public string base_total_online_refunded {
            get {
                return this.base_total_online_refundedField;
            }
            set {
                this.base_total_online_refundedField = value;
                this.RaisePropertyChanged("base_total_online_refunded");
            }
        }
        
        public string base_total_offline_refunded {
            get {
                return this.base_total_offline_refundedField;
            }
            set {
                this.base_total_offline_refundedField = value;
                this.RaisePropertyChanged("base_total_offline_refunded");
            }
        }
        
        public string billing_address_id {
            get {
                return this.billing_address_idField;
            }
            set {
                this.billing_address_idField = value;
                this.RaisePropertyChanged("billing_address_id");
            }
        }
        
        public string billing_firstname {
            get {
                return this.billing_firstnameField;
            }
            set {
                this.billing_firstnameField = value;
                this.RaisePropertyChanged("billing_firstname");
            }
        }
        
        public string billing_lastname {
            get {
                return this.billing_lastnameField;
            }
            set {
                this.billing_lastnameField = value;
                this.RaisePropertyChanged("billing_lastname");
            }
        }
        
        public string shipping_address_id {
            get {
                return this.shipping_address_idField;
            }
            set {
                this.shipping_address_idField = value;
                this.RaisePropertyChanged("shipping_address_id");
            }
        }
        
        public string shipping_firstname {
            get {
                return this.shipping_firstnameField;
            }
            set {
                this.shipping_firstnameField = value;
                this.RaisePropertyChanged("shipping_firstname");
            }
        }
        
        public string shipping_lastname {
            get {
                return this.shipping_lastnameField;
            }
            set {
                this.shipping_lastnameField = value;
                this.RaisePropertyChanged("shipping_lastname");
            }
        }
        
        public string billing_name {
            get {
                return this.billing_nameField;
            }
            set {
                this.billing_nameField = value;
                this.RaisePropertyChanged("billing_name");
            }
        }
        
        public string shipping_name {
            get {
                return this.shipping_nameField;
            }
            set {
                this.shipping_nameField = value;
                this.RaisePropertyChanged("shipping_name");
            }
        }
        
        public string store_to_base_rate {
            get {
                return this.store_to_base_rateField;
            }
            set {
                this.store_to_base_rateField = value;
                this.RaisePropertyChanged("store_to_base_rate");
            }
        }
        
        public string store_to_order_rate {
            get {
                return this.store_to_order_rateField;
            }
            set {
                this.store_to_order_rateField = value;
                this.RaisePropertyChanged("store_to_order_rate");
            }
        }
        
        public string base_to_global_rate {
            get {
                return this.base_to_global_rateField;
            }
            set {
                this.base_to_global_rateField = value;
                this.RaisePropertyChanged("base_to_global_rate");
            }
        }
        
        public string base_to_order_rate {
            get {
                return this.base_to_order_rateField;
            }
            set {
                this.base_to_order_rateField = value;
                this.RaisePropertyChanged("base_to_order_rate");
            }
        }
        
        public string weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("weight");
            }
        }
        
        public string store_name {
            get {
                return this.store_nameField;
            }
            set {
                this.store_nameField = value;
                this.RaisePropertyChanged("store_name");
            }
        }
        
        public string remote_ip {
            get {
                return this.remote_ipField;
            }
            set {
                this.remote_ipField = value;
                this.RaisePropertyChanged("remote_ip");
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        public string applied_rule_ids {
            get {
                return this.applied_rule_idsField;
            }
            set {
                this.applied_rule_idsField = value;
                this.RaisePropertyChanged("applied_rule_ids");
            }
        }
        
        public string global_currency_code {
            get {
                return this.global_currency_codeField;
            }
            set {
                this.global_currency_codeField = value;
                this.RaisePropertyChanged("global_currency_code");
            }
        }
        
        public string base_currency_code {
            get {
                return this.base_currency_codeField;
            }
            set {
                this.base_currency_codeField = value;
                this.RaisePropertyChanged("base_currency_code");
            }
        }
        
        public string store_currency_code {
            get {
                return this.store_currency_codeField;
            }
            set {
                this.store_currency_codeField = value;
                this.RaisePropertyChanged("store_currency_code");
            }
        }
        
        public string order_currency_code {
            get {
                return this.order_currency_codeField;
            }
            set {
                this.order_currency_codeField = value;
                this.RaisePropertyChanged("order_currency_code");
            }
        }
        
        public string shipping_method {
            get {
                return this.shipping_methodField;
            }
            set {
                this.shipping_methodField = value;
                this.RaisePropertyChanged("shipping_method");
            }
        }
        
        public string shipping_description {
            get {
                return this.shipping_descriptionField;
            }
            set {
                this.shipping_descriptionField = value;
                this.RaisePropertyChanged("shipping_description");
            }
        }
        
        public string customer_email {
            get {
                return this.customer_emailField;
            }
            set {
                this.customer_emailField = value;
                this.RaisePropertyChanged("customer_email");
            }
        }
        
        public string customer_firstname {
            get {
                return this.customer_firstnameField;
            }
            set {
                this.customer_firstnameField = value;
                this.RaisePropertyChanged("customer_firstname");
            }
        }
        
        public string customer_lastname {
            get {
                return this.customer_lastnameField;
            }
            set {
                this.customer_lastnameField = value;
                this.RaisePropertyChanged("customer_lastname");
            }
        }
        
        public string quote_id {
            get {
                return this.quote_idField;
            }
            set {
                this.quote_idField = value;
                this.RaisePropertyChanged("quote_id");
            }
        }
        
        public string is_virtual {
            get {
                return this.is_virtualField;
            }
            set {
                this.is_virtualField = value;
                this.RaisePropertyChanged("is_virtual");
            }
        }
        
        public string customer_group_id {
            get {
                return this.customer_group_idField;
            }
            set {
                this.customer_group_idField = value;
                this.RaisePropertyChanged("customer_group_id");
            }
        }
        
        public string customer_note_notify {
            get {
                return this.customer_note_notifyField;
            }
            set {
                this.customer_note_notifyField = value;
                this.RaisePropertyChanged("customer_note_notify");
            }
        }
        
        public string customer_is_guest {
            get {
                return this.customer_is_guestField;
            }
            set {
                this.customer_is_guestField = value;
                this.RaisePropertyChanged("customer_is_guest");
            }
        }
        
        public string email_sent {
            get {
                return this.email_sentField;
            }
            set {
                this.email_sentField = value;
                this.RaisePropertyChanged("email_sent");
            }
        }
        
        public string order_id {
            get {
                return this.order_idField;
            }
            set {
                this.order_idField = value;
                this.RaisePropertyChanged("order_id");
            }
        }
        
        public string gift_message_id {
            get {
                return this.gift_message_idField;
            }
            set {
                this.gift_message_idField = value;
                this.RaisePropertyChanged("gift_message_id");
            }
        }
        
        public string coupon_code {
            get {
                return this.coupon_codeField;
            }
            set {
                this.coupon_codeField = value;
                this.RaisePropertyChanged("coupon_code");
            }
        }
        
        public string protect_code {
            get {
                return this.protect_codeField;
            }
            set {
                this.protect_codeField = value;
                this.RaisePropertyChanged("protect_code");
            }
        }
        
        public string base_discount_canceled {
            get {
                return this.base_discount_canceledField;
            }
            set {
                this.base_discount_canceledField = value;
                this.RaisePropertyChanged("base_discount_canceled");
            }
        }
        
        public string base_discount_invoiced {
            get {
                return this.base_discount_invoicedField;
            }
            set {
                this.base_discount_invoicedField = value;
                this.RaisePropertyChanged("base_discount_invoiced");
            }
        }
        
        public string base_discount_refunded {
            get {
                return this.base_discount_refundedField;
            }
            set {
                this.base_discount_refundedField = value;
                this.RaisePropertyChanged("base_discount_refunded");
            }
        }
        
        public string base_shipping_canceled {
            get {
                return this.base_shipping_canceledField;
            }
            set {
                this.base_shipping_canceledField = value;
                this.RaisePropertyChanged("base_shipping_canceled");
            }
        }
        
        public string base_shipping_invoiced {
            get {
                return this.base_shipping_invoicedField;
            }
            set {
                this.base_shipping_invoicedField = value;
                this.RaisePropertyChanged("base_shipping_invoiced");
            }
        }
        
        public string base_shipping_refunded {
            get {
                return this.base_shipping_refundedField;
            }
            set {
                this.base_shipping_refundedField = value;
                this.RaisePropertyChanged("base_shipping_refunded");
            }
        }
        
        public string base_shipping_tax_amount {
            get {
                return this.base_shipping_tax_amountField;
            }
            set {
                this.base_shipping_tax_amountField = value;
                this.RaisePropertyChanged("base_shipping_tax_amount");
            }
        }
        
        public string base_shipping_tax_refunded {
            get {
                return this.base_shipping_tax_refundedField;
            }
            set {
                this.base_shipping_tax_refundedField = value;
                this.RaisePropertyChanged("base_shipping_tax_refunded");
            }
        }
        
        public string base_subtotal_canceled {
            get {
                return this.base_subtotal_canceledField;
            }
            set {
                this.base_subtotal_canceledField = value;
                this.RaisePropertyChanged("base_subtotal_canceled");
            }
        }
        
        public string base_subtotal_invoiced {
            get {
                return this.base_subtotal_invoicedField;
            }
            set {
                this.base_subtotal_invoicedField = value;
                this.RaisePropertyChanged("base_subtotal_invoiced");
            }
        }
        
        public string base_subtotal_refunded {
            get {
                return this.base_subtotal_refundedField;
            }
            set {
                this.base_subtotal_refundedField = value;
                this.RaisePropertyChanged("base_subtotal_refunded");
            }
        }
        
        public string base_tax_canceled {
            get {
                return this.base_tax_canceledField;
            }
            set {
                this.base_tax_canceledField = value;
                this.RaisePropertyChanged("base_tax_canceled");
            }
        }
        
        public string base_tax_invoiced {
            get {
                return this.base_tax_invoicedField;
            }
            set {
                this.base_tax_invoicedField = value;
                this.RaisePropertyChanged("base_tax_invoiced");
            }
        }
        
        public string base_tax_refunded {
            get {
                return this.base_tax_refundedField;
            }
            set {
                this.base_tax_refundedField = value;
                this.RaisePropertyChanged("base_tax_refunded");
            }
        }
        
        public string base_total_invoiced_cost {
            get {
                return this.base_total_invoiced_costField;
            }
            set {
                this.base_total_invoiced_costField = value;
                this.RaisePropertyChanged("base_total_invoiced_cost");
            }
        }
        
        public string discount_canceled {
            get {
                return this.discount_canceledField;
            }
            set {
                this.discount_canceledField = value;
                this.RaisePropertyChanged("discount_canceled");
            }
        }
        
        public string discount_invoiced {
            get {
                return this.discount_invoicedField;
            }
            set {
                this.discount_invoicedField = value;
                this.RaisePropertyChanged("discount_invoiced");
            }
        }
        
        public string discount_refunded {
            get {
                return this.discount_refundedField;
            }
            set {
                this.discount_refundedField = value;
                this.RaisePropertyChanged("discount_refunded");
            }
        }
        
        public string shipping_canceled {
            get {
                return this.shipping_canceledField;
            }
            set {
                this.shipping_canceledField = value;
                this.RaisePropertyChanged("shipping_canceled");
            }
        }
        
        public string shipping_invoiced {
            get {
                return this.shipping_invoicedField;
            }
            set {
                this.shipping_invoicedField = value;
                this.RaisePropertyChanged("shipping_invoiced");
            }
        }
        
        public string shipping_refunded {
            get {
                return this.shipping_refundedField;
            }
            set {
                this.shipping_refundedField = value;
                this.RaisePropertyChanged("shipping_refunded");
            }
        }
        
        public string shipping_tax_amount {
            get {
                return this.shipping_tax_amountField;
            }
            set {
                this.shipping_tax_amountField = value;
                this.RaisePropertyChanged("shipping_tax_amount");
            }
        }
        
        public string shipping_tax_refunded {
            get {
                return this.shipping_tax_refundedField;
            }
            set {
                this.shipping_tax_refundedField = value;
                this.RaisePropertyChanged("shipping_tax_refunded");
            }
        }
        
        public string subtotal_canceled {
            get {
                return this.subtotal_canceledField;
            }
            set {
                this.subtotal_canceledField = value;
                this.RaisePropertyChanged("subtotal_canceled");
            }
        }
        
        public string subtotal_invoiced {
            get {
                return this.subtotal_invoicedField;
            }
            set {
                this.subtotal_invoicedField = value;
                this.RaisePropertyChanged("subtotal_invoiced");
            }
        }
        
        public string subtotal_refunded {
            get {
                return this.subtotal_refundedField;
            }
            set {
                this.subtotal_refundedField = value;
                this.RaisePropertyChanged("subtotal_refunded");
            }
        }
        
        public string tax_canceled {
            get {
                return this.tax_canceledField;
            }
            set {
                this.tax_canceledField = value;
                this.RaisePropertyChanged("tax_canceled");
            }
        }
        
        public string tax_invoiced {
            get {
                return this.tax_invoicedField;
            }
            set {
                this.tax_invoicedField = value;
                this.RaisePropertyChanged("tax_invoiced");
            }
        }
        
        public string tax_refunded {
            get {
                return this.tax_refundedField;
            }
            set {
                this.tax_refundedField = value;
                this.RaisePropertyChanged("tax_refunded");
            }
        }
        
        public string can_ship_partially {
            get {
                return this.can_ship_partiallyField;
            }
            set {
                this.can_ship_partiallyField = value;
                this.RaisePropertyChanged("can_ship_partially");
            }
        }
        
        public string can_ship_partially_item {
            get {
                return this.can_ship_partially_itemField;
            }
            set {
                this.can_ship_partially_itemField = value;
                this.RaisePropertyChanged("can_ship_partially_item");
            }
        }
        
        public string edit_increment {
            get {
                return this.edit_incrementField;
            }
            set {
                this.edit_incrementField = value;
                this.RaisePropertyChanged("edit_increment");
            }
        }
        
        public string forced_do_shipment_with_invoice {
            get {
                return this.forced_do_shipment_with_invoiceField;
            }
            set {
                this.forced_do_shipment_with_invoiceField = value;
                this.RaisePropertyChanged("forced_do_shipment_with_invoice");
            }
        }
        
        public string payment_authorization_expiration {
            get {
                return this.payment_authorization_expirationField;
            }
            set {
                this.payment_authorization_expirationField = value;
                this.RaisePropertyChanged("payment_authorization_expiration");
            }
        }
        
        public string paypal_ipn_customer_notified {
            get {
                return this.paypal_ipn_customer_notifiedField;
            }
            set {
                this.paypal_ipn_customer_notifiedField = value;
                this.RaisePropertyChanged("paypal_ipn_customer_notified");
            }
        }
        
        public string quote_address_id {
            get {
                return this.quote_address_idField;
            }
            set {
                this.quote_address_idField = value;
                this.RaisePropertyChanged("quote_address_id");
            }
        }
        
        public string adjustment_negative {
            get {
                return this.adjustment_negativeField;
            }
            set {
                this.adjustment_negativeField = value;
                this.RaisePropertyChanged("adjustment_negative");
            }
        }
        
        public string adjustment_positive {
            get {
                return this.adjustment_positiveField;
            }
            set {
                this.adjustment_positiveField = value;
                this.RaisePropertyChanged("adjustment_positive");
            }
        }
        
        public string base_adjustment_negative {
            get {
                return this.base_adjustment_negativeField;
            }
            set {
                this.base_adjustment_negativeField = value;
                this.RaisePropertyChanged("base_adjustment_negative");
            }
        }
        
        public string base_adjustment_positive {
            get {
                return this.base_adjustment_positiveField;
            }
            set {
                this.base_adjustment_positiveField = value;
                this.RaisePropertyChanged("base_adjustment_positive");
            }
        }
        
        public string base_shipping_discount_amount {
            get {
                return this.base_shipping_discount_amountField;
            }
            set {
                this.base_shipping_discount_amountField = value;
                this.RaisePropertyChanged("base_shipping_discount_amount");
            }
        }
        
        public string base_subtotal_incl_tax {
            get {
                return this.base_subtotal_incl_taxField;
            }
            set {
                this.base_subtotal_incl_taxField = value;
                this.RaisePropertyChanged("base_subtotal_incl_tax");
            }
        }
        
        public string base_total_due {
            get {
                return this.base_total_dueField;
            }
            set {
                this.base_total_dueField = value;
                this.RaisePropertyChanged("base_total_due");
            }
        }
        
        public string payment_authorization_amount {
            get {
                return this.payment_authorization_amountField;
            }
            set {
                this.payment_authorization_amountField = value;
                this.RaisePropertyChanged("payment_authorization_amount");
            }
        }
        
        public string shipping_discount_amount {
            get {
                return this.shipping_discount_amountField;
            }
            set {
                this.shipping_discount_amountField = value;
                this.RaisePropertyChanged("shipping_discount_amount");
            }
        }
        
        public string subtotal_incl_tax {
            get {
                return this.subtotal_incl_taxField;
            }
            set {
                this.subtotal_incl_taxField = value;
                this.RaisePropertyChanged("subtotal_incl_tax");
            }
        }
        
        public string total_due {
            get {
                return this.total_dueField;
            }
            set {
                this.total_dueField = value;
                this.RaisePropertyChanged("total_due");
            }
        }
        
        public string customer_dob {
            get {
                return this.customer_dobField;
            }
            set {
                this.customer_dobField = value;
                this.RaisePropertyChanged("customer_dob");
            }
        }
        
        public string customer_middlename {
            get {
                return this.customer_middlenameField;
            }
            set {
                this.customer_middlenameField = value;
                this.RaisePropertyChanged("customer_middlename");
            }
        }
        
        public string customer_prefix {
            get {
                return this.customer_prefixField;
            }
            set {
                this.customer_prefixField = value;
                this.RaisePropertyChanged("customer_prefix");
            }
        }
        
        public string customer_suffix {
            get {
                return this.customer_suffixField;
            }
            set {
                this.customer_suffixField = value;
                this.RaisePropertyChanged("customer_suffix");
            }
        }
        
        public string customer_taxvat {
            get {
                return this.customer_taxvatField;
            }
            set {
                this.customer_taxvatField = value;
                this.RaisePropertyChanged("customer_taxvat");
            }
        }
        
        public string discount_description {
            get {
                return this.discount_descriptionField;
            }
            set {
                this.discount_descriptionField = value;
                this.RaisePropertyChanged("discount_description");
            }
        }
        
        public string ext_customer_id {
            get {
                return this.ext_customer_idField;
            }
            set {
                this.ext_customer_idField = value;
                this.RaisePropertyChanged("ext_customer_id");
            }
        }
        
        public string ext_order_id {
            get {
                return this.ext_order_idField;
            }
            set {
                this.ext_order_idField = value;
                this.RaisePropertyChanged("ext_order_id");
            }
        }
        
        public string hold_before_state {
            get {
                return this.hold_before_stateField;
            }
            set {
                this.hold_before_stateField = value;
                this.RaisePropertyChanged("hold_before_state");
            }
        }
        
        public string hold_before_status {
            get {
                return this.hold_before_statusField;
            }
            set {
                this.hold_before_statusField = value;
                this.RaisePropertyChanged("hold_before_status");
            }
        }
        
        public string original_increment_id {
            get {
                return this.original_increment_idField;
            }
            set {
                this.original_increment_idField = value;
                this.RaisePropertyChanged("original_increment_id");
            }
        }
        
        public string relation_child_id {
            get {
                return this.relation_child_idField;
            }
            set {
                this.relation_child_idField = value;
                this.RaisePropertyChanged("relation_child_id");
            }
        }
        
        public string relation_child_real_id {
            get {
                return this.relation_child_real_idField;
            }
            set {
                this.relation_child_real_idField = value;
                this.RaisePropertyChanged("relation_child_real_id");
            }
        }
        
        public string relation_parent_id {
            get {
                return this.relation_parent_idField;
            }
            set {
                this.relation_parent_idField = value;
                this.RaisePropertyChanged("relation_parent_id");
            }
        }
        
        public string relation_parent_real_id {
            get {
                return this.relation_parent_real_idField;
            }
            set {
                this.relation_parent_real_idField = value;
                this.RaisePropertyChanged("relation_parent_real_id");
            }
        }
        
        public string x_forwarded_for {
            get {
                return this.x_forwarded_forField;
            }
            set {
                this.x_forwarded_forField = value;
                this.RaisePropertyChanged("x_forwarded_for");
            }
        }
        
        public string customer_note {
            get {
                return this.customer_noteField;
            }
            set {
                this.customer_noteField = value;
                this.RaisePropertyChanged("customer_note");
            }
        }
        
        public string total_item_count {
            get {
                return this.total_item_countField;
            }
            set {
                this.total_item_countField = value;
                this.RaisePropertyChanged("total_item_count");
            }
        }
        
        public string customer_gender {
            get {
                return this.customer_genderField;
            }
            set {
                this.customer_genderField = value;
                this.RaisePropertyChanged("customer_gender");
            }
        }
        
        public string hidden_tax_amount {
            get {
                return this.hidden_tax_amountField;
            }
            set {
                this.hidden_tax_amountField = value;
                this.RaisePropertyChanged("hidden_tax_amount");
            }
        }
        
        public string base_hidden_tax_amount {
            get {
                return this.base_hidden_tax_amountField;
            }
            set {
                this.base_hidden_tax_amountField = value;
                this.RaisePropertyChanged("base_hidden_tax_amount");
            }
        }
        
        public string shipping_hidden_tax_amount {
            get {
                return this.shipping_hidden_tax_amountField;
            }
            set {
                this.shipping_hidden_tax_amountField = value;
                this.RaisePropertyChanged("shipping_hidden_tax_amount");
            }
        }
        
        public string base_shipping_hidden_tax_amount {
            get {
                return this.base_shipping_hidden_tax_amountField;
            }
            set {
                this.base_shipping_hidden_tax_amountField = value;
                this.RaisePropertyChanged("base_shipping_hidden_tax_amount");
            }
        }
        
        public string hidden_tax_invoiced {
            get {
                return this.hidden_tax_invoicedField;
            }
            set {
                this.hidden_tax_invoicedField = value;
                this.RaisePropertyChanged("hidden_tax_invoiced");
            }
        }
        
        public string base_hidden_tax_invoiced {
            get {
                return this.base_hidden_tax_invoicedField;
            }
            set {
                this.base_hidden_tax_invoicedField = value;
                this.RaisePropertyChanged("base_hidden_tax_invoiced");
            }
        }
        
        public string hidden_tax_refunded {
            get {
                return this.hidden_tax_refundedField;
            }
            set {
                this.hidden_tax_refundedField = value;
                this.RaisePropertyChanged("hidden_tax_refunded");
            }
        }
        
        public string base_hidden_tax_refunded {
            get {
                return this.base_hidden_tax_refundedField;
            }
            set {
                this.base_hidden_tax_refundedField = value;
                this.RaisePropertyChanged("base_hidden_tax_refunded");
            }
        }
        
        public string shipping_incl_tax {
            get {
                return this.shipping_incl_taxField;
            }
            set {
                this.shipping_incl_taxField = value;
                this.RaisePropertyChanged("shipping_incl_tax");
            }
        }
        
        public string base_shipping_incl_tax {
            get {
                return this.base_shipping_incl_taxField;
            }
            set {
                this.base_shipping_incl_taxField = value;
                this.RaisePropertyChanged("base_shipping_incl_tax");
            }
        }
        
        public string base_customer_balance_amount {
            get {
                return this.base_customer_balance_amountField;
            }
            set {
                this.base_customer_balance_amountField = value;
                this.RaisePropertyChanged("base_customer_balance_amount");
            }
        }
        
        public string customer_balance_amount {
            get {
                return this.customer_balance_amountField;
            }
            set {
                this.customer_balance_amountField = value;
                this.RaisePropertyChanged("customer_balance_amount");
            }
        }
        
        public string base_customer_balance_invoiced {
            get {
                return this.base_customer_balance_invoicedField;
            }
            set {
                this.base_customer_balance_invoicedField = value;
                this.RaisePropertyChanged("base_customer_balance_invoiced");
            }
        }
        
        public string customer_balance_invoiced {
            get {
                return this.customer_balance_invoicedField;
            }
            set {
                this.customer_balance_invoicedField = value;
                this.RaisePropertyChanged("customer_balance_invoiced");
            }
        }
        
        public string base_customer_balance_refunded {
            get {
                return this.base_customer_balance_refundedField;
            }
            set {
                this.base_customer_balance_refundedField = value;
                this.RaisePropertyChanged("base_customer_balance_refunded");
            }
        }
        
        public string customer_balance_refunded {
            get {
                return this.customer_balance_refundedField;
            }
            set {
                this.customer_balance_refundedField = value;
                this.RaisePropertyChanged("customer_balance_refunded");
            }
        }
        
        public string base_customer_balance_total_refunded {
            get {
                return this.base_customer_balance_total_refundedField;
            }
            set {
                this.base_customer_balance_total_refundedField = value;
                this.RaisePropertyChanged("base_customer_balance_total_refunded");
            }
        }
        
        public string customer_balance_total_refunded {
            get {
                return this.customer_balance_total_refundedField;
            }
            set {
                this.customer_balance_total_refundedField = value;
                this.RaisePropertyChanged("customer_balance_total_refunded");
            }
        }
        
        public string gift_cards {
            get {
                return this.gift_cardsField;
            }
            set {
                this.gift_cardsField = value;
                this.RaisePropertyChanged("gift_cards");
            }
        }
        
        public string base_gift_cards_amount {
            get {
                return this.base_gift_cards_amountField;
            }
            set {
                this.base_gift_cards_amountField = value;
                this.RaisePropertyChanged("base_gift_cards_amount");
            }
        }
        
        public string gift_cards_amount {
            get {
                return this.gift_cards_amountField;
            }
            set {
                this.gift_cards_amountField = value;
                this.RaisePropertyChanged("gift_cards_amount");
            }
        }
        
        public string base_gift_cards_invoiced {
            get {
                return this.base_gift_cards_invoicedField;
            }
            set {
                this.base_gift_cards_invoicedField = value;
                this.RaisePropertyChanged("base_gift_cards_invoiced");
            }
        }
        
        public string gift_cards_invoiced {
            get {
                return this.gift_cards_invoicedField;
            }
            set {
                this.gift_cards_invoicedField = value;
                this.RaisePropertyChanged("gift_cards_invoiced");
            }
        }
        
        public string base_gift_cards_refunded {
            get {
                return this.base_gift_cards_refundedField;
            }
            set {
                this.base_gift_cards_refundedField = value;
                this.RaisePropertyChanged("base_gift_cards_refunded");
            }
        }
        
        public string gift_cards_refunded {
            get {
                return this.gift_cards_refundedField;
            }
            set {
                this.gift_cards_refundedField = value;
                this.RaisePropertyChanged("gift_cards_refunded");
            }
        }
        
        public string reward_points_balance {
            get {
                return this.reward_points_balanceField;
            }
            set {
                this.reward_points_balanceField = value;
                this.RaisePropertyChanged("reward_points_balance");
            }
        }
        
        public string base_reward_currency_amount {
            get {
                return this.base_reward_currency_amountField;
            }
            set {
                this.base_reward_currency_amountField = value;
                this.RaisePropertyChanged("base_reward_currency_amount");
            }
        }
        
        public string reward_currency_amount {
            get {
                return this.reward_currency_amountField;
            }
            set {
                this.reward_currency_amountField = value;
                this.RaisePropertyChanged("reward_currency_amount");
            }
        }
        
        public string base_reward_currency_amount_invoiced {
            get {
                return this.base_reward_currency_amount_invoicedField;
            }
            set {
                this.base_reward_currency_amount_invoicedField = value;
                this.RaisePropertyChanged("base_reward_currency_amount_invoiced");
            }
        }
        
        public string reward_currency_amount_invoiced {
            get {
                return this.reward_currency_amount_invoicedField;
            }
            set {
                this.reward_currency_amount_invoicedField = value;
                this.RaisePropertyChanged("reward_currency_amount_invoiced");
            }
        }
        
        public string base_reward_currency_amount_refunded {
            get {
                return this.base_reward_currency_amount_refundedField;
            }
            set {
                this.base_reward_currency_amount_refundedField = value;
                this.RaisePropertyChanged("base_reward_currency_amount_refunded");
            }
        }
        
        public string reward_currency_amount_refunded {
            get {
                return this.reward_currency_amount_refundedField;
            }
            set {
                this.reward_currency_amount_refundedField = value;
                this.RaisePropertyChanged("reward_currency_amount_refunded");
            }
        }
        
        public string reward_points_balance_refunded {
            get {
                return this.reward_points_balance_refundedField;
            }
            set {
                this.reward_points_balance_refundedField = value;
                this.RaisePropertyChanged("reward_points_balance_refunded");
            }
        }
        
        public string reward_points_balance_to_refund {
            get {
                return this.reward_points_balance_to_refundField;
            }
            set {
                this.reward_points_balance_to_refundField = value;
                this.RaisePropertyChanged("reward_points_balance_to_refund");
            }
        }
        
        public string reward_salesrule_points {
            get {
                return this.reward_salesrule_pointsField;
            }
            set {
                this.reward_salesrule_pointsField = value;
                this.RaisePropertyChanged("reward_salesrule_points");
            }
        }
        
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
                this.RaisePropertyChanged("firstname");
            }
        }
        
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
                this.RaisePropertyChanged("lastname");
            }
        }
        
        public string telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
                this.RaisePropertyChanged("telephone");
            }
        }
        
        public string postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("postcode");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
