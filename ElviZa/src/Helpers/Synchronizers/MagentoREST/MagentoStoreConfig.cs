/*
 * Holds per-store settings as five properties, each paired with a private backing field. Every
 * getter returns 0 or null and every setter ignores its value, so the fields keep their defaults.
 */
namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
  public class MagentoStoreConfig
  {
    private int m_StoreID;

    public int StoreID
    {
      // Returns 0 whatever was last assigned to StoreID.
      get
      {
        return 0;
      }
      set
      {
      }
    }  

    private int m_WebsiteID;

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

    private string m_StoreCode;

    public string StoreCode
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    private string m_Locale;

    public string Locale
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    private string m_WeightUnit;

    public string WeightUnit
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
  }
}
