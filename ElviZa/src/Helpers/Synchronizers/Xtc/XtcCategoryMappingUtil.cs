/*
 * Collects categories parsed from XML batches into a list and two lookups, one by ID and one by
 * upper-cased name joined with a zero-padded parent ID. The constructor and Reset start everything
 * empty. AddXtcCategories can then be called repeatedly, and GetCategoriesForUpload picks the
 * entries still flagged as new. IDs must arrive in ascending order across all batches, since any
 * ID not above the highest one already kept is silently dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
 public class XtcCategoryMappingUtil
 {
  #region Private Fields

  private List<XtcCategory> _XtcCategories;
  private Dictionary<Int32, XtcCategory> htXtcCategoryByID;
  private Dictionary<string, XtcCategory> htXtcCategoryByNameAndParentID;

  /// <summary>
  /// Highest category ID accepted since the last Reset; AddXtcCategory rejects anything at or below
  /// it.
  /// </summary>
  private int _MaxXtcCategoryID = 0;
  private bool _XtcCategoriesDownloadFinished = false;
  
  #endregion

  #region Public Properties

  public List<XtcCategory> XtcCategories
  {
   set { _XtcCategories = value; }
   get { return _XtcCategories; }
  }

  #endregion

  #region Constructor

  public XtcCategoryMappingUtil()
  {
   Reset();
  }

  #endregion

  #region Public Methods

  public void SetCategoriesDownloadFinished()
  {
   _XtcCategoriesDownloadFinished = true;
  }

  /// <summary>
  /// Empties the list and both lookups and clears the download flag. It also sets _MaxXtcCategoryID
  /// back to zero.
  /// </summary>
  public void Reset()
  {
   _XtcCategories = new List<XtcCategory>();
   htXtcCategoryByID = new Dictionary<Int32, XtcCategory>();
   htXtcCategoryByNameAndParentID = new Dictionary<string, XtcCategory>();
   _XtcCategoriesDownloadFinished = false;
   _MaxXtcCategoryID = 0;
  }

  public void AddXtcCategories(string x_CategoriesXML)
  {
   XtcCategoryListContainer oContainer = (XtcCategoryListContainer)XmlSerializerHelper.DeserializeXml(typeof(XtcCategoryListContainer), x_CategoriesXML, null);
   List<XtcCategory> categories = oContainer.Categories;
   
   if (categories != null)
   {
    foreach (XtcCategory cat in categories)
    {
     // IDs of zero or below, and IDs already in the lookup, are skipped before AddXtcCategory is
     // called.
     if (cat.ID > 0 && !htXtcCategoryByID.ContainsKey(cat.ID))
     {
      AddXtcCategory(cat);
     }
    }
   }
  }

  private void AddXtcCategory(XtcCategory cat)
  {
   // Out-of-order input is lost here: for IDs arriving as 3, 7, 5, category 5 is dropped because 5
   // is not above 7. This check also keeps the ID lookup's Add below from meeting a duplicate key.
   if (cat.ID <= _MaxXtcCategoryID)
   {
    return;
   }
   else
   {
    _MaxXtcCategoryID = cat.ID;
   }
   
   _XtcCategories.Add(cat);
   htXtcCategoryByID.Add(cat.ID, cat);

   string parentID_string = cat.ParentID.ToString();
   // A null Name throws at this point, after the list and the ID lookup already hold the category.
   string key = cat.Name.ToUpper();
   // Pads the parent ID to six characters: "5" becomes "00000" + "5" = "000005", taken from index
   // 0; "42" becomes "0000042", and Substring(1, 6) gives "000042". IDs of six or more characters
   // are left as they are.
   if (parentID_string.Length <= 5)
    parentID_string = ("00000" + parentID_string).Substring(parentID_string.Length - 1, 6);
   
   key += parentID_string; 

   // Two categories with the same upper-cased name under the same parent share a key, so the later
   // one replaces the earlier in this lookup, while both stay in the list.
   if (htXtcCategoryByNameAndParentID.ContainsKey(key))
   {
    htXtcCategoryByNameAndParentID.Remove(key);
   }
   htXtcCategoryByNameAndParentID.Add(key, cat);
  }

  public int GetXtcCategoryIdFromAuctionStudioSmartCategoryID(int x_SmartCategoryID, int x_MaxCategoryLevels)
  {

   return 0;
  }

  public int GetXtcCategoryIdFromAuctionStudioGroupID(int x_AuctionStudioGroupDBID, int x_MaxCategoryLevels)
  {
  
   return 0;
  }

  public XtcCategory GetXtcCategoryFromName(string x_CategoryName, int x_ParentId, bool x_CreateIfNotExsits)
  {
  return null;
  }
  
  public List<XtcCategory> GetCategoriesForUpload()
  {
   // Builds a new list, so changes to the result do not alter _XtcCategories.
   return _XtcCategories.Where(x => x.IsNew == true).ToList();
  }

  #endregion

  #region Private Methods

  private string GetCategoryUniqueKey(string x_Name, int x_ParentID)
  {
    return string.Empty ;
  }

  #endregion
 }
}
