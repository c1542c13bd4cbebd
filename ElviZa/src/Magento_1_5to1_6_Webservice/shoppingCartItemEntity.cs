namespace ElviZa.Magento_1_5to1_6_Webservice {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class shoppingCartItemEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string item_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string product_idField;
        
        private string store_idField;
        
        private string parent_item_idField;
        
        private int is_virtualField;
        
        private bool is_virtualFieldSpecified;
        
        private string skuField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string applied_rule_idsField;
        
        private string additional_dataField;
        
        private string free_shippingField;
        
        private string is_qty_decimalField;
        
        private string no_discountField;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private double qtyField;
        
        private bool qtyFieldSpecified;
        
        private double priceField;
        
        private bool priceFieldSpecified;
        
        private double base_priceField;
        
        private bool base_priceFieldSpecified;
        
        private double custom_priceField;
        
        private bool custom_priceFieldSpecified;
        
        private double discount_percentField;
        
        private bool discount_percentFieldSpecified;
        
        private double discount_amountField;
        
        private bool discount_amountFieldSpecified;
        
        private double base_discount_amountField;
        
        private bool base_discount_amountFieldSpecified;
        
        private double tax_percentField;
        
        private bool tax_percentFieldSpecified;
        
        private double tax_amountField;
        
        private bool tax_amountFieldSpecified;
        
        private double base_tax_amountField;
        
        private bool base_tax_amountFieldSpecified;
        
        private double row_totalField;
        
        private bool row_totalFieldSpecified;
        
        private double base_row_totalField;
        
        private bool base_row_totalFieldSpecified;
        
        private double row_total_with_discountField;
        
        private bool row_total_with_discountFieldSpecified;
        
        private double row_weightField;
        
        private bool row_weightFieldSpecified;
        
        private string product_typeField;
        
        private double base_tax_before_discountField;
        
        private bool base_tax_before_discountFieldSpecified;
        
        private double tax_before_discountField;
        
        private bool tax_before_discountFieldSpecified;
        
        private double original_custom_priceField;
        
        private bool original_custom_priceFieldSpecified;
        
        private double base_costField;
        
        private bool base_costFieldSpecified;
        
        private double price_incl_taxField;
        
        private bool price_incl_taxFieldSpecified;
        
        private double base_price_incl_taxField;
        
        private bool base_price_incl_taxFieldSpecified;
        
        private double row_total_incl_taxField;
        
        private bool row_total_incl_taxFieldSpecified;
        
        private double base_row_total_incl_taxField;
        
        private bool base_row_total_incl_taxFieldSpecified;
        
        private string gift_message_idField;
        
        private string gift_messageField;
        
        private string gift_message_availableField;
        
        private double weee_tax_appliedField;
        
        private bool weee_tax_appliedFieldSpecified;
        
        private double weee_tax_applied_amountField;
        
        private bool weee_tax_applied_amountFieldSpecified;
        
        private double weee_tax_applied_row_amountField;
        
        private bool weee_tax_applied_row_amountFieldSpecified;
        
        private double base_weee_tax_applied_amountField;
        
        private bool base_weee_tax_applied_amountFieldSpecified;
        
        private double base_weee_tax_applied_row_amountField;
        
        private bool base_weee_tax_applied_row_amountFieldSpecified;
        
        private double weee_tax_dispositionField;
        
        private bool weee_tax_dispositionFieldSpecified;
        
        private double weee_tax_row_dispositionField;
        
        private bool weee_tax_row_dispositionFieldSpecified;
        
        private double base_weee_tax_dispositionField;
        
        private bool base_weee_tax_dispositionFieldSpecified;
        
        private double base_weee_tax_row_dispositionField;
        
        private bool base_weee_tax_row_dispositionFieldSpecified;
        
        private string tax_class_idField;
        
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
        public string parent_item_id {
            get {
                return this.parent_item_idField;
            }
            set {
                this.parent_item_idField = value;
                this.RaisePropertyChanged("parent_item_id");
            }
        }
        
        /// <remarks/>
        public int is_virtual {
            get {
                return this.is_virtualField;
            }
            set {
                this.is_virtualField = value;
                this.RaisePropertyChanged("is_virtual");
            }
        }
        
        /// <remarks/>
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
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
        public string additional_data {
            get {
                return this.additional_dataField;
            }
            set {
                this.additional_dataField = value;
                this.RaisePropertyChanged("additional_data");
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
        public double weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("weight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
                this.RaisePropertyChanged("weightSpecified");
            }
        }
        
        /// <remarks/>
        public double qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool qtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
                this.RaisePropertyChanged("qtySpecified");
            }
        }
        
        /// <remarks/>
        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged("priceSpecified");
            }
        }
        
        /// <remarks/>
        public double base_price {
            get {
                return this.base_priceField;
            }
            set {
                this.base_priceField = value;
                this.RaisePropertyChanged("base_price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_priceSpecified {
            get {
                return this.base_priceFieldSpecified;
            }
            set {
                this.base_priceFieldSpecified = value;
                this.RaisePropertyChanged("base_priceSpecified");
            }
        }
        
        /// <remarks/>
        public double custom_price {
            get {
                return this.custom_priceField;
            }
            set {
                this.custom_priceField = value;
                this.RaisePropertyChanged("custom_price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool custom_priceSpecified {
            get {
                return this.custom_priceFieldSpecified;
            }
            set {
                this.custom_priceFieldSpecified = value;
                this.RaisePropertyChanged("custom_priceSpecified");
            }
        }
        
        /// <remarks/>
        public double discount_percent {
            get {
                return this.discount_percentField;
            }
            set {
                this.discount_percentField = value;
                this.RaisePropertyChanged("discount_percent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool discount_percentSpecified {
            get {
                return this.discount_percentFieldSpecified;
            }
            set {
                this.discount_percentFieldSpecified = value;
                this.RaisePropertyChanged("discount_percentSpecified");
            }
        }
        
        /// <remarks/>
        public double discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
                this.RaisePropertyChanged("discount_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool discount_amountSpecified {
            get {
                return this.discount_amountFieldSpecified;
            }
            set {
                this.discount_amountFieldSpecified = value;
                this.RaisePropertyChanged("discount_amountSpecified");
            }
        }
        
        /// <remarks/>
        public double base_discount_amount {
            get {
                return this.base_discount_amountField;
            }
            set {
                this.base_discount_amountField = value;
                this.RaisePropertyChanged("base_discount_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_discount_amountSpecified {
            get {
                return this.base_discount_amountFieldSpecified;
            }
            set {
                this.base_discount_amountFieldSpecified = value;
                this.RaisePropertyChanged("base_discount_amountSpecified");
            }
        }
        
        /// <remarks/>
        public double tax_percent {
            get {
                return this.tax_percentField;
            }
            set {
                this.tax_percentField = value;
                this.RaisePropertyChanged("tax_percent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool tax_percentSpecified {
            get {
                return this.tax_percentFieldSpecified;
            }
            set {
                this.tax_percentFieldSpecified = value;
                this.RaisePropertyChanged("tax_percentSpecified");
            }
        }
        
        /// <remarks/>
        public double tax_amount {
            get {
                return this.tax_amountField;
            }
            set {
                this.tax_amountField = value;
                this.RaisePropertyChanged("tax_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool tax_amountSpecified {
            get {
                return this.tax_amountFieldSpecified;
            }
            set {
                this.tax_amountFieldSpecified = value;
                this.RaisePropertyChanged("tax_amountSpecified");
            }
        }
        
        /// <remarks/>
        public double base_tax_amount {
            get {
                return this.base_tax_amountField;
            }
            set {
                this.base_tax_amountField = value;
                this.RaisePropertyChanged("base_tax_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_tax_amountSpecified {
            get {
                return this.base_tax_amountFieldSpecified;
            }
            set {
                this.base_tax_amountFieldSpecified = value;
                this.RaisePropertyChanged("base_tax_amountSpecified");
            }
        }
        
        /// <remarks/>
        public double row_total {
            get {
                return this.row_totalField;
            }
            set {
                this.row_totalField = value;
                this.RaisePropertyChanged("row_total");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool row_totalSpecified {
            get {
                return this.row_totalFieldSpecified;
            }
            set {
                this.row_totalFieldSpecified = value;
                this.RaisePropertyChanged("row_totalSpecified");
            }
        }
        
        /// <remarks/>
        public double base_row_total {
            get {
                return this.base_row_totalField;
            }
            set {
                this.base_row_totalField = value;
                this.RaisePropertyChanged("base_row_total");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_row_totalSpecified {
            get {
                return this.base_row_totalFieldSpecified;
            }
            set {
                this.base_row_totalFieldSpecified = value;
                this.RaisePropertyChanged("base_row_totalSpecified");
            }
        }
        
        /// <remarks/>
        public double row_total_with_discount {
            get {
                return this.row_total_with_discountField;
            }
            set {
                this.row_total_with_discountField = value;
                this.RaisePropertyChanged("row_total_with_discount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool row_total_with_discountSpecified {
            get {
                return this.row_total_with_discountFieldSpecified;
            }
            set {
                this.row_total_with_discountFieldSpecified = value;
                this.RaisePropertyChanged("row_total_with_discountSpecified");
            }
        }
        
        /// <remarks/>
        public double row_weight {
            get {
                return this.row_weightField;
            }
            set {
                this.row_weightField = value;
                this.RaisePropertyChanged("row_weight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool row_weightSpecified {
            get {
                return this.row_weightFieldSpecified;
            }
            set {
                this.row_weightFieldSpecified = value;
                this.RaisePropertyChanged("row_weightSpecified");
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
        public double base_tax_before_discount {
            get {
                return this.base_tax_before_discountField;
            }
            set {
                this.base_tax_before_discountField = value;
                this.RaisePropertyChanged("base_tax_before_discount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_tax_before_discountSpecified {
            get {
                return this.base_tax_before_discountFieldSpecified;
            }
            set {
                this.base_tax_before_discountFieldSpecified = value;
                this.RaisePropertyChanged("base_tax_before_discountSpecified");
            }
        }
        
        /// <remarks/>
        public double tax_before_discount {
            get {
                return this.tax_before_discountField;
            }
            set {
                this.tax_before_discountField = value;
                this.RaisePropertyChanged("tax_before_discount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool tax_before_discountSpecified {
            get {
                return this.tax_before_discountFieldSpecified;
            }
            set {
                this.tax_before_discountFieldSpecified = value;
                this.RaisePropertyChanged("tax_before_discountSpecified");
            }
        }
        
        /// <remarks/>
        public double original_custom_price {
            get {
                return this.original_custom_priceField;
            }
            set {
                this.original_custom_priceField = value;
                this.RaisePropertyChanged("original_custom_price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool original_custom_priceSpecified {
            get {
                return this.original_custom_priceFieldSpecified;
            }
            set {
                this.original_custom_priceFieldSpecified = value;
                this.RaisePropertyChanged("original_custom_priceSpecified");
            }
        }
        
        /// <remarks/>
        public double base_cost {
            get {
                return this.base_costField;
            }
            set {
                this.base_costField = value;
                this.RaisePropertyChanged("base_cost");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_costSpecified {
            get {
                return this.base_costFieldSpecified;
            }
            set {
                this.base_costFieldSpecified = value;
                this.RaisePropertyChanged("base_costSpecified");
            }
        }
        
        /// <remarks/>
        public double price_incl_tax {
            get {
                return this.price_incl_taxField;
            }
            set {
                this.price_incl_taxField = value;
                this.RaisePropertyChanged("price_incl_tax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool price_incl_taxSpecified {
            get {
                return this.price_incl_taxFieldSpecified;
            }
            set {
                this.price_incl_taxFieldSpecified = value;
                this.RaisePropertyChanged("price_incl_taxSpecified");
            }
        }
        
        /// <remarks/>
        public double base_price_incl_tax {
            get {
                return this.base_price_incl_taxField;
            }
            set {
                this.base_price_incl_taxField = value;
                this.RaisePropertyChanged("base_price_incl_tax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_price_incl_taxSpecified {
            get {
                return this.base_price_incl_taxFieldSpecified;
            }
            set {
                this.base_price_incl_taxFieldSpecified = value;
                this.RaisePropertyChanged("base_price_incl_taxSpecified");
            }
        }
        
        /// <remarks/>
        public double row_total_incl_tax {
            get {
                return this.row_total_incl_taxField;
            }
            set {
                this.row_total_incl_taxField = value;
                this.RaisePropertyChanged("row_total_incl_tax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool row_total_incl_taxSpecified {
            get {
                return this.row_total_incl_taxFieldSpecified;
            }
            set {
                this.row_total_incl_taxFieldSpecified = value;
                this.RaisePropertyChanged("row_total_incl_taxSpecified");
            }
        }
        
        /// <remarks/>
        public double base_row_total_incl_tax {
            get {
                return this.base_row_total_incl_taxField;
            }
            set {
                this.base_row_total_incl_taxField = value;
                this.RaisePropertyChanged("base_row_total_incl_tax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_row_total_incl_taxSpecified {
            get {
                return this.base_row_total_incl_taxFieldSpecified;
            }
            set {
                this.base_row_total_incl_taxFieldSpecified = value;
                this.RaisePropertyChanged("base_row_total_incl_taxSpecified");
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
        public double weee_tax_applied {
            get {
                return this.weee_tax_appliedField;
            }
            set {
                this.weee_tax_appliedField = value;
                this.RaisePropertyChanged("weee_tax_applied");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool weee_tax_appliedSpecified {
            get {
                return this.weee_tax_appliedFieldSpecified;
            }
            set {
                this.weee_tax_appliedFieldSpecified = value;
                this.RaisePropertyChanged("weee_tax_appliedSpecified");
            }
        }
        
        /// <remarks/>
        public double weee_tax_applied_amount {
            get {
                return this.weee_tax_applied_amountField;
            }
            set {
                this.weee_tax_applied_amountField = value;
                this.RaisePropertyChanged("weee_tax_applied_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool weee_tax_applied_amountSpecified {
            get {
                return this.weee_tax_applied_amountFieldSpecified;
            }
            set {
                this.weee_tax_applied_amountFieldSpecified = value;
                this.RaisePropertyChanged("weee_tax_applied_amountSpecified");
            }
        }
        
        /// <remarks/>
        public double weee_tax_applied_row_amount {
            get {
                return this.weee_tax_applied_row_amountField;
            }
            set {
                this.weee_tax_applied_row_amountField = value;
                this.RaisePropertyChanged("weee_tax_applied_row_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool weee_tax_applied_row_amountSpecified {
            get {
                return this.weee_tax_applied_row_amountFieldSpecified;
            }
            set {
                this.weee_tax_applied_row_amountFieldSpecified = value;
                this.RaisePropertyChanged("weee_tax_applied_row_amountSpecified");
            }
        }
        
        /// <remarks/>
        public double base_weee_tax_applied_amount {
            get {
                return this.base_weee_tax_applied_amountField;
            }
            set {
                this.base_weee_tax_applied_amountField = value;
                this.RaisePropertyChanged("base_weee_tax_applied_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_weee_tax_applied_amountSpecified {
            get {
                return this.base_weee_tax_applied_amountFieldSpecified;
            }
            set {
                this.base_weee_tax_applied_amountFieldSpecified = value;
                this.RaisePropertyChanged("base_weee_tax_applied_amountSpecified");
            }
        }
        
        /// <remarks/>
        public double base_weee_tax_applied_row_amount {
            get {
                return this.base_weee_tax_applied_row_amountField;
            }
            set {
                this.base_weee_tax_applied_row_amountField = value;
                this.RaisePropertyChanged("base_weee_tax_applied_row_amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_weee_tax_applied_row_amountSpecified {
            get {
                return this.base_weee_tax_applied_row_amountFieldSpecified;
            }
            set {
                this.base_weee_tax_applied_row_amountFieldSpecified = value;
                this.RaisePropertyChanged("base_weee_tax_applied_row_amountSpecified");
            }
        }
        
        /// <remarks/>
        public double weee_tax_disposition {
            get {
                return this.weee_tax_dispositionField;
            }
            set {
                this.weee_tax_dispositionField = value;
                this.RaisePropertyChanged("weee_tax_disposition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool weee_tax_dispositionSpecified {
            get {
                return this.weee_tax_dispositionFieldSpecified;
            }
            set {
                this.weee_tax_dispositionFieldSpecified = value;
                this.RaisePropertyChanged("weee_tax_dispositionSpecified");
            }
        }
        
        /// <remarks/>
        public double weee_tax_row_disposition {
            get {
                return this.weee_tax_row_dispositionField;
            }
            set {
                this.weee_tax_row_dispositionField = value;
                this.RaisePropertyChanged("weee_tax_row_disposition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool weee_tax_row_dispositionSpecified {
            get {
                return this.weee_tax_row_dispositionFieldSpecified;
            }
            set {
                this.weee_tax_row_dispositionFieldSpecified = value;
                this.RaisePropertyChanged("weee_tax_row_dispositionSpecified");
            }
        }
        
        /// <remarks/>
        public double base_weee_tax_disposition {
            get {
                return this.base_weee_tax_dispositionField;
            }
            set {
                this.base_weee_tax_dispositionField = value;
                this.RaisePropertyChanged("base_weee_tax_disposition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_weee_tax_dispositionSpecified {
            get {
                return this.base_weee_tax_dispositionFieldSpecified;
            }
            set {
                this.base_weee_tax_dispositionFieldSpecified = value;
                this.RaisePropertyChanged("base_weee_tax_dispositionSpecified");
            }
        }
        
        /// <remarks/>
        public double base_weee_tax_row_disposition {
            get {
                return this.base_weee_tax_row_dispositionField;
            }
            set {
                this.base_weee_tax_row_dispositionField = value;
                this.RaisePropertyChanged("base_weee_tax_row_disposition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool base_weee_tax_row_dispositionSpecified {
            get {
                return this.base_weee_tax_row_dispositionFieldSpecified;
            }
            set {
                this.base_weee_tax_row_dispositionFieldSpecified = value;
                this.RaisePropertyChanged("base_weee_tax_row_dispositionSpecified");
            }
        }
        
        /// <remarks/>
        public string tax_class_id {
            get {
                return this.tax_class_idField;
            }
            set {
                this.tax_class_idField = value;
                this.RaisePropertyChanged("tax_class_id");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
