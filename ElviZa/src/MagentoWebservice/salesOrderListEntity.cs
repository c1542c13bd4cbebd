namespace ElviZa.MagentoWebservice {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
public class salesOrderListEntity {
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
        }
    }

    public string store_id {
        get {
            return this.store_idField;
        }
        set {
            this.store_idField = value;
        }
    }

    public string created_at {
        get {
            return this.created_atField;
        }
        set {
            this.created_atField = value;
        }
    }

    public string updated_at {
        get {
            return this.updated_atField;
        }
        set {
            this.updated_atField = value;
        }
    }

    public string customer_id {
        get {
            return this.customer_idField;
        }
        set {
            this.customer_idField = value;
        }
    }

    public string tax_amount {
        get {
            return this.tax_amountField;
        }
        set {
            this.tax_amountField = value;
        }
    }

    public string shipping_amount {
        get {
            return this.shipping_amountField;
        }
        set {
            this.shipping_amountField = value;
        }
    }

    public string discount_amount {
        get {
            return this.discount_amountField;
        }
        set {
            this.discount_amountField = value;
        }
    }

    public string subtotal {
        get {
            return this.subtotalField;
        }
        set {
            this.subtotalField = value;
        }
    }

    public string grand_total {
        get {
            return this.grand_totalField;
        }
        set {
            this.grand_totalField = value;
        }
    }

    public string total_paid {
        get {
            return this.total_paidField;
        }
        set {
            this.total_paidField = value;
        }
    }

    public string total_refunded {
        get {
            return this.total_refundedField;
        }
        set {
            this.total_refundedField = value;
        }
    }

    public string total_qty_ordered {
        get {
            return this.total_qty_orderedField;
        }
        set {
            this.total_qty_orderedField = value;
        }
    }

    public string total_canceled {
        get {
            return this.total_canceledField;
        }
        set {
            this.total_canceledField = value;
        }
    }

    public string total_invoiced {
        get {
            return this.total_invoicedField;
        }
        set {
            this.total_invoicedField = value;
        }
    }

    public string total_online_refunded {
        get {
            return this.total_online_refundedField;
        }
        set {
            this.total_online_refundedField = value;
        }
    }

    public string total_offline_refunded {
        get {
            return this.total_offline_refundedField;
        }
        set {
            this.total_offline_refundedField = value;
        }
    }

    public string base_tax_amount {
        get {
            return this.base_tax_amountField;
        }
        set {
            this.base_tax_amountField = value;
        }
    }

    public string base_shipping_amount {
        get {
            return this.base_shipping_amountField;
        }
        set {
            this.base_shipping_amountField = value;
        }
    }

    public string base_discount_amount {
        get {
            return this.base_discount_amountField;
        }
        set {
            this.base_discount_amountField = value;
        }
    }

    public string base_subtotal {
        get {
            return this.base_subtotalField;
        }
        set {
            this.base_subtotalField = value;
        }
    }

    public string base_grand_total {
        get {
            return this.base_grand_totalField;
        }
        set {
            this.base_grand_totalField = value;
        }
    }

    public string base_total_paid {
        get {
            return this.base_total_paidField;
        }
        set {
            this.base_total_paidField = value;
        }
    }

    public string base_total_refunded {
        get {
            return this.base_total_refundedField;
        }
        set {
            this.base_total_refundedField = value;
        }
    }

    public string base_total_qty_ordered {
        get {
            return this.base_total_qty_orderedField;
        }
        set {
            this.base_total_qty_orderedField = value;
        }
    }

    public string base_total_canceled {
        get {
            return this.base_total_canceledField;
        }
        set {
            this.base_total_canceledField = value;
        }
    }

    public string base_total_invoiced {
        get {
            return this.base_total_invoicedField;
        }
        set {
            this.base_total_invoicedField = value;
        }
    }

    public string base_total_online_refunded {
        get {
            return this.base_total_online_refundedField;
        }
        set {
            this.base_total_online_refundedField = value;
        }
    }

    public string base_total_offline_refunded {
        get {
            return this.base_total_offline_refundedField;
        }
        set {
            this.base_total_offline_refundedField = value;
        }
    }

    public string billing_address_id {
        get {
            return this.billing_address_idField;
        }
        set {
            this.billing_address_idField = value;
        }
    }

    public string billing_firstname {
        get {
            return this.billing_firstnameField;
        }
        set {
            this.billing_firstnameField = value;
        }
    }

    public string billing_lastname {
        get {
            return this.billing_lastnameField;
        }
        set {
            this.billing_lastnameField = value;
        }
    }

    public string shipping_address_id {
        get {
            return this.shipping_address_idField;
        }
        set {
            this.shipping_address_idField = value;
        }
    }

    public string shipping_firstname {
        get {
            return this.shipping_firstnameField;
        }
        set {
            this.shipping_firstnameField = value;
        }
    }

    public string shipping_lastname {
        get {
            return this.shipping_lastnameField;
        }
        set {
            this.shipping_lastnameField = value;
        }
    }

    public string billing_name {
        get {
            return this.billing_nameField;
        }
        set {
            this.billing_nameField = value;
        }
    }

    public string shipping_name {
        get {
            return this.shipping_nameField;
        }
        set {
            this.shipping_nameField = value;
        }
    }

    public string store_to_base_rate {
        get {
            return this.store_to_base_rateField;
        }
        set {
            this.store_to_base_rateField = value;
        }
    }

    public string store_to_order_rate {
        get {
            return this.store_to_order_rateField;
        }
        set {
            this.store_to_order_rateField = value;
        }
    }

    public string base_to_global_rate {
        get {
            return this.base_to_global_rateField;
        }
        set {
            this.base_to_global_rateField = value;
        }
    }

    public string base_to_order_rate {
        get {
            return this.base_to_order_rateField;
        }
        set {
            this.base_to_order_rateField = value;
        }
    }

    public string weight {
        get {
            return this.weightField;
        }
        set {
            this.weightField = value;
        }
    }

    public string store_name {
        get {
            return this.store_nameField;
        }
        set {
            this.store_nameField = value;
        }
    }

    public string remote_ip {
        get {
            return this.remote_ipField;
        }
        set {
            this.remote_ipField = value;
        }
    }

    public string status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }

    public string state {
        get {
            return this.stateField;
        }
        set {
            this.stateField = value;
        }
    }

    public string applied_rule_ids {
        get {
            return this.applied_rule_idsField;
        }
        set {
            this.applied_rule_idsField = value;
        }
    }

    public string global_currency_code {
        get {
            return this.global_currency_codeField;
        }
        set {
            this.global_currency_codeField = value;
        }
    }

    public string base_currency_code {
        get {
            return this.base_currency_codeField;
        }
        set {
            this.base_currency_codeField = value;
        }
    }

    public string store_currency_code {
        get {
            return this.store_currency_codeField;
        }
        set {
            this.store_currency_codeField = value;
        }
    }

    public string order_currency_code {
        get {
            return this.order_currency_codeField;
        }
        set {
            this.order_currency_codeField = value;
        }
    }

    public string shipping_method {
        get {
            return this.shipping_methodField;
        }
        set {
            this.shipping_methodField = value;
        }
    }

    public string shipping_description {
        get {
            return this.shipping_descriptionField;
        }
        set {
            this.shipping_descriptionField = value;
        }
    }

    public string customer_email {
        get {
            return this.customer_emailField;
        }
        set {
            this.customer_emailField = value;
        }
    }

    public string customer_firstname {
        get {
            return this.customer_firstnameField;
        }
        set {
            this.customer_firstnameField = value;
        }
    }

    public string customer_lastname {
        get {
            return this.customer_lastnameField;
        }
        set {
            this.customer_lastnameField = value;
        }
    }

    public string quote_id {
        get {
            return this.quote_idField;
        }
        set {
            this.quote_idField = value;
        }
    }

    public string is_virtual {
        get {
            return this.is_virtualField;
        }
        set {
            this.is_virtualField = value;
        }
    }

    public string customer_group_id {
        get {
            return this.customer_group_idField;
        }
        set {
            this.customer_group_idField = value;
        }
    }

    public string customer_note_notify {
        get {
            return this.customer_note_notifyField;
        }
        set {
            this.customer_note_notifyField = value;
        }
    }

    public string customer_is_guest {
        get {
            return this.customer_is_guestField;
        }
        set {
            this.customer_is_guestField = value;
        }
    }

    public string email_sent {
        get {
            return this.email_sentField;
        }
        set {
            this.email_sentField = value;
        }
    }

    public string order_id {
        get {
            return this.order_idField;
        }
        set {
            this.order_idField = value;
        }
    }

    public string gift_message_id {
        get {
            return this.gift_message_idField;
        }
        set {
            this.gift_message_idField = value;
        }
    }

    public string coupon_code {
        get {
            return this.coupon_codeField;
        }
        set {
            this.coupon_codeField = value;
        }
    }

    public string protect_code {
        get {
            return this.protect_codeField;
        }
        set {
            this.protect_codeField = value;
        }
    }

    public string base_discount_canceled {
        get {
            return this.base_discount_canceledField;
        }
        set {
            this.base_discount_canceledField = value;
        }
    }

    public string base_discount_invoiced {
        get {
            return this.base_discount_invoicedField;
        }
        set {
            this.base_discount_invoicedField = value;
        }
    }

    public string base_discount_refunded {
        get {
            return this.base_discount_refundedField;
        }
        set {
            this.base_discount_refundedField = value;
        }
    }

    public string base_shipping_canceled {
        get {
            return this.base_shipping_canceledField;
        }
        set {
            this.base_shipping_canceledField = value;
        }
    }

    public string base_shipping_invoiced {
        get {
            return this.base_shipping_invoicedField;
        }
        set {
            this.base_shipping_invoicedField = value;
        }
    }

    public string base_shipping_refunded {
        get {
            return this.base_shipping_refundedField;
        }
        set {
            this.base_shipping_refundedField = value;
        }
    }

    public string base_shipping_tax_amount {
        get {
            return this.base_shipping_tax_amountField;
        }
        set {
            this.base_shipping_tax_amountField = value;
        }
    }

    public string base_shipping_tax_refunded {
        get {
            return this.base_shipping_tax_refundedField;
        }
        set {
            this.base_shipping_tax_refundedField = value;
        }
    }

    public string base_subtotal_canceled {
        get {
            return this.base_subtotal_canceledField;
        }
        set {
            this.base_subtotal_canceledField = value;
        }
    }

    public string base_subtotal_invoiced {
        get {
            return this.base_subtotal_invoicedField;
        }
        set {
            this.base_subtotal_invoicedField = value;
        }
    }

    public string base_subtotal_refunded {
        get {
            return this.base_subtotal_refundedField;
        }
        set {
            this.base_subtotal_refundedField = value;
        }
    }

    public string base_tax_canceled {
        get {
            return this.base_tax_canceledField;
        }
        set {
            this.base_tax_canceledField = value;
        }
    }

    public string base_tax_invoiced {
        get {
            return this.base_tax_invoicedField;
        }
        set {
            this.base_tax_invoicedField = value;
        }
    }

    public string base_tax_refunded {
        get {
            return this.base_tax_refundedField;
        }
        set {
            this.base_tax_refundedField = value;
        }
    }

    public string base_total_invoiced_cost {
        get {
            return this.base_total_invoiced_costField;
        }
        set {
            this.base_total_invoiced_costField = value;
        }
    }

    public string discount_canceled {
        get {
            return this.discount_canceledField;
        }
        set {
            this.discount_canceledField = value;
        }
    }

    public string discount_invoiced {
        get {
            return this.discount_invoicedField;
        }
        set {
            this.discount_invoicedField = value;
        }
    }

    public string discount_refunded {
        get {
            return this.discount_refundedField;
        }
        set {
            this.discount_refundedField = value;
        }
    }

    public string shipping_canceled {
        get {
            return this.shipping_canceledField;
        }
        set {
            this.shipping_canceledField = value;
        }
    }

    public string shipping_invoiced {
        get {
            return this.shipping_invoicedField;
        }
        set {
            this.shipping_invoicedField = value;
        }
    }

    public string shipping_refunded {
        get {
            return this.shipping_refundedField;
        }
        set {
            this.shipping_refundedField = value;
        }
    }

    public string shipping_tax_amount {
        get {
            return this.shipping_tax_amountField;
        }
        set {
            this.shipping_tax_amountField = value;
        }
    }

    public string shipping_tax_refunded {
        get {
            return this.shipping_tax_refundedField;
        }
        set {
            this.shipping_tax_refundedField = value;
        }
    }

    public string subtotal_canceled {
        get {
            return this.subtotal_canceledField;
        }
        set {
            this.subtotal_canceledField = value;
        }
    }

    public string subtotal_invoiced {
        get {
            return this.subtotal_invoicedField;
        }
        set {
            this.subtotal_invoicedField = value;
        }
    }

    public string subtotal_refunded {
        get {
            return this.subtotal_refundedField;
        }
        set {
            this.subtotal_refundedField = value;
        }
    }

    public string tax_canceled {
        get {
            return this.tax_canceledField;
        }
        set {
            this.tax_canceledField = value;
        }
    }

    public string tax_invoiced {
        get {
            return this.tax_invoicedField;
        }
        set {
            this.tax_invoicedField = value;
        }
    }

    public string tax_refunded {
        get {
            return this.tax_refundedField;
        }
        set {
            this.tax_refundedField = value;
        }
    }

    public string can_ship_partially {
        get {
            return this.can_ship_partiallyField;
        }
        set {
            this.can_ship_partiallyField = value;
        }
    }

    public string can_ship_partially_item {
        get {
            return this.can_ship_partially_itemField;
        }
        set {
            this.can_ship_partially_itemField = value;
        }
    }

    public string edit_increment {
        get {
            return this.edit_incrementField;
        }
        set {
            this.edit_incrementField = value;
        }
    }

    public string forced_do_shipment_with_invoice {
        get {
            return this.forced_do_shipment_with_invoiceField;
        }
        set {
            this.forced_do_shipment_with_invoiceField = value;
        }
    }

    public string payment_authorization_expiration {
        get {
            return this.payment_authorization_expirationField;
        }
        set {
            this.payment_authorization_expirationField = value;
        }
    }

    public string paypal_ipn_customer_notified {
        get {
            return this.paypal_ipn_customer_notifiedField;
        }
        set {
            this.paypal_ipn_customer_notifiedField = value;
        }
    }

    public string quote_address_id {
        get {
            return this.quote_address_idField;
        }
        set {
            this.quote_address_idField = value;
        }
    }

    public string adjustment_negative {
        get {
            return this.adjustment_negativeField;
        }
        set {
            this.adjustment_negativeField = value;
        }
    }

    public string adjustment_positive {
        get {
            return this.adjustment_positiveField;
        }
        set {
            this.adjustment_positiveField = value;
        }
    }

    public string base_adjustment_negative {
        get {
            return this.base_adjustment_negativeField;
        }
        set {
            this.base_adjustment_negativeField = value;
        }
    }

    public string base_adjustment_positive {
        get {
            return this.base_adjustment_positiveField;
        }
        set {
            this.base_adjustment_positiveField = value;
        }
    }

    public string base_shipping_discount_amount {
        get {
            return this.base_shipping_discount_amountField;
        }
        set {
            this.base_shipping_discount_amountField = value;
        }
    }

    public string base_subtotal_incl_tax {
        get {
            return this.base_subtotal_incl_taxField;
        }
        set {
            this.base_subtotal_incl_taxField = value;
        }
    }

    public string base_total_due {
        get {
            return this.base_total_dueField;
        }
        set {
            this.base_total_dueField = value;
        }
    }

    public string payment_authorization_amount {
        get {
            return this.payment_authorization_amountField;
        }
        set {
            this.payment_authorization_amountField = value;
        }
    }

    public string shipping_discount_amount {
        get {
            return this.shipping_discount_amountField;
        }
        set {
            this.shipping_discount_amountField = value;
        }
    }

    public string subtotal_incl_tax {
        get {
            return this.subtotal_incl_taxField;
        }
        set {
            this.subtotal_incl_taxField = value;
        }
    }

    public string total_due {
        get {
            return this.total_dueField;
        }
        set {
            this.total_dueField = value;
        }
    }

    public string customer_dob {
        get {
            return this.customer_dobField;
        }
        set {
            this.customer_dobField = value;
        }
    }

    public string customer_middlename {
        get {
            return this.customer_middlenameField;
        }
        set {
            this.customer_middlenameField = value;
        }
    }

    public string customer_prefix {
        get {
            return this.customer_prefixField;
        }
        set {
            this.customer_prefixField = value;
        }
    }

    public string customer_suffix {
        get {
            return this.customer_suffixField;
        }
        set {
            this.customer_suffixField = value;
        }
    }

    public string customer_taxvat {
        get {
            return this.customer_taxvatField;
        }
        set {
            this.customer_taxvatField = value;
        }
    }

    public string discount_description {
        get {
            return this.discount_descriptionField;
        }
        set {
            this.discount_descriptionField = value;
        }
    }

    public string ext_customer_id {
        get {
            return this.ext_customer_idField;
        }
        set {
            this.ext_customer_idField = value;
        }
    }

    public string ext_order_id {
        get {
            return this.ext_order_idField;
        }
        set {
            this.ext_order_idField = value;
        }
    }

    public string hold_before_state {
        get {
            return this.hold_before_stateField;
        }
        set {
            this.hold_before_stateField = value;
        }
    }

    public string hold_before_status {
        get {
            return this.hold_before_statusField;
        }
        set {
            this.hold_before_statusField = value;
        }
    }

    public string original_increment_id {
        get {
            return this.original_increment_idField;
        }
        set {
            this.original_increment_idField = value;
        }
    }

    public string relation_child_id {
        get {
            return this.relation_child_idField;
        }
        set {
            this.relation_child_idField = value;
        }
    }

    public string relation_child_real_id {
        get {
            return this.relation_child_real_idField;
        }
        set {
            this.relation_child_real_idField = value;
        }
    }

    public string relation_parent_id {
        get {
            return this.relation_parent_idField;
        }
        set {
            this.relation_parent_idField = value;
        }
    }

    public string relation_parent_real_id {
        get {
            return this.relation_parent_real_idField;
        }
        set {
            this.relation_parent_real_idField = value;
        }
    }

    public string x_forwarded_for {
        get {
            return this.x_forwarded_forField;
        }
        set {
            this.x_forwarded_forField = value;
        }
    }

    public string customer_note {
        get {
            return this.customer_noteField;
        }
        set {
            this.customer_noteField = value;
        }
    }

    public string total_item_count {
        get {
            return this.total_item_countField;
        }
        set {
            this.total_item_countField = value;
        }
    }

    public string customer_gender {
        get {
            return this.customer_genderField;
        }
        set {
            this.customer_genderField = value;
        }
    }

    public string hidden_tax_amount {
        get {
            return this.hidden_tax_amountField;
        }
        set {
            this.hidden_tax_amountField = value;
        }
    }

    public string base_hidden_tax_amount {
        get {
            return this.base_hidden_tax_amountField;
        }
        set {
            this.base_hidden_tax_amountField = value;
        }
    }

    public string shipping_hidden_tax_amount {
        get {
            return this.shipping_hidden_tax_amountField;
        }
        set {
            this.shipping_hidden_tax_amountField = value;
        }
    }

    public string base_shipping_hidden_tax_amount {
        get {
            return this.base_shipping_hidden_tax_amountField;
        }
        set {
            this.base_shipping_hidden_tax_amountField = value;
        }
    }

    public string hidden_tax_invoiced {
        get {
            return this.hidden_tax_invoicedField;
        }
        set {
            this.hidden_tax_invoicedField = value;
        }
    }

    public string base_hidden_tax_invoiced {
        get {
            return this.base_hidden_tax_invoicedField;
        }
        set {
            this.base_hidden_tax_invoicedField = value;
        }
    }

    public string hidden_tax_refunded {
        get {
            return this.hidden_tax_refundedField;
        }
        set {
            this.hidden_tax_refundedField = value;
        }
    }

    public string base_hidden_tax_refunded {
        get {
            return this.base_hidden_tax_refundedField;
        }
        set {
            this.base_hidden_tax_refundedField = value;
        }
    }

    public string shipping_incl_tax {
        get {
            return this.shipping_incl_taxField;
        }
        set {
            this.shipping_incl_taxField = value;
        }
    }

    public string base_shipping_incl_tax {
        get {
            return this.base_shipping_incl_taxField;
        }
        set {
            this.base_shipping_incl_taxField = value;
        }
    }

    public string base_customer_balance_amount {
        get {
            return this.base_customer_balance_amountField;
        }
        set {
            this.base_customer_balance_amountField = value;
        }
    }

    public string customer_balance_amount {
        get {
            return this.customer_balance_amountField;
        }
        set {
            this.customer_balance_amountField = value;
        }
    }

    public string base_customer_balance_invoiced {
        get {
            return this.base_customer_balance_invoicedField;
        }
        set {
            this.base_customer_balance_invoicedField = value;
        }
    }

    public string customer_balance_invoiced {
        get {
            return this.customer_balance_invoicedField;
        }
        set {
            this.customer_balance_invoicedField = value;
        }
    }

    public string base_customer_balance_refunded {
        get {
            return this.base_customer_balance_refundedField;
        }
        set {
            this.base_customer_balance_refundedField = value;
        }
    }

    public string customer_balance_refunded {
        get {
            return this.customer_balance_refundedField;
        }
        set {
            this.customer_balance_refundedField = value;
        }
    }

    public string base_customer_balance_total_refunded {
        get {
            return this.base_customer_balance_total_refundedField;
        }
        set {
            this.base_customer_balance_total_refundedField = value;
        }
    }

    public string customer_balance_total_refunded {
        get {
            return this.customer_balance_total_refundedField;
        }
        set {
            this.customer_balance_total_refundedField = value;
        }
    }

    public string gift_cards {
        get {
            return this.gift_cardsField;
        }
        set {
            this.gift_cardsField = value;
        }
    }

    public string base_gift_cards_amount {
        get {
            return this.base_gift_cards_amountField;
        }
        set {
            this.base_gift_cards_amountField = value;
        }
    }

    public string gift_cards_amount {
        get {
            return this.gift_cards_amountField;
        }
        set {
            this.gift_cards_amountField = value;
        }
    }

    public string base_gift_cards_invoiced {
        get {
            return this.base_gift_cards_invoicedField;
        }
        set {
            this.base_gift_cards_invoicedField = value;
        }
    }

    public string gift_cards_invoiced {
        get {
            return this.gift_cards_invoicedField;
        }
        set {
            this.gift_cards_invoicedField = value;
        }
    }

    public string base_gift_cards_refunded {
        get {
            return this.base_gift_cards_refundedField;
        }
        set {
            this.base_gift_cards_refundedField = value;
        }
    }

    public string gift_cards_refunded {
        get {
            return this.gift_cards_refundedField;
        }
        set {
            this.gift_cards_refundedField = value;
        }
    }

    public string reward_points_balance {
        get {
            return this.reward_points_balanceField;
        }
        set {
            this.reward_points_balanceField = value;
        }
    }

    public string base_reward_currency_amount {
        get {
            return this.base_reward_currency_amountField;
        }
        set {
            this.base_reward_currency_amountField = value;
        }
    }

    public string reward_currency_amount {
        get {
            return this.reward_currency_amountField;
        }
        set {
            this.reward_currency_amountField = value;
        }
    }

    public string base_reward_currency_amount_invoiced {
        get {
            return this.base_reward_currency_amount_invoicedField;
        }
        set {
            this.base_reward_currency_amount_invoicedField = value;
        }
    }

    public string reward_currency_amount_invoiced {
        get {
            return this.reward_currency_amount_invoicedField;
        }
        set {
            this.reward_currency_amount_invoicedField = value;
        }
    }

    public string base_reward_currency_amount_refunded {
        get {
            return this.base_reward_currency_amount_refundedField;
        }
        set {
            this.base_reward_currency_amount_refundedField = value;
        }
    }

    public string reward_currency_amount_refunded {
        get {
            return this.reward_currency_amount_refundedField;
        }
        set {
            this.reward_currency_amount_refundedField = value;
        }
    }

    public string reward_points_balance_refunded {
        get {
            return this.reward_points_balance_refundedField;
        }
        set {
            this.reward_points_balance_refundedField = value;
        }
    }

    public string reward_points_balance_to_refund {
        get {
            return this.reward_points_balance_to_refundField;
        }
        set {
            this.reward_points_balance_to_refundField = value;
        }
    }

    public string reward_salesrule_points {
        get {
            return this.reward_salesrule_pointsField;
        }
        set {
            this.reward_salesrule_pointsField = value;
        }
    }

    public string firstname {
        get {
            return this.firstnameField;
        }
        set {
            this.firstnameField = value;
        }
    }

    public string lastname {
        get {
            return this.lastnameField;
        }
        set {
            this.lastnameField = value;
        }
    }

    public string telephone {
        get {
            return this.telephoneField;
        }
        set {
            this.telephoneField = value;
        }
    }

    public string postcode {
        get {
            return this.postcodeField;
        }
        set {
            this.postcodeField = value;
        }
    }
}
}
