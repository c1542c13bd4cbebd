namespace ElviZa.Magento_1_4_Webservice {
	using System.Xml.Serialization;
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
		
		private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		public string item_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string order_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string quote_item_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string created_at {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string updated_at {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string product_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string product_type {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string product_options {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string weight {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string is_virtual {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string sku {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string name {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string applied_rule_ids {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string free_shipping {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string is_qty_decimal {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string no_discount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string qty_canceled {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string qty_invoiced {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string qty_ordered {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string qty_refunded {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string qty_shipped {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string cost {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string price {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_price {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string original_price {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_original_price {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string tax_percent {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string tax_amount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_tax_amount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string tax_invoiced {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_tax_invoiced {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string discount_percent {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string discount_amount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_discount_amount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string discount_invoiced {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_discount_invoiced {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string amount_refunded {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_amount_refunded {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string row_total {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_row_total {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string row_invoiced {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_row_invoiced {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string row_weight {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string gift_message_id {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string gift_message {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string gift_message_available {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_tax_before_discount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string tax_before_discount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string weee_tax_applied {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string weee_tax_applied_amount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string weee_tax_applied_row_amount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_weee_tax_applied_amount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_weee_tax_applied_row_amount {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string weee_tax_disposition {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string weee_tax_row_disposition {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_weee_tax_disposition {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public string base_weee_tax_row_disposition {
			get {
				return default(string);
			}
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add {
			}
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove {
			}
		}
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName) {
		}
	}
}
