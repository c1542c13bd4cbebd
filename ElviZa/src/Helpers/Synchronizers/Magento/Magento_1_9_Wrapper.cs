/*
 * Holds the connection state and Magento target settings for one synchronizer and exposes product,
 * image, stock, category and attribute-set operations. The connection state is the SOAP v2 client,
 * session token, URL postfix and API credentials. The target settings are root category, store
 * view, website, tax-class mapping and site data id. The constructor sets only the synchronizer
 * and the status publisher. As written, every method that returns a value gives a constant without
 * calling the client: true for bool results, 0 for int ids, null for objects, and default(Result)
 * from UpdateProduct.
 */
using System.Collections.Generic;
using Utils.Sys;
using ElviZa.Magento_1_9_Webservice;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    public class Magento_1_9_Wrapper
    {
        /// <summary>
        /// Numbering starts at 1, so default(Result) is 0 and matches none of these members.
        /// </summary>
        internal enum Result { Success = 1, Error_ProductDoesNotExist = 2, Error = 3 }
        /// <summary>
        /// Kept as a string so it can be passed directly where attribute-set ids are strings, as in
        /// UploadProduct's x_AttributSetId.
        /// </summary>
        public const string MagentoAttributSetTemplate = "4";
        public enum TaxClass { NoTax = 1, DefaultTax = 2, RetailCustomer = 3, Shipping = 4 }
        /// <summary>
        /// Only values 1 and 4 are named, so the values in between have no member here.
        /// </summary>
        public enum Visibility { NotSingle = 1, Complete = 4 };
        public enum ActivState { Active = 1, Inactive = 2 };

        private ElviZa.Magento_1_9_Webservice.Mage_Api_Model_Server_V2_HandlerPortTypeClient _MagentoWebService;
        private string _SessionToken { get; set; }

        private string _UrlPostfix;
        private string _ApiUsername;
        private string _ApiPassword;
        private StatusPublisherHelper _Sph { get; set; }
        public int MagentoRootCategory { get; set; }
        public string MagentoStoreView { get; set; }
        public int SiteDataID { get; set; }
        private Magento_1_9_Synchronizer _Synchronizer { get; set; }
        public string MagentoWebsite { get; set; }
        public string TaxClassIdMapping { get; set; }

        /// <summary>
        /// Only these two fields are assigned, so the client, session token, URL and credentials
        /// stay null until something else sets them.
        /// </summary>
        public Magento_1_9_Wrapper(Magento_1_9_Synchronizer x_Synchronizer, StatusPublisherHelper x_Sph)
        {
            _Sph = x_Sph;
            _Synchronizer = x_Synchronizer;
        }

        /// <summary>
        /// Returns true without contacting the service, so a successful login here does not mean a
        /// session token exists.
        /// </summary>
        public bool Login()
        {
            return true;
        }

        public void Logout()
        {
        }

        public bool UploadProduct(UploadItemCommandData x_UploadData, ElviZa.Magento_1_9_Webservice.catalogProductCreateEntity x_Product, string x_AttributSetId)
        {
            return true;
        }

        private bool CreateProduct(UploadItemCommandData x_UploadData, ElviZa.Magento_1_9_Webservice.catalogProductCreateEntity x_Product, string x_AttributSetId)
        {
            return true;
        }

        /// <summary>
        /// Returns default(Result), which is 0, so it matches neither Success (1) nor either error
        /// value (2, 3).
        /// </summary>
        private Result UpdateProduct(UploadItemCommandData x_UploadData, ElviZa.Magento_1_9_Webservice.catalogProductCreateEntity x_Product)        
        {
            return default(Result);
        }

        #region Category

        public catalogCategoryTree GetCategories()
        {
            return null;
        }

        /// <summary>
        /// Returns 0 for any name, so a caller using the result as a Magento attribute-set id gets
        /// 0.
        /// </summary>
        public int CreateAttributSet(string x_AttributSetName)
        {
            return 0;
        }

        public int CreateAttributSetGroup(string x_MagentoAttributSetId, string x_AttributsetName)
        {
            return 0;
        }

        public int CreateAttribute(string x_AttributKey)
        {
            return 0;
        }

        public bool AddAttributeToSet(int x_AttributeID, string x_AttributeSetId, int x_AttributeGroupId)
        {
            return true;
        }

        public catalogProductAttributeSetEntity[] GetAllAttributeSets()
        {
            return null;
        }

        /// <summary>
        /// Returns null for every reference code, so no product id is found.
        /// </summary>
        public string GetProductId(string x_RefCode)
        {
            return null;
        }

        public bool AddProductAttributOptions(string x_AttributeID, catalogProductAttributeOptionEntityToAdd x_CatalogProductOptionEntity)
        {
            return true;
        }

        public catalogProductAttributeEntity GetProductAttribute(string x_MagentoAttributKey)
        {
            return null;
        }

        public catalogProductImageEntity[] GetProductImages(UploadItemCommandData x_UploadData)
        {
            return null;
        }

        public void DeleteProductImage(string x_RefCode, string x_PictureFile)
        {
        }

        public bool UploadProductImage(UploadItemCommandData x_UploadData, string x_ImageRelPath, int x_CountPosition)
        {
            return true;
        }

        /// <summary>
        /// Static and independent of instance state; returns null for any position and path.
        /// </summary>
        private static catalogProductAttributeMediaCreateEntity MapToMagentoPicture(int x_CountPosition, string sImageRelPath)
        {
            return null;
        }

        private static string GetImageNameWithoutExtension(string x_ImageRelPath)
        {
            return null;
        }

        /// <summary>
        /// Returns 0 whatever the parent id and category, so a caller nesting children under the
        /// result would use 0 as the parent.
        /// </summary>
        public int CreateCategory(int x_ParentID, UploadItemCommandData x_UploadDataForLogging, string x_GroupName, Magento_1_9_Category x_Cat)
        {
            return 0;
        }

        private catalogCategoryEntityCreate MapToMagentoCategory(Magento_1_9_Category x_Cat)
        {
            return null;
        }

        #endregion

        public bool DeleteProduct(ShopConnectorStockItemMappingsEntity x_MappingToDelete)
        {
            return true;
        }

        public bool UpdateProductStatusToInactive(ShopConnectorStockItemMappingsEntity x_MappingToInactivate)
        {
            return true;
        }

        /// <summary>
        /// Reports success for any stock data without mapping it or calling the service.
        /// </summary>
        public bool UpdateProductStock(IUploadItemStockCommandData x_UploadData)
        {
            return true;
        }

        private catalogProductCreateEntity MapToMagentoProductForStockUpdate(IUploadItemStockCommandData x_UploadData)
        {
           return null;
        }
        
        /// <summary>
        /// Returns null instead of a dictionary, so a caller that indexes the result by name would
        /// hit a null reference.
        /// </summary>
        public Dictionary<string, int> GetAttributeSetIdsByNameFromMagentoWebservice()
        {
          return null;
        }

        #region Attribute and Options

        public bool UploadNotExistingVariationOptions(UploadItemCommandData x_UploadData)
        {
           return true;
        }

        public bool UploadAllVariationOptions(UploadItemCommandData x_UploadData, int x_AttributeID, string x_VariationKey)
        {

            return true;
        }

        private bool AddSingleProductAttributOption(string x_AttributeID, string x_VariationKey)
        {
            return true;
        }

        #endregion

        #region AttributeSetTemplateMagento

        /// <summary>
        /// Returns null regardless of the run counter x_iRun or the dictionary contents, so no
        /// attribute-set id is produced or looked up.
        /// </summary>
        public string CreateOrGetMagentoAttributeSetId(UploadItemCommandData x_UploadData, int x_iRun, Dictionary<string, int> x_dicAttributSetIdsByName)
        {
            return null;
        }

        #endregion
    }
}
