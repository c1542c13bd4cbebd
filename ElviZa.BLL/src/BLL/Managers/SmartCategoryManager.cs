/*
 * Holds a category tree and a list of marketplace entries that smart categories can point to. Each
 * entry records a caption, a site ID, a category ID, a marketplace type, a creation time and a
 * user key. Constructing a manager stores the session manager, then loads the categories and then
 * the available marketplaces into static fields. Because those fields are static, every instance
 * reads the lists loaded by the most recently constructed manager. The operation methods take a
 * category as an entity or an ID string, and take a target as a site ID, an eBay site code or a
 * marketplace name.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using eBay.Service.Call;
using eBay.Service.Core.Soap;
using eBay.Service.Util;
using Utils.Sys;
using Utils.DataTypes;
using Utils.DataManipulation;

namespace ElviZa.BLL.Managers
{
  public class SmartCategoryManager
  {
    /// <summary>
    /// Stored with each entry in its Type property to tell what kind of target the entry's site and
    /// category ID refer to.
    /// </summary>
    public enum SmartCategoryMarketplaceType
    {
      Custom,
      eBayCategory,
      eBayStoreCategory,
      AdditionalMarketplace
    }

    #region SmartCategoryMarketplaceEntry subclass

    /// <summary>
    /// Serializable description of one marketplace target; every field is a plain settable value
    /// with no validation.
    /// </summary>
    public class SmartCategoryMarketplaceEntry : SerializeableObject
    {
      #region Constructors

      public SmartCategoryMarketplaceEntry()
      {
      }

      /// <summary>
      /// Copies all six properties from other, which must not be null; the two entries stay
      /// independent afterwards because every field is a value type or an immutable string.
      /// </summary>
      public SmartCategoryMarketplaceEntry(SmartCategoryMarketplaceEntry other)
      {
        this.CreateDate = other.CreateDate;
        this.Caption = other.Caption;
        this.SiteID = other.SiteID;
        this.DbUserDBID = other.DbUserDBID; ;
        this.CategoryID = other.CategoryID;
        this.Type = other.Type;
      }

      /// <summary>
      /// Store category constructor
      /// </summary>
      /// <param name="x_Caption"></param>
      public SmartCategoryMarketplaceEntry(string x_Caption, SmartCategoryMarketplaceType x_Type)
      {
        // Caption-only form: SiteID is set to 0 and CategoryID to null, and DbUserDBID keeps its
        // default of 0.
        _CreateDate = DateTimeHelper.Now;
        _Caption = x_Caption;
        _SiteID = 0;
        _CategoryID = null;
        _Type = x_Type;
      }

      /// <summary>
      /// Regular catagory constructor
      /// </summary>
      /// <param name="x_Caption"></param>
      /// <param name="x_SiteID"></param>
      /// <param name="x_CategoryID"></param>
      public SmartCategoryMarketplaceEntry(string x_Caption, int x_SiteID, string x_CategoryID, SmartCategoryMarketplaceType x_Type)
      {
        // Stamps the creation time from DateTimeHelper.Now; DbUserDBID stays 0 because this form
        // does not take it.
        _CreateDate = DateTimeHelper.Now;
        _Caption = x_Caption;
        _SiteID = x_SiteID;
        _CategoryID = x_CategoryID;
        _Type = x_Type;
      }

      public SmartCategoryMarketplaceEntry(DateTime x_CreateDate, string x_Caption, int x_SiteID, int x_DbUserDBID, string x_CategoryID, SmartCategoryMarketplaceType x_Type)
      {
        // Takes every value, so the creation time is supplied by the caller instead of read from
        // the clock.
        _CreateDate = x_CreateDate;
        _Caption = x_Caption;
        _SiteID = x_SiteID;
        _DbUserDBID = x_DbUserDBID;
        _CategoryID = x_CategoryID;
        _Type = x_Type;
      }

      #endregion

      #region Class variables

      private DateTime _CreateDate;
      public DateTime CreateDate
      {
        get { return _CreateDate; }
        set { _CreateDate = value; }
      }

      private string _Caption;
      public string Caption
      {
        get { return _Caption; }
        set { _Caption = value; }
      }

      private int _SiteID;
      public int SiteID
      {
        get { return _SiteID; }
        set { _SiteID = value; }
      }

      private string _CategoryID;
      public string CategoryID
      {
        get { return _CategoryID; }
        set { _CategoryID = value; }
      }

      private SmartCategoryMarketplaceType _Type;
      public SmartCategoryMarketplaceType Type
      {
        get { return _Type; }
        set { _Type = value; }
      }

      private int _DbUserDBID;
      public int DbUserDBID
      {
        get { return _DbUserDBID; }
        set { _DbUserDBID = value; }
      }

      #endregion
    }

    #endregion

    #region DefaultSmartCategories subclass

    /// <summary>
    /// Fixed caption strings; because they are const, their values are compiled into calling code,
    /// so changing one only reaches callers that are rebuilt.
    /// </summary>
    public class DefaultSmartCategories
    {
      public const string Amazon = "Amazon";
      public const string Rakuten = "Rakuten";
      public const string Yatego = "Yatego";
      public const string Hood = "Hood";
      public const string Auvito = "Auvito";
      public const string Auxion = "Auxion";
      public const string Amprice = "Amprice";
      public const string Kaufland = "Kaufland";
      public const string Magento = "Magento";
      public const string Shop2Date = "Data Becker Shop2Date";
      public const string Allyouneed = "Allyouneed";
      public const string GoogleProducts = "Google Products";
    }

    #endregion


    #region Class variabls

    /// <summary>
    /// Static, so one list is shared by every instance and every thread; each constructor call
    /// replaces it.
    /// </summary>
    private static List<SmartCategoryMarketplaceEntry> _AvailableMarketplaces;

    /// <summary>
    /// Shared in the same way as the marketplace list and replaced by each new instance.
    /// </summary>
    private static EntityCollection<CategoriesEntity> _Categories;

    /// <summary>
    /// Per instance, and the constructor leaves it null.
    /// </summary>
    private List<string> _AdditionalMarketplaces;

    private EbaySessionManager _EbaySessionManager;

    #endregion

    #region Properties

    /// <summary>
    /// Returns the shared static list itself, so changes made through it are seen by every
    /// instance.
    /// </summary>
    public List<SmartCategoryMarketplaceEntry> AvailableMarketplaces
    {
      get { return _AvailableMarketplaces; }
    }

    public EntityCollection<CategoriesEntity> Categories
    {
      get { return _Categories; }
    }


    #endregion

    #region Init

    private EntityCollection<CategoriesEntity> LoadCategories()
    {
      return null;
    }

    private List<SmartCategoryMarketplaceEntry> LoadAvailableMarketplaces()
    {
      return null;
    }

    public void SaveAvailableMarketplaces()
    {
    }

    #endregion


    /// <summary>
    /// Categories are loaded before marketplaces; both results overwrite the static fields that
    /// existing instances also read.
    /// </summary>
    public SmartCategoryManager(EbaySessionManager x_EbaySessionManager)
    {
      _EbaySessionManager = x_EbaySessionManager;

      _Categories = LoadCategories();

      _AvailableMarketplaces = LoadAvailableMarketplaces();
    }


    /// <summary>
    /// Creates a new empty entity
    /// </summary>
    /// <returns>CategoriesEntity</returns>
    public CategoriesEntity CreateEntity(string x_Name)
    {
      return null;
    }

    public CategoriesEntity CreateEntity(string x_Name, string x_ParentID, int x_Level, string x_CSTList = "")
    {
      return null;
    }


    public void SaveCategories(bool x_refetch)
    {
    }

    public void DeleteCategory(EntityCollection<CategoriesEntity> cats)
    {
    }

    public List<SmartCategoryMarketplaceEntry> GetMarketplacesFromEntitiy(CategoriesEntity x_cat)
    {
      return null;
    }

    /// <summary>
    /// Public form that takes a cancel object; the private AssignSmartCatToStockItems below takes
    /// the same publisher and log ID but no cancel object.
    /// </summary>
    public void AssignSmartCatToStockItemsAsync(StatusPublisher x_statusPublisher, int x_LogID, CancelableObject x_cancel)
    {
    }

    private void AssignSmartCatToStockItems(StatusPublisher x_statusPublisher, int x_LogID)
    {
    }

    /// <summary>
    /// x_SiteIDsWithoutCats is passed on as a list that the private methods below also receive.
    /// </summary>
    public void GenerateSmartCatsFromEbayCatsAsync(StatusPublisher x_statusPublisher, int x_LogID, CancelableObject x_Cancel, List<int> x_SiteIDsWithoutCats)
    {
    }

    private void GenerateSmartCatsFromEbayCats(StatusPublisher x_statusPublisher, int x_LogID, List<int> x_SiteIDsCatNotFound)
    {
    }

    /// <summary>
    /// Its default for x_ReassignAllStockItems is true, while the synchronous form below defaults
    /// to false, so calls that omit the argument differ between the two.
    /// </summary>
    public void GenerateAndAssignSmartCategoriesForStockItemsAsync(bool x_ReassignAllStockItems = true)
    {
    }

    public void GenerateAndAssignSmartCategoriesForStockItems(bool x_ReassignAllStockItems = false)
    {

    }

    private int GenerateSmartCatFromEbayCat(string x_CatID, int x_SiteID, List<int> x_SiteIDsWithoutCats)
    {
      return 0;
    }

    public void WriteMarketplacesToEntitiy(CategoriesEntity x_cat, List<SmartCategoryMarketplaceEntry> x_marketplaces)
    {
    }

    /// <summary>
    /// These overloads accept the smart category as an entity or an ID string, and the target as a
    /// numeric site ID, an eBay SiteCodeType or a marketplace name.
    /// </summary>
    public string GetMarketplaceCatIDFromSmartCat(CategoriesEntity x_cat, int x_SiteID)
    {
      return null;
    }


    public string GetMarketplaceCatIDFromSmartCat(string x_catID, SiteCodeType x_Site)
    {
      return null;
    }

    public string GetMarketplaceCatIDFromSmartCat(string x_catID, int x_SiteID)
    {
      return null;
    }

    public string GetMarketplaceCatIDFromSmartCat(CategoriesEntity x_cat, string x_Marketplace)
    {
      return null;
    }

    public string GetMarketplaceCatIDFromSmartCat(string x_catID, string x_Marketplace)
    {
      return null;
    }

    public List<CategoriesEntity> GetCategoryHierarchy(string x_catID)
    {
      return null;
    }

    public string GetCategoryDispName(string x_catID)
    {
      return null;
    }

    /// <summary>
    /// Static, so it can be called without constructing a manager and without loading the shared
    /// lists.
    /// </summary>
    public static string GetEbayShopCategoryKey(DbuserEntity x_User, int x_CategoryNumber)
    {
      return null;
    }
  }
}
