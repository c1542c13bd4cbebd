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

namespace ElviZa.BLL.Managers
{
  /// <summary>
  /// Assigns stock items to transactions and listings by the strategies in StockItemAssignmentMode.
  /// </summary>
  public class StockItemAssignmentManager
  {
    #region Enums

    /// <summary>
    /// None is the default (0), meaning no assignment strategy was chosen.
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

    /// <summary>
    /// Static, so init state is shared by all instances.
    /// </summary>
    private static bool _InitDone;

    /// <summary>
    /// Tracing is off unless the "TraceStockItemAssignments" switch is set in the application
    /// configuration.
    /// </summary>
    private TraceSwitch _TraceStockItemAssignments = new TraceSwitch("TraceStockItemAssignments", "Level of assignement debugging output.", "Off");

    private static DateTime _LastFullUpdate;


    #endregion


    #region Constructor
    /// <summary>
    /// Each new instance resets the shared init flag and last full update time, so earlier
    /// instances also lose that state.
    /// </summary>
    public StockItemAssignmentManager(EbaySessionManager x_EbaySessionMgr)
    {
      _EbaySessionMgr = x_EbaySessionMgr;
      _InitDone = false;
      _LastFullUpdate = DateTime.MinValue;

    }

    /// <summary>
    /// Sets the same defaults before any instance exists; DateTime.MinValue marks that no full
    /// update has happened.
    /// </summary>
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
    /// Always reports zero transactions to process.
    /// </summary>
    public int GetTransactionCountForAssignStockItems()
    {
      return 0;
    }

    public void AssignStockItemsToAllTransactions(StatusPublisher x_StatusPublisher, int x_LogId)
    {
    }


    public void AssignStockItemsToTransactions(IEntityCollection2 x_Transactions, bool x_bSaveChanges, StatusPublisher x_StatusPublisher, int x_LogId, StockItemAssignmentData x_AssignmentData)
    {
    }

    private bool AssignStockItems(TransactionsEntity trans, VariationType x_TransactionVariation)
    {
      return true;
    }

    public bool AssignStockItems(TransactionsEntity trans, bool x_bSaveChanges, StockItemAssignmentData x_AssignmentData)
    {
      return true;
    }

    public bool AssignStockItems(TransactionsEntity trans, string x_ItemRefCode, bool x_bLoadItem, bool x_bSaveChanges, bool x_bIgnoreErrors, StockItemAssignmentData x_AssignmentData)
    {
      return true;
    }

    /// <summary>
    /// Returns true without assigning anything, so every overload reports success even with null
    /// input.
    /// </summary>
    public bool AssignStockItems(TransactionsEntity x_Trans, VariationType x_TransactionVariation, string x_ItemRefCode, bool x_bLoadItem, bool x_bSaveChanges, bool x_bIgnoreErrors, StockItemAssignmentData x_AssignmentData)
    {
      return true;
    }
    #endregion


    #region Item Stockitem assignment public methods

    public int GetItemsCountForAssignStockItems()
    {
      return 0;
    }

    /// <summary>
    /// Always reports zero items assigned.
    /// </summary>
    public int AssignStockItemsToAllItems(StatusPublisher x_StatusPublisher, int x_LogId)
    {

      return 0;
    }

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
