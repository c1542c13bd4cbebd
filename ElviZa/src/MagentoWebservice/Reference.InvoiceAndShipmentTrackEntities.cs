#pragma warning disable 1591

namespace ElviZa.MagentoWebservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class salesOrderInvoiceItemEntity {
        
        private string increment_idField;
        
        private string parent_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string is_activeField;
        
        private string weee_tax_appliedField;
        
        private string qtyField;
        
        private string costField;
        
        private string priceField;
        
        private string tax_amountField;
        
        private string row_totalField;
        
        private string base_priceField;
        
        private string base_tax_amountField;
        
        private string base_row_totalField;
        
        private string base_weee_tax_applied_amountField;
        
        private string base_weee_tax_applied_row_amountField;
        
        private string weee_tax_applied_amountField;
        
        private string weee_tax_applied_row_amountField;
        
        private string weee_tax_dispositionField;
        
        private string weee_tax_row_dispositionField;
        
        private string base_weee_tax_dispositionField;
        
        private string base_weee_tax_row_dispositionField;
        
        private string skuField;
        
        private string nameField;
        
        private string order_item_idField;
        
        private string product_idField;
        
        private string item_idField;
        
        /// <remarks/>
        public string increment_id {
            get {
                return this.increment_idField;
            }
            set {
                this.increment_idField = value;
            }
        }
        
        /// <remarks/>
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
            }
        }
        
        /// <remarks/>
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        public string is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
            }
        }
        
        /// <remarks/>
        public string weee_tax_applied {
            get {
                return this.weee_tax_appliedField;
            }
            set {
                this.weee_tax_appliedField = value;
            }
        }
        
        /// <remarks/>
        public string qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }
        
        /// <remarks/>
        public string cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public string tax_amount {
            get {
                return this.tax_amountField;
            }
            set {
                this.tax_amountField = value;
            }
        }
        
        /// <remarks/>
        public string row_total {
            get {
                return this.row_totalField;
            }
            set {
                this.row_totalField = value;
            }
        }
        
        /// <remarks/>
        public string base_price {
            get {
                return this.base_priceField;
            }
            set {
                this.base_priceField = value;
            }
        }
        
        /// <remarks/>
        public string base_tax_amount {
            get {
                return this.base_tax_amountField;
            }
            set {
                this.base_tax_amountField = value;
            }
        }
        
        /// <remarks/>
        public string base_row_total {
            get {
                return this.base_row_totalField;
            }
            set {
                this.base_row_totalField = value;
            }
        }
        
        /// <remarks/>
        public string base_weee_tax_applied_amount {
            get {
                return this.base_weee_tax_applied_amountField;
            }
            set {
                this.base_weee_tax_applied_amountField = value;
            }
        }
        
        /// <remarks/>
        public string base_weee_tax_applied_row_amount {
            get {
                return this.base_weee_tax_applied_row_amountField;
            }
            set {
                this.base_weee_tax_applied_row_amountField = value;
            }
        }
        
        /// <remarks/>
        public string weee_tax_applied_amount {
            get {
                return this.weee_tax_applied_amountField;
            }
            set {
                this.weee_tax_applied_amountField = value;
            }
        }
        
        /// <remarks/>
        public string weee_tax_applied_row_amount {
            get {
                return this.weee_tax_applied_row_amountField;
            }
            set {
                this.weee_tax_applied_row_amountField = value;
            }
        }
        
        /// <remarks/>
        public string weee_tax_disposition {
            get {
                return this.weee_tax_dispositionField;
            }
            set {
                this.weee_tax_dispositionField = value;
            }
        }
        
        /// <remarks/>
        public string weee_tax_row_disposition {
            get {
                return this.weee_tax_row_dispositionField;
            }
            set {
                this.weee_tax_row_dispositionField = value;
            }
        }
        
        /// <remarks/>
        public string base_weee_tax_disposition {
            get {
                return this.base_weee_tax_dispositionField;
            }
            set {
                this.base_weee_tax_dispositionField = value;
            }
        }
        
        /// <remarks/>
        public string base_weee_tax_row_disposition {
            get {
                return this.base_weee_tax_row_dispositionField;
            }
            set {
                this.base_weee_tax_row_dispositionField = value;
            }
        }
        
        /// <remarks/>
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string order_item_id {
            get {
                return this.order_item_idField;
            }
            set {
                this.order_item_idField = value;
            }
        }
        
        /// <remarks/>
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
            }
        }
        
        /// <remarks/>
        public string item_id {
            get {
                return this.item_idField;
            }
            set {
                this.item_idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class salesOrderInvoiceEntity {
        
        private string increment_idField;
        
        private string parent_idField;
        
        private string store_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string is_activeField;
        
        private string global_currency_codeField;
        
        private string base_currency_codeField;
        
        private string store_currency_codeField;
        
        private string order_currency_codeField;
        
        private string store_to_base_rateField;
        
        private string store_to_order_rateField;
        
        private string base_to_global_rateField;
        
        private string base_to_order_rateField;
        
        private string subtotalField;
        
        private string base_subtotalField;
        
        private string base_grand_totalField;
        
        private string discount_amountField;
        
        private string base_discount_amountField;
        
        private string shipping_amountField;
        
        private string base_shipping_amountField;
        
        private string tax_amountField;
        
        private string base_tax_amountField;
        
        private string billing_address_idField;
        
        private string billing_firstnameField;
        
        private string billing_lastnameField;
        
        private string order_idField;
        
        private string order_increment_idField;
        
        private string order_created_atField;
        
        private string stateField;
        
        private string grand_totalField;
        
        private string invoice_idField;
        
        private salesOrderInvoiceItemEntity[] itemsField;
        
        private salesOrderInvoiceCommentEntity[] commentsField;
        
        /// <remarks/>
        public string increment_id {
            get {
                return this.increment_idField;
            }
            set {
                this.increment_idField = value;
            }
        }
        
        /// <remarks/>
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
            }
        }
        
        /// <remarks/>
        public string store_id {
            get {
                return this.store_idField;
            }
            set {
                this.store_idField = value;
            }
        }
        
        /// <remarks/>
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        public string is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
            }
        }
        
        /// <remarks/>
        public string global_currency_code {
            get {
                return this.global_currency_codeField;
            }
            set {
                this.global_currency_codeField = value;
            }
        }
        
        /// <remarks/>
        public string base_currency_code {
            get {
                return this.base_currency_codeField;
            }
            set {
                this.base_currency_codeField = value;
            }
        }
        
        /// <remarks/>
        public string store_currency_code {
            get {
                return this.store_currency_codeField;
            }
            set {
                this.store_currency_codeField = value;
            }
        }
        
        /// <remarks/>
        public string order_currency_code {
            get {
                return this.order_currency_codeField;
            }
            set {
                this.order_currency_codeField = value;
            }
        }
        
        /// <remarks/>
        public string store_to_base_rate {
            get {
                return this.store_to_base_rateField;
            }
            set {
                this.store_to_base_rateField = value;
            }
        }
        
        /// <remarks/>
        public string store_to_order_rate {
            get {
                return this.store_to_order_rateField;
            }
            set {
                this.store_to_order_rateField = value;
            }
        }
        
        /// <remarks/>
        public string base_to_global_rate {
            get {
                return this.base_to_global_rateField;
            }
            set {
                this.base_to_global_rateField = value;
            }
        }
        
        /// <remarks/>
        public string base_to_order_rate {
            get {
                return this.base_to_order_rateField;
            }
            set {
                this.base_to_order_rateField = value;
            }
        }
        
        /// <remarks/>
        public string subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
            }
        }
        
        /// <remarks/>
        public string base_subtotal {
            get {
                return this.base_subtotalField;
            }
            set {
                this.base_subtotalField = value;
            }
        }
        
        /// <remarks/>
        public string base_grand_total {
            get {
                return this.base_grand_totalField;
            }
            set {
                this.base_grand_totalField = value;
            }
        }
        
        /// <remarks/>
        public string discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
            }
        }
        
        /// <remarks/>
        public string base_discount_amount {
            get {
                return this.base_discount_amountField;
            }
            set {
                this.base_discount_amountField = value;
            }
        }
        
        /// <remarks/>
        public string shipping_amount {
            get {
                return this.shipping_amountField;
            }
            set {
                this.shipping_amountField = value;
            }
        }
        
        /// <remarks/>
        public string base_shipping_amount {
            get {
                return this.base_shipping_amountField;
            }
            set {
                this.base_shipping_amountField = value;
            }
        }
        
        /// <remarks/>
        public string tax_amount {
            get {
                return this.tax_amountField;
            }
            set {
                this.tax_amountField = value;
            }
        }
        
        /// <remarks/>
        public string base_tax_amount {
            get {
                return this.base_tax_amountField;
            }
            set {
                this.base_tax_amountField = value;
            }
        }
        
        /// <remarks/>
        public string billing_address_id {
            get {
                return this.billing_address_idField;
            }
            set {
                this.billing_address_idField = value;
            }
        }
        
        /// <remarks/>
        public string billing_firstname {
            get {
                return this.billing_firstnameField;
            }
            set {
                this.billing_firstnameField = value;
            }
        }
        
        /// <remarks/>
        public string billing_lastname {
            get {
                return this.billing_lastnameField;
            }
            set {
                this.billing_lastnameField = value;
            }
        }
        
        /// <remarks/>
        public string order_id {
            get {
                return this.order_idField;
            }
            set {
                this.order_idField = value;
            }
        }
        
        /// <remarks/>
        public string order_increment_id {
            get {
                return this.order_increment_idField;
            }
            set {
                this.order_increment_idField = value;
            }
        }
        
        /// <remarks/>
        public string order_created_at {
            get {
                return this.order_created_atField;
            }
            set {
                this.order_created_atField = value;
            }
        }
        
        /// <remarks/>
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string grand_total {
            get {
                return this.grand_totalField;
            }
            set {
                this.grand_totalField = value;
            }
        }
        
        /// <remarks/>
        public string invoice_id {
            get {
                return this.invoice_idField;
            }
            set {
                this.invoice_idField = value;
            }
        }
        
        /// <remarks/>
        public salesOrderInvoiceItemEntity[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public salesOrderInvoiceCommentEntity[] comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class salesOrderShipmentCommentEntity {
        
        private string increment_idField;
        
        private string parent_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string is_activeField;
        
        private string commentField;
        
        private string is_customer_notifiedField;
        
        private string comment_idField;
        
        /// <remarks/>
        public string increment_id {
            get {
                return this.increment_idField;
            }
            set {
                this.increment_idField = value;
            }
        }
        
        /// <remarks/>
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
            }
        }
        
        /// <remarks/>
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        public string is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
            }
        }
        
        /// <remarks/>
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        public string is_customer_notified {
            get {
                return this.is_customer_notifiedField;
            }
            set {
                this.is_customer_notifiedField = value;
            }
        }
        
        /// <remarks/>
        public string comment_id {
            get {
                return this.comment_idField;
            }
            set {
                this.comment_idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class salesOrderShipmentTrackEntity {
        
        private string increment_idField;
        
        private string parent_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string is_activeField;
        
        private string carrier_codeField;
        
        private string titleField;
        
        private string numberField;
        
        private string order_idField;
        
        private string track_idField;
        
        /// <remarks/>
        public string increment_id {
            get {
                return this.increment_idField;
            }
            set {
                this.increment_idField = value;
            }
        }
        
        /// <remarks/>
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
            }
        }
        
        /// <remarks/>
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        public string is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
            }
        }
        
        /// <remarks/>
        public string carrier_code {
            get {
                return this.carrier_codeField;
            }
            set {
                this.carrier_codeField = value;
            }
        }
        
        /// <remarks/>
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public string order_id {
            get {
                return this.order_idField;
            }
            set {
                this.order_idField = value;
            }
        }
        
        /// <remarks/>
        public string track_id {
            get {
                return this.track_idField;
            }
            set {
                this.track_idField = value;
            }
        }
    }
}

#pragma warning restore 1591
