namespace ElviZa.AmpriceWebservice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public partial class AuctionDetailVo {
        
        private string categoriesField;
        
        private string conditionField;
        
        private string countryField;
        
        private string customDescriptionField;
        
        private string descriptionDeField;

        private string descriptionEnField;
        
        private string displayOptionsField;
        
        private string endDateField;
        
        private string imagesField;
        
        private System.Nullable<long> itemIdField;
        
        private bool itemIdFieldSpecified;
        
        private string itemTypeField;
        
        private string locationField;
        
        private System.Nullable<long> memberIdField;
        
        private bool memberIdFieldSpecified;
        
        private string memberLoginNameField;
        
        private float minimumBidField;
        
        private bool minimumBidFieldSpecified;
        
        private string platformsField;
        
        private bool privateAuctionField;
        
        private bool privateAuctionFieldSpecified;
        
        private bool readyToSellPartField;
        
        private bool readyToSellPartFieldSpecified;
        
        private string referenceIdField;
        
        private string regionField;
        
        private string startDateField;
        
        private string statusField;
        
        private string subTitleDeField;
        
        private string subTitleEnField;
        
        private string titleDeField;
        
        private string titleEnField;
        
        private string viewPriceField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string customDescription {
            get {
                return this.customDescriptionField;
            }
            set {
                this.customDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descriptionDe {
            get {
                return this.descriptionDeField;
            }
            set {
                this.descriptionDeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descriptionEn {
            get {
                return this.descriptionEnField;
            }
            set {
                this.descriptionEnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string displayOptions {
            get {
                return this.displayOptionsField;
            }
            set {
                this.displayOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> itemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itemIdSpecified {
            get {
                return this.itemIdFieldSpecified;
            }
            set {
                this.itemIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string itemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> memberId {
            get {
                return this.memberIdField;
            }
            set {
                this.memberIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memberIdSpecified {
            get {
                return this.memberIdFieldSpecified;
            }
            set {
                this.memberIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string memberLoginName {
            get {
                return this.memberLoginNameField;
            }
            set {
                this.memberLoginNameField = value;
            }
        }
        
        public float minimumBid {
            get {
                return this.minimumBidField;
            }
            set {
                this.minimumBidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimumBidSpecified {
            get {
                return this.minimumBidFieldSpecified;
            }
            set {
                this.minimumBidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string platforms {
            get {
                return this.platformsField;
            }
            set {
                this.platformsField = value;
            }
        }
        
        public bool privateAuction {
            get {
                return this.privateAuctionField;
            }
            set {
                this.privateAuctionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privateAuctionSpecified {
            get {
                return this.privateAuctionFieldSpecified;
            }
            set {
                this.privateAuctionFieldSpecified = value;
            }
        }
        
        public bool readyToSellPart {
            get {
                return this.readyToSellPartField;
            }
            set {
                this.readyToSellPartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool readyToSellPartSpecified {
            get {
                return this.readyToSellPartFieldSpecified;
            }
            set {
                this.readyToSellPartFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string referenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subTitleDe {
            get {
                return this.subTitleDeField;
            }
            set {
                this.subTitleDeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subTitleEn {
            get {
                return this.subTitleEnField;
            }
            set {
                this.subTitleEnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string titleDe {
            get {
                return this.titleDeField;
            }
            set {
                this.titleDeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string titleEn {
            get {
                return this.titleEnField;
            }
            set {
                this.titleEnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string viewPrice {
            get {
                return this.viewPriceField;
            }
            set {
                this.viewPriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public partial class RealAuctionVo {
        
        private AttributeInputVo[] attributeInputVosField;
        
        private System.Nullable<float> bidIncrementField;
        
        private bool bidIncrementFieldSpecified;
        
        private System.Nullable<float> buyNowPriceField;
        
        private bool buyNowPriceFieldSpecified;
        
        private string categoriesField;
        
        private string conditionField;
        
        private string countryField;
        
        private string customDescriptionField;
        
        private string descriptionDeField;
        
        private string descriptionEnField;
        
        private string displayOptionsField;
        
        private string encodedImagesField;
        
        private string encodedImagesFormatField;

        private string endDateField;
        
        private string imagesField;
        
        private string locationField;
        
        private System.Nullable<float> minimumBidField;
        
        private bool minimumBidFieldSpecified;
        
        private string platformsField;
        
        private bool privateAuctionField;
        
        private bool privateAuctionFieldSpecified;
        
        private string referenceIdField;
        
        private string regionField;
        
        private int repeatForField;
        
        private bool repeatForFieldSpecified;
        
        private System.Nullable<float> reservePriceField;
        
        private bool reservePriceFieldSpecified;
        
        private bool runForeverField;
        
        private bool runForeverFieldSpecified;
        
        private string startDateField;
        
        private string subTitleDeField;
        
        private string subTitleEnField;
        
        private string titleDeField;
        
        private string titleEnField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public AttributeInputVo[] attributeInputVos {
            get {
                return this.attributeInputVosField;
            }
            set {
                this.attributeInputVosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> bidIncrement {
            get {
                return this.bidIncrementField;
            }
            set {
                this.bidIncrementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidIncrementSpecified {
            get {
                return this.bidIncrementFieldSpecified;
            }
            set {
                this.bidIncrementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> buyNowPrice {
            get {
                return this.buyNowPriceField;
            }
            set {
                this.buyNowPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool buyNowPriceSpecified {
            get {
                return this.buyNowPriceFieldSpecified;
            }
            set {
                this.buyNowPriceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string customDescription {
            get {
                return this.customDescriptionField;
            }
            set {
                this.customDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descriptionDe {
            get {
                return this.descriptionDeField;
            }
            set {
                this.descriptionDeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descriptionEn {
            get {
                return this.descriptionEnField;
            }
            set {
                this.descriptionEnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string displayOptions {
            get {
                return this.displayOptionsField;
            }
            set {
                this.displayOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string encodedImages {
            get {
                return this.encodedImagesField;
            }
            set {
                this.encodedImagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string encodedImagesFormat {
            get {
                return this.encodedImagesFormatField;
            }
            set {
                this.encodedImagesFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> minimumBid {
            get {
                return this.minimumBidField;
            }
            set {
                this.minimumBidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimumBidSpecified {
            get {
                return this.minimumBidFieldSpecified;
            }
            set {
                this.minimumBidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string platforms {
            get {
                return this.platformsField;
            }
            set {
                this.platformsField = value;
            }
        }
        
        public bool privateAuction {
            get {
                return this.privateAuctionField;
            }
            set {
                this.privateAuctionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privateAuctionSpecified {
            get {
                return this.privateAuctionFieldSpecified;
            }
            set {
                this.privateAuctionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string referenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        public int repeatFor {
            get {
                return this.repeatForField;
            }
            set {
                this.repeatForField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repeatForSpecified {
            get {
                return this.repeatForFieldSpecified;
            }
            set {
                this.repeatForFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> reservePrice {
            get {
                return this.reservePriceField;
            }
            set {
                this.reservePriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservePriceSpecified {
            get {
                return this.reservePriceFieldSpecified;
            }
            set {
                this.reservePriceFieldSpecified = value;
            }
        }
        
        public bool runForever {
            get {
                return this.runForeverField;
            }
            set {
                this.runForeverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool runForeverSpecified {
            get {
                return this.runForeverFieldSpecified;
            }
            set {
                this.runForeverFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subTitleDe {
            get {
                return this.subTitleDeField;
            }
            set {
                this.subTitleDeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subTitleEn {
            get {
                return this.subTitleEnField;
            }
            set {
                this.subTitleEnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string titleDe {
            get {
                return this.titleDeField;
            }
            set {
                this.titleDeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string titleEn {
            get {
                return this.titleEnField;
            }
            set {
                this.titleEnField = value;
            }
        }
    }
}
