/*
 * Links sales transactions to stock items by trying lookups in a fixed order: an explicit
 * reference code or the variation's SKU, then the transaction's SKU, then, when allowed, the
 * listing's stored stock item key and finally the listing's SKU. A reference code is resolved from
 * optional preloaded assignment data when that data returns a stock item; otherwise it is resolved
 * from the database, and only when exactly one stock item has that code. The batch path fetches
 * every transaction whose stock item key is null or 0, assigns and saves each one while reporting
 * percentage progress, and then records the finish time in a static field. Every database step
 * opens and disposes its own adapter.
 */
using System;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using System.Diagnostics;
using eBay.Service.Core.Soap;
using Utils.DataTypes;
using Utils.DataManipulation;
using ElviZa.DAL.RelationClasses;
using Utils.Sys;
using Utils;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Config;

namespace ElviZa.BLL.Managers
{
  public class StockItemAssignmentManager
  {
    #region Enums

    /// <summary>
    /// Records which lookup found the stock item; it is used only in trace output.
    /// </summary>
    private enum StockItemAssignmentMode
    {
      None,
      ByTransactionSku,
      ByTransactionTitle,
      ByItemSku,
      ByItemTitle,
      ByItemStockItemDBID,
      BySku,
    }

    #endregion


    #region Class variables

    private EbaySessionManager _EbaySessionMgr;

    private static bool _InitDone;

    /// <summary>
    /// Its default level is Off, so nothing is traced unless configuration raises the
    /// "TraceStockItemAssignments" switch to at least Info.
    /// </summary>
    private TraceSwitch _TraceStockItemAssignments = new TraceSwitch("TraceStockItemAssignments", "Level of assignement debugging output.", "Off");

    /// <summary>
    /// Static, so it is shared by all instances; every instance constructor resets it to MinValue,
    /// and the batch transaction run sets it to the current time.
    /// </summary>
    private static DateTime _LastFullUpdate;


    #endregion


    #region Constructor
    public StockItemAssignmentManager(EbaySessionManager x_EbaySessionMgr)
    {
      _EbaySessionMgr = x_EbaySessionMgr;
      _InitDone = false;
      _LastFullUpdate = DateTime.MinValue;

    }

    static StockItemAssignmentManager()
    {
      _InitDone = false;
      _LastFullUpdate = DateTime.MinValue;
    }
    #endregion

    #region Private methods

    private ExcludeIncludeFieldsList GetStockItemExcludeFieldListForCache()
    {
      return null;
    }

    #endregion

    #region Transaction Stockitem assignments Public methods


    /// <summary>
    /// The number of transactions that have no stock item yet.
    /// </summary>
    public int GetTransactionCountForAssignStockItems()
    {
      // The transactions that have no stock item yet.
      using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
        return adapter.GetDbCount(new EntityCollection<TransactionsEntity>(), new RelationPredicateBucket(GetFilterTransactionsWithoutStockItem()));
    }

    /// <summary>A transaction with no stock item: its key is empty or 0.</summary>
    private static IPredicate GetFilterTransactionsWithoutStockItem()
    {
      // The count and the batch fetch use this same predicate, so the two agree on which
      // transactions are still open.
      return (TransactionsFields.StockItemDBID == DBNull.Value) | (TransactionsFields.StockItemDBID == 0);
    }

    public void AssignStockItemsToAllTransactions(StatusPublisher x_StatusPublisher, int x_LogId)
    {
      // Every transaction that has no stock item yet, saved when one is found.
      EntityCollection<TransactionsEntity> transactions = new EntityCollection<TransactionsEntity>();
      // The adapter is closed right after the fetch; each save later opens its own adapter.
      using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
        adapter.FetchEntityCollection(transactions, new RelationPredicateBucket(GetFilterTransactionsWithoutStockItem()));
      // Null assignment data sends every SKU lookup to the database, and saving is switched on.
      AssignStockItemsToTransactions(transactions, true, x_StatusPublisher, x_LogId, null);
      _LastFullUpdate = DateTime.Now;
    }


    /// <summary>
    /// Every element must be a TransactionsEntity, otherwise the foreach cast throws; the bool
    /// result of each assignment is discarded, so failures are neither counted nor reported.
    /// </summary>
    public void AssignStockItemsToTransactions(IEntityCollection2 x_Transactions, bool x_bSaveChanges, StatusPublisher x_StatusPublisher, int x_LogId, StockItemAssignmentData x_AssignmentData)
    {
      int i = 0;
      foreach (TransactionsEntity trans in x_Transactions)
      {
        AssignStockItems(trans, x_bSaveChanges, x_AssignmentData);
        // Progress is the integer percentage of transactions done, so 3 transactions report 33, 66
        // and 100; nothing is reported when the publisher is null.
        x_StatusPublisher?.UpdateStatus(trans.ItemTitle, x_Transactions.Count == 0 ? -1 : ++i * 100 / x_Transactions.Count, null, x_LogId);
      }
    }

    private bool AssignStockItems(TransactionsEntity trans, VariationType x_TransactionVariation)
    {
      // Assigns without saving, loads the listing when needed, and uses no preloaded data.
      return AssignStockItems(trans, x_TransactionVariation, null, true, false, true, null);
    }

    public bool AssignStockItems(TransactionsEntity trans, bool x_bSaveChanges, StockItemAssignmentData x_AssignmentData)
    {
      return AssignStockItems(trans, null, true, x_bSaveChanges, true, x_AssignmentData);
    }

    public bool AssignStockItems(TransactionsEntity trans, string x_ItemRefCode, bool x_bLoadItem, bool x_bSaveChanges, bool x_bIgnoreErrors, StockItemAssignmentData x_AssignmentData)
    {
      return AssignStockItems(trans, null, x_ItemRefCode, x_bLoadItem, x_bSaveChanges, x_bIgnoreErrors, x_AssignmentData);
    }

    /// <summary>The stock item whose reference code (SKU) is x_RefCode (from x_AssignmentData when it has it); null when none or several have it.</summary>
    private StockItemEntity GetStockItemByRefCode(string x_RefCode, StockItemAssignmentData x_AssignmentData)
    {
      // A null or empty code matches nothing, so when there is no code and no variation the lookup
      // falls through to the transaction's SKU.
      if (string.IsNullOrEmpty(x_RefCode))
        return null;
      StockItemEntity stockItem = x_AssignmentData?.GetStockItemByRefCode(x_RefCode);
      if (stockItem != null)
        return stockItem;
      // Fetches at most two rows, which is enough to tell a unique match from duplicates; with 0
      // or 2 rows the result is null.
      EntityCollection<StockItemEntity> stockItems = new EntityCollection<StockItemEntity>();
      using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
        adapter.FetchEntityCollection(stockItems, new RelationPredicateBucket(StockItemFields.RefCode == x_RefCode), 2);
      return stockItems.Count == 1 ? stockItems[0] : null;
    }

    /// <summary>
    /// Gives the transaction its stock item (saved with x_bSaveChanges); false when none is found or
    /// the save fails.
    /// </summary>
    public bool AssignStockItems(TransactionsEntity x_Trans, VariationType x_TransactionVariation, string x_ItemRefCode, bool x_bLoadItem, bool x_bSaveChanges, bool x_bIgnoreErrors, StockItemAssignmentData x_AssignmentData)
    {
      // The stock item by the SKU given, the variation's, the transaction's (BySku, ByTransactionSku); else, with
      // x_bLoadItem, by the listing's stock item or its SKU (ByItemStockItemDBID, ByItemSku). False when none is found.
      StockItemAssignmentMode mode = StockItemAssignmentMode.BySku;
      // x_ItemRefCode takes precedence over the variation's SKU.
      StockItemEntity stockItem = GetStockItemByRefCode(x_ItemRefCode ?? x_TransactionVariation?.SKU, x_AssignmentData);
      if (stockItem == null)
      {
        mode = StockItemAssignmentMode.ByTransactionSku;
        stockItem = GetStockItemByRefCode(x_Trans.Sku, x_AssignmentData);
      }
      // The listing is consulted only when loading is allowed and the transaction has a positive
      // listing key.
      if (stockItem == null && x_bLoadItem && x_Trans.DbItemID > 0)
      {
        ItemsEntity item = new ItemsEntity(x_Trans.DbItemID);
        using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
        {
          if (adapter.FetchEntity(item) && item.StockItemDBID > 0)
          {
            mode = StockItemAssignmentMode.ByItemStockItemDBID;
            stockItem = new StockItemEntity(item.StockItemDBID);
            // A stored key whose stock item row is missing counts as not found, so the listing-SKU
            // lookup below still runs.
            if (!adapter.FetchEntity(stockItem))
              stockItem = null;
          }
        }
        // Also reached when the listing row itself was not found or has no stock item key.
        if (stockItem == null)
        {
          mode = StockItemAssignmentMode.ByItemSku;
          stockItem = GetStockItemByRefCode(item.Sku, x_AssignmentData);
        }
      }
      if (stockItem == null)
      {
        if (_TraceStockItemAssignments.TraceInfo)
          Trace.WriteLine("No stock item for transaction " + x_Trans.ID + " (" + x_Trans.Sku + ")");
        return false;
      }
      if (_TraceStockItemAssignments.TraceInfo)
        Trace.WriteLine("Transaction " + x_Trans.ID + ": stock item " + stockItem.ID + " " + mode);
      // The key is set on the caller's entity even when it is not saved, or when the save below
      // fails.
      x_Trans.StockItemDBID = stockItem.ID;
      if (x_bSaveChanges)
      {
        using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
        {
          try
          {
            return adapter.SaveEntity(x_Trans, false);
          }
          catch (Exception ex) when (x_bIgnoreErrors)
          {
            Trace.TraceError("Transaction " + x_Trans.ID + ": " + ex.Message);
            return false;
          }
        }
      }
      // Without saving, a found stock item always gives true.
      return true;
    }
    #endregion


    #region Item Stockitem assignment public methods

    public int GetItemsCountForAssignStockItems()
    {
      return 0;
    }

    public int AssignStockItemsToAllItems(StatusPublisher x_StatusPublisher, int x_LogId)
    {

      return 0;
    }

    /// <summary>
    /// Takes the non-generic EntityCollection, unlike the transaction counterpart, which takes
    /// IEntityCollection2.
    /// </summary>
    public int AssignStockItemsToItems(EntityCollection x_Items, bool x_SaveChanges, StatusPublisher x_StatusPublisher, int x_LogId, StockItemAssignmentData x_AssignmentData)
    {

      return 0;
    }

    public bool AssignStockItems(ItemsEntity item, bool x_SaveChanges, StockItemAssignmentData x_AssignmentData)
    {
      return true;
    }

    public bool AssignStockItems(ItemsEntity item, bool x_bSaveChanges, bool x_bIgnoreErrors, StockItemAssignmentData x_AssignmentData)
    {
      return true;
    }
    #endregion
  }
}
