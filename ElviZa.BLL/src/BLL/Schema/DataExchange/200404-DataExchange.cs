namespace ElviZa.BLL.Schema.DataExchange {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class DataExchange {
        private DataExchangeHeader headerField;
        
        private DataExchangeProducts productsField;
        
        private System.Xml.XmlElement anyField;

        public DataExchangeHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        public DataExchangeProducts Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DataExchangeHeader {
        
        private OptionsType optionsField;

        public OptionsType Options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OptionsType {
        
        private bool skipProductsWithoutRefCodeField;
        
        private bool skipProductsWithoutRefCodeFieldSpecified;
        
        private OptionsTypeUpdateExistingItems updateExistingItemsField;
        
        private OptionsTypeUpdateDescription updateDescriptionField;
        
        private OptionsTypeUpdateSalePrices updateSalePricesField;
        
        private OptionsTypeUpdateStockItemPricesAndCostPrices updateStockItemPricesAndCostPricesField;
        
        private OptionsTypeUpdateStock updateStockField;
        
        private OptionsTypeUpdateStockItemData updateStockItemDataField;
        
        private OptionsTypeUpdateImages updateImagesField;
        
        private OptionsTypeKeepExistingImages keepExistingImagesField;
        
        private string defaultCountryField;

        public bool SkipProductsWithoutRefCode {
            get {
                return this.skipProductsWithoutRefCodeField;
            }
            set {
                this.skipProductsWithoutRefCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SkipProductsWithoutRefCodeSpecified {
            get {
                return this.skipProductsWithoutRefCodeFieldSpecified;
            }
            set {
                this.skipProductsWithoutRefCodeFieldSpecified = value;
            }
        }

        public OptionsTypeUpdateExistingItems UpdateExistingItems {
            get {
                return this.updateExistingItemsField;
            }
            set {
                this.updateExistingItemsField = value;
            }
        }

        public OptionsTypeUpdateDescription UpdateDescription {
            get {
                return this.updateDescriptionField;
            }
            set {
                this.updateDescriptionField = value;
            }
        }

        public OptionsTypeUpdateSalePrices UpdateSalePrices {
            get {
                return this.updateSalePricesField;
            }
            set {
                this.updateSalePricesField = value;
            }
        }

        public OptionsTypeUpdateStockItemPricesAndCostPrices UpdateStockItemPricesAndCostPrices {
            get {
                return this.updateStockItemPricesAndCostPricesField;
            }
            set {
                this.updateStockItemPricesAndCostPricesField = value;
            }
        }

        public OptionsTypeUpdateStock UpdateStock {
            get {
                return this.updateStockField;
            }
            set {
                this.updateStockField = value;
            }
        }

        public OptionsTypeUpdateStockItemData UpdateStockItemData {
            get {
                return this.updateStockItemDataField;
            }
            set {
                this.updateStockItemDataField = value;
            }
        }

        public OptionsTypeUpdateImages UpdateImages {
            get {
                return this.updateImagesField;
            }
            set {
                this.updateImagesField = value;
            }
        }

        public OptionsTypeKeepExistingImages KeepExistingImages {
            get {
                return this.keepExistingImagesField;
            }
            set {
                this.keepExistingImagesField = value;
            }
        }

        public string DefaultCountry {
            get {
                return this.defaultCountryField;
            }
            set {
                this.defaultCountryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class OptionsTypeUpdateExistingItems {
        
        private bool valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PictureType {
        
        private string urlField;
        
        private PictureTypePictureData pictureDataField;

        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }

        public PictureTypePictureData PictureData {
            get {
                return this.pictureDataField;
            }
            set {
                this.pictureDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PictureTypePictureData {
        
        private string filenameField;
        
        private byte[] valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DetailsType {
        
        private string countryField;
        
        private string currencyField;
        
        private string titleField;
        
        private string subTitleField;
        
        private decimal startPriceField;
        
        private bool startPriceFieldSpecified;
        
        private decimal fixedPriceField;
        
        private bool fixedPriceFieldSpecified;
        
        private decimal shopPriceField;
        
        private bool shopPriceFieldSpecified;
        
        private decimal reservedPriceField;
        
        private bool reservedPriceFieldSpecified;
        
        private System.DateTime lastUpdate_PricesField;
        
        private bool lastUpdate_PricesFieldSpecified;
        
        private string headlineField;
        
        private string descriptionField;
        
        private string detailsDescriptionField;
        
        private string additionalText1Field;
        
        private string additionalText2Field;
        
        private string additionalText3Field;
        
        private string additionalText4Field;
        
        private string ebayCategory1IDField;
        
        private string ebayCategory2IDField;

        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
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

        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        public string SubTitle {
            get {
                return this.subTitleField;
            }
            set {
                this.subTitleField = value;
            }
        }

        public decimal StartPrice {
            get {
                return this.startPriceField;
            }
            set {
                this.startPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartPriceSpecified {
            get {
                return this.startPriceFieldSpecified;
            }
            set {
                this.startPriceFieldSpecified = value;
            }
        }

        public decimal FixedPrice {
            get {
                return this.fixedPriceField;
            }
            set {
                this.fixedPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPriceSpecified {
            get {
                return this.fixedPriceFieldSpecified;
            }
            set {
                this.fixedPriceFieldSpecified = value;
            }
        }

        public decimal ShopPrice {
            get {
                return this.shopPriceField;
            }
            set {
                this.shopPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShopPriceSpecified {
            get {
                return this.shopPriceFieldSpecified;
            }
            set {
                this.shopPriceFieldSpecified = value;
            }
        }

        public decimal ReservedPrice {
            get {
                return this.reservedPriceField;
            }
            set {
                this.reservedPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReservedPriceSpecified {
            get {
                return this.reservedPriceFieldSpecified;
            }
            set {
                this.reservedPriceFieldSpecified = value;
            }
        }

        public System.DateTime LastUpdate_Prices {
            get {
                return this.lastUpdate_PricesField;
            }
            set {
                this.lastUpdate_PricesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdate_PricesSpecified {
            get {
                return this.lastUpdate_PricesFieldSpecified;
            }
            set {
                this.lastUpdate_PricesFieldSpecified = value;
            }
        }

        public string Headline {
            get {
                return this.headlineField;
            }
            set {
                this.headlineField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string DetailsDescription {
            get {
                return this.detailsDescriptionField;
            }
            set {
                this.detailsDescriptionField = value;
            }
        }

        public string AdditionalText1 {
            get {
                return this.additionalText1Field;
            }
            set {
                this.additionalText1Field = value;
            }
        }

        public string AdditionalText2 {
            get {
                return this.additionalText2Field;
            }
            set {
                this.additionalText2Field = value;
            }
        }

        public string AdditionalText3 {
            get {
                return this.additionalText3Field;
            }
            set {
                this.additionalText3Field = value;
            }
        }

        public string AdditionalText4 {
            get {
                return this.additionalText4Field;
            }
            set {
                this.additionalText4Field = value;
            }
        }

        public string EbayCategory1ID {
            get {
                return this.ebayCategory1IDField;
            }
            set {
                this.ebayCategory1IDField = value;
            }
        }

        public string EbayCategory2ID {
            get {
                return this.ebayCategory2IDField;
            }
            set {
                this.ebayCategory2IDField = value;
            }
        }
    }
}
