namespace ElviZa.AuvitoWebservice {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class AddItemRequestType {
        
        private int auctionIDField;
        
        private int category1Field;
        
        private int category2Field;
        
        private bool category2FieldSpecified;
        
        private string itemNameField;
        
        private string itemDescriptionField;
        
        private PicUrlsType picUrlsField;
        
        private string itemStateField;
        
        private string itemLocationField;
        
        private System.DateTime startingTimeField;
        
        private bool startingTimeFieldSpecified;
        
        private int durationField;
        
        private bool durationFieldSpecified;
        
        private PicUploadsType picUploadsField;
        
        private bool itemRelistField;
        
        private bool itemRelistFieldSpecified;
        
        private double startPriceField;
        
        private bool startPriceFieldSpecified;
        
        private int itemCountField;
        
        private bool itemCountFieldSpecified;
        
        private ShippingType[] shippingsField;
        
        private string shippingDetailsField;
        
        private double shippingCostsField;
        
        private bool shippingCostsFieldSpecified;
        
        private double furtherShippingCostsField;
        
        private bool furtherShippingCostsFieldSpecified;
        
        private bool buyerPaysShippingField;
        
        private bool buyerPaysShippingFieldSpecified;
        
        private int shippingToField;
        
        private bool shippingToFieldSpecified;
        
        private PaymentType paymentField;
        
        private bool showAfterBuyLogoField;
        
        private bool showAfterBuyLogoFieldSpecified;
        
        private string currencyField;
        
        private bool buyNowField;
        
        private bool buyNowFieldSpecified;
        
        private double reservePriceField;
        
        private bool reservePriceFieldSpecified;
        
        private double buyNowPriceField;
        
        private bool buyNowPriceFieldSpecified;
        
        private FeaturesType featuresField;
        
        private bool privateAuctionField;
        
        private bool privateAuctionFieldSpecified;
        
        private string productIDField;
        
        private double vatRateField;
        
        private bool vatRateFieldSpecified;
        
        private int shopCategoryIDField;
        
        private bool shopCategoryIDFieldSpecified;
        
        private string subtitleField;
        
        private bool ab18Field;
        
        private bool ab18FieldSpecified;
        
        private bool priceOfferField;
        
        private bool priceOfferFieldSpecified;
        
        private string afterAuctionURLField;
        
        private int lotSizeField;
        
        private bool lotSizeFieldSpecified;
        
        private string applicationDataField;
        
        public int AuctionID {
            get {
                return this.auctionIDField;
            }
            set {
                this.auctionIDField = value;
            }
        }
        
        public int Category1 {
            get {
                return this.category1Field;
            }
            set {
                this.category1Field = value;
            }
        }
        
        public int Category2 {
            get {
                return this.category2Field;
            }
            set {
                this.category2Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool Category2Specified {
            get {
                return this.category2FieldSpecified;
            }
            set {
                this.category2FieldSpecified = value;
            }
        }
        
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        
        public PicUrlsType PicUrls {
            get {
                return this.picUrlsField;
            }
            set {
                this.picUrlsField = value;
            }
        }
        
        public string ItemState {
            get {
                return this.itemStateField;
            }
            set {
                this.itemStateField = value;
            }
        }
        
        public string ItemLocation {
            get {
                return this.itemLocationField;
            }
            set {
                this.itemLocationField = value;
            }
        }
        
        public System.DateTime StartingTime {
            get {
                return this.startingTimeField;
            }
            set {
                this.startingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartingTimeSpecified {
            get {
                return this.startingTimeFieldSpecified;
            }
            set {
                this.startingTimeFieldSpecified = value;
            }
        }
        
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool DurationSpecified {
            get {
                return this.durationFieldSpecified;
            }
            set {
                this.durationFieldSpecified = value;
            }
        }
        
        public PicUploadsType PicUploads {
            get {
                return this.picUploadsField;
            }
            set {
                this.picUploadsField = value;
            }
        }
        
        public bool ItemRelist {
            get {
                return this.itemRelistField;
            }
            set {
                this.itemRelistField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ItemRelistSpecified {
            get {
                return this.itemRelistFieldSpecified;
            }
            set {
                this.itemRelistFieldSpecified = value;
            }
        }
        
        public double StartPrice {
            get {
                return this.startPriceField;
            }
            set {
                this.startPriceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool StartPriceSpecified {
            get {
                return this.startPriceFieldSpecified;
            }
            set {
                this.startPriceFieldSpecified = value;
            }
        }
        
        public int ItemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ItemCountSpecified {
            get {
                return this.itemCountFieldSpecified;
            }
            set {
                this.itemCountFieldSpecified = value;
            }
        }
        
        public ShippingType[] Shippings {
            get {
                return this.shippingsField;
            }
            set {
                this.shippingsField = value;
            }
        }
        
        public string ShippingDetails {
            get {
                return this.shippingDetailsField;
            }
            set {
                this.shippingDetailsField = value;
            }
        }
        
        public double ShippingCosts {
            get {
                return this.shippingCostsField;
            }
            set {
                this.shippingCostsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShippingCostsSpecified {
            get {
                return this.shippingCostsFieldSpecified;
            }
            set {
                this.shippingCostsFieldSpecified = value;
            }
        }
        
        public double FurtherShippingCosts {
            get {
                return this.furtherShippingCostsField;
            }
            set {
                this.furtherShippingCostsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool FurtherShippingCostsSpecified {
            get {
                return this.furtherShippingCostsFieldSpecified;
            }
            set {
                this.furtherShippingCostsFieldSpecified = value;
            }
        }
        
        public bool BuyerPaysShipping {
            get {
                return this.buyerPaysShippingField;
            }
            set {
                this.buyerPaysShippingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyerPaysShippingSpecified {
            get {
                return this.buyerPaysShippingFieldSpecified;
            }
            set {
                this.buyerPaysShippingFieldSpecified = value;
            }
        }
        
        public int ShippingTo {
            get {
                return this.shippingToField;
            }
            set {
                this.shippingToField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShippingToSpecified {
            get {
                return this.shippingToFieldSpecified;
            }
            set {
                this.shippingToFieldSpecified = value;
            }
        }
        
        public PaymentType Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        public bool ShowAfterBuyLogo {
            get {
                return this.showAfterBuyLogoField;
            }
            set {
                this.showAfterBuyLogoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShowAfterBuyLogoSpecified {
            get {
                return this.showAfterBuyLogoFieldSpecified;
            }
            set {
                this.showAfterBuyLogoFieldSpecified = value;
            }
        }
        
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public bool BuyNow {
            get {
                return this.buyNowField;
            }
            set {
                this.buyNowField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyNowSpecified {
            get {
                return this.buyNowFieldSpecified;
            }
            set {
                this.buyNowFieldSpecified = value;
            }
        }
        
        public double ReservePrice {
            get {
                return this.reservePriceField;
            }
            set {
                this.reservePriceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ReservePriceSpecified {
            get {
                return this.reservePriceFieldSpecified;
            }
            set {
                this.reservePriceFieldSpecified = value;
            }
        }
        
        public double BuyNowPrice {
            get {
                return this.buyNowPriceField;
            }
            set {
                this.buyNowPriceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool BuyNowPriceSpecified {
            get {
                return this.buyNowPriceFieldSpecified;
            }
            set {
                this.buyNowPriceFieldSpecified = value;
            }
        }
        
        public FeaturesType Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        public bool PrivateAuction {
            get {
                return this.privateAuctionField;
            }
            set {
                this.privateAuctionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PrivateAuctionSpecified {
            get {
                return this.privateAuctionFieldSpecified;
            }
            set {
                this.privateAuctionFieldSpecified = value;
            }
        }
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public double VatRate {
            get {
                return this.vatRateField;
            }
            set {
                this.vatRateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool VatRateSpecified {
            get {
                return this.vatRateFieldSpecified;
            }
            set {
                this.vatRateFieldSpecified = value;
            }
        }
        
        public int ShopCategoryID {
            get {
                return this.shopCategoryIDField;
            }
            set {
                this.shopCategoryIDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShopCategoryIDSpecified {
            get {
                return this.shopCategoryIDFieldSpecified;
            }
            set {
                this.shopCategoryIDFieldSpecified = value;
            }
        }
        
        public string Subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
            }
        }
        
        public bool Ab18 {
            get {
                return this.ab18Field;
            }
            set {
                this.ab18Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool Ab18Specified {
            get {
                return this.ab18FieldSpecified;
            }
            set {
                this.ab18FieldSpecified = value;
            }
        }
        
        public bool PriceOffer {
            get {
                return this.priceOfferField;
            }
            set {
                this.priceOfferField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PriceOfferSpecified {
            get {
                return this.priceOfferFieldSpecified;
            }
            set {
                this.priceOfferFieldSpecified = value;
            }
        }
        
        public string AfterAuctionURL {
            get {
                return this.afterAuctionURLField;
            }
            set {
                this.afterAuctionURLField = value;
            }
        }
        
        public int LotSize {
            get {
                return this.lotSizeField;
            }
            set {
                this.lotSizeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool LotSizeSpecified {
            get {
                return this.lotSizeFieldSpecified;
            }
            set {
                this.lotSizeFieldSpecified = value;
            }
        }
        
        public string ApplicationData {
            get {
                return this.applicationDataField;
            }
            set {
                this.applicationDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class ResultType {
        
        private string faultCodeField;
        
        private string faultStringField;
        
        private string warningCodeField;
        
        private string warningStringField;
        
        private string queryTimeField;
        
        public string FaultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
            }
        }
        
        public string FaultString {
            get {
                return this.faultStringField;
            }
            set {
                this.faultStringField = value;
            }
        }
        
        public string WarningCode {
            get {
                return this.warningCodeField;
            }
            set {
                this.warningCodeField = value;
            }
        }
        
        public string WarningString {
            get {
                return this.warningStringField;
            }
            set {
                this.warningStringField = value;
            }
        }
        
        public string QueryTime {
            get {
                return this.queryTimeField;
            }
            set {
                this.queryTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="auvito")]
    public class CategoryType {
        
        private int categoryIDField;

        private int categoryLevelField;
        
        private bool categoryLevelFieldSpecified;
        
        private string categoryNameField;
        
        private int categoryParentIDField;
        
        private bool categoryParentIDFieldSpecified;
        
        private string isLeafField;
        
        public int CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
            }
        }
        
        public int CategoryLevel {
            get {
                return this.categoryLevelField;
            }
            set {
                this.categoryLevelField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool CategoryLevelSpecified {
            get {
                return this.categoryLevelFieldSpecified;
            }
            set {
                this.categoryLevelFieldSpecified = value;
            }
        }
        
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
        public int CategoryParentID {
            get {
                return this.categoryParentIDField;
            }
            set {
                this.categoryParentIDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool CategoryParentIDSpecified {
            get {
                return this.categoryParentIDFieldSpecified;
            }
            set {
                this.categoryParentIDFieldSpecified = value;
            }
        }
        
        public string IsLeaf {
            get {
                return this.isLeafField;
            }
            set {
                this.isLeafField = value;
            }
        }
    }
}
