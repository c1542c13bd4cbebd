#pragma warning disable
namespace ElviZa.BLL.Web.PayPal {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class BusinessInfoType {
        
        private BusinessTypeType typeField;
        
        private bool typeFieldSpecified;
        
        private string nameField;
        
        private AddressType addressField;
        
        private string workPhoneField;
        
        private BusinessCategoryType categoryField;
        
        private bool categoryFieldSpecified;
        
        private BusinessSubCategoryType subCategoryField;
        
        private bool subCategoryFieldSpecified;
        
        private AverageTransactionPriceType averagePriceField;
        
        private bool averagePriceFieldSpecified;
        
        private AverageMonthlyVolumeType averageMonthlyVolumeField;
        
        private bool averageMonthlyVolumeFieldSpecified;
        
        private SalesVenueType salesVenueField;
        
        private bool salesVenueFieldSpecified;
        
        private string websiteField;
        
        private PercentageRevenueFromOnlineSalesType revenueFromOnlineSalesField;
        
        private bool revenueFromOnlineSalesFieldSpecified;
        
        private System.DateTime businessEstablishedField;
        
        private bool businessEstablishedFieldSpecified;
        
        private string customerServiceEmailField;
        
        private string customerServicePhoneField;

        /// <remarks/>
        public BusinessTypeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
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
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string WorkPhone {
            get {
                return this.workPhoneField;
            }
            set {
                this.workPhoneField = value;
            }
        }
        
        /// <remarks/>
        public BusinessCategoryType Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategorySpecified {
            get {
                return this.categoryFieldSpecified;
            }
            set {
                this.categoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public BusinessSubCategoryType SubCategory {
            get {
                return this.subCategoryField;
            }
            set {
                this.subCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubCategorySpecified {
            get {
                return this.subCategoryFieldSpecified;
            }
            set {
                this.subCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AverageTransactionPriceType AveragePrice {
            get {
                return this.averagePriceField;
            }
            set {
                this.averagePriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AveragePriceSpecified {
            get {
                return this.averagePriceFieldSpecified;
            }
            set {
                this.averagePriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AverageMonthlyVolumeType AverageMonthlyVolume {
            get {
                return this.averageMonthlyVolumeField;
            }
            set {
                this.averageMonthlyVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AverageMonthlyVolumeSpecified {
            get {
                return this.averageMonthlyVolumeFieldSpecified;
            }
            set {
                this.averageMonthlyVolumeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SalesVenueType SalesVenue {
            get {
                return this.salesVenueField;
            }
            set {
                this.salesVenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalesVenueSpecified {
            get {
                return this.salesVenueFieldSpecified;
            }
            set {
                this.salesVenueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
            }
        }
        
        /// <remarks/>
        public PercentageRevenueFromOnlineSalesType RevenueFromOnlineSales {
            get {
                return this.revenueFromOnlineSalesField;
            }
            set {
                this.revenueFromOnlineSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RevenueFromOnlineSalesSpecified {
            get {
                return this.revenueFromOnlineSalesFieldSpecified;
            }
            set {
                this.revenueFromOnlineSalesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BusinessEstablished {
            get {
                return this.businessEstablishedField;
            }
            set {
                this.businessEstablishedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessEstablishedSpecified {
            get {
                return this.businessEstablishedFieldSpecified;
            }
            set {
                this.businessEstablishedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CustomerServiceEmail {
            get {
                return this.customerServiceEmailField;
            }
            set {
                this.customerServiceEmailField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerServicePhone {
            get {
                return this.customerServicePhoneField;
            }
            set {
                this.customerServicePhoneField = value;
            }
        }
    }
}
