using System.Collections.Generic;
using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
using Utils.DataManipulation;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;
using Utils;


namespace ElviZa.BLL.Managers
{
  /// <summary>
  /// Business-layer access to the links between stock items and listings on external shops, keyed
  /// by connector ID.
  /// </summary>
  public class ShopConnectorManager
  {
    #region Class variables

    private EbaySessionManager _EbaySessionMgr;

    #endregion


    #region Constructor
    /// <summary>
    /// The session manager is stored as given; null is not rejected here.
    /// </summary>
    public ShopConnectorManager(EbaySessionManager x_EbaySessionMgr)
    {
      _EbaySessionMgr = x_EbaySessionMgr;
    }
    #endregion


    #region ShopConnector mappings
    /// <summary>
    /// Loads the <see cref="ShopConnectorStockItemMappingsEntity">ShopConnector item mappings</see > for a certain Stock Item.
    /// </summary>
    /// <param name="x_StockItemDBID">DBID of the stock item to load ShopConnector mappings for</param>
    /// <returns></returns>
    public EntityCollection<ShopConnectorStockItemMappingsEntity> LoadShopConnectorMappingsForStockItem(int x_StockItemDBID)
    {
      // Returns null rather than an empty collection, so callers must check for null before
      // iterating.
      return null;
    }

    /// <summary>
    /// Loads the ShopConnector StockItem mappings for stock items.
    /// </summary>
    /// <param name="x_StockItemDBIDs">List of stock item DBIDs to load ShopConnector mappings for</param>
    /// <param name="x_ConnectorID">ID of the ShopConnector the stock item mappings are for</param>
    /// <returns></returns>
    public EntityCollection<ShopConnectorStockItemMappingsEntity> LoadShopConnectorMappings(List<int> x_StockItemDBIDs, int x_ConnectorID)
    {
      // Returns null for any input, including an empty list of stock item DBIDs.
      return null;
    }

    /// <summary>
    /// Loads the ShopConnector StockItem mappings for stock items.
    /// </summary>
    /// <param name="x_StockItemDBIDs">List of stock item DBIDs to load ShopConnector mappings for</param>
    /// <param name="x_ConnectorID">ID of the ShopConnector the stock item mappings are for</param>
    /// <param name="x_EnvIdForNewMapping">Id of the Shopine env the stock item mapping will be for if it needs to be created</param>
    /// <param name="x_CreateIfNotExists">If true, a stock item mapping will be created if not existant</param>
    /// <returns></returns>
    public EntityCollection<ShopConnectorStockItemMappingsEntity> LoadShopConnectorMappings(List<int> x_StockItemDBIDs, int x_ConnectorID, int x_EnvIdForNewMapping, bool x_CreateIfNotExists)
    {
      // Even with x_CreateIfNotExists true, no mapping is created and null is returned.
      return null;
    }

    /// <summary>
    /// Loads the ShopConnector StockItem mappings for items with a reference to a non-existing stock item
    /// </summary>
    /// <param name="x_ConnectorID"></param>
    /// <returns></returns>
    public EntityCollection<ShopConnectorStockItemMappingsEntity> LoadActiveMappingsWithInactiveStockItems(int x_ConnectorID)
    {
      // Returns null, so callers cannot tell "no such mappings" from "not loaded".
      return null;
    }

    /// <summary>
    /// Loads the ShopConnector StockItem mappings for certain external ShopConnector item IDs (Ebay Item ID, Amazon Listing ID, etc.)
    /// </summary>
    /// <param name="x_ExtermalItemIDs">The external item IDs to load</param>
    /// <param name="x_ConnectorID">The ID of the item the mapping is fore</param>
    /// <returns></returns>
    public EntityCollection<ShopConnectorStockItemMappingsEntity> LoadShopConnectorMappingsByExternalItemIDs(List<string> x_ExtermalItemIDs, int x_ConnectorID)
    {
      // Returns null whatever external IDs are passed.
      return null;
    }

    /// <summary>
    /// Deletes stock item mappings for items which are not active 
    /// with specific external ShopConnector ItemIDs in <paramref name="x_ExternalItemIDs"/>
    /// </summary>
    /// <param name="x_ConnectorID"></param>
    /// <param name="x_ExternalItemIDs"></param>
    public int DeleteInactiveMappings(int x_ConnectorID, List<string> x_ExternalItemIDs)
    {
      // Always reports zero deleted mappings.
      return 0;
    }

    /// <summary>
    /// Deletes stock item mappings for items which are not active 
    /// with specific external ShopConnector ItemIDs in <paramref name="x_ExternalItemIDs"/>
    /// </summary>
    /// <param name="x_ConnectorID"></param>
    /// <param name="x_ExternalItemIDs"></param>
    /// <param name="x_Adapter"></param>
    public int DeleteInactiveMappings(int x_ConnectorID, List<string> x_ExternalItemIDs, DataAccessAdapterBase x_Adapter)
    {
      // The adapter is not used; the result is always zero, so callers relying on it inside a
      // shared transaction see no change.
      return 0;
    }


    /// <summary>
    /// Deletes the ShopConnector mappings for a certain channel (<see cref="ShopConnectorBase.ConnectorID"/>)
    /// </summary>
    /// <param name="x_ConnectorID">ID of the ShopConnector</param>
    public void DeleteShopConnectorMappings(int x_ConnectorID)
    {
    }


    /// <summary>
    /// Recalculates the DBIndices for the ShopConnector mapping tables. 
    /// This prevents mapping errors since inherited ranges do not "inherit" properly.
    /// </summary>
    /// <param name="x_Sph">The helper for the status publishing.</param>
    public void RecalcDbIndicesForShopConnectorMappingTables(StatusPublisherHelper x_Sph)
    {

    }
    #endregion
  }
}
