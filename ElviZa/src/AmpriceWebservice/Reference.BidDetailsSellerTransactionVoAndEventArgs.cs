namespace ElviZa.AmpriceWebservice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class BidDetailsVo {
        
        private float bidAmountField;
        
        private bool bidAmountFieldSpecified;
        
        private System.Nullable<long> bidNumberField;
        
        private bool bidNumberFieldSpecified;
        
        private bool bidViewableField;
        
        private bool bidViewableFieldSpecified;
        
        private bool bidderAgentField;
        
        private bool bidderAgentFieldSpecified;
        
        private string bidderUserNameField;
        
        private System.Nullable<long> bidderUserNumberField;
        
        private bool bidderUserNumberFieldSpecified;
        
        private bool deletedField;
        
        private bool deletedFieldSpecified;
        
        private System.DateTime secondFeedBackOnField;
        
        private bool secondFeedBackOnFieldSpecified;
        
        private System.Nullable<long> transcationNumberField;
        
        private bool transcationNumberFieldSpecified;
        
        private bool wonField;
        
        private bool wonFieldSpecified;
        
        public float bidAmount {
            get {
                return this.bidAmountField;
            }
            set {
                this.bidAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidAmountSpecified {
            get {
                return this.bidAmountFieldSpecified;
            }
            set {
                this.bidAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> bidNumber {
            get {
                return this.bidNumberField;
            }
            set {
                this.bidNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidNumberSpecified {
            get {
                return this.bidNumberFieldSpecified;
            }
            set {
                this.bidNumberFieldSpecified = value;
            }
        }
        
        public bool bidViewable {
            get {
                return this.bidViewableField;
            }
            set {
                this.bidViewableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidViewableSpecified {
            get {
                return this.bidViewableFieldSpecified;
            }
            set {
                this.bidViewableFieldSpecified = value;
            }
        }
        
        public bool bidderAgent {
            get {
                return this.bidderAgentField;
            }
            set {
                this.bidderAgentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidderAgentSpecified {
            get {
                return this.bidderAgentFieldSpecified;
            }
            set {
                this.bidderAgentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bidderUserName {
            get {
                return this.bidderUserNameField;
            }
            set {
                this.bidderUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> bidderUserNumber {
            get {
                return this.bidderUserNumberField;
            }
            set {
                this.bidderUserNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidderUserNumberSpecified {
            get {
                return this.bidderUserNumberFieldSpecified;
            }
            set {
                this.bidderUserNumberFieldSpecified = value;
            }
        }
        
        public bool deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deletedSpecified {
            get {
                return this.deletedFieldSpecified;
            }
            set {
                this.deletedFieldSpecified = value;
            }
        }
        
        public System.DateTime secondFeedBackOn {
            get {
                return this.secondFeedBackOnField;
            }
            set {
                this.secondFeedBackOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secondFeedBackOnSpecified {
            get {
                return this.secondFeedBackOnFieldSpecified;
            }
            set {
                this.secondFeedBackOnFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> transcationNumber {
            get {
                return this.transcationNumberField;
            }
            set {
                this.transcationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transcationNumberSpecified {
            get {
                return this.transcationNumberFieldSpecified;
            }
            set {
                this.transcationNumberFieldSpecified = value;
            }
        }
        
        public bool won {
            get {
                return this.wonField;
            }
            set {
                this.wonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wonSpecified {
            get {
                return this.wonFieldSpecified;
            }
            set {
                this.wonFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class SellerTransactionVo {
        
        private string additionalDeliveryCostField;
        
        private System.Nullable<long> articleNumberField;
        
        private bool articleNumberFieldSpecified;
        
        private string articleTitelDEField;
        
        private string articleTitelENField;
        
        private string buyerEmailField;
        
        private string buyerUserNameField;
        
        private string buyerUsernumField;
        
        private string currencyField;
        
        private string deliveryCityField;
        
        private string deliveryCountryField;
        
        private string deliveryFirstNameField;
        
        private string deliveryLastNameField;
        
        private string deliveryStreetField;
        
        private string deliveryStreet1Field;
        
        private string deliveryTitleField;
        
        private string deliveryZipField;
        
        private string dispatchCostField;
        
        private string dispatchTypeDeField;
        
        private string dispatchTypeEnField;
        
        private string invoiceCityField;
        
        private string invoiceCompanyNameField;
        
        private string invoiceCountryField;
        
        private string invoiceFirstNameField;
        
        private string invoiceLastNameField;
        
        private string invoiceStreetField;
        
        private string invoiceStreet1Field;
        
        private string invoiceTitleField;
        
        private string invoiceZipField;
        
        private string offerTypeField;
        
        private string paymentMethodField;
        
        private int purchasedQuantityField;
        
        private bool purchasedQuantityFieldSpecified;
        
        private int quantityAvailableField;
        
        private bool quantityAvailableFieldSpecified;
        
        private string referenceNumberField;
        
        private string soldPriceField;
        
        private string totalNoOfTransacationField;
        
        private System.Nullable<long> transactionNumberField;
        
        private bool transactionNumberFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string additionalDeliveryCost {
            get {
                return this.additionalDeliveryCostField;
            }
            set {
                this.additionalDeliveryCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> articleNumber {
            get {
                return this.articleNumberField;
            }
            set {
                this.articleNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool articleNumberSpecified {
            get {
                return this.articleNumberFieldSpecified;
            }
            set {
                this.articleNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string articleTitelDE {
            get {
                return this.articleTitelDEField;
            }
            set {
                this.articleTitelDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string articleTitelEN {
            get {
                return this.articleTitelENField;
            }
            set {
                this.articleTitelENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string buyerEmail {
            get {
                return this.buyerEmailField;
            }
            set {
                this.buyerEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string buyerUserName {
            get {
                return this.buyerUserNameField;
            }
            set {
                this.buyerUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string buyerUsernum {
            get {
                return this.buyerUsernumField;
            }
            set {
                this.buyerUsernumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deliveryCity {
            get {
                return this.deliveryCityField;
            }
            set {
                this.deliveryCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deliveryCountry {
            get {
                return this.deliveryCountryField;
            }
            set {
                this.deliveryCountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deliveryFirstName {
            get {
                return this.deliveryFirstNameField;
            }
            set {
                this.deliveryFirstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deliveryLastName {
            get {
                return this.deliveryLastNameField;
            }
            set {
                this.deliveryLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deliveryStreet {
            get {
                return this.deliveryStreetField;
            }
            set {
                this.deliveryStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deliveryStreet1 {
            get {
                return this.deliveryStreet1Field;
            }
            set {
                this.deliveryStreet1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deliveryTitle {
            get {
                return this.deliveryTitleField;
            }
            set {
                this.deliveryTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string deliveryZip {
            get {
                return this.deliveryZipField;
            }
            set {
                this.deliveryZipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dispatchCost {
            get {
                return this.dispatchCostField;
            }
            set {
                this.dispatchCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dispatchTypeDe {
            get {
                return this.dispatchTypeDeField;
            }
            set {
                this.dispatchTypeDeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dispatchTypeEn {
            get {
                return this.dispatchTypeEnField;
            }
            set {
                this.dispatchTypeEnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceCity {
            get {
                return this.invoiceCityField;
            }
            set {
                this.invoiceCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceCompanyName {
            get {
                return this.invoiceCompanyNameField;
            }
            set {
                this.invoiceCompanyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceCountry {
            get {
                return this.invoiceCountryField;
            }
            set {
                this.invoiceCountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceFirstName {
            get {
                return this.invoiceFirstNameField;
            }
            set {
                this.invoiceFirstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceLastName {
            get {
                return this.invoiceLastNameField;
            }
            set {
                this.invoiceLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceStreet {
            get {
                return this.invoiceStreetField;
            }
            set {
                this.invoiceStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceStreet1 {
            get {
                return this.invoiceStreet1Field;
            }
            set {
                this.invoiceStreet1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceTitle {
            get {
                return this.invoiceTitleField;
            }
            set {
                this.invoiceTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string invoiceZip {
            get {
                return this.invoiceZipField;
            }
            set {
                this.invoiceZipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string offerType {
            get {
                return this.offerTypeField;
            }
            set {
                this.offerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string paymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        public int purchasedQuantity {
            get {
                return this.purchasedQuantityField;
            }
            set {
                this.purchasedQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchasedQuantitySpecified {
            get {
                return this.purchasedQuantityFieldSpecified;
            }
            set {
                this.purchasedQuantityFieldSpecified = value;
            }
        }
        
        public int quantityAvailable {
            get {
                return this.quantityAvailableField;
            }
            set {
                this.quantityAvailableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantityAvailableSpecified {
            get {
                return this.quantityAvailableFieldSpecified;
            }
            set {
                this.quantityAvailableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string soldPrice {
            get {
                return this.soldPriceField;
            }
            set {
                this.soldPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string totalNoOfTransacation {
            get {
                return this.totalNoOfTransacationField;
            }
            set {
                this.totalNoOfTransacationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> transactionNumber {
            get {
                return this.transactionNumberField;
            }
            set {
                this.transactionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionNumberSpecified {
            get {
                return this.transactionNumberFieldSpecified;
            }
            set {
                this.transactionNumberFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAllCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal getAllCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CategoryVo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CategoryVo[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getSellerTransactionHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal getSellerTransactionHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SellerTransactionVo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SellerTransactionVo[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getBidsforAuctionIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal getBidsforAuctionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BidDetailsVo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BidDetailsVo[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createBazaarItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal createBazaarItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<long> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<long>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAllShippingServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal getAllShippingServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ShippingServiceVo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShippingServiceVo[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAllPlatformCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal getAllPlatformCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PlatformVo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PlatformVo[])(this.results[0]));
            }
        }
    }

}
