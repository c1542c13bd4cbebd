/*
 * Declares the Magento REST client that the synchronizers work through: enums and constant strings
 * for filter fields, condition types, store codes and resource path segments, plus operations for
 * stores, orders, images, products, attributes, stock, categories and tax classes. Several
 * operations return IDs that later calls take as input. The command that uploads order states
 * calls Login right after it constructs the client, before any status update.
 */
using System.Collections.Generic;
using System.Xml;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
  public partial class MagentoRestClient : RestClientBase<MagentoRestClientResponse>
  {
    private string m_AuthToken;

    public string ShopVersion { get; private set; }

    #region Magento REST Client implementations and helper routines

    /// <summary>
    /// The member names are lowercase with underscores, matching Magento's field names, and None is
    /// the default value.
    /// </summary>
    public enum MagentoFilterFields
    {
      None,
      increment_id,
      created_at,
      attribute_set_id,
      store_id,
      attribute_group_name,
      tax_country_id
    };

    /// <summary>
    /// None is the zero value; Gt, Eq and In name comparison kinds for a filter condition, the type
    /// AddFilterToParameters takes.
    /// </summary>
    public enum MagentoCondtionTypes
    {
      None,
      Gt,
      Eq,
      In
    };

    /// <summary>
    /// Store codes for the store part of a Magento REST path: "default" addresses the default store
    /// view and "all" addresses all store views at once.
    /// </summary>
    public struct MagentoPredefinedStores
    {
      public const string Default = "default";
      public const string All = "all";
    }

    /// <summary>
    /// Path segment names for Magento REST endpoints; Magento's admin token endpoint, for example,
    /// is built from Integration, Admin and Token.
    /// </summary>
    public struct MagentoResources
    {
      public const string Orders = "orders";
      public const string Order = "order";
      public const string Items = "items";
      public const string Products = "products";
      public const string Categories = "categories";
      public const string Store = "store";
      public const string StoreGroups = "storeGroups";
      public const string StoreConfigs = "storeConfigs";
      public const string StoreViews = "storeViews";
      public const string Media = "media";
      public const string Attributes = "attributes";
      public const string StockItems = "stockItems";
      public const string Options = "options";
      public const string Websites = "websites";
      public const string Search = "search";
      public const string Groups = "groups";
      public const string Comments = "comments";
      public const string Ship = "ship";
      public const string Integration = "integration";
      public const string Admin = "admin";
      public const string Token = "token";
      public const string Sets = "sets";
      public const string AttributeSets = "attribute-sets";
      public const string List = "list";
      public const string TaxClasses = "taxClasses";
      public const string Modules = "modules";
    }

    /// <summary>
    /// x_Store takes a store code such as those in MagentoPredefinedStores, followed by any number
    /// of further URL parts.
    /// </summary>
    public string GetStoreUrl(string x_Store, params object[] x_UrlParts)
    {
      return null;
    }

    

    public MagentoStoreData GetStoreData(string x_Mandator)
    {
      return null;
    }

    List<MagentoStoreView> GetStoreViews()
    {
      return null;
    }

    List<MagentoStoreGroup> GetStoreGroups()
    {
      return null;
    }

    public MagentoStoreConfig GetStoreConfigs(int x_StoreID)
    {
      return null;
    }

    public List<string> GetAllLocales()
    {
      return null;
    }


    public void Login()
    {
    }


    public XmlDocument GetOrdersXML(string x_LastOrderNumber, int x_StoreID, int x_PageNr, int x_PageSize)
    {
      return null;
    }

    private Dictionary<int, int> GetOrderItemOptionValueIDByOptionID(int x_ItemID)
    {
      return null;
    }

    public void UploadImage(ElviZa.DAL.EntityClasses.ApImagesEntity x_Image, string x_Sku, int x_Position)
    {
    }

    public List<string> GetImageIDsFromProduct(string x_Sku)
    {
      return null;
    }

    public void DeleteAllImages(string x_Sku)
    {
    }

    public void SetOrderShipped(ElviZa.Helpers.Synchronizers.Commands.UploadOrderStateData x_UploadData)
    {
    }

    private Dictionary<string, int> GetOrderItemIdsBySku(int x_OrderId)
    {
      return null;
    }

    public void SetOrderState(string x_ExternalRefCode, string x_OrderState, System.DateTime x_Date)
    {
    }


    public string UploadVariation(ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData x_Variation, MagentoProductAttributeSetData x_AttributeSet, int x_TaxRateClassId)
    {
      return null;
    }

    public void UploadPorductStoreView(ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData x_Item, MagentoStoreConfig x_StoreConfig, int x_TaxRateClassId)
    {
    }

    /// <summary>
    /// x_ExternalCategoryIDs has the same type as the list
    /// MagentoRestCategoryMappingUtil.GetOrUploadCategories returns, which holds Magento category
    /// IDs.
    /// </summary>
    public string UploadProduct(ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData x_Item, MagentoProductAttributeSetData x_AttributeSet, int x_TaxRateClassId, List<int> x_ExternalCategoryIDs)
    {
      return null;
    }

    public void ClearCategoryAssignments(string x_Sku)
    {
    }

    public void AssignProductToCategory(string x_Sku, int x_CategoryID)
    {
    }

    public void AssignProductToWebsite(string x_Sku, MagentoStoreData x_StoreData)
    {
    }

    public int GetAttributeSetID(string x_AttributeSetCode)
    {
      return 0;
    }

    public int GetAttributeIDByCode(string x_AttributeCode)
    {
      return 0;
    }

    public List<AttributeOptionData> GetAttributeOptions(string x_AttributeCode)
    {
      return null;
    }

    public void CreateAttributeOption(string x_AttributeCode, string x_OptionLabel)
    {
    }

    /// <summary>
    /// The returned attribute set ID fits CreateAttributeGroup's first parameter, and both IDs fit
    /// AssignAttributeToAttributeSet; x_BasisAttributeSetID is the kind of ID GetAttributeSetID
    /// returns for a set code.
    /// </summary>
    public int CreateAttributeSet(string x_AttributeSetName, int x_BasisAttributeSetID)
    {
      return 0;            
    }

    public int CreateAttributeGroup(int x_AttributeSetID, string x_GroupName)
    {
      return 0;
    }

    public int CreateAttribute(string x_AttributeName, string x_AttributeCode)
    {
      return 0;
    }

    public void AssignAttributeToAttributeSet(int x_AttributeSetID, int x_AttributeGroupID, string x_AttributeCode)
    {
    }

    public void DeleteItem(string x_Sku)
    {
    }

    public void SetItemInactive(string x_Sku)
    {
    }

    /// <summary>
    /// The returned ID is the kind UpdateStock takes as its first parameter.
    /// </summary>
    public int GetStockItemId(string x_Sku)
    {
      return 0;
    }

    public void UpdateStock(int iStockItemId, ElviZa.Helpers.Synchronizers.Commands.IUploadItemStockCommandData x_UploadData)
    {
    }

    /// <summary>
    /// MagentoRestCategoryMappingUtil.InitCategories reads an XmlDocument of this type, expecting a
    /// Categories element under the root with nested CategoryNode elements that each carry a
    /// CategoryID field.
    /// </summary>
    public XmlDocument GetCategoriesXML(int x_RootCategoryExternalID)
    {
      return null;
    }

    /// <summary>
    /// x_RootCategoryID pairs with the RootCategoryExternalID that MagentoRestCategoryMappingUtil
    /// keeps, and x_Category has the CategoryData type that class stores per category ID.
    /// </summary>
    public string CreateCategory(SynchronizerUtils.CategoryMappingUtil.CategoryData x_Category, int x_RootCategoryID)
    {
      return null;
    }

    public Dictionary<string, int> GetTaxClassIdByName()
    {
      return null;
    }

    public static string GenerateCode(string x_Name)
    {
      return null;
    }

    /// <summary>
    /// Takes a dictionary of parameters from the caller, together with a page number and page size
    /// like those of GetOrdersXML.
    /// </summary>
    public static void AddPagingToParamters(Dictionary<string, string> x_Parameters, int x_PageNr, int x_PageSize)
    {     
    }

    public static void AddFilterToParameters(Dictionary<string, string> x_Parameters, string x_FieldName, MagentoCondtionTypes x_Condition, string x_Value)
    {
    }

    #endregion

    public static int GetOrderIdFromRefCode(string x_ExternalRefCode)
    {
      return 0;
    }

  }
}
