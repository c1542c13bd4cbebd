using System.Xml.Serialization;
using eBay.Service.Core.Soap;
using Utils.DataManipulation;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// Import options kept as a serializable settings object. Most update switches read back as
    /// fixed values, so settings saved with other values have no effect on what the getters return.
    /// </summary>
    public partial class StockItemImportOptions : SerializeableObject
    {
        /// <summary>
        /// HardCoded to true because Users want to import new stockitems!
        /// </summary>
        public bool SkipRowsWithoutRefCode
        {
            // Always true; the setter discards its value, so a stored false is ignored after
            // loading.
            get
            {                
                return true;
            }
            // Empty on purpose so deserialization can assign the property without changing the
            // fixed getter result.
            set
            {                
            }
        }
        
        /// <summary>
        /// HardCoded to true because Users want to update stockitems!!!
        /// </summary>
        public bool UpdateExistingStockItems
        {
            // Always true, whatever is assigned or loaded.
            get
            {                
                    return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// HardCoded to true because Users want to update stockitems!!!        
        /// </summary>
        public bool UpdateDescr
        {
            // Always true; assigning false does nothing.
            get
            {                
                return true; 
            }
            set
            {
            }
        }

        /// <summary>
        /// HardCoded to true because Users want to update stockitems!!!
        /// </summary>
        public bool UpdateSalePrices
        {
            // Always true; assigning false does nothing.
            get
            {                
                return true ;
            }
            set
            {
            }
        }

        /// <summary>
        /// HardCoded to true because Users want to update stockitems!!!        
        /// </summary>
        public bool UpdateCostPrices
        {
            // Always true; assigning false does nothing.
            get
            {                
                return  true ;
            }
            set
            {
            }
        }

        /// <summary>
        /// HardCoded to true because Users want to update stockitems!!!        
        /// </summary>
        public bool UpdateStock
        {
            // Always true; assigning false does nothing.
            get
            {                
                    return true;
            }
            set
            {                
            }
        }
        /// <summary>
        /// HardCoded to true because Users want to update stockitems!!!        
        /// </summary>
        public bool UpdateCommonStockItemData
        {
            // Always true; assigning false does nothing.
            get
            {                
                return true;
            }
            set
            {                
            }
        }
        /// <summary>
        /// HardCoded to true because Users want to update stockitems!!!        
        /// </summary>
        public bool UpdatePictures
        {
            // Always true; assigning false does nothing.
            get
            {                
                return true;
            }
            set
            {
                
            }
        }
        /// <summary>
        /// HardCoded to ebaySiteCodeType.eBayDE because thats the siteSpecific import at this time. Users will select the ebay site in the future wizard
        /// </summary>
        public eBay.Service.Core.Soap.SiteCodeType DefaultSite
        {
            // Always returns Germany; any other site assigned or loaded is dropped.
            get
            {
                return eBay.Service.Core.Soap.SiteCodeType.Germany;
            }
            set
            {
            }
        }
        /// <summary>
        /// Always true and has no documenting summary like the others; the setter ignores its
        /// value.
        /// </summary>
        public bool KeepExistingPictures
        {
            get
            {
                 return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// Always true; the setter ignores its value.
        /// </summary>
        public bool UpdateEbayStoreCategories
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// HardCoded to True, because we are importing ebay categories from ebay and then we will suggest (but not set) the ebay category if empty
        /// </summary>
        public bool SuggestEbayCategoryIfEmpty
        {
            // Always true; the setter ignores its value.
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// None of these fields is read or written by the fixed properties above, so they hold no
        /// state that callers can see.
        /// </summary>
        private bool _SuggestEbayCategoryIfEmpty;
        private bool _UpdateEbayStoreCategories;
        private bool _KeepExistingPictures;
        private eBay.Service.Core.Soap.SiteCodeType _iDefaultSite;
        private bool _UpdatePictures;
        private bool _UpdateCommonStockItemData;
        private bool _UpdateStock;
        private bool _UpdateCostPrices;
        private bool _UpdateSalePrices;
        private bool _UpdateDescr;
        private bool _UpdateExistingStockItems;
        private bool _SkipRowsWithoutRefCode;

        public string ImportImageBasePath
        {
            get; set;
        }

        /// <summary>
        /// Plain decimal with no range check; zero, negative and fractional values are all stored
        /// unchanged.
        /// </summary>
        public decimal IncreaseSalePrices
        {
            get; set;
        }

        public decimal IncreaseCostPrices
        {
            get; set;
        }

        public bool CreateNewItems
        {
            get; set;
        }

        public bool ConvertCostPricesToGrossAmount
        {
            get; set;
        }

        public bool ConvertSalePricesToGrossAmount
        {
            get; set;
        }

        public bool SetNotUpdatedStockItemsToInactive
        {
            get; set;
        }

        public bool SetNotUpdatedStockItemsStockToZero
        {
            get; set;
        }
        public bool SetImportedStockItemsToActive
        {
            get; set;
        }
        public bool SyncPricesLikeFirstImport
        {
            get; set;
        }

        /// <summary>
        /// Defaults to null when not set; callers should not assume a usable
        /// separator.
        /// </summary>
        public string CommodityGroupSeperator
        {
            get; set;
        }

        /// <summary>
        /// Folder the import reads the pictures of the stock items from.
        /// </summary>
        public string ImageLocation
        {
            get; set;
        }

        public bool IsManualImport
        {
            get; set;
        }

        public bool SplitVariationDataByCommonUsedSeperatorsOnXMlImport
        {
            get; set;
        }
        public bool RunStockUpdateAfterImport
        {
            get; set;
        }
        public bool RunAutoUpdateEbayItemsFromStockItemsAfterImport
        {
            get; set;
        }
        public bool AutoGenerateItemsAfterImport
        {
            get; set;
        }

        public string StockName
        {
            get; set;
        }

        public bool KeepExistingProperties
        {
            get; set;
        }

        /// <summary>
        /// Empty body, so calling it copies no option and leaves this instance unchanged.
        /// </summary>
        public void CopyFrom(StockItemImportOptions x_CopyFrom)
        {
        }

        /// <summary>
        /// Always true, with no dependence on any option.
        /// </summary>
        public bool IsOptimizedImportApplicable()
        {
            return true;
        }
    }
}
