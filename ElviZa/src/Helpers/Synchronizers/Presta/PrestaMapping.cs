/*
 * Static Presta mapping methods that take upload command data, category helpers, IDs and
 * language-to-ID dictionaries and return a string for products, option values, options, stock,
 * manufacturers, combinations, categories and order states. In the shown bodies every method
 * returns null whatever it is passed, so callers always receive null. None of the methods keeps
 * state between calls.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using Utils.DataTypes;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using System.Xml;
using System.Windows.Forms;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    public class PrestaMapping
    {
        /// <summary>
        /// Takes the same inputs as MapProductForAdd plus the rewritten-links dictionary, and
        /// returns null for any input, including null arguments.
        /// </summary>
        public static string MapProductForUpdate(UploadItemCommandData x_Data, PrestaCategoryUtil x_CatUtil, Dictionary<string, string> x_LinksRewrited, string x_ManufacturerID, Dictionary<String, int> x_LanguageAndSiteIDs, string x_ShopID, string x_TaxID, ShopVersion x_Version)
        {
            return null;
        }

        public static string MapProductForAdd(UploadItemCommandData x_Data, PrestaCategoryUtil x_CatUtil, string x_ManufacturerID, Dictionary<String, int> x_LanguageAndSiteIDs, string x_ShopID, string x_TaxID, ShopVersion x_Version)
        {
            return null;
        }

        /// <summary>
        /// Takes an XmlDocument and a main-details node besides the product inputs, and returns
        /// null without reading or changing either.
        /// </summary>
        private static string MapProductToXml(XmlDocument x_Doc, UploadItemCommandData x_Data, PrestaCategoryUtil x_CatUtil, XmlNode x_MainDetails, string x_ManufacturerID, Dictionary<String, int> x_LanguageAndSiteIDs, string x_ShopID, string x_TaxID, ShopVersion x_Version)
        {
            return null;
        }

        public static string MapProductOptionValue(string x_ProductOptionsID, string x_Variation)
        {
            return null;
        }

        public static string MapProductOption(string x_VariationSpecName)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any stock count, whether zero, negative or positive, and for any IDs.
        /// </summary>
        public static string MapStock(int x_Stock, string x_ParentID, string x_ItemID, string x_StockAvailableID, string x_ShopID)
        {
            return null;
        }

        public static string MapManufacturer(string x_ManufacturerName)
        {
            return null;
        }

        /// <summary>
        /// Differs from the overload below only by the extra combination ID, and both return null.
        /// </summary>
        public static string MapCombination(UploadItemCommandData x_Data, string x_ParentID, List<string> x_ListProductOptionValueIDs, string x_CombinationID, List<string> x_ImageIDs, ShopVersion x_Version)
        {
            return null;
        }

        public static string MapCombination(UploadItemCommandData x_Data, string x_ParentID, List<string> x_ListProductOptionValueID, List<string> x_ImageIDs, ShopVersion x_Version)
        {
            return null;
        }

        private static string MapCombinationToXml(UploadItemCommandData x_Data, string x_ParentID, List<string> x_ListProductOptionValueID, XmlNode x_MainDetails, XmlDocument x_Doc, List<string> x_ImageIDs, ShopVersion x_Version)
        {
            return null;
        }

        /// <summary>
        /// Returns null without reading the category data, root category ID or shop ID.
        /// </summary>
        public static string MapCategory(CategoryMappingUtil.CategoryData x_CategoryData, PrestaCategoryUtil x_CatUtil, string x_RootCategoryID, string x_ShopID)
        {
            return null;
        }
        
        public static string MapOrderState(string x_Xml, UploadOrderStateData x_Data)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every condition ID.
        /// </summary>
        private static string GetCondition(int x_ConditionID)
        {
            return null;
        }
    }
}
