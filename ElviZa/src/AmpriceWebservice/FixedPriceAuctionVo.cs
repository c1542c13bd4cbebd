namespace ElviZa.AmpriceWebservice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class FixedPriceAuctionVo {
        
        private AttributeInputVo[] attributeInputVosField;
        
        private System.Nullable<float> basePriceField;
        
        private bool basePriceFieldSpecified;
        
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
        
        private System.Nullable<float> fixedPriceField;
        
        private bool fixedPriceFieldSpecified;
        
        private string imagesField;
        
        private string locationField;
        
        private System.Nullable<float> offeredQuantityField;
        
        private bool offeredQuantityFieldSpecified;
        
        private string offeredQuantityMeasureField;
        
        private string platformsField;
        
        private bool privateAuctionField;
        
        private bool privateAuctionFieldSpecified;
        
        private System.Nullable<int> quantityField;
        
        private bool quantityFieldSpecified;
        
        private string referenceIdField;
        
        private string regionField;
        
        private int repeatForField;
        
        private bool repeatForFieldSpecified;
        
        private bool runForeverField;
        
        private bool runForeverFieldSpecified;
        
        private string startDateField;
        
        private string subTitleDeField;
        
        private string subTitleEnField;
        
        private string titleDeField;
        
        private string titleEnField;
        
        private string unitOfMeasureField;
        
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
        public System.Nullable<float> basePrice {
            get {
                return this.basePriceField;
            }
            set {
                this.basePriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool basePriceSpecified {
            get {
                return this.basePriceFieldSpecified;
            }
            set {
                this.basePriceFieldSpecified = value;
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
        public System.Nullable<float> fixedPrice {
            get {
                return this.fixedPriceField;
            }
            set {
                this.fixedPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fixedPriceSpecified {
            get {
                return this.fixedPriceFieldSpecified;
            }
            set {
                this.fixedPriceFieldSpecified = value;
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
        public System.Nullable<float> offeredQuantity {
            get {
                return this.offeredQuantityField;
            }
            set {
                this.offeredQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offeredQuantitySpecified {
            get {
                return this.offeredQuantityFieldSpecified;
            }
            set {
                this.offeredQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string offeredQuantityMeasure {
            get {
                return this.offeredQuantityMeasureField;
            }
            set {
                this.offeredQuantityMeasureField = value;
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
        public System.Nullable<int> quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
    }
}
