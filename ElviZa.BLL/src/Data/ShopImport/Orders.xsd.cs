using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ElviZa.Data.ShopImport {
	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot(Namespace = "", IsNullable = false)]
	[XmlType(AnonymousType = true)]
	public class Orders{
		private FormatInfoType formatInfoField;

		private OrdersOrder[] orderField;

		/// <remarks/>
		public FormatInfoType FormatInfo {
			get {
				return this.formatInfoField;
			}
			set {
				this.formatInfoField = value;
			}
		}

		/// <remarks/>
		[XmlElement("Order")]
		public OrdersOrder[] Order {
			get {
				return this.orderField;
			}
			set {
				this.orderField = value;
			}
		}
	}

	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class FormatInfoType{
		private string decimalSeperatorField;

		private string dateTimeFormatField;

		private string defaultCurrencyField;

		private string orderTypeTextField;

		private string autoCombineOrdersField;

		private string autoCombineOrders_AlsoCombineShippingCostsField;

		private string useCouponAmountAsAmountPaidField;

		private bool totalGrossAmountContainsShippingCostsField;

		private bool totalGrossAmountContainsShippingCostsFieldSpecified;

		private bool totalGrossAmountDoesNotContainDiscountAmountField;

		private bool totalGrossAmountDoesNotContainDiscountAmountFieldSpecified;

		private bool descriptionIsHtmlEncodedField;

		private bool descriptionIsHtmlEncodedFieldSpecified;

		private bool fixTotalGrossAmountDoesNotContainDiscountAmountField;

		private bool fixTotalGrossAmountDoesNotContainDiscountAmountFieldSpecified;

		/// <remarks/>
		public string DecimalSeperator {
			get {
				return this.decimalSeperatorField;
			}
			set {
				this.decimalSeperatorField = value;
			}
		}

		/// <remarks/>
		public string DateTimeFormat {
			get {
				return this.dateTimeFormatField;
			}
			set {
				this.dateTimeFormatField = value;
			}
		}

		/// <remarks/>
		public string DefaultCurrency {
			get {
				return this.defaultCurrencyField;
			}
			set {
				this.defaultCurrencyField = value;
			}
		}

		/// <remarks/>
		public string OrderTypeText {
			get {
				return this.orderTypeTextField;
			}
			set {
				this.orderTypeTextField = value;
			}
		}

		/// <remarks/>
		public string AutoCombineOrders {
			get {
				return this.autoCombineOrdersField;
			}
			set {
				this.autoCombineOrdersField = value;
			}
		}

		/// <remarks/>
		public string AutoCombineOrders_AlsoCombineShippingCosts {
			get {
				return this.autoCombineOrders_AlsoCombineShippingCostsField;
			}
			set {
				this.autoCombineOrders_AlsoCombineShippingCostsField = value;
			}
		}

		/// <remarks/>
		public string UseCouponAmountAsAmountPaid {
			get {
				return this.useCouponAmountAsAmountPaidField;
			}
			set {
				this.useCouponAmountAsAmountPaidField = value;
			}
		}

		/// <remarks/>
		public bool TotalGrossAmountContainsShippingCosts {
			get {
				return this.totalGrossAmountContainsShippingCostsField;
			}
			set {
				this.totalGrossAmountContainsShippingCostsField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool TotalGrossAmountContainsShippingCostsSpecified {
			get {
				return this.totalGrossAmountContainsShippingCostsFieldSpecified;
			}
			set {
				this.totalGrossAmountContainsShippingCostsFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool TotalGrossAmountDoesNotContainDiscountAmount {
			get {
				return this.totalGrossAmountDoesNotContainDiscountAmountField;
			}
			set {
				this.totalGrossAmountDoesNotContainDiscountAmountField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool TotalGrossAmountDoesNotContainDiscountAmountSpecified {
			get {
				return this.totalGrossAmountDoesNotContainDiscountAmountFieldSpecified;
			}
			set {
				this.totalGrossAmountDoesNotContainDiscountAmountFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool DescriptionIsHtmlEncoded {
			get {
				return this.descriptionIsHtmlEncodedField;
			}
			set {
				this.descriptionIsHtmlEncodedField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool DescriptionIsHtmlEncodedSpecified {
			get {
				return this.descriptionIsHtmlEncodedFieldSpecified;
			}
			set {
				this.descriptionIsHtmlEncodedFieldSpecified = value;
			}
		}

		/// <remarks/>
		public bool FixTotalGrossAmountDoesNotContainDiscountAmount {
			get {
				return this.fixTotalGrossAmountDoesNotContainDiscountAmountField;
			}
			set {
				this.fixTotalGrossAmountDoesNotContainDiscountAmountField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore]
		public bool FixTotalGrossAmountDoesNotContainDiscountAmountSpecified {
			get {
				return this.fixTotalGrossAmountDoesNotContainDiscountAmountFieldSpecified;
			}
			set {
				this.fixTotalGrossAmountDoesNotContainDiscountAmountFieldSpecified = value;
			}
		}
	}

	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class OrderTotalType{
		private string typeField;

		private string titleField;

		private string valueField;

		private string sortOrderField;

		/// <remarks/>
		public string Type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}

		/// <remarks/>
		public string Title {
			get {
				return this.titleField;
			}
			set {
				this.titleField = value;
			}
		}

		/// <remarks/>
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}

		/// <remarks/>
		public string SortOrder {
			get {
				return this.sortOrderField;
			}
			set {
				this.sortOrderField = value;
			}
		}
	}

	/// <remarks/>
	[GeneratedCode("xsd", "4.0.30319.33440")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class OrderItemType{
		private string itemNrField;

		private string supplierItemNrField;

		private string externalItemNrField;

		private string externalTransactionNrField;

		private string description_ShortField;

		private string description_LongField;

		private string quantityField;

		private string unitPriceField;

		private string unitPriceNetField;

		private string discountAmountField;

		private string grossAmountField;

		private string feesField;

		private string salesTaxPercentField;

		private string salesTaxAmountField;

		private string salesTaxGroupIdField;

		private string priceIncludesFreightField;

		private string variantField;

		private string variantCodeField;

		private string variationDataField;

		private string customField1Field;

		private string customField2Field;

		private string customField3Field;

		private string commentField;

		private string shippingCostsField;

		private string dateSoldField;

		private string eANField;

		private string aSINField;

		private string customizeResultSkuField;

		/// <remarks/>
		public string ItemNr {
			get {
				return this.itemNrField;
			}
			set {
				this.itemNrField = value;
			}
		}

		/// <remarks/>
		public string SupplierItemNr {
			get {
				return this.supplierItemNrField;
			}
			set {
				this.supplierItemNrField = value;
			}
		}

		/// <remarks/>
		public string ExternalItemNr {
			get {
				return this.externalItemNrField;
			}
			set {
				this.externalItemNrField = value;
			}
		}

		/// <remarks/>
		public string ExternalTransactionNr {
			get {
				return this.externalTransactionNrField;
			}
			set {
				this.externalTransactionNrField = value;
			}
		}

		/// <remarks/>
		public string Description_Short {
			get {
				return this.description_ShortField;
			}
			set {
				this.description_ShortField = value;
			}
		}

		/// <remarks/>
		public string Description_Long {
			get {
				return this.description_LongField;
			}
			set {
				this.description_LongField = value;
			}
		}

		/// <remarks/>
		public string Quantity {
			get {
				return this.quantityField;
			}
			set {
				this.quantityField = value;
			}
		}

		/// <remarks/>
		public string UnitPrice {
			get {
				return this.unitPriceField;
			}
			set {
				this.unitPriceField = value;
			}
		}

		/// <remarks/>
		public string UnitPriceNet {
			get {
				return this.unitPriceNetField;
			}
			set {
				this.unitPriceNetField = value;
			}
		}

		/// <remarks/>
		public string DiscountAmount {
			get {
				return this.discountAmountField;
			}
			set {
				this.discountAmountField = value;
			}
		}

		/// <remarks/>
		public string GrossAmount {
			get {
				return this.grossAmountField;
			}
			set {
				this.grossAmountField = value;
			}
		}

		/// <remarks/>
		public string Fees {
			get {
				return this.feesField;
			}
			set {
				this.feesField = value;
			}
		}

		/// <remarks/>
		public string SalesTaxPercent {
			get {
				return this.salesTaxPercentField;
			}
			set {
				this.salesTaxPercentField = value;
			}
		}

		/// <remarks/>
		public string SalesTaxAmount {
			get {
				return this.salesTaxAmountField;
			}
			set {
				this.salesTaxAmountField = value;
			}
		}

		/// <remarks/>
		public string SalesTaxGroupId {
			get {
				return this.salesTaxGroupIdField;
			}
			set {
				this.salesTaxGroupIdField = value;
			}
		}

		/// <remarks/>
		public string PriceIncludesFreight {
			get {
				return this.priceIncludesFreightField;
			}
			set {
				this.priceIncludesFreightField = value;
			}
		}

		/// <remarks/>
		public string Variant {
			get {
				return this.variantField;
			}
			set {
				this.variantField = value;
			}
		}

		/// <remarks/>
		public string VariantCode {
			get {
				return this.variantCodeField;
			}
			set {
				this.variantCodeField = value;
			}
		}

		/// <remarks/>
		public string VariationData {
			get {
				return this.variationDataField;
			}
			set {
				this.variationDataField = value;
			}
		}

		/// <remarks/>
		public string CustomField1 {
			get {
				return this.customField1Field;
			}
			set {
				this.customField1Field = value;
			}
		}

		/// <remarks/>
		public string CustomField2 {
			get {
				return this.customField2Field;
			}
			set {
				this.customField2Field = value;
			}
		}

		/// <remarks/>
		public string CustomField3 {
			get {
				return this.customField3Field;
			}
			set {
				this.customField3Field = value;
			}
		}

		/// <remarks/>
		public string Comment {
			get {
				return this.commentField;
			}
			set {
				this.commentField = value;
			}
		}

		/// <remarks/>
		public string ShippingCosts {
			get {
				return this.shippingCostsField;
			}
			set {
				this.shippingCostsField = value;
			}
		}

		/// <remarks/>
		public string DateSold {
			get {
				return this.dateSoldField;
			}
			set {
				this.dateSoldField = value;
			}
		}

		/// <remarks/>
		public string EAN {
			get {
				return this.eANField;
			}
			set {
				this.eANField = value;
			}
		}

		/// <remarks/>
		public string ASIN {
			get {
				return this.aSINField;
			}
			set {
				this.aSINField = value;
			}
		}

		/// <remarks/>
		public string CustomizeResultSku {
			get {
				return this.customizeResultSkuField;
			}
			set {
				this.customizeResultSkuField = value;
			}
		}
	}
}
