namespace ElviZa.Magento_1_5to1_6_Webservice {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class salesOrderItemEntity : object, System.ComponentModel.INotifyPropertyChanged {
        private string item_idField;
        
        private string order_idField;
        
        private string quote_item_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string product_idField;
        
        private string product_typeField;
        

        private string product_optionsField;
        
        private string weightField;
        
        private string is_virtualField;
        
        private string skuField;
        
        private string nameField;
        
        private string applied_rule_idsField;
        
        private string free_shippingField;
        
        private string is_qty_decimalField;
        
        private string no_discountField;
        
        private string qty_canceledField;
        
        private string qty_invoicedField;
        
        private string qty_orderedField;
        
        private string qty_refundedField;
        
        private string qty_shippedField;
        
        private string costField;
        
        private string priceField;
        
        private string base_priceField;
        
        private string original_priceField;
        
        private string base_original_priceField;
        
        private string tax_percentField;
        
        private string tax_amountField;
        
        private string base_tax_amountField;
        
        private string tax_invoicedField;
        
        private string base_tax_invoicedField;
        
        private string discount_percentField;
        
        private string discount_amountField;
        
        private string base_discount_amountField;
        
        private string discount_invoicedField;
        
        private string base_discount_invoicedField;
        
        private string amount_refundedField;
        
        private string base_amount_refundedField;
        
        private string row_totalField;
        
        private string base_row_totalField;
        
        private string row_invoicedField;
        
        private string base_row_invoicedField;
        
        private string row_weightField;
        
        private string gift_message_idField;
        
        private string gift_messageField;
        
        private string gift_message_availableField;
        
        private string base_tax_before_discountField;
        
        private string tax_before_discountField;
        
        private string weee_tax_appliedField;
        
        private string weee_tax_applied_amountField;
        
        private string weee_tax_applied_row_amountField;
        
        private string base_weee_tax_applied_amountField;
        
        private string base_weee_tax_applied_row_amountField;
        
        private string weee_tax_dispositionField;
        
        private string weee_tax_row_dispositionField;
        
        private string base_weee_tax_dispositionField;
        
        private string base_weee_tax_row_dispositionField;
        

        /// <remarks/>
        public string item_id {
            get {
                return this.item_idField;
            }
            set {
                this.item_idField = value;
                this.RaisePropertyChanged("item_id");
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
        public string quote_item_id {
            get {
                return this.quote_item_idField;
            }
            set {
                this.quote_item_idField = value;
                this.RaisePropertyChanged("quote_item_id");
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
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
            }
        }
        
        /// <remarks/>
        public string product_type {
            get {
                return this.product_typeField;
            }
            set {
                this.product_typeField = value;
                this.RaisePropertyChanged("product_type");
            }
        }
        
        /// <remarks/>
        public string product_options {
            get {
                return this.product_optionsField;
            }
            set {
                this.product_optionsField = value;
                this.RaisePropertyChanged("product_options");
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
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
                this.RaisePropertyChanged("sku");
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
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
        public string free_shipping {
            get {
                return this.free_shippingField;
            }
            set {
                this.free_shippingField = value;
                this.RaisePropertyChanged("free_shipping");
            }
        }
        
        /// <remarks/>
        public string is_qty_decimal {
            get {
                return this.is_qty_decimalField;
            }
            set {
                this.is_qty_decimalField = value;
                this.RaisePropertyChanged("is_qty_decimal");
            }
        }
        
        /// <remarks/>
        public string no_discount {
            get {
                return this.no_discountField;
            }
            set {
                this.no_discountField = value;
                this.RaisePropertyChanged("no_discount");
            }
        }
        
        /// <remarks/>
        public string qty_canceled {
            get {
                return this.qty_canceledField;
            }
            set {
                this.qty_canceledField = value;
                this.RaisePropertyChanged("qty_canceled");
            }
        }
        
        /// <remarks/>
        public string qty_invoiced {
            get {
                return this.qty_invoicedField;
            }
            set {
                this.qty_invoicedField = value;
                this.RaisePropertyChanged("qty_invoiced");
            }
        }
        
        /// <remarks/>
        public string qty_ordered {
            get {
                return this.qty_orderedField;
            }
            set {
                this.qty_orderedField = value;
                this.RaisePropertyChanged("qty_ordered");
            }
        }
        
        /// <remarks/>
        public string qty_refunded {
            get {
                return this.qty_refundedField;
            }
            set {
                this.qty_refundedField = value;
                this.RaisePropertyChanged("qty_refunded");
            }
        }
        
        /// <remarks/>
        public string qty_shipped {
            get {
                return this.qty_shippedField;
            }
            set {
                this.qty_shippedField = value;
                this.RaisePropertyChanged("qty_shipped");
            }
        }
        
        /// <remarks/>
        public string cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
                this.RaisePropertyChanged("cost");
            }
        }
        
        /// <remarks/>
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }
        
        /// <remarks/>
        public string base_price {
            get {
                return this.base_priceField;
            }
            set {
                this.base_priceField = value;
                this.RaisePropertyChanged("base_price");
            }
        }
        
        /// <remarks/>
        public string original_price {
            get {
                return this.original_priceField;
            }
            set {
                this.original_priceField = value;
                this.RaisePropertyChanged("original_price");
            }
        }
        
        /// <remarks/>
        public string base_original_price {
            get {
                return this.base_original_priceField;
            }
            set {
                this.base_original_priceField = value;
                this.RaisePropertyChanged("base_original_price");
            }
        }
        
        /// <remarks/>
        public string tax_percent {
            get {
                return this.tax_percentField;
            }
            set {
                this.tax_percentField = value;
                this.RaisePropertyChanged("tax_percent");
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
        public string tax_invoiced {
            get {
                return this.tax_invoicedField;
            }
            set {
                this.tax_invoicedField = value;
                this.RaisePropertyChanged("tax_invoiced");
            }
        }
        
        /// <remarks/>
        public string base_tax_invoiced {
            get {
                return this.base_tax_invoicedField;
            }
            set {
                this.base_tax_invoicedField = value;
                this.RaisePropertyChanged("base_tax_invoiced");
            }
        }
        
        /// <remarks/>
        public string discount_percent {
            get {
                return this.discount_percentField;
            }
            set {
                this.discount_percentField = value;
                this.RaisePropertyChanged("discount_percent");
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
        public string discount_invoiced {
            get {
                return this.discount_invoicedField;
            }
            set {
                this.discount_invoicedField = value;
                this.RaisePropertyChanged("discount_invoiced");
            }
        }
        
        /// <remarks/>
        public string base_discount_invoiced {
            get {
                return this.base_discount_invoicedField;
            }
            set {
                this.base_discount_invoicedField = value;
                this.RaisePropertyChanged("base_discount_invoiced");
            }
        }
        
        /// <remarks/>
        public string amount_refunded {
            get {
                return this.amount_refundedField;
            }
            set {
                this.amount_refundedField = value;
                this.RaisePropertyChanged("amount_refunded");
            }
        }
        
        /// <remarks/>
        public string base_amount_refunded {
            get {
                return this.base_amount_refundedField;
            }
            set {
                this.base_amount_refundedField = value;
                this.RaisePropertyChanged("base_amount_refunded");
            }
        }
        
        /// <remarks/>
        public string row_total {
            get {
                return this.row_totalField;
            }
            set {
                this.row_totalField = value;
                this.RaisePropertyChanged("row_total");
            }
        }
        
        /// <remarks/>
        public string base_row_total {
            get {
                return this.base_row_totalField;
            }
            set {
                this.base_row_totalField = value;
                this.RaisePropertyChanged("base_row_total");
            }
        }
        
        /// <remarks/>
        public string row_invoiced {
            get {
                return this.row_invoicedField;
            }
            set {
                this.row_invoicedField = value;
                this.RaisePropertyChanged("row_invoiced");
            }
        }
        
        /// <remarks/>
        public string base_row_invoiced {
            get {
                return this.base_row_invoicedField;
            }
            set {
                this.base_row_invoicedField = value;
                this.RaisePropertyChanged("base_row_invoiced");
            }
        }
        
        /// <remarks/>
        public string row_weight {
            get {
                return this.row_weightField;
            }
            set {
                this.row_weightField = value;
                this.RaisePropertyChanged("row_weight");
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
        public string gift_message_available {
            get {
                return this.gift_message_availableField;
            }
            set {
                this.gift_message_availableField = value;
                this.RaisePropertyChanged("gift_message_available");
            }
        }
        
        /// <remarks/>
        public string base_tax_before_discount {
            get {
                return this.base_tax_before_discountField;
            }
            set {
                this.base_tax_before_discountField = value;
                this.RaisePropertyChanged("base_tax_before_discount");
            }
        }
        
        /// <remarks/>
        public string tax_before_discount {
            get {
                return this.tax_before_discountField;
            }
            set {
                this.tax_before_discountField = value;
                this.RaisePropertyChanged("tax_before_discount");
            }
        }
        
        /// <remarks/>
        public string weee_tax_applied {
            get {
                return this.weee_tax_appliedField;
            }
            set {
                this.weee_tax_appliedField = value;
                this.RaisePropertyChanged("weee_tax_applied");
            }
        }
        
        /// <remarks/>
        public string weee_tax_applied_amount {
            get {
                return this.weee_tax_applied_amountField;
            }
            set {
                this.weee_tax_applied_amountField = value;
                this.RaisePropertyChanged("weee_tax_applied_amount");
            }
        }
        
        /// <remarks/>
        public string weee_tax_applied_row_amount {
            get {
                return this.weee_tax_applied_row_amountField;
            }
            set {
                this.weee_tax_applied_row_amountField = value;
                this.RaisePropertyChanged("weee_tax_applied_row_amount");
            }
        }
        
        /// <remarks/>
        public string base_weee_tax_applied_amount {
            get {
                return this.base_weee_tax_applied_amountField;
            }
            set {
                this.base_weee_tax_applied_amountField = value;
                this.RaisePropertyChanged("base_weee_tax_applied_amount");
            }
        }
        
        /// <remarks/>
        public string base_weee_tax_applied_row_amount {
            get {
                return this.base_weee_tax_applied_row_amountField;
            }
            set {
                this.base_weee_tax_applied_row_amountField = value;
                this.RaisePropertyChanged("base_weee_tax_applied_row_amount");
            }
        }
        
        /// <remarks/>
        public string weee_tax_disposition {
            get {
                return this.weee_tax_dispositionField;
            }
            set {
                this.weee_tax_dispositionField = value;
                this.RaisePropertyChanged("weee_tax_disposition");
            }
        }
        
        /// <remarks/>
        public string weee_tax_row_disposition {
            get {
                return this.weee_tax_row_dispositionField;
            }
            set {
                this.weee_tax_row_dispositionField = value;
                this.RaisePropertyChanged("weee_tax_row_disposition");
            }
        }
        
        /// <remarks/>
        public string base_weee_tax_disposition {
            get {
                return this.base_weee_tax_dispositionField;
            }
            set {
                this.base_weee_tax_dispositionField = value;
                this.RaisePropertyChanged("base_weee_tax_disposition");
            }
        }
        
        /// <remarks/>
        public string base_weee_tax_row_disposition {
            get {
                return this.base_weee_tax_row_dispositionField;
            }
            set {
                this.base_weee_tax_row_dispositionField = value;
                this.RaisePropertyChanged("base_weee_tax_row_disposition");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class salesOrderAddressEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string increment_idField;
        
        private string parent_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string is_activeField;
        
        private string address_typeField;
        
        private string firstnameField;
        
        private string lastnameField;
        
        private string companyField;
        
        private string streetField;
        
        private string cityField;
        
        private string regionField;
        
        private string postcodeField;
        
        private string country_idField;
        
        private string telephoneField;
        
        private string faxField;
        
        private string region_idField;

        private string address_idField;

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
        public string address_type {
            get {
                return this.address_typeField;
            }
            set {
                this.address_typeField = value;
                this.RaisePropertyChanged("address_type");
            }
        }
        
        /// <remarks/>
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
                this.RaisePropertyChanged("firstname");
            }
        }
        
        /// <remarks/>
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
                this.RaisePropertyChanged("lastname");
            }
        }
        
        /// <remarks/>
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("company");
            }
        }
        
        /// <remarks/>
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("street");
            }
        }
        
        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        /// <remarks/>
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("region");
            }
        }
        
        /// <remarks/>
        public string postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
                this.RaisePropertyChanged("postcode");
            }
        }
        
        /// <remarks/>
        public string country_id {
            get {
                return this.country_idField;
            }
            set {
                this.country_idField = value;
                this.RaisePropertyChanged("country_id");
            }
        }
        
        /// <remarks/>
        public string telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
                this.RaisePropertyChanged("telephone");
            }
        }
        
        /// <remarks/>
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        /// <remarks/>
        public string region_id {
            get {
                return this.region_idField;
            }
            set {
                this.region_idField = value;
                this.RaisePropertyChanged("region_id");
            }
        }
        
        /// <remarks/>
        public string address_id {
            get {
                return this.address_idField;
            }
            set {
                this.address_idField = value;
                this.RaisePropertyChanged("address_id");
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
