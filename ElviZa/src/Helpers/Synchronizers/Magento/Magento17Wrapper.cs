/*
 * Wraps product, category, attribute-set, image and stock operations on the Magento web service
 * types behind one object. The constructor stores only the synchronizer and status publisher;
 * callers assign the public properties (root category, store view, website, site ID, tax mapping)
 * afterwards. As the code stands, Login and every bool-returning method return true, the
 * ID-returning methods return 0, and the lookups and mappers return null. So UploadProduct always
 * succeeds, because CreateProduct returns true and the UpdateProduct fallback is never reached.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.MagentoWebservice;
using System.Web.Services.Protocols;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    public class Magento17Wrapper
    {
        /// <summary>
        /// The values start at 1 and none maps to 0, so default(ActivState) is not a named value.
        /// </summary>
        public enum ActivState
        {
            Active = 1,
            Inactive = 2
        }

        /// <summary>
        /// There are only two named values, with a gap at 2 and 3; casting any other integer still
        /// gives an unnamed Visibility.
        /// </summary>
        public enum Visibility
        {
            NotSingle = 1,
            Complete = 4
        }

        public enum TaxClass
        {
            NoTax = 1,
            DefaultTax = 2,
            RetailCustomer = 3,
            Shipping = 4
        }
        /// <summary>
        /// Success is 1, not 0, so a default-constructed Result matches none of the three members.
        /// </summary>
        internal enum Result
        {
            Success = 1,
            Error_ProductDoesNotExist = 2,
            Error = 3
        }

        MagentoService _MagentoWebService = null;
        /// <summary>
        /// This is a string, not an int, because the attribute-set parameters in this wrapper, such
        /// as x_AttributSetId and x_AttributeSetId, are strings.
        /// </summary>
        public const string MagentoAttributSetTemplate = "4";
        string _UrlPostfix = null;
        string _ApiUsername = null;
        string _ApiPassword = null;
        string _SessionToken { get; set; } //wird von den restlichen Funktionalitäten der API nicht verwendet

        Utils.Sys.StatusPublisherHelper _Sph { get; set; } //wird von den restlichen Funktionalitäten der API nicht verwendet

        public int MagentoRootCategory { get; set; }
        public string MagentoStoreView { get; set; }
        public string MagentoWebsite { get; set; }
        public int SiteDataID { get; set; }
        Magento_1_7_Synchronizer _Synchronizer { get; set; }

        public string TaxClassIdMapping { get; set; }

        /// <summary>
        /// The web service, URL postfix and credential fields stay null, and the public properties
        /// keep their defaults (0 or null) until a caller sets them.
        /// </summary>
        public Magento17Wrapper(Magento_1_7_Synchronizer x_Synchronizer, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            _Synchronizer = x_Synchronizer;
            _Sph = x_Sph;
        }

        /// <summary>
        /// This returns true without opening a session, so _SessionToken and _MagentoWebService are
        /// not set here.
        /// </summary>
        public bool Login()
        {
            return true;
        }

        public void Logout()
        {
            
        }

        /// <summary>
        /// The method tries create first and falls back to update: a false from CreateProduct
        /// triggers UpdateProduct, and only Result.Success counts as success. Because CreateProduct
        /// returns true, the method returns true without calling UpdateProduct.
        /// </summary>
        public bool UploadProduct(UploadItemCommandData x_UploadData, catalogProductCreateEntity x_Product, string x_AttributSetId)
        {
            if (false == CreateProduct(x_UploadData, x_Product, x_AttributSetId))
            {
                Result eRes = UpdateProduct(x_UploadData, x_Product);

                return Result.Success == eRes;
            }

            return true;
        }

        bool CreateProduct(UploadItemCommandData x_UploadData, catalogProductCreateEntity x_Product, string x_AttributSetId)
        {
            bool sucess = true;
            return sucess;
        }
        Magento17Wrapper.Result UpdateProduct(UploadItemCommandData x_UploadData, catalogProductCreateEntity x_Product)
        {
            // new Result() is the enum default 0, not Success (1). If this path is reached,
            // UploadProduct therefore returns false.
            Result result = new Result();
            return result;
        }

        /// <summary>
        /// This returns null, so callers that walk the tree must handle null.
        /// MagentoCategoryMappingUtil.UpdateMagentoCategories reads .children without a null check.
        /// </summary>
        public catalogCategoryTree GetCategories()
        {
            catalogCategoryTree retval = null;
            return retval;
        }

        /// <summary>
        /// These creators return 0 whatever name or key is passed, so an ID of 0 is what reaches
        /// AddAttributeToSet or CreateCategory callers.
        /// </summary>
        public int CreateAttributSet(string x_AttributSetName)
        {
            int iRetVal = 0;
            return iRetVal;
        }

        public int CreateAttributSetGroup(string x_MagentoAttributSetId, string x_AttributsetName)
        {
            int iRetVal = 0;
            return iRetVal;
        }

        public int CreateAttribute(string x_AttributKey)
        {
            int iRetval = 0;
            return iRetval;
        }

        public bool AddAttributeToSet(int x_AttributeID, string x_AttributeSetId, int x_AttributeGroupId)
        {
            bool bRetVal = true;
            return bRetVal;
        }

        public catalogProductAttributeSetEntity[] GetAllAttributeSets()
        {
            catalogProductAttributeSetEntity[] retval = null;
            return retval;
        }

        /// <summary>
        /// This returns null for any reference code, so a caller cannot tell "not found" from any
        /// other outcome.
        /// </summary>
        public string GetProductId(string x_RefCode)
        {
            string sRetval = null;
            return sRetval;
        }

        public bool AddProductAttributOptions(string x_AttributeID, catalogProductAttributeOptionEntityToAdd x_CatalogProductOptionEntity)
        {
            bool bRetVal = true;
            return bRetVal;
        }

        public catalogProductAttributeEntity GetProductAttribute(string x_MagentoAttributKey)
        {
            catalogProductAttributeEntity oRetVal = null;
            return oRetVal;
        }

        public catalogProductImageEntity[] GetProductImages(UploadItemCommandData x_UploadData)
        {
            catalogProductImageEntity[] oRetVal = null;
            return oRetVal;
        }

        public void DeleteProductImage(string x_RefCode, string x_PictureFile)
        {
        }

        public bool UploadProductImage(UploadItemCommandData x_UploadData, string x_ImageRelPath, int x_CountPosition)
        {
            bool bRetVal = true;
            return bRetVal;
        }

        static catalogProductAttributeMediaCreateEntity MapToMagentoPicture(int x_CountPosition, string sImageRelPath)
        {
            return null;
        }

        private static string GetImageNameWithoutExtension(string x_ImageRelPath)
        {
            string sImageName = null;

            return sImageName;
        }

        public int CreateCategory(int x_ParentID, UploadItemCommandData x_UploadDataForLogging, string x_GroupName, MagentoCategory x_Cat) // groupname hinzugefügt um die kategorienamen am passenden placeholder anzubringen ohne änderung am x_cat.name selbst anzubringen
        {
            int iRetVal = 0;
            return iRetVal;
        }

        private catalogCategoryEntityCreate MapToMagentoCategory(MagentoCategory x_Cat)
        {
            // Debug.Assert checks only in debug builds; in a release build a null x_Cat passes
            // through.
            System.Diagnostics.Debug.Assert(null != x_Cat);

            catalogCategoryEntityCreate oRetVal = null;
            
            return oRetVal;
        }

        public bool DeleteProduct(DAL.EntityClasses.ShopConnectorStockItemMappingsEntity x_MappingToDelete)
        {
            bool bRetVal = true;
            
            return bRetVal;
        }

        public bool UpdateProductStatusToInactive(DAL.EntityClasses.ShopConnectorStockItemMappingsEntity x_MappingToInactivate)
        {
            bool bRetVal = true;

            return bRetVal;
        }

        /// <summary>
        /// This returns true for any stock data. MapToMagentoProductForStockUpdate, which returns
        /// null, is not called from it.
        /// </summary>
        public bool UpdateProductStock(IUploadItemStockCommandData x_UploadData)
        {
            bool bRetVal = true;
            return bRetVal;
        }

        private catalogProductCreateEntity MapToMagentoProductForStockUpdate(IUploadItemStockCommandData x_UploadData)
        {
            catalogProductCreateEntity IRetVal = null;
            return IRetVal;
        }

        /// <summary>
        /// The result is null, not an empty dictionary, so callers that index into it need a null
        /// check.
        /// </summary>
        public Dictionary<string, int> GetAttributeSetIdsByNameFromMagentoWebservice()
        {
            Dictionary<string, int> dicRetval = null;

            return dicRetval;
        }

        public bool UploadNotExistingVariationOptions(UploadItemCommandData x_UploadData)
        {
            bool bRetval = true;
            return bRetval;
        }

        public bool UploadAllVariationOptions(UploadItemCommandData x_UploadData, int x_AttributeID, string x_VariationKey)
        {
            bool bRetval = true;
            return bRetval;
        }

        bool AddSingleProductAttributOption(string x_AttributeID, string x_VariationKey)
        {
            bool bRetval = true;
            return bRetval;
        }

        /// <summary>
        /// This returns null whatever x_iRun or x_dicAttributSetIdsByName contains, so callers
        /// receive no attribute-set ID.
        /// </summary>
        public string CreateOrGetMagentoAttributeSetId(UploadItemCommandData x_UploadData, int x_iRun, Dictionary<string, int> x_dicAttributSetIdsByName)
        {
            string sAttributSetId = null;

            return sAttributSetId;
        }
    }
}
