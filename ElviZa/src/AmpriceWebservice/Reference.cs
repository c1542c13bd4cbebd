#pragma warning disable 1591

namespace ElviZa.AmpriceWebservice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.CodeDom.Compiler;



    [GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class AttributesValuesVo {

        private System.Nullable<long> categoryAttributeIdField;

        private bool categoryAttributeIdFieldSpecified;

        private System.Nullable<long> idField;

        private bool idFieldSpecified;

        private long itemIdField;

        private bool itemIdFieldSpecified;

        private string valueField;

        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> categoryAttributeId {
            get {
                return this.categoryAttributeIdField;
            }
            set {
                this.categoryAttributeIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool categoryAttributeIdSpecified {
            get {
                return this.categoryAttributeIdFieldSpecified;
            }
            set {
                this.categoryAttributeIdFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        public long itemId {
            get {
                return this.itemIdField;
            }
            set {
                this.itemIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool itemIdSpecified {
            get {
                return this.itemIdFieldSpecified;
            }
            set {
                this.itemIdFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://model.masterData.application.amprice.de")]
    public class ItemDisplayOption {

        private System.DateTime createdOnField;

        private bool createdOnFieldSpecified;

        private System.Nullable<long> idField;

        private bool idFieldSpecified;

        private string labelKeyField;

        private string nameField;

        private float priceField;

        private bool priceFieldSpecified;
        
        public System.DateTime createdOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool createdOnSpecified {
            get {
                return this.createdOnFieldSpecified;
            }
            set {
                this.createdOnFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string labelKey {
            get {
                return this.labelKeyField;
            }
            set {
                this.labelKeyField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public float price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class TenderVo {

        private string additionalInformationField;

        private System.Nullable<float> approximatePriceField;

        private bool approximatePriceFieldSpecified;

        private string categoriesField;

        private string customerLocationField;

        private string descriptionDeField;

        private string descriptionEnField;

        private string lastDateField;

        private string platformsField;

        private string serviceLocationField;

        private string titleDeField;

        private string titleEnField;
        
        [XmlElementAttribute(IsNullable=true)]
        public string additionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> approximatePrice {
            get {
                return this.approximatePriceField;
            }
            set {
                this.approximatePriceField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool approximatePriceSpecified {
            get {
                return this.approximatePriceFieldSpecified;
            }
            set {
                this.approximatePriceFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string customerLocation {
            get {
                return this.customerLocationField;
            }
            set {
                this.customerLocationField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string descriptionDe {
            get {
                return this.descriptionDeField;
            }
            set {
                this.descriptionDeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string descriptionEn {
            get {
                return this.descriptionEnField;
            }
            set {
                this.descriptionEnField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string lastDate {
            get {
                return this.lastDateField;
            }
            set {
                this.lastDateField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string platforms {
            get {
                return this.platformsField;
            }
            set {
                this.platformsField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string serviceLocation {
            get {
                return this.serviceLocationField;
            }
            set {
                this.serviceLocationField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string titleDe {
            get {
                return this.titleDeField;
            }
            set {
                this.titleDeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string titleEn {
            get {
                return this.titleEnField;
            }
            set {
                this.titleEnField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class CharityAuctionVo {

        private AttributeInputVo[] attributeInputVosField;

        private System.Nullable<float> bidIncrementField;

        private bool bidIncrementFieldSpecified;

        private string categoriesField;

        private string charityNameField;

        private string charityPurposeField;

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

        private System.Nullable<float> percentageDonatedField;

        private bool percentageDonatedFieldSpecified;

        private string platformsField;

        private bool privateAuctionField;

        private bool privateAuctionFieldSpecified;

        private string referenceIdField;

        private string regionField;

        private int repeatForField;

        private bool repeatForFieldSpecified;

        private string startDateField;

        private string subTitleDeField;

        private string subTitleEnField;

        private string titleDeField;

        private string titleEnField;
        
        [XmlArrayAttribute(IsNullable=true)]
        public AttributeInputVo[] attributeInputVos {
            get {
                return this.attributeInputVosField;
            }
            set {
                this.attributeInputVosField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> bidIncrement {
            get {
                return this.bidIncrementField;
            }
            set {
                this.bidIncrementField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool bidIncrementSpecified {
            get {
                return this.bidIncrementFieldSpecified;
            }
            set {
                this.bidIncrementFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string charityName {
            get {
                return this.charityNameField;
            }
            set {
                this.charityNameField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string charityPurpose {
            get {
                return this.charityPurposeField;
            }
            set {
                this.charityPurposeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string customDescription {
            get {
                return this.customDescriptionField;
            }
            set {
                this.customDescriptionField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string descriptionDe {
            get {
                return this.descriptionDeField;
            }
            set {
                this.descriptionDeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string descriptionEn {
            get {
                return this.descriptionEnField;
            }
            set {
                this.descriptionEnField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string displayOptions {
            get {
                return this.displayOptionsField;
            }
            set {
                this.displayOptionsField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string encodedImages {
            get {
                return this.encodedImagesField;
            }
            set {
                this.encodedImagesField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string encodedImagesFormat {
            get {
                return this.encodedImagesFormatField;
            }
            set {
                this.encodedImagesFormatField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> minimumBid {
            get {
                return this.minimumBidField;
            }
            set {
                this.minimumBidField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool minimumBidSpecified {
            get {
                return this.minimumBidFieldSpecified;
            }
            set {
                this.minimumBidFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> percentageDonated {
            get {
                return this.percentageDonatedField;
            }
            set {
                this.percentageDonatedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool percentageDonatedSpecified {
            get {
                return this.percentageDonatedFieldSpecified;
            }
            set {
                this.percentageDonatedFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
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
        
        [XmlIgnoreAttribute()]
        public bool privateAuctionSpecified {
            get {
                return this.privateAuctionFieldSpecified;
            }
            set {
                this.privateAuctionFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string referenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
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
        
        [XmlIgnoreAttribute()]
        public bool repeatForSpecified {
            get {
                return this.repeatForFieldSpecified;
            }
            set {
                this.repeatForFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string subTitleDe {
            get {
                return this.subTitleDeField;
            }
            set {
                this.subTitleDeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string subTitleEn {
            get {
                return this.subTitleEnField;
            }
            set {
                this.subTitleEnField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string titleDe {
            get {
                return this.titleDeField;
            }
            set {
                this.titleDeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string titleEn {
            get {
                return this.titleEnField;
            }
            set {
                this.titleEnField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class CategoryClassificationVo {

        private string classificationTypeField;

        private System.Nullable<long> idField;

        private bool idFieldSpecified;
        
        [XmlElementAttribute(IsNullable=true)]
        public string classificationType {
            get {
                return this.classificationTypeField;
            }
            set {
                this.classificationTypeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
