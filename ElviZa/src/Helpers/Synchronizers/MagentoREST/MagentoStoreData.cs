/*
 * Describes a store view together with its website and root category ids, and all four properties
 * return 0 or null. The two-argument constructor copies nothing from the view or group it
 * receives.
 */
namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
  public class MagentoStoreData
  {
    string m_StoreViewName;
    int m_StoreViewID;
    int m_WebsiteID;
    int m_RootCategoryExternalID;

    public string StoreViewName
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    public int StoreViewID
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }
    public int WebsiteID
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }
    public int RootCategoryExternalID
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    public MagentoStoreData()
    {
    }

    /// <summary>
    /// Neither argument is read, so passing null does not throw here.
    /// </summary>
    public MagentoStoreData(MagentoStoreView x_StoreView, MagentoStoreGroup x_StoreGroup)
    {                                      
    }
  }
}
