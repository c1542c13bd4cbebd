namespace ElviZa.AuvitoWebservice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class SearchResultsResponseType {
        
        private SearchResultItemArrayType searchResultItemArrayField;
        
        private bool hasMoreItemsField;
        
        private int itemsPerPageField;
        
        private string searchTimeField;

        /// <remarks/>
        public SearchResultItemArrayType SearchResultItemArray {
            get {
                return this.searchResultItemArrayField;
            }
            set {
                this.searchResultItemArrayField = value;
            }
        }

        /// <remarks/>
        public bool HasMoreItems {
            get {
                return this.hasMoreItemsField;
            }
            set {
                this.hasMoreItemsField = value;
            }
        }

        /// <remarks/>
        public int ItemsPerPage {
            get {
                return this.itemsPerPageField;
            }
            set {
                this.itemsPerPageField = value;
            }
        }

        /// <remarks/>
        public string SearchTime {
            get {
                return this.searchTimeField;
            }
            set {
                this.searchTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class SearchResultsRequestType {
        
        private string queryField;
        
        private int wantedItemsField;
        
        private string onlyWithPicField;
        
        private int categoryField;

        /// <remarks/>
        public string Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }

        /// <remarks/>
        public int WantedItems {
            get {
                return this.wantedItemsField;
            }
            set {
                this.wantedItemsField = value;
            }
        }

        /// <remarks/>
        public string OnlyWithPic {
            get {
                return this.onlyWithPicField;
            }
            set {
                this.onlyWithPicField = value;
            }
        }

        /// <remarks/>
        public int Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class CategoryMappingType {
        
        private int categoryIDField;
        
        private string categoryNameField;
        
        private int categoryMappingIDField;
        
        private string categoryMappingNameField;

        /// <remarks/>
        public int CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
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
        public int CategoryMappingID {
            get {
                return this.categoryMappingIDField;
            }
            set {
                this.categoryMappingIDField = value;
            }
        }

        /// <remarks/>
        public string CategoryMappingName {
            get {
                return this.categoryMappingNameField;
            }
            set {
                this.categoryMappingNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class AuctionType {
        
        private int auctionIDField;
        
        private string auctionNameField;
        
        private bool closedField;
        
        private bool deletedField;
        
        private bool activeField;
        
        private double currentPriceField;
        
        private bool biddedField;
        
        private bool questionedField;
        
        private bool soldField;
        
        private System.DateTime startdateField;
        
        private bool startdateFieldSpecified;
        
        private System.DateTime enddateField;
        
        private bool enddateFieldSpecified;
        
        private double startPriceField;
        
        private bool startPriceFieldSpecified;
        
        private int availableQuantityField;
        
        private bool availableQuantityFieldSpecified;
        
        private double buyNowPriceField;
        
        private bool buyNowPriceFieldSpecified;
        
        private bool priceOfferField;
        
        private bool priceOfferFieldSpecified;

        /// <remarks/>
        public int AuctionID {
            get {
                return this.auctionIDField;
            }
            set {
                this.auctionIDField = value;
            }
        }

        /// <remarks/>
        public string AuctionName {
            get {
                return this.auctionNameField;
            }
            set {
                this.auctionNameField = value;
            }
        }

        /// <remarks/>
        public bool Closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
            }
        }

        /// <remarks/>
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }

        /// <remarks/>
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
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
        public bool Bidded {
            get {
                return this.biddedField;
            }
            set {
                this.biddedField = value;
            }
        }

        /// <remarks/>
        public bool Questioned {
            get {
                return this.questionedField;
            }
            set {
                this.questionedField = value;
            }
        }

        /// <remarks/>
        public bool Sold {
            get {
                return this.soldField;
            }
            set {
                this.soldField = value;
            }
        }

        /// <remarks/>
        public System.DateTime Startdate {
            get {
                return this.startdateField;
            }
            set {
                this.startdateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartdateSpecified {
            get {
                return this.startdateFieldSpecified;
            }
            set {
                this.startdateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.DateTime Enddate {
            get {
                return this.enddateField;
            }
            set {
                this.enddateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EnddateSpecified {
            get {
                return this.enddateFieldSpecified;
            }
            set {
                this.enddateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double StartPrice {
            get {
                return this.startPriceField;
            }
            set {
                this.startPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartPriceSpecified {
            get {
                return this.startPriceFieldSpecified;
            }
            set {
                this.startPriceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int AvailableQuantity {
            get {
                return this.availableQuantityField;
            }
            set {
                this.availableQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool AvailableQuantitySpecified {
            get {
                return this.availableQuantityFieldSpecified;
            }
            set {
                this.availableQuantityFieldSpecified = value;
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
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyNowPriceSpecified {
            get {
                return this.buyNowPriceFieldSpecified;
            }
            set {
                this.buyNowPriceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool PriceOffer {
            get {
                return this.priceOfferField;
            }
            set {
                this.priceOfferField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PriceOfferSpecified {
            get {
                return this.priceOfferFieldSpecified;
            }
            set {
                this.priceOfferFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class AuctionsOfMemberResponseType {
        
        private AuctionType[] auctionsField;
        
        private int pagesField;
        
        private int currentPageField;
        
        private int countAuctionsField;

        /// <remarks/>
        public AuctionType[] Auctions {
            get {
                return this.auctionsField;
            }
            set {
                this.auctionsField = value;
            }
        }

        /// <remarks/>
        public int Pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
            }
        }

        /// <remarks/>
        public int CurrentPage {
            get {
                return this.currentPageField;
            }
            set {
                this.currentPageField = value;
            }
        }

        /// <remarks/>
        public int CountAuctions {
            get {
                return this.countAuctionsField;
            }
            set {
                this.countAuctionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class AuctionsOfMemberRequestType {
        
        private bool showClosedField;
        
        private bool showActiveField;
        
        private bool showOnlyBiddedField;
        
        private bool showOnlyQuestionedField;
        
        private bool showOnlySoldField;
        
        private bool showTimeField;
        
        private System.DateTime timelimitField;
        private bool showStartPriceField;
        
        private bool showAvailableQuantityField;
        
        private bool showBuyNowPriceField;
        
        private bool paginateField;
        
        private bool paginateFieldSpecified;
        
        private int paginatePageField;
        
        private bool paginatePageFieldSpecified;
        
        private int auctionsPerPageField;
        
        private bool auctionsPerPageFieldSpecified;

        /// <remarks/>
        public bool ShowClosed {
            get {
                return this.showClosedField;
            }
            set {
                this.showClosedField = value;
            }
        }

        /// <remarks/>
        public bool ShowActive {
            get {
                return this.showActiveField;
            }
            set {
                this.showActiveField = value;
            }
        }

        /// <remarks/>
        public bool ShowOnlyBidded {
            get {
                return this.showOnlyBiddedField;
            }
            set {
                this.showOnlyBiddedField = value;
            }
        }

        /// <remarks/>
        public bool ShowOnlyQuestioned {
            get {
                return this.showOnlyQuestionedField;
            }
            set {
                this.showOnlyQuestionedField = value;
            }
        }

        /// <remarks/>
        public bool ShowOnlySold {
            get {
                return this.showOnlySoldField;
            }
            set {
                this.showOnlySoldField = value;
            }
        }

        /// <remarks/>
        public bool ShowTime {
            get {
                return this.showTimeField;
            }
            set {
                this.showTimeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime Timelimit {
            get {
                return this.timelimitField;
            }
            set {
                this.timelimitField = value;
            }
        }

        /// <remarks/>
        public bool ShowStartPrice {
            get {
                return this.showStartPriceField;
            }
            set {
                this.showStartPriceField = value;
            }
        }

        /// <remarks/>
        public bool ShowAvailableQuantity {
            get {
                return this.showAvailableQuantityField;
            }
            set {
                this.showAvailableQuantityField = value;
            }
        }

        /// <remarks/>
        public bool ShowBuyNowPrice {
            get {
                return this.showBuyNowPriceField;
            }
            set {
                this.showBuyNowPriceField = value;
            }
        }

        /// <remarks/>
        public bool Paginate {
            get {
                return this.paginateField;
            }
            set {
                this.paginateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PaginateSpecified {
            get {
                return this.paginateFieldSpecified;
            }
            set {
                this.paginateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int PaginatePage {
            get {
                return this.paginatePageField;
            }
            set {
                this.paginatePageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PaginatePageSpecified {
            get {
                return this.paginatePageFieldSpecified;
            }
            set {
                this.paginatePageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int AuctionsPerPage {
            get {
                return this.auctionsPerPageField;
            }
            set {
                this.auctionsPerPageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool AuctionsPerPageSpecified {
            get {
                return this.auctionsPerPageFieldSpecified;
            }
            set {
                this.auctionsPerPageFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class MemberDetailsRequestType {
        
        private int memberIDField;

        /// <remarks/>
        public int MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
    }
}
