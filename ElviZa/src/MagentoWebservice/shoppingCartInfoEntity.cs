namespace ElviZa.MagentoWebservice {
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class shoppingCartInfoEntity {

        private string store_idField;

        private string created_atField;

        private string updated_atField;

        private string converted_atField;

        private int quote_idField;

        private bool quote_idFieldSpecified;

        private int is_activeField;

        private bool is_activeFieldSpecified;

        private int is_virtualField;

        private bool is_virtualFieldSpecified;

        private int is_multi_shippingField;

        private bool is_multi_shippingFieldSpecified;

        private double items_countField;

        private bool items_countFieldSpecified;

        private double items_qtyField;

        private bool items_qtyFieldSpecified;

        private string orig_order_idField;

        private string store_to_base_rateField;

        private string store_to_quote_rateField;

        private string base_currency_codeField;

        private string store_currency_codeField;

        private string quote_currency_codeField;

        private string grand_totalField;

        private string base_grand_totalField;

        private string checkout_methodField;

        private string customer_idField;

        private string customer_tax_class_idField;

        private int customer_group_idField;

        private bool customer_group_idFieldSpecified;

        private string customer_emailField;

        private string customer_prefixField;

        private string customer_firstnameField;

        private string customer_middlenameField;

        private string customer_lastnameField;

        private string customer_suffixField;

        private string customer_noteField;

        private string customer_note_notifyField;

        private string customer_is_guestField;

        private string applied_rule_idsField;

        private string reserved_order_idField;

        private string password_hashField;

        private string coupon_codeField;

        private string global_currency_codeField;

        private double base_to_global_rateField;

        private bool base_to_global_rateFieldSpecified;

        private double base_to_quote_rateField;

        private bool base_to_quote_rateFieldSpecified;

        private string customer_taxvatField;

        private string customer_genderField;

        private double subtotalField;

        private bool subtotalFieldSpecified;

        private double base_subtotalField;

        private bool base_subtotalFieldSpecified;

        private double subtotal_with_discountField;

        private bool subtotal_with_discountFieldSpecified;

        private double base_subtotal_with_discountField;

        private bool base_subtotal_with_discountFieldSpecified;

        private string ext_shipping_infoField;

        private string gift_message_idField;

        private string gift_messageField;

        private double customer_balance_amount_usedField;

        private bool customer_balance_amount_usedFieldSpecified;

        private double base_customer_balance_amount_usedField;

        private bool base_customer_balance_amount_usedFieldSpecified;

        private string use_customer_balanceField;

        private string gift_cards_amountField;

        private string base_gift_cards_amountField;

        private string gift_cards_amount_usedField;

        private string use_reward_pointsField;

        private string reward_points_balanceField;

        private string base_reward_currency_amountField;

        private string reward_currency_amountField;

        private shoppingCartAddressEntity shipping_addressField;

        private shoppingCartAddressEntity billing_addressField;

        private shoppingCartItemEntity[] itemsField;

        private shoppingCartPaymentEntity paymentField;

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
        
        public string converted_at {
            get {
                return this.converted_atField;
            }
            set {
                this.converted_atField = value;
            }
        }
        
        public int quote_id {
            get {
                return this.quote_idField;
            }
            set {
                this.quote_idField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool quote_idSpecified {
            get {
                return this.quote_idFieldSpecified;
            }
            set {
                this.quote_idFieldSpecified = value;
            }
        }
        
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_activeSpecified {
            get {
                return this.is_activeFieldSpecified;
            }
            set {
                this.is_activeFieldSpecified = value;
            }
        }
        
        public int is_virtual {
            get {
                return this.is_virtualField;
            }
            set {
                this.is_virtualField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_virtualSpecified {
            get {
                return this.is_virtualFieldSpecified;
            }
            set {
                this.is_virtualFieldSpecified = value;
            }
        }
        
        public int is_multi_shipping {
            get {
                return this.is_multi_shippingField;
            }
            set {
                this.is_multi_shippingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_multi_shippingSpecified {
            get {
                return this.is_multi_shippingFieldSpecified;
            }
            set {
                this.is_multi_shippingFieldSpecified = value;
            }
        }
        
        public double items_count {
            get {
                return this.items_countField;
            }
            set {
                this.items_countField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool items_countSpecified {
            get {
                return this.items_countFieldSpecified;
            }
            set {
                this.items_countFieldSpecified = value;
            }
        }
        
        public double items_qty {
            get {
                return this.items_qtyField;
            }
            set {
                this.items_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool items_qtySpecified {
            get {
                return this.items_qtyFieldSpecified;
            }
            set {
                this.items_qtyFieldSpecified = value;
            }
        }
        
        public string orig_order_id {
            get {
                return this.orig_order_idField;
            }
            set {
                this.orig_order_idField = value;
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
        
        public string store_to_quote_rate {
            get {
                return this.store_to_quote_rateField;
            }
            set {
                this.store_to_quote_rateField = value;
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
        
        public string quote_currency_code {
            get {
                return this.quote_currency_codeField;
            }
            set {
                this.quote_currency_codeField = value;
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
        
        public string base_grand_total {
            get {
                return this.base_grand_totalField;
            }
            set {
                this.base_grand_totalField = value;
            }
        }
        
        public string checkout_method {
            get {
                return this.checkout_methodField;
            }
            set {
                this.checkout_methodField = value;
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
        
        public string customer_tax_class_id {
            get {
                return this.customer_tax_class_idField;
            }
            set {
                this.customer_tax_class_idField = value;
            }
        }
        
        public int customer_group_id {
            get {
                return this.customer_group_idField;
            }
            set {
                this.customer_group_idField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool customer_group_idSpecified {
            get {
                return this.customer_group_idFieldSpecified;
            }
            set {
                this.customer_group_idFieldSpecified = value;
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
        
        public string customer_prefix {
            get {
                return this.customer_prefixField;
            }
            set {
                this.customer_prefixField = value;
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
        
        public string customer_middlename {
            get {
                return this.customer_middlenameField;
            }
            set {
                this.customer_middlenameField = value;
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
        
        public string customer_suffix {
            get {
                return this.customer_suffixField;
            }
            set {
                this.customer_suffixField = value;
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
        
        public string applied_rule_ids {
            get {
                return this.applied_rule_idsField;
            }
            set {
                this.applied_rule_idsField = value;
            }
        }
        
        public string reserved_order_id {
            get {
                return this.reserved_order_idField;
            }
            set {
                this.reserved_order_idField = value;
            }
        }
        
        public string password_hash {
            get {
                return this.password_hashField;
            }
            set {
                this.password_hashField = value;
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
        
        public string global_currency_code {
            get {
                return this.global_currency_codeField;
            }
            set {
                this.global_currency_codeField = value;
            }
        }
        
        public double base_to_global_rate {
            get {
                return this.base_to_global_rateField;
            }
            set {
                this.base_to_global_rateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_to_global_rateSpecified {
            get {
                return this.base_to_global_rateFieldSpecified;
            }
            set {
                this.base_to_global_rateFieldSpecified = value;
            }
        }
        
        public double base_to_quote_rate {
            get {
                return this.base_to_quote_rateField;
            }
            set {
                this.base_to_quote_rateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_to_quote_rateSpecified {
            get {
                return this.base_to_quote_rateFieldSpecified;
            }
            set {
                this.base_to_quote_rateFieldSpecified = value;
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
        
        public string customer_gender {
            get {
                return this.customer_genderField;
            }
            set {
                this.customer_genderField = value;
            }
        }
        
        public double subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool subtotalSpecified {
            get {
                return this.subtotalFieldSpecified;
            }
            set {
                this.subtotalFieldSpecified = value;
            }
        }
        
        public double base_subtotal {
            get {
                return this.base_subtotalField;
            }
            set {
                this.base_subtotalField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_subtotalSpecified {
            get {
                return this.base_subtotalFieldSpecified;
            }
            set {
                this.base_subtotalFieldSpecified = value;
            }
        }
        
        public double subtotal_with_discount {
            get {
                return this.subtotal_with_discountField;
            }
            set {
                this.subtotal_with_discountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool subtotal_with_discountSpecified {
            get {
                return this.subtotal_with_discountFieldSpecified;
            }
            set {
                this.subtotal_with_discountFieldSpecified = value;
            }
        }
        
        public double base_subtotal_with_discount {
            get {
                return this.base_subtotal_with_discountField;
            }
            set {
                this.base_subtotal_with_discountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_subtotal_with_discountSpecified {
            get {
                return this.base_subtotal_with_discountFieldSpecified;
            }
            set {
                this.base_subtotal_with_discountFieldSpecified = value;
            }
        }
        
        public string ext_shipping_info {
            get {
                return this.ext_shipping_infoField;
            }
            set {
                this.ext_shipping_infoField = value;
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
        
        public string gift_message {
            get {
                return this.gift_messageField;
            }
            set {
                this.gift_messageField = value;
            }
        }
        
        public double customer_balance_amount_used {
            get {
                return this.customer_balance_amount_usedField;
            }
            set {
                this.customer_balance_amount_usedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool customer_balance_amount_usedSpecified {
            get {
                return this.customer_balance_amount_usedFieldSpecified;
            }
            set {
                this.customer_balance_amount_usedFieldSpecified = value;
            }
        }
        
        public double base_customer_balance_amount_used {
            get {
                return this.base_customer_balance_amount_usedField;
            }
            set {
                this.base_customer_balance_amount_usedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_customer_balance_amount_usedSpecified {
            get {
                return this.base_customer_balance_amount_usedFieldSpecified;
            }
            set {
                this.base_customer_balance_amount_usedFieldSpecified = value;
            }
        }
        
        public string use_customer_balance {
            get {
                return this.use_customer_balanceField;
            }
            set {
                this.use_customer_balanceField = value;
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
        
        public string base_gift_cards_amount {
            get {
                return this.base_gift_cards_amountField;
            }
            set {
                this.base_gift_cards_amountField = value;
            }
        }
        
        public string gift_cards_amount_used {
            get {
                return this.gift_cards_amount_usedField;
            }
            set {
                this.gift_cards_amount_usedField = value;
            }
        }
        
        public string use_reward_points {
            get {
                return this.use_reward_pointsField;
            }
            set {
                this.use_reward_pointsField = value;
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
        
        public shoppingCartAddressEntity shipping_address {
            get {
                return this.shipping_addressField;
            }
            set {
                this.shipping_addressField = value;
            }
        }
        
        public shoppingCartAddressEntity billing_address {
            get {
                return this.billing_addressField;
            }
            set {
                this.billing_addressField = value;
            }
        }
        
        public shoppingCartItemEntity[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public shoppingCartPaymentEntity payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
    }
}
