/*
 * Models a store group by name and by ids for its default view, root category and website. The
 * getters return null or 0 and the setters keep nothing.
 */
namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
  public class MagentoStoreGroup
  {
    string m_Name;

    public string Name
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    int m_ID;

    public int ID
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }
    int m_DefaultStoreViewID;

    public int DefaultStoreViewID
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }
    int m_RootCategoryID;

    public int RootCategoryID
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    int m_WebSiteID;

    /// <summary>
    /// Returns 0 regardless of m_WebSiteID; note the capital S, unlike WebsiteID in the sibling
    /// classes.
    /// </summary>
    public int WebSiteID
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }
  }
}
