/*
 * Models a store view by name, id and parent group id. Its getters return null or 0 and its
 * setters store nothing.
 */
namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
  public class MagentoStoreView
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
    int m_StoreGroupID;

    public int StoreGroupID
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
