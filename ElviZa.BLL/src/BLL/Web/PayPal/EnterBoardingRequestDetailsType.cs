#pragma warning disable
namespace ElviZa.BLL.Web.PayPal {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class EnterBoardingRequestDetailsType {
        
        private string programCodeField;
        
        private string productListField;
        
        private string partnerCustomField;
        
        private string imageUrlField;
        
        private MarketingCategoryType marketingCategoryField;
        
        private bool marketingCategoryFieldSpecified;
        
        private BusinessInfoType businessInfoField;
        
        private BusinessOwnerInfoType ownerInfoField;
        
        private BankAccountDetailsType bankAccountField;

        /// <remarks/>
        public string ProgramCode {
            get {
                return this.programCodeField;
            }
            set {
                this.programCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ProductList {
            get {
                return this.productListField;
            }
            set {
                this.productListField = value;
            }
        }
        
        /// <remarks/>
        public string PartnerCustom {
            get {
                return this.partnerCustomField;
            }
            set {
                this.partnerCustomField = value;
            }
        }
        
        /// <remarks/>
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCategoryType MarketingCategory {
            get {
                return this.marketingCategoryField;
            }
            set {
                this.marketingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarketingCategorySpecified {
            get {
                return this.marketingCategoryFieldSpecified;
            }
            set {
                this.marketingCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public BusinessInfoType BusinessInfo {
            get {
                return this.businessInfoField;
            }
            set {
                this.businessInfoField = value;
            }
        }
        
        /// <remarks/>
        public BusinessOwnerInfoType OwnerInfo {
            get {
                return this.ownerInfoField;
            }
            set {
                this.ownerInfoField = value;
            }
        }
        
        /// <remarks/>
        public BankAccountDetailsType BankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
            }
        }
    }
}
