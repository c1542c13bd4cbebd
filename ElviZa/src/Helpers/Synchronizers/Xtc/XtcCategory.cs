/*
 * Plain data object for one category: its ID, its parent's ID, its name and an IsNew flag that
 * starts true. XtcCategoryMappingUtil indexes these objects and returns the ones still flagged new
 * for upload.
 */
using System.Web;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
 public class XtcCategory
 {
  #region Private Members

  private int _ID;
  private int _ParentID;
  private string _Name;
  private bool _IsNew = true;

  #endregion

  #region Public Properties

  public int ID
  {
    get
    {
      return _ID;
    }
    set
    {
      _ID = value;
    }
  }
  public int ParentID
  {
    get
    {
      return _ParentID;
    }
    set
    {
      _ParentID = value;
    }
  }
  public string Name   
  {
    get
    {
      return _Name;
    }
    set
    {
      _Name = value;
    }
  }
  public bool IsNew
  {
    get
    {
      return _IsNew;
    }
    set
    {
      _IsNew = value;
    }
  }

  #endregion

 }
}
