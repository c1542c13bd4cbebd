namespace ElviZa.Data.ShopImport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OrdersOrder {
        
        private string orderNrField;
        
        private string orderCodeField;
        
        private string orderTimeField;
        
        private string orderCurrencyField;
        
        private string commentField;
        
        private string buyerMessageField;
        
        private string emailField;
        
        private string usernameField;
        
        private string vATIDField;
        
        private string adjustmentAmountField;
        
        private string discountAmountField;
        
        private string shippingHandlingCostsField;
        
        private string shippingHandlingCosts_AdditionalCostsField;
        
        private string shippingHandlingCostsTaxAmountField;
        
        private string shippingHandlingCostsTaxPercentField;
        
        private string paymentMethodCostsField;
        
        private string externalPaymentTransactionIDField;
        
        private string totalGrossAmountField;
        
        private string couponAmountField;
        
        private string couponDescrField;
        
        private string shippingServiceSelectedField;
        
        private string statusField;
        
        private string paymentMethodField;
        
        private string shopPaymentMethodField;
        
        private string shopPaymentStatusField;
        
        private string shopOrderStatusField;
        
        private string customField1Field;
        
        private string customField2Field;
        
        private string customField3Field;
        
        private string customField4Field;
        
        private string customField5Field;
        
        private string customField6Field;
        
        private string customField7Field;
        
        private string customField8Field;
        
        private string customerNrField;
        
        private string customerGroupField;
        
        private string multishopMerchantField;
        
        private string bankNameField;
        
        private string bankCodeNrField;
        
        private string bankAccountNrField;
        
        private string bankAccountOwnerField;
        
        private string iBANField;
        
        private string bICField;
        
        private string cC_HolderField;
        
        private string cC_NrField;
        
        private string cC_ValidUntilField;
        
        private string cC_CVCField;
        
        private string orderSourceField;
        
        private string fulfillmentChannelField;
        
        private string salesChannelField;

        private string sysHashField;

        private bool sysSelectedField;

        private string sysErrorField;

        private short shippingPriorityClassField;

        private bool shippingPriorityClassFieldSpecified;

        private string orderTypeTextField;

        private string customerPurchaseRefCodeField;

        private bool dontAssignInvoiceNrField;

        private bool dontAssignInvoiceNrFieldSpecified;

        private string externalInvoiceUrlField;

        private string orderIDField;
        
        private string shippingPreferredDeliveryTimeFrameField;
        
        private string shippingPreferredDeliveryDateField;
        
        private string shippingPreferredDeliveryLocationField;
        
        private string shippingPreferredDeliveryNeighborAddressField;
        
        private string shippingPreferredDeliveryNeighborNameField;
        
        private AddressType shippingAddressField;
        
        private AddressType billingAddressField;
        
        private OrderItemType[] orderItemField;
        
        private OrderTotalType[] orderTotalsField;

        private OrdersOrderBankAccount bankAccountField;
        
        /// <remarks/>
        public string OrderNr {
            get {
                return this.orderNrField;
            }
            set {
                this.orderNrField = value;
            }
        }
        
        /// <remarks/>
        public string OrderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
            }
        }
        
        /// <remarks/>
        public string OrderTime {
            get {
                return this.orderTimeField;
            }
            set {
                this.orderTimeField = value;
            }
        }
        
        /// <remarks/>
        public string OrderCurrency {
            get {
                return this.orderCurrencyField;
            }
            set {
                this.orderCurrencyField = value;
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
        public string BuyerMessage {
            get {
                return this.buyerMessageField;
            }
            set {
                this.buyerMessageField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        public string VATID {
            get {
                return this.vATIDField;
            }
            set {
                this.vATIDField = value;
            }
        }
        
        /// <remarks/>
        public string AdjustmentAmount {
            get {
                return this.adjustmentAmountField;
            }
            set {
                this.adjustmentAmountField = value;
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
        public string ShippingHandlingCosts {
            get {
                return this.shippingHandlingCostsField;
            }
            set {
                this.shippingHandlingCostsField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingHandlingCosts_AdditionalCosts {
            get {
                return this.shippingHandlingCosts_AdditionalCostsField;
            }
            set {
                this.shippingHandlingCosts_AdditionalCostsField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingHandlingCostsTaxAmount {
            get {
                return this.shippingHandlingCostsTaxAmountField;
            }
            set {
                this.shippingHandlingCostsTaxAmountField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingHandlingCostsTaxPercent {
            get {
                return this.shippingHandlingCostsTaxPercentField;
            }
            set {
                this.shippingHandlingCostsTaxPercentField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentMethodCosts {
            get {
                return this.paymentMethodCostsField;
            }
            set {
                this.paymentMethodCostsField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalPaymentTransactionID {
            get {
                return this.externalPaymentTransactionIDField;
            }
            set {
                this.externalPaymentTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public string TotalGrossAmount {
            get {
                return this.totalGrossAmountField;
            }
            set {
                this.totalGrossAmountField = value;
            }
        }
        
        /// <remarks/>
        public string CouponAmount {
            get {
                return this.couponAmountField;
            }
            set {
                this.couponAmountField = value;
            }
        }
        
        /// <remarks/>
        public string CouponDescr {
            get {
                return this.couponDescrField;
            }
            set {
                this.couponDescrField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingServiceSelected {
            get {
                return this.shippingServiceSelectedField;
            }
            set {
                this.shippingServiceSelectedField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public string ShopPaymentMethod {
            get {
                return this.shopPaymentMethodField;
            }
            set {
                this.shopPaymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public string ShopPaymentStatus {
            get {
                return this.shopPaymentStatusField;
            }
            set {
                this.shopPaymentStatusField = value;
            }
        }
        
        /// <remarks/>
        public string ShopOrderStatus {
            get {
                return this.shopOrderStatusField;
            }
            set {
                this.shopOrderStatusField = value;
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
        public string CustomField4 {
            get {
                return this.customField4Field;
            }
            set {
                this.customField4Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomField5 {
            get {
                return this.customField5Field;
            }
            set {
                this.customField5Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomField6 {
            get {
                return this.customField6Field;
            }
            set {
                this.customField6Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomField7 {
            get {
                return this.customField7Field;
            }
            set {
                this.customField7Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomField8 {
            get {
                return this.customField8Field;
            }
            set {
                this.customField8Field = value;
            }
        }
        
        /// <remarks/>
        public string CustomerNr {
            get {
                return this.customerNrField;
            }
            set {
                this.customerNrField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerGroup {
            get {
                return this.customerGroupField;
            }
            set {
                this.customerGroupField = value;
            }
        }
        
        /// <remarks/>
        public string MultishopMerchant {
            get {
                return this.multishopMerchantField;
            }
            set {
                this.multishopMerchantField = value;
            }
        }
        
        /// <remarks/>
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        /// <remarks/>
        public string BankCodeNr {
            get {
                return this.bankCodeNrField;
            }
            set {
                this.bankCodeNrField = value;
            }
        }
        
        /// <remarks/>
        public string BankAccountNr {
            get {
                return this.bankAccountNrField;
            }
            set {
                this.bankAccountNrField = value;
            }
        }
        
        /// <remarks/>
        public string BankAccountOwner {
            get {
                return this.bankAccountOwnerField;
            }
            set {
                this.bankAccountOwnerField = value;
            }
        }
        
        /// <remarks/>
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        /// <remarks/>
        public string BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
            }
        }
        
        /// <remarks/>
        public string CC_Holder {
            get {
                return this.cC_HolderField;
            }
            set {
                this.cC_HolderField = value;
            }
        }
        
        /// <remarks/>
        public string CC_Nr {
            get {
                return this.cC_NrField;
            }
            set {
                this.cC_NrField = value;
            }
        }
        
        /// <remarks/>
        public string CC_ValidUntil {
            get {
                return this.cC_ValidUntilField;
            }
            set {
                this.cC_ValidUntilField = value;
            }
        }
        
        /// <remarks/>
        public string CC_CVC {
            get {
                return this.cC_CVCField;
            }
            set {
                this.cC_CVCField = value;
            }
        }
        
        /// <remarks/>
        public string OrderSource {
            get {
                return this.orderSourceField;
            }
            set {
                this.orderSourceField = value;
            }
        }
        
        /// <remarks/>
        public string FulfillmentChannel {
            get {
                return this.fulfillmentChannelField;
            }
            set {
                this.fulfillmentChannelField = value;
            }
        }
        
        /// <remarks/>
        public string SalesChannel {
            get {
                return this.salesChannelField;
            }
            set {
                this.salesChannelField = value;
            }
        }

        /// <remarks/>
        public string SysHash {
            get {
                return this.sysHashField;
            }
            set {
                this.sysHashField = value;
            }
        }

        /// <remarks/>
        public bool SysSelected {
            get {
                return this.sysSelectedField;
            }
            set {
                this.sysSelectedField = value;
            }
        }

        /// <remarks/>
        public string SysError {
            get {
                return this.sysErrorField;
            }
            set {
                this.sysErrorField = value;
            }
        }

        /// <remarks/>
        public short ShippingPriorityClass {
            get {
                return this.shippingPriorityClassField;
            }
            set {
                this.shippingPriorityClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingPriorityClassSpecified {
            get {
                return this.shippingPriorityClassFieldSpecified;
            }
            set {
                this.shippingPriorityClassFieldSpecified = value;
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
        public string CustomerPurchaseRefCode {
            get {
                return this.customerPurchaseRefCodeField;
            }
            set {
                this.customerPurchaseRefCodeField = value;
            }
        }

        /// <remarks/>
        public bool DontAssignInvoiceNr {
            get {
                return this.dontAssignInvoiceNrField;
            }
            set {
                this.dontAssignInvoiceNrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DontAssignInvoiceNrSpecified {
            get {
                return this.dontAssignInvoiceNrFieldSpecified;
            }
            set {
                this.dontAssignInvoiceNrFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ExternalInvoiceUrl {
            get {
                return this.externalInvoiceUrlField;
            }
            set {
                this.externalInvoiceUrlField = value;
            }
        }

        /// <remarks/>
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingPreferredDeliveryTimeFrame {
            get {
                return this.shippingPreferredDeliveryTimeFrameField;
            }
            set {
                this.shippingPreferredDeliveryTimeFrameField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingPreferredDeliveryDate {
            get {
                return this.shippingPreferredDeliveryDateField;
            }
            set {
                this.shippingPreferredDeliveryDateField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingPreferredDeliveryLocation {
            get {
                return this.shippingPreferredDeliveryLocationField;
            }
            set {
                this.shippingPreferredDeliveryLocationField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingPreferredDeliveryNeighborAddress {
            get {
                return this.shippingPreferredDeliveryNeighborAddressField;
            }
            set {
                this.shippingPreferredDeliveryNeighborAddressField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingPreferredDeliveryNeighborName {
            get {
                return this.shippingPreferredDeliveryNeighborNameField;
            }
            set {
                this.shippingPreferredDeliveryNeighborNameField = value;
            }
        }
        
        /// <remarks/>
        public AddressType ShippingAddress {
            get {
                return this.shippingAddressField;
            }
            set {
                this.shippingAddressField = value;
            }
        }
        
        /// <remarks/>
        public AddressType BillingAddress {
            get {
                return this.billingAddressField;
            }
            set {
                this.billingAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public OrderItemType[] OrderItem {
            get {
                return this.orderItemField;
            }
            set {
                this.orderItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderTotal", IsNullable=false)]
        public OrderTotalType[] OrderTotals {
            get {
                return this.orderTotalsField;
            }
            set {
                this.orderTotalsField = value;
            }
        }

        /// <remarks/>
        public OrdersOrderBankAccount BankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OrdersOrderBankAccount {
        
        private string bankAccountNrField;
        
        private string bankCodeField;
        
        private string bankNameField;
        
        private string bankAccountOwnerField;
        
        private string iBANField;
        
        private string bICField;
        
        /// <remarks/>
        public string BankAccountNr {
            get {
                return this.bankAccountNrField;
            }
            set {
                this.bankAccountNrField = value;
            }
        }
        
        /// <remarks/>
        public string BankCode {
            get {
                return this.bankCodeField;
            }
            set {
                this.bankCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        /// <remarks/>
        public string BankAccountOwner {
            get {
                return this.bankAccountOwnerField;
            }
            set {
                this.bankAccountOwnerField = value;
            }
        }
        
        /// <remarks/>
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        /// <remarks/>
        public string BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
            }
        }
    }
}
