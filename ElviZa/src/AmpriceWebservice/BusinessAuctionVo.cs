namespace ElviZa.AmpriceWebservice
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class BusinessAuctionVo
    {
        
        private AttributeInputVo[] attributeInputVosField;
        
        private float? bidIncrementField;
        
        private bool bidIncrementFieldSpecified;
        
        private float? buyNowPriceField;
        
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
        
        private float? minimumPriceField;
        
        private bool minimumPriceFieldSpecified;
        
        private int minimumSalesUnitField;
        
        private bool minimumSalesUnitFieldSpecified;
        
        private string platformsField;
        
        private bool privateAuctionField;
        
        private bool privateAuctionFieldSpecified;
        
        private int quantityOfferedField;
        
        private bool quantityOfferedFieldSpecified;
        
        private bool readyToSellPartField;
        
        private bool readyToSellPartFieldSpecified;
        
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
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public AttributeInputVo[] attributeInputVos {
            get {
                return default(AttributeInputVo[]);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public float? bidIncrement {
            get {
                return default(float?);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bidIncrementSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public float? buyNowPrice {
            get {
                return default(float?);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool buyNowPriceSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string categories {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string condition {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string country {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string customDescription {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descriptionDe {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descriptionEn {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string displayOptions {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string encodedImages {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string encodedImagesFormat {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string endDate {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string images {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string location {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public float? minimumPrice {
            get {
                return default(float?);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimumPriceSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        public int minimumSalesUnit {
            get {
                return default(int);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimumSalesUnitSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string platforms {
            get {
                return default(string);
            }
            set {
            }
        }
        
        public bool privateAuction {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privateAuctionSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        public int quantityOffered {
            get {
                return default(int);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantityOfferedSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        public bool readyToSellPart {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool readyToSellPartSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string referenceId {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string region {
            get {
                return default(string);
            }
            set {
            }
        }
        
        public int repeatFor {
            get {
                return default(int);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repeatForSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        public bool runForever {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool runForeverSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string startDate {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subTitleDe {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subTitleEn {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string titleDe {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string titleEn {
            get {
                return default(string);
            }
            set {
            }
        }
    }
}
