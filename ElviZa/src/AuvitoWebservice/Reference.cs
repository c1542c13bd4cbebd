namespace ElviZa.AuvitoWebservice {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUserDataRequestType {
        
        private bool? getDisclaimerField;
        
        private bool getDisclaimerFieldSpecified;
        
        private bool? getProviderDetailsField;
        
        private bool getProviderDetailsFieldSpecified;
        
        private bool? getDisclaimerBeforeContractField;
        
        private bool getDisclaimerBeforeContractFieldSpecified;
        
        private bool? getTermsAndConditionsField;
        
        private bool getTermsAndConditionsFieldSpecified;
        
        private bool? getBalanceField;
        
        private bool getBalanceFieldSpecified;
        
        private bool? getShowVatField;
        
        private bool getShowVatFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public bool? GetDisclaimer {
            get {
                return this.getDisclaimerField;
            }
            set {
                this.getDisclaimerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool GetDisclaimerSpecified {
            get {
                return this.getDisclaimerFieldSpecified;
            }
            set {
                this.getDisclaimerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public bool? GetProviderDetails {
            get {
                return this.getProviderDetailsField;
            }
            set {
                this.getProviderDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool GetProviderDetailsSpecified {
            get {
                return this.getProviderDetailsFieldSpecified;
            }
            set {
                this.getProviderDetailsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public bool? GetDisclaimerBeforeContract {
            get {
                return this.getDisclaimerBeforeContractField;
            }
            set {
                this.getDisclaimerBeforeContractField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool GetDisclaimerBeforeContractSpecified {
            get {
                return this.getDisclaimerBeforeContractFieldSpecified;
            }
            set {
                this.getDisclaimerBeforeContractFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public bool? GetTermsAndConditions {
            get {
                return this.getTermsAndConditionsField;
            }
            set {
                this.getTermsAndConditionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool GetTermsAndConditionsSpecified {
            get {
                return this.getTermsAndConditionsFieldSpecified;
            }
            set {
                this.getTermsAndConditionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public bool? GetBalance {
            get {
                return this.getBalanceField;
            }
            set {
                this.getBalanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool GetBalanceSpecified {
            get {
                return this.getBalanceFieldSpecified;
            }
            set {
                this.getBalanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public bool? GetShowVat {
            get {
                return this.getShowVatField;
            }
            set {
                this.getShowVatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool GetShowVatSpecified {
            get {
                return this.getShowVatFieldSpecified;
            }
            set {
                this.getShowVatFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetItemRequestType {
        
        private int auctionIDField;
        
        /// <remarks/>
        public int AuctionID {
            get {
                return this.auctionIDField;
            }
            set {
                this.auctionIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TokenResponseType {
        
        private string tokenField;
        
        /// <remarks/>
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TokenRequestType {
        
        private bool? tokenForProviderField;
        
        private bool tokenForProviderFieldSpecified;
        
        private string keyIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public bool? TokenForProvider {
            get {
                return this.tokenForProviderField;
            }
            set {
                this.tokenForProviderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool TokenForProviderSpecified {
            get {
                return this.tokenForProviderFieldSpecified;
            }
            set {
                this.tokenForProviderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string KeyID {
            get {
                return this.keyIDField;
            }
            set {
                this.keyIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentGatewaysType {
        
        private int idField;
        
        private string nameField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentsResponseType {
        
        private PaymentGatewaysType[] paymentsContainerField;
        
        /// <remarks/>
        public PaymentGatewaysType[] PaymentsContainer {
            get {
                return this.paymentsContainerField;
            }
            set {
                this.paymentsContainerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentsRequestType {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddShopCategoryResponseType {
        
        private bool successField;
        
        private int insertIDField;
        
        private bool insertIDFieldSpecified;
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public int InsertID {
            get {
                return this.insertIDField;
            }
            set {
                this.insertIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool InsertIDSpecified {
            get {
                return this.insertIDFieldSpecified;
            }
            set {
                this.insertIDFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddShopCategoryRequestType {
        
        private string categoryNameField;
        
        private int categoryParentField;
        
        private bool categoryParentFieldSpecified;
        
        /// <remarks/>
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
        /// <remarks/>
        public int CategoryParent {
            get {
                return this.categoryParentField;
            }
            set {
                this.categoryParentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool CategoryParentSpecified {
            get {
                return this.categoryParentFieldSpecified;
            }
            set {
                this.categoryParentFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShopCategoryType {
        
        private int idField;
        
        private string nameField;
        
        private int parentIDField;

        private bool parentIDFieldSpecified;

        private string isLeafField;
        
        private int levelField;

        private bool levelFieldSpecified;

        private int itemsCounterField;

        private bool itemsCounterFieldSpecified;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ParentIDSpecified {
            get {
                return this.parentIDFieldSpecified;
            }
            set {
                this.parentIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IsLeaf {
            get {
                return this.isLeafField;
            }
            set {
                this.isLeafField = value;
            }
        }
        
        /// <remarks/>
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool LevelSpecified {
            get {
                return this.levelFieldSpecified;
            }
            set {
                this.levelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ItemsCounter {
            get {
                return this.itemsCounterField;
            }
            set {
                this.itemsCounterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ItemsCounterSpecified {
            get {
                return this.itemsCounterFieldSpecified;
            }
            set {
                this.itemsCounterFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShopCategoriesResponseType {
        
        private ShopCategoryType[] shopCategoryContainerField;
        
        /// <remarks/>
        public ShopCategoryType[] ShopCategoryContainer {
            get {
                return this.shopCategoryContainerField;
            }
            set {
                this.shopCategoryContainerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShopCategoriesRequestType {
        
        private int parentCategoryField;
        
        private bool parentCategoryFieldSpecified;
        
        private string categoryNameField;
        
        /// <remarks/>
        public int ParentCategory {
            get {
                return this.parentCategoryField;
            }
            set {
                this.parentCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ParentCategorySpecified {
            get {
                return this.parentCategoryFieldSpecified;
            }
            set {
                this.parentCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SearchResultItemType {
        
        private string itemNameField;
        
        private string descriptionField;
        
        private string mainPicUrlField;
        
        private System.DateTime endTimeField;
        
        private double buyNowPriceField;
        
        private double currentPriceField;
        
        private string categoryNameField;
        
        private string urlToAuctionField;
        
        private string isBuyNowField;
        
        private int countBidsField;
        
        private string subTitleField;
        
        /// <remarks/>
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string MainPicUrl {
            get {
                return this.mainPicUrlField;
            }
            set {
                this.mainPicUrlField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        /// <remarks/>
        public double BuyNowPrice {
            get {
                return this.buyNowPriceField;
            }
            set {
                this.buyNowPriceField = value;
            }
        }
        
        /// <remarks/>
        public double CurrentPrice {
            get {
                return this.currentPriceField;
            }
            set {
                this.currentPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
        /// <remarks/>
        public string UrlToAuction {
            get {
                return this.urlToAuctionField;
            }
            set {
                this.urlToAuctionField = value;
            }
        }
        
        /// <remarks/>
        public string IsBuyNow {
            get {
                return this.isBuyNowField;
            }
            set {
                this.isBuyNowField = value;
            }
        }
        
        /// <remarks/>
        public int CountBids {
            get {
                return this.countBidsField;
            }
            set {
                this.countBidsField = value;
            }
        }
        
        /// <remarks/>
        public string SubTitle {
            get {
                return this.subTitleField;
            }
            set {
                this.subTitleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SearchResultItemArrayType {
        
        private SearchResultItemType[] searchResultItemField;
        
        /// <remarks/>
        public SearchResultItemType[] SearchResultItem {
            get {
                return this.searchResultItemField;
            }
            set {
                this.searchResultItemField = value;
            }
        }
    }
}
