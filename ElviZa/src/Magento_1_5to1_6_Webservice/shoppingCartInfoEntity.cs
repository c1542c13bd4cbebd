namespace ElviZa.Magento_1_5to1_6_Webservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class shoppingCartInfoEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public string converted_at {
            get {
                return this.converted_atField;
            }
            set {
                this.converted_atField = value;
                this.RaisePropertyChanged("converted_at");
            }
        }
        
        public int quote_id {
            get {
                return this.quote_idField;
            }
            set {
                this.quote_idField = value;
                this.RaisePropertyChanged("quote_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool quote_idSpecified {
            get {
                return this.quote_idFieldSpecified;
            }
            set {
                this.quote_idFieldSpecified = value;
                this.RaisePropertyChanged("quote_idSpecified");
            }
        }
        
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
                this.RaisePropertyChanged("is_active");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_activeSpecified {
            get {
                return this.is_activeFieldSpecified;
            }
            set {
                this.is_activeFieldSpecified = value;
                this.RaisePropertyChanged("is_activeSpecified");
            }
        }
        
        public int is_virtual {
            get {
                return this.is_virtualField;
            }
            set {
                this.is_virtualField = value;
                this.RaisePropertyChanged("is_virtual");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_virtualSpecified {
            get {
                return this.is_virtualFieldSpecified;
            }
            set {
                this.is_virtualFieldSpecified = value;
                this.RaisePropertyChanged("is_virtualSpecified");
            }
        }
        
        public int is_multi_shipping {
            get {
                return this.is_multi_shippingField;
            }
            set {
                this.is_multi_shippingField = value;
                this.RaisePropertyChanged("is_multi_shipping");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_multi_shippingSpecified {
            get {
                return this.is_multi_shippingFieldSpecified;
            }
            set {
                this.is_multi_shippingFieldSpecified = value;
                this.RaisePropertyChanged("is_multi_shippingSpecified");
            }
        }
        
        public double items_count {
            get {
                return this.items_countField;
            }
            set {
                this.items_countField = value;
                this.RaisePropertyChanged("items_count");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool items_countSpecified {
            get {
                return this.items_countFieldSpecified;
            }
            set {
                this.items_countFieldSpecified = value;
                this.RaisePropertyChanged("items_countSpecified");
            }
        }
        
        public double items_qty {
            get {
                return this.items_qtyField;
            }
            set {
                this.items_qtyField = value;
                this.RaisePropertyChanged("items_qty");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool items_qtySpecified {
            get {
                return this.items_qtyFieldSpecified;
            }
            set {
                this.items_qtyFieldSpecified = value;
                this.RaisePropertyChanged("items_qtySpecified");
            }
        }
        
        public string orig_order_id {
            get {
                return this.orig_order_idField;
            }
            set {
                this.orig_order_idField = value;
                this.RaisePropertyChanged("orig_order_id");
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
        
        public string store_to_quote_rate {
            get {
                return this.store_to_quote_rateField;
            }
            set {
                this.store_to_quote_rateField = value;
                this.RaisePropertyChanged("store_to_quote_rate");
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
        
        public string quote_currency_code {
            get {
                return this.quote_currency_codeField;
            }
            set {
                this.quote_currency_codeField = value;
                this.RaisePropertyChanged("quote_currency_code");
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
        
        public string base_grand_total {
            get {
                return this.base_grand_totalField;
            }
            set {
                this.base_grand_totalField = value;
                this.RaisePropertyChanged("base_grand_total");
            }
        }
        
        public string checkout_method {
            get {
                return this.checkout_methodField;
            }
            set {
                this.checkout_methodField = value;
                this.RaisePropertyChanged("checkout_method");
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
        
        public string customer_tax_class_id {
            get {
                return this.customer_tax_class_idField;
            }
            set {
                this.customer_tax_class_idField = value;
                this.RaisePropertyChanged("customer_tax_class_id");
            }
        }
        
        public int customer_group_id {
            get {
                return this.customer_group_idField;
            }
            set {
                this.customer_group_idField = value;
                this.RaisePropertyChanged("customer_group_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool customer_group_idSpecified {
            get {
                return this.customer_group_idFieldSpecified;
            }
            set {
                this.customer_group_idFieldSpecified = value;
                this.RaisePropertyChanged("customer_group_idSpecified");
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
        
        public string customer_prefix {
            get {
                return this.customer_prefixField;
            }
            set {
                this.customer_prefixField = value;
                this.RaisePropertyChanged("customer_prefix");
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
        
        public string customer_middlename {
            get {
                return this.customer_middlenameField;
            }
            set {
                this.customer_middlenameField = value;
                this.RaisePropertyChanged("customer_middlename");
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
        
        public string customer_suffix {
            get {
                return this.customer_suffixField;
            }
            set {
                this.customer_suffixField = value;
                this.RaisePropertyChanged("customer_suffix");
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
        
        public string applied_rule_ids {
            get {
                return this.applied_rule_idsField;
            }
            set {
                this.applied_rule_idsField = value;
                this.RaisePropertyChanged("applied_rule_ids");
            }
        }
        
        public string reserved_order_id {
            get {
                return this.reserved_order_idField;
            }
            set {
                this.reserved_order_idField = value;
                this.RaisePropertyChanged("reserved_order_id");
            }
        }
        
        public string password_hash {
            get {
                return this.password_hashField;
            }
            set {
                this.password_hashField = value;
                this.RaisePropertyChanged("password_hash");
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
        
        public string global_currency_code {
            get {
                return this.global_currency_codeField;
            }
            set {
                this.global_currency_codeField = value;
                this.RaisePropertyChanged("global_currency_code");
            }
        }
        
        public double base_to_global_rate {
            get {
                return this.base_to_global_rateField;
            }
            set {
                this.base_to_global_rateField = value;
                this.RaisePropertyChanged("base_to_global_rate");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_to_global_rateSpecified {
            get {
                return this.base_to_global_rateFieldSpecified;
            }
            set {
                this.base_to_global_rateFieldSpecified = value;
                this.RaisePropertyChanged("base_to_global_rateSpecified");
            }
        }
        
        public double base_to_quote_rate {
            get {
                return this.base_to_quote_rateField;
            }
            set {
                this.base_to_quote_rateField = value;
                this.RaisePropertyChanged("base_to_quote_rate");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_to_quote_rateSpecified {
            get {
                return this.base_to_quote_rateFieldSpecified;
            }
            set {
                this.base_to_quote_rateFieldSpecified = value;
                this.RaisePropertyChanged("base_to_quote_rateSpecified");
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
        
        public string customer_gender {
            get {
                return this.customer_genderField;
            }
            set {
                this.customer_genderField = value;
                this.RaisePropertyChanged("customer_gender");
            }
        }
        
        public double subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
                this.RaisePropertyChanged("subtotal");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool subtotalSpecified {
            get {
                return this.subtotalFieldSpecified;
            }
            set {
                this.subtotalFieldSpecified = value;
                this.RaisePropertyChanged("subtotalSpecified");
            }
        }
        
        public double base_subtotal {
            get {
                return this.base_subtotalField;
            }
            set {
                this.base_subtotalField = value;
                this.RaisePropertyChanged("base_subtotal");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_subtotalSpecified {
            get {
                return this.base_subtotalFieldSpecified;
            }
            set {
                this.base_subtotalFieldSpecified = value;
                this.RaisePropertyChanged("base_subtotalSpecified");
            }
        }
        
        public double subtotal_with_discount {
            get {
                return this.subtotal_with_discountField;
            }
            set {
                this.subtotal_with_discountField = value;
                this.RaisePropertyChanged("subtotal_with_discount");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool subtotal_with_discountSpecified {
            get {
                return this.subtotal_with_discountFieldSpecified;
            }
            set {
                this.subtotal_with_discountFieldSpecified = value;
                this.RaisePropertyChanged("subtotal_with_discountSpecified");
            }
        }
        
        public double base_subtotal_with_discount {
            get {
                return this.base_subtotal_with_discountField;
            }
            set {
                this.base_subtotal_with_discountField = value;
                this.RaisePropertyChanged("base_subtotal_with_discount");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_subtotal_with_discountSpecified {
            get {
                return this.base_subtotal_with_discountFieldSpecified;
            }
            set {
                this.base_subtotal_with_discountFieldSpecified = value;
                this.RaisePropertyChanged("base_subtotal_with_discountSpecified");
            }
        }
        
        public string ext_shipping_info {
            get {
                return this.ext_shipping_infoField;
            }
            set {
                this.ext_shipping_infoField = value;
                this.RaisePropertyChanged("ext_shipping_info");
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
        
        public string gift_message {
            get {
                return this.gift_messageField;
            }
            set {
                this.gift_messageField = value;
                this.RaisePropertyChanged("gift_message");
            }
        }
        
        public double customer_balance_amount_used {
            get {
                return this.customer_balance_amount_usedField;
            }
            set {
                this.customer_balance_amount_usedField = value;
                this.RaisePropertyChanged("customer_balance_amount_used");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool customer_balance_amount_usedSpecified {
            get {
                return this.customer_balance_amount_usedFieldSpecified;
            }
            set {
                this.customer_balance_amount_usedFieldSpecified = value;
                this.RaisePropertyChanged("customer_balance_amount_usedSpecified");
            }
        }
        
        public double base_customer_balance_amount_used {
            get {
                return this.base_customer_balance_amount_usedField;
            }
            set {
                this.base_customer_balance_amount_usedField = value;
                this.RaisePropertyChanged("base_customer_balance_amount_used");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_customer_balance_amount_usedSpecified {
            get {
                return this.base_customer_balance_amount_usedFieldSpecified;
            }
            set {
                this.base_customer_balance_amount_usedFieldSpecified = value;
                this.RaisePropertyChanged("base_customer_balance_amount_usedSpecified");
            }
        }
        
        public string use_customer_balance {
            get {
                return this.use_customer_balanceField;
            }
            set {
                this.use_customer_balanceField = value;
                this.RaisePropertyChanged("use_customer_balance");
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
        
        public string base_gift_cards_amount {
            get {
                return this.base_gift_cards_amountField;
            }
            set {
                this.base_gift_cards_amountField = value;
                this.RaisePropertyChanged("base_gift_cards_amount");
            }
        }
        
        public string gift_cards_amount_used {
            get {
                return this.gift_cards_amount_usedField;
            }
            set {
                this.gift_cards_amount_usedField = value;
                this.RaisePropertyChanged("gift_cards_amount_used");
            }
        }
        
        public string use_reward_points {
            get {
                return this.use_reward_pointsField;
            }
            set {
                this.use_reward_pointsField = value;
                this.RaisePropertyChanged("use_reward_points");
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
        
        public shoppingCartAddressEntity shipping_address {
            get {
                return this.shipping_addressField;
            }
            set {
                this.shipping_addressField = value;
                this.RaisePropertyChanged("shipping_address");
            }
        }
        
         public shoppingCartAddressEntity billing_address {
            get {
                return this.billing_addressField;
            }
            set {
                this.billing_addressField = value;
                this.RaisePropertyChanged("billing_address");
            }
        }
        
        public shoppingCartItemEntity[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("items");
            }
        }
        
        public shoppingCartPaymentEntity payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
                this.RaisePropertyChanged("payment");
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
}
