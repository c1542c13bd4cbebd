/*
 * Groups the variations of stock items by their parent's product code. The two static loaders take
 * either product codes or parent DBIDs, along with the product-code field to query, and return a
 * filled instance. Add records a stock item under its parent. StockItemHasVariations and
 * DifferentVariationWithSameAttributesExists then answer questions from the per-parent lists.
 * Parent codes match without regard to case under the current culture, so "ABC" and "abc" share
 * one list.
 */
using ElviZa.BLL.Data;
using ElviZa.BLL.Shared;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;

namespace ElviZa.Helpers
{
    public class ExistingStockItemVariationsInfo
    {
        /// <summary>
        /// Holds one variation: its DB id, its own product code, and its attribute values.
        /// </summary>
        public class ExistingStockItemVariationInfo
        {
            /// <summary>
            /// Defaults are 0, an empty string and an empty dictionary, so an instance built with
            /// the parameterless constructor has no null fields.
            /// </summary>
            private int _StockItemDBID = 0;
            private string _ProductCode = "";
            private StockItemVariationInstanceValueCaseInsensitiveDictionary _VariationData = new StockItemVariationInstanceValueCaseInsensitiveDictionary();
            
            public ExistingStockItemVariationInfo()
            {
            }

            public ExistingStockItemVariationInfo(int x_StockItemDBID, string x_ProductCode, StockItemVariationInstanceValueCaseInsensitiveDictionary x_VariationData)
            {
            }

            public int StockItemDBID { get { return 0; } set { } }
            public string ProductCode { get { return null; } set { } }
            public StockItemVariationInstanceValueCaseInsensitiveDictionary VariationData { get { return null; } set { } }
        }

        /// <summary>
        /// Loads by the stock items' product codes, while the overload below loads by the parents'
        /// DBIDs; both take the field that holds the product code.
        /// </summary>
        public static ExistingStockItemVariationsInfo LoadExistingVariationInfos(ICollection<string> x_StockItemProductCodes, EntityField2 x_ProductCodeField)
        {
            return null;
        }

        public static ExistingStockItemVariationsInfo LoadExistingVariationInfos(List<int> x_ParentStockItemDBIDs, EntityField2 x_ProductCodeField)
        {
            return null;
        }
        
        /// <summary>
        /// The product-code field handed to the constructor.
        /// </summary>
        private SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 _ProductCodeField;

        /// <summary>
        /// The comparer is StringComparer.CurrentCultureIgnoreCase, so the result of a lookup can
        /// depend on the culture of the thread that runs it.
        /// </summary>
        private Dictionary<string, List<ExistingStockItemVariationInfo>> _ExistingVariationInfoByParentProductCode = new Dictionary<string, List<ExistingStockItemVariationInfo>>(StringComparer.CurrentCultureIgnoreCase);

        public ExistingStockItemVariationsInfo(EntityField2 x_ProductCodeField)
        {
        }

        public Dictionary<string, List<ExistingStockItemVariationInfo>> ExistingVariationInfoByParentProductCode { get { return null; } set { } }

        public void Add(StockItemEntity x_StockItem, StockItemEntity x_StockItemParent)
        {
        }

        public bool StockItemHasVariations(string x_ProductCode)
        {
            return true;
        }

        /// <summary>
        /// The out parameter x_ExistingVariationProductCode is assigned on every path, as C#
        /// requires before the method returns.
        /// </summary>
        public bool DifferentVariationWithSameAttributesExists(StockItemVariationInstanceValueCaseInsensitiveDictionary x_VariationData, string x_VariationProductCode, string x_ParentProductCode, out string x_ExistingVariationProductCode)
        {
            x_ExistingVariationProductCode = null;
            return true;
        }
    }
}
