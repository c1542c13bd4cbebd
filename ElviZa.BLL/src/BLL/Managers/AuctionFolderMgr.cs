/*
 * Turns a folder selection in DbLoadOptions, a first-level folder type plus a second-level
 * AuctionFolders value, into database queries for counts, paged rows and column schemas.
 * GetCountForFolder, GetSchemaForFolder and GetRowsForFolder branch on FolderLevel1 and, for other
 * types, on FolderLevel2. They then build a RelationPredicateBucket with one of the filter helpers
 * and pass it to a dynamic list method that fetches all fields of one entity into a DataTable
 * through the session manager's adapter. Order tables that hold Amazon items pass through
 * RemoveAmazonPIIFromOrdersTable, which overwrites buyer and shipping columns. Public entry points
 * log exceptions and return 0, an empty table or an empty list; only GetCountForFolder can be told
 * to rethrow.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils;
using Utils.DataManipulation;
using Utils.Sys;
using ElviZa.Config;
using ElviZa.BLL.Misc;
using Convert = System.Convert;

namespace ElviZa.BLL.Managers
{
  public partial class AuctionFolderMgr
  {
    #region AuctionFolderMgr Data

    /// <summary>
    /// Supplies the database adapter and the active marketplaces that the queries and filters use.
    /// </summary>
    EbaySessionManager _EbaySessionMgr;

    private PaymentManager _PaymentMgr;
    /// <summary>
    /// When true, the non-Amazon branch of GetFilterForApOrderTypedView also requires Approved; the
    /// Amazon folder branches ignore it.
    /// </summary>
    bool _bOrdersMustBeApproved = false;

    #endregion

    #region AuctionFolderMgr Functions

    public AuctionFolderMgr(EbaySessionManager x_EbaySessionMgr, DataAccessAdapterBase x_Adapter)
    {
      _EbaySessionMgr = x_EbaySessionMgr;

      _PaymentMgr = new PaymentManager(x_EbaySessionMgr);
    }

    public int GetCountForFolder(AuctionFolders x_Folder)
    {
      // Apart from the folder, the options keep their defaults, and failures are never rethrown,
      // so an error yields 0.
      return GetCountForFolder(new DbLoadOptions() { AuctionFolder = x_Folder });
    }

    public int GetCountForFolder(DbLoadOptions x_Options, bool x_ThrowException = false)
    {
      try
      {
        int iCount = 0;
        // Folder types without a case, and FolderLevel2 values other than the message and feedback
        // folders, leave the count at 0 rather than counting orders as GetSchemaForFolder's
        // default does.
        switch (x_Options.FolderLevel1)
        {
          case FolderTypes.Orders:
            // C_INT_NULL makes GetFilterForApOrderTypedView skip the State predicate, so orders in
            // every state are counted.
            iCount = GetOrdersCount(x_Options.FolderLevel2, DBConstants.C_INT_NULL);
            break;
          case FolderTypes.EbayUsers:
          case FolderTypes.AmazonUsers:
            iCount = GetEbayUsersCount(x_Options);
            break;
          case FolderTypes.Commodities:
            // The stock item filter is empty for the Home_ folders and for unlisted folders, so
            // those count without any restriction.
            iCount = (int)(LLBLGenProUtils.GetEntitiesCountFromFolder(_EbaySessionMgr.DBConnector.Adapter, GetStockItemEntityFilter(x_Options, DBConstants.C_INT_NULL)));
            break;
          case FolderTypes.MemberMessages:
            iCount = GetMemberMessagesCount(x_Options);
            break;
          default:
            switch (x_Options.FolderLevel2)
            {
              case AuctionFolders.SaleMsgSent:
              case AuctionFolders.SaleMsgReceived:
                iCount = GetMemberMessagesCount(x_Options);
                break;
              case AuctionFolders.Feedback:
                iCount = GetFeedbacksCount(x_Options.FolderLevel2);
                break;
            }
            break;
        }
        return iCount;
      }
      catch (Exception exc)
      {
        LogUtils.LogUnhandledException(exc);
        // After logging, the bare throw rethrows the original exception with its stack trace.
        if (x_ThrowException)
          throw;
      }
      return 0;
    }

    public DataTable GetSchemaForFolder(DbLoadOptions x_Options)
    {
      try
      {
        // Routes like GetRowsForFolder, but with no sort and the paging arguments 0 and 1; its
        // default case falls back to the orders list where the count returns 0.
        switch (x_Options.FolderLevel1)
        {
          case FolderTypes.Orders:
            return GetOrdersDynamicList(GetFilterForApOrderTypedView(x_Options.FolderLevel2, DBConstants.C_INT_NULL), null, 0, 1);
          case FolderTypes.EbayUsers:
          case FolderTypes.AmazonUsers:
            {
              switch (x_Options.FolderLevel2)
              {
                case AuctionFolders.Customer:
                case AuctionFolders.Amazon_Customer:
                  return GetContactsDynamicList(GetFilterForEBayUserEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL), null, 0, 1);
                default:
                  return GetContactsDynamicList(GetFilterForEBayUserEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL), null, 0, 1);
              }
            }
          case FolderTypes.Commodities:
            {
              switch (x_Options.FolderLevel2)
              {
                case AuctionFolders.StockItem:
                case AuctionFolders.StockItem_Archived:
                case AuctionFolders.Sold_Stock:
                case AuctionFolders.Home_Electronics:
                case AuctionFolders.Home_Office:
                case AuctionFolders.Home_PCandCo:
                case AuctionFolders.Home_SmartHome:
                case AuctionFolders.Trading_Items:
                  return GetStockItemsDynamicList(GetStockItemEntityFilter(x_Options, DBConstants.C_INT_NULL), null, 0, 1);
                default:
                  return GetStockItemsDynamicList(GetStockItemEntityFilter(x_Options, DBConstants.C_INT_NULL), null, 0, 1);
              }

            }
          case FolderTypes.MemberMessages:
            return GetMemberMessageDynamicList(GetFilterForMemberMessageEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL), null, 0, 1);
          default:
            {
              switch (x_Options.FolderLevel2)
              {
                case AuctionFolders.SaleMsgSent:
                case AuctionFolders.SaleMsgReceived:
                  return GetMemberMessageDynamicList(GetFilterForMemberMessageEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL), null, 0, 1);
                case AuctionFolders.Feedback:
                  // Feedback uses the member message list with the member message folder filter,
                  // which for Feedback restricts to that folder.
                  return GetMemberMessageDynamicList(GetFilterForMemberMessageEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL), null, 0, 1);
                default:
                  return GetOrdersDynamicList(GetFilterForApOrderTypedView(x_Options.FolderLevel2, DBConstants.C_INT_NULL), null, 0, 1);
              }
            }
        }
      }
      catch (Exception exc)
      {
        LogUtils.LogUnhandledException(exc);
      }
      // Failures are logged and yield an empty table with no columns.
      return new DataTable();
    }

    public DataTable GetRowsForFolder(DbLoadOptions x_Options, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      try
      {
        // x_PageNumber and x_PageSize are passed unchanged to the adapter's paged FetchTypedList.
        switch (x_Options.FolderLevel1)
        {
          case FolderTypes.Orders:
            // GetOrdersView returns null when the order filter has no predicate or the
            // presentation is neither Details nor Typed, so this method can return null.
            return GetOrdersView(x_Options, DBConstants.C_INT_NULL, x_SortClauses, x_PageNumber, x_PageSize); 
          case FolderTypes.EbayUsers:
          case FolderTypes.AmazonUsers:
            return GetEbayUsersView(x_Options, x_SortClauses, x_PageNumber, x_PageSize);
          case FolderTypes.Commodities:
            return GetStockItems(x_Options, x_SortClauses, x_PageNumber, x_PageSize);
          case FolderTypes.MemberMessages:
            return GetMemberMessages(x_Options, x_SortClauses, x_PageNumber, x_PageSize);
          default:
            switch (x_Options.FolderLevel2)
            {
              case AuctionFolders.SaleMsgSent:
              case AuctionFolders.SaleMsgReceived:
                return GetMemberMessages(x_Options, x_SortClauses, x_PageNumber, x_PageSize);
              case AuctionFolders.Feedback:
                return GetFeedbacks(x_Options.FolderLevel2, x_SortClauses, x_PageNumber, x_PageSize);
            }
            // Unmatched FolderLevel2 values leave the switch and end with an empty table.
            break;
        }
      }
      catch (Exception exc)
      {
        LogUtils.LogUnhandledException(exc);
      }
      return new DataTable();
    }

    public List<int> GetAllIdsFromFolderAsync(AuctionFolders x_Folder)
    {
      // Runs synchronously and returns exactly what GetAllIdsFromFolder returns.
      return GetAllIdsFromFolder(x_Folder);
    }

    public List<int> GetAllIdsFromFolder(AuctionFolders x_Folder)
    {
      try
      {
        // Fetches only the ApAppId column of orders matching the folder filter, with no limit (0),
        // highest first, and without duplicates because allowDuplicates is false.
        ResultsetFields i_Fields = new ResultsetFields(1);
        i_Fields.DefineField(ApOrdersFields.ApAppId, 0);
        DataTable i_Table = new DataTable();
        _EbaySessionMgr.DBConnector.Adapter.FetchTypedList(i_Fields, i_Table, GetFilterForApOrderTypedView(x_Folder, DBConstants.C_INT_NULL), 0,
          new SortExpression(ApOrdersFields.ApAppId | SortOperator.Descending), false);
        List<int> i_Ids = new List<int>();
        foreach (DataRow i_Row in i_Table.Rows)
          i_Ids.Add(Convert.ToInt32(i_Row[0]));
        return i_Ids;
      }
      catch (Exception exc)
      {
        LogUtils.LogUnhandledException(exc);
      }
      return new List<int>();
    }

    private bool IsFilterEmpty(RelationPredicateBucket x_Filter)
    {
      // A bucket whose predicate expression has no elements counts as empty, just like null.
      return ((x_Filter == null) || (x_Filter.PredicateExpression.Count == 0));
    }

    DataTable GetOrders(DbLoadOptions x_Options, int x_State, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      DataTable i_Table = null;
      if (x_Options == null)
        return null;

      RelationPredicateBucket i_Filter = GetFilterForOrderEntities(x_Options, x_State);
      // An empty filter returns null instead of running an unfiltered query over every order.
      if (IsFilterEmpty(i_Filter))
        return null;
      // Both presentations fetch the same dynamic list; any other presentation leaves the table
      // null.
      switch (x_Options.Presentation)
      {
        case PresentationAs.Details:
          i_Table = GetOrdersDynamicList(i_Filter, x_SortClauses, x_PageNumber, x_PageSize);
          break;
        case PresentationAs.Typed:
          i_Table = GetOrdersDynamicList(i_Filter, x_SortClauses, x_PageNumber, x_PageSize);
          break;
      }
      // Masks personal buyer data when the options point at an Amazon folder; GetOrdersDynamicList
      // masks already when the fetched rows are Amazon items.
      if (AmazonUtils.IsAmazonItem(x_Options))
        RemoveAmazonPIIFromOrdersTable(i_Table);

      return i_Table;
    }

    DataTable GetOrdersView(DbLoadOptions x_Options, int x_State, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      if (x_Options == null)
        return null;

      // Details and Typed both go to GetOrders; any other presentation yields null.
      switch (x_Options.Presentation)
      {
        case PresentationAs.Details:
          return GetOrders(x_Options, x_State, x_SortClauses, x_PageNumber, x_PageSize);
        case PresentationAs.Typed:
          return GetOrders(x_Options, x_State, x_SortClauses, x_PageNumber, x_PageSize);
      }
      return null;
    }

    public int GetOrdersCount(AuctionFolders x_AuctionFolder, int x_State)
    {
      // x_State is applied only to folders handled by the non-Amazon branch of
      // GetFilterForApOrderTypedView; C_INT_NULL counts every state.
      return (int)(LLBLGenProUtils.GetEntitiesCountFromFolder(_EbaySessionMgr.DBConnector.Adapter, GetFilterForApOrderTypedView(x_AuctionFolder, x_State)));
    }

    DataTable GetSales(DbLoadOptions x_Options, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      // Sales reuse the order filter with no state restriction.
      return GetOrdersDynamicList(GetFilterForApOrderTypedView(x_Options.FolderLevel2, DBConstants.C_INT_NULL), x_SortClauses, x_PageNumber, x_PageSize);
    }

    int GetSalesCount(AuctionFolders x_AuctionFolder)
    {
      return (int)(LLBLGenProUtils.GetEntitiesCountFromFolder(_EbaySessionMgr.DBConnector.Adapter, GetFilterForApOrderTypedView(x_AuctionFolder, DBConstants.C_INT_NULL)));
    }

    private DataTable GetEbayUsers(DbLoadOptions x_Options, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      return GetContactsDynamicList(GetFilterForEBayUserEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL), x_SortClauses, x_PageNumber, x_PageSize);
    }

    private DataTable GetEbayUsersView(DbLoadOptions x_Options, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      // Customer folders query directly; other contact folders go through GetEbayUsers, which
      // builds the same filter.
      switch (x_Options.FolderLevel2)
      {
        case AuctionFolders.Customer:
        case AuctionFolders.Amazon_Customer:
          return GetContactsDynamicList(GetFilterForEBayUserEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL), x_SortClauses, x_PageNumber, x_PageSize);
        default:
          return GetEbayUsers(x_Options, x_SortClauses, x_PageNumber, x_PageSize);
      };
    }

    private int GetEbayUsersCount(DbLoadOptions x_Options)
    {
      return (int)(LLBLGenProUtils.GetEntitiesCountFromFolder(_EbaySessionMgr.DBConnector.Adapter, GetFilterForEBayUserEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL)));
    }

    /// <summary>
    /// x_State = (int)AuctionStates...
    /// </summary>
    /// <param name="x_Options"></param>
    /// <param name="x_State"></param>
    /// <returns></returns>
    private int GetItemsCount(DbLoadOptions x_Options, int x_State)
    {
      // GetItemsFilter returns null unless Presentation is Details, and that null is passed to the
      // count unchanged.
      return (int)(LLBLGenProUtils.GetEntitiesCountFromFolder(_EbaySessionMgr.DBConnector.Adapter, GetItemsFilter(x_Options, x_State, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL)));
    }

    private DataTable GetItems(DbLoadOptions x_Options, int x_State, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      return GetItemsDynamicList(GetItemsFilter(x_Options, x_State, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL),
        x_SortClauses, x_PageNumber, x_PageSize);
    }

    private int GetFeedbacksCount(AuctionFolders x_FolderId)
    {
      // GetFeedbackFilter returns the Feedback folder filter for any folder value.
      return (int)(LLBLGenProUtils.GetEntitiesCountFromFolder(_EbaySessionMgr.DBConnector.Adapter, GetFeedbackFilter(x_FolderId, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL)));
    }

    private DataTable GetFeedbacks(AuctionFolders x_FolderId, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      return GetMemberMessageDynamicList(GetFeedbackFilter(x_FolderId, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL),
        x_SortClauses, x_PageNumber, x_PageSize);
    }

    private int GetMemberMessagesCount(DbLoadOptions x_Options)
    {
      return (int)(LLBLGenProUtils.GetEntitiesCountFromFolder(_EbaySessionMgr.DBConnector.Adapter, GetFilterForMemberMessageEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL)));
    }

    private DataTable GetMemberMessages(DbLoadOptions x_Options, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      return GetMemberMessageDynamicList(GetFilterForMemberMessageEntities(x_Options, DBConstants.C_INT_NULL, DBConstants.C_INT_NULL),
        x_SortClauses, x_PageNumber, x_PageSize);
    }

    private DataTable GetStockItems(DbLoadOptions x_Options, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      switch (x_Options.FolderLevel2)
      {
        case AuctionFolders.StockItem:
        case AuctionFolders.StockItem_Archived:
        case AuctionFolders.Sold_Stock:
        case AuctionFolders.Home_Electronics:
        case AuctionFolders.Home_Office:
        case AuctionFolders.Home_PCandCo:
        case AuctionFolders.Home_SmartHome:
        case AuctionFolders.Trading_Items:
          return GetStockItemsDynamicList(GetStockItemEntityFilter(x_Options, DBConstants.C_INT_NULL),
            x_SortClauses, x_PageNumber, x_PageSize);
        default:
          return GetStockItemsDynamicList(GetStockItemEntityFilter(x_Options, DBConstants.C_INT_NULL),
            x_SortClauses, x_PageNumber, x_PageSize);
      }
    }

    private RelationPredicateBucket GetFilterForApOrderTypedView(AuctionFolders x_AuctionFolder, int x_State)
    {
      // Amazon folders are selected by order State alone, so x_State and OrdersMustBeApproved
      // apply only to other folders; for example Sell_Unpayed_Amazon and Sold_Amazon_Orders
      // produce the same filter.
      switch (x_AuctionFolder)
      {
        case AuctionFolders.Sell_Unpayed_Amazon:
        case AuctionFolders.Sold_Amazon_Orders:
          return new RelationPredicateBucket(new PredicateExpression(ApOrdersFields.State == AmazonStates.Amazon_Unpaid));
        case AuctionFolders.Buy_NotPayed_Amazon:
        case AuctionFolders.Bought_Amazon_Orders:
          return new RelationPredicateBucket(new PredicateExpression(ApOrdersFields.State == AmazonStates.Amazon_Unfilled));
        case AuctionFolders.Sell_Payed_Amazon:
          return new RelationPredicateBucket(new PredicateExpression(ApOrdersFields.State == AmazonStates.Amazon_Paid));
        case AuctionFolders.Sell_Shipped_Amazon:
          return new RelationPredicateBucket(new PredicateExpression(ApOrdersFields.State == AmazonStates.Amazon_Shipped));
        case AuctionFolders.Buy_PayedWaitFilter_Amazon:
          // Paid or partially shipped orders that have a non-empty organisation transaction id and
          // the Global_Europe marketplace code.
          return new RelationPredicateBucket(new PredicateExpression((ApOrdersFields.OrganisationIdentifiedTransactionId != string.Empty) 
            & (ApOrdersFields.MarketPlaceCode == AmazonMarketPlaces.Global_Europe)
            & ((ApOrdersFields.State == AmazonStates.Amazon_Paid) | (ApOrdersFields.State == AmazonStates.Amazon_ShippedPartially))));
        case AuctionFolders.Buy_PayedWaitForShipping_Amazon:
          return new RelationPredicateBucket(new PredicateExpression(ApOrdersFields.State == AmazonStates.Amazon_Paid));
        case AuctionFolders.Buy_Shipped_Amazon:
        case AuctionFolders.Buy_ShippedSelfShipped_Amazon:
        case AuctionFolders.Bought_Amazon_Orders_Shipped:
          return new RelationPredicateBucket(new PredicateExpression(ApOrdersFields.State == AmazonStates.Amazon_Shipped));
        default:
          // Other folders match on the stored Folder value; for example x_State =
          // (int)AuctionStates.Sold adds State == that value with AND, and OrdersMustBeApproved
          // adds Approved == true.
          PredicateExpression i_Filter = new PredicateExpression(ApOrdersFields.Folder == x_AuctionFolder);
          if (x_State != DBConstants.C_INT_NULL)
            i_Filter.AddWithAnd(ApOrdersFields.State == x_State);
          if (_bOrdersMustBeApproved)
            i_Filter.AddWithAnd(ApOrdersFields.Approved == true);
          return new RelationPredicateBucket(i_Filter);
      }
    }

    private RelationPredicateBucket GetFilterForExtOrderListTypedView(DbLoadOptions x_Options, int x_State)
    {
      // Delegates to the ApOrders filter, so every presentation in GetFilterForOrderEntities ends
      // with the same bucket.
      return GetFilterForApOrderTypedView(x_Options.FolderLevel2, x_State);
    }

    private RelationPredicateBucket GetFilterForOrderEntities(DbLoadOptions x_Options, int x_State)
    {
      switch (x_Options.Presentation)
      {
        case PresentationAs.Typed:
          return GetFilterForApOrderTypedView(x_Options.FolderLevel2, x_State);
      }
      return GetFilterForExtOrderListTypedView(x_Options, x_State);
    }

    private RelationPredicateBucket GetItemsFilter(DbLoadOptions x_Options, int x_iState, int x_DbUser, int x_EnvId)
    {
      // Only the Details presentation gets an item filter; every other presentation gets null.
      switch (x_Options.Presentation)
      {
        case PresentationAs.Details:
          return GetItemsEntityFilter(x_Options, x_iState, x_DbUser, x_EnvId);
      }
      return null;
    }
    
    private RelationPredicateBucket GetItemsEntityFilter(DbLoadOptions x_Options, int x_iState, int x_DbUser, int x_EnvId)
    {
      // A concrete state overrides the folder: only State == x_iState is used.
      if (x_iState != DBConstants.C_INT_NULL)
      {
        return new RelationPredicateBucket(new PredicateExpression(ItemsFields.State == x_iState));
      }
      // Maps each item folder to one or more item states combined with OR; unlisted folders give
      // null.
      switch (x_Options.FolderLevel2)
      {
        case AuctionFolders.Sell_Unpayed:
          return new RelationPredicateBucket(new PredicateExpression(
            (ItemsFields.State == (int)AuctionStates.AuctionPayPal) | (ItemsFields.State == (int)AuctionStates.AuctionNotPayedOff) | (ItemsFields.State == (int)AuctionStates.AuctionDispatched)));
        case AuctionFolders.Buy_NotPayed:
          return new RelationPredicateBucket(new PredicateExpression(
            (ItemsFields.State == (int)AuctionStates.Ended) | (ItemsFields.State == (int)AuctionStates.SoldAndPaid)));
        case AuctionFolders.Sell_Payed:
        case AuctionFolders.Buy_PayedWaitFilter:
        case AuctionFolders.Buy_PayedWaitForShipping:
          return new RelationPredicateBucket(new PredicateExpression(ItemsFields.State == (int)AuctionStates.Sold));
        case AuctionFolders.Sell_Shipped:
        case AuctionFolders.Buy_Shipped:
          return new RelationPredicateBucket(new PredicateExpression(ItemsFields.State == (int)AuctionStates.SoldAndShipped));
        case AuctionFolders.Sell_ShippedSelfPing:
        case AuctionFolders.Buy_ShippedSelfShipped:
          return new RelationPredicateBucket(new PredicateExpression(
            (ItemsFields.State == (int)AuctionStates.SoldAndShippedByShop) | (ItemsFields.State == (int)AuctionStates.SoldSelfShipped)));
        case AuctionFolders.Sell_Closed:
          return new RelationPredicateBucket(new PredicateExpression(ItemsFields.State == (int)AuctionStates.SoldAndShippedFinal));
        case AuctionFolders.Buy_NotBought:
          return new RelationPredicateBucket(new PredicateExpression(ItemsFields.State == (int)AuctionStates.BoughtAndShippedFinal));
        case AuctionFolders.PurchaseMessage_NotSent:
          return new RelationPredicateBucket(new PredicateExpression(ItemsFields.State == (int)AuctionStates.SoldAndPaid));
      }
      return null;
    }

    private RelationPredicateBucket GetMemberMessagesFilter(DbLoadOptions x_Options, int x_DbUser, int x_EnvId)
    {
      switch (x_Options.Presentation)
      {
        case PresentationAs.Details:
          return GetFilterForMemberMessageEntities(x_Options, x_DbUser, x_EnvId);
      }
      return null;
    }

    private RelationPredicateBucket GetFilterForMemberMessageEntities(DbLoadOptions x_Options, int x_DbUser, int x_EnvId)
    {
      PredicateExpression i_Filter = new PredicateExpression();
      // Only the message and feedback folders add a Folder predicate; for any other folder the
      // bucket has no predicates, so no folder restriction is applied.
      switch (x_Options.FolderLevel2)
      {
        case AuctionFolders.SaleMsgSent:
          i_Filter.Add(MemberMessageFields.Folder == AuctionFolders.SaleMsgSent);
          break;
        case AuctionFolders.SaleMsgReceived:
          i_Filter.Add(MemberMessageFields.Folder == AuctionFolders.SaleMsgReceived);
          break;
        case AuctionFolders.Feedback:
          i_Filter.Add(MemberMessageFields.Folder == AuctionFolders.Feedback);
          break;
      }
      return new RelationPredicateBucket(i_Filter);
    }

    private RelationPredicateBucket GetStockItemEntityFilter(DbLoadOptions x_Options, int x_EnvId)
    {
      PredicateExpression i_Filter = new PredicateExpression();
      // The three stock folders filter on State and Trading_Items on the Trading flag; the Home_
      // folders and unlisted folders add nothing, so they are not restricted.
      switch (x_Options.FolderLevel2)
      {
        case AuctionFolders.StockItem:
          i_Filter.Add(StockItemFields.State == (int)AuctionStates.StockItem);
          break;
        case AuctionFolders.StockItem_Archived:
          i_Filter.Add(StockItemFields.State == (int)AuctionStates.StockItemArchived);
          break;
        case AuctionFolders.Sold_Stock:
          i_Filter.Add(StockItemFields.State == (int)AuctionStates.SoldStockItem);
          break;
        case AuctionFolders.Home_Electronics:
          break;
        case AuctionFolders.Home_Office:
          break;
        case AuctionFolders.Home_PCandCo:
          break;
        case AuctionFolders.Home_SmartHome:
          break;
        case AuctionFolders.Trading_Items:
          i_Filter.Add(StockItemFields.Trading == true);
          break;
      }
      return new RelationPredicateBucket(i_Filter);
    }

    private RelationPredicateBucket GetFilterForEBayUserEntities(DbLoadOptions x_Options, int x_DbUser, int x_EnvId, EbayUsersUserType x_UserType = EbayUsersUserType.Undefined)
    {
      // Typed presentation always targets customers and picks the Amazon customer filter only for
      // the Amazon_Customer folder.
      switch (x_Options.Presentation)
      {
        case PresentationAs.Typed:
          if (x_Options.FolderLevel2 == AuctionFolders.Amazon_Customer)
            return GetEbayUserFilter(AuctionFolders.Amazon_Customer, x_DbUser, x_EnvId);
          else
            return GetEbayUserFilter(AuctionFolders.Customer, x_DbUser, x_EnvId);
      }
      // With the default Undefined type the folder decides the filter; any other type picks the
      // customer filter by FolderLevel1, whatever its value.
      switch (x_UserType)
      {
        case EbayUsersUserType.Undefined:
          return GetEbayUserFilter(x_Options.FolderLevel2, x_DbUser, x_EnvId);
        default:
          if (x_Options.FolderLevel1 == FolderTypes.AmazonUsers)
            return GetEbayUserFilter(AuctionFolders.Amazon_Customer, x_DbUser, x_EnvId);
          else
            return GetEbayUserFilter(AuctionFolders.Customer, x_DbUser, x_EnvId);
      }
    }

    private RelationPredicateBucket GetEbayUserFilter(AuctionFolders x_AuctionFolder, int x_DbUser, int x_EnvId)
    {
      switch (x_AuctionFolder)
      {
        // Non-Amazon customers are restricted to the active marketplace; supplier, customs and
        // freight contacts are not restricted by marketplace.
        case AuctionFolders.Customer:
          return new RelationPredicateBucket(new PredicateExpression((EbayuserFields.UserType == (int)EbayUsersUserType.Customer) &
            (EbayuserFields.MarketPlaceCode == (int)MarketplaceUtils.GetActiveMarketplace(_EbaySessionMgr))));
        case AuctionFolders.Supplier:
          return new RelationPredicateBucket(new PredicateExpression(EbayuserFields.UserType == (int)EbayUsersUserType.Supplier));
        case AuctionFolders.Customs:
          return new RelationPredicateBucket(new PredicateExpression(EbayuserFields.UserType == (int)EbayUsersUserType.Customs));
        case AuctionFolders.Freight:
          return new RelationPredicateBucket(new PredicateExpression(EbayuserFields.UserType == (int)EbayUsersUserType.Freight));
      }
      if (x_AuctionFolder == AuctionFolders.Amazon_Customer)
      {
        PredicateExpression i_AmazonUserFilter = new PredicateExpression(EbayuserFields.Amazon == true);
        i_AmazonUserFilter.Add(EbayuserFields.UserType == (int)EbayUsersUserType.Customer); // Amazon Kunden sind immer Typ Kunde (da es keinen Amazon Lieferanten gibt)
        // EU Amazon marketplaces are matched on AmazonMarketPlaceCode, all others on
        // MarketPlaceCode.
        if (MarketPlaces.IsEuMarketplace((int)MarketplaceUtils.GetActiveAmazonMarketplace(_EbaySessionMgr)))
          i_AmazonUserFilter.Add(EbayuserFields.AmazonMarketPlaceCode == (int)MarketplaceUtils.GetActiveAmazonMarketplace(_EbaySessionMgr));
        else
          i_AmazonUserFilter.Add(EbayuserFields.MarketPlaceCode == (int)MarketplaceUtils.GetActiveAmazonMarketplace(_EbaySessionMgr));
        return new RelationPredicateBucket(i_AmazonUserFilter);
      }
      // Same marketplace rule as Amazon_Customer, but without restricting the user type.
      if (x_AuctionFolder == AuctionFolders.AmazonBuyer)
      {
        PredicateExpression i_AmazonUserFilter = new PredicateExpression(EbayuserFields.Amazon == true);
        if (MarketPlaces.IsEuMarketplace((int)MarketplaceUtils.GetActiveAmazonMarketplace(_EbaySessionMgr)))
          i_AmazonUserFilter.Add(EbayuserFields.AmazonMarketPlaceCode == (int)MarketplaceUtils.GetActiveAmazonMarketplace(_EbaySessionMgr));
        else
          i_AmazonUserFilter.Add(EbayuserFields.MarketPlaceCode == (int)MarketplaceUtils.GetActiveAmazonMarketplace(_EbaySessionMgr));
        return new RelationPredicateBucket(i_AmazonUserFilter);
      }
      // Any other folder falls back to all customers, whatever their marketplace.
      return new RelationPredicateBucket(new PredicateExpression(EbayuserFields.UserType == (int)EbayUsersUserType.Customer));
    }

    private RelationPredicateBucket GetSalesFilter(AuctionFolders x_AuctionFolder, int x_DbUser, int x_EnvId)
    {
      return GetFilterForApOrderTypedView(x_AuctionFolder, DBConstants.C_INT_NULL);
    }

    private RelationPredicateBucket GetFeedbackFilter(AuctionFolders x_AuctionFolder, int x_DbUser, int x_EnvId)
    {
      // Every folder value yields the same Feedback filter.
      switch (x_AuctionFolder)
      {
        case AuctionFolders.Feedback:
          return new RelationPredicateBucket(new PredicateExpression(MemberMessageFields.Folder == AuctionFolders.Feedback));
      }
      return new RelationPredicateBucket(new PredicateExpression(MemberMessageFields.Folder == AuctionFolders.Feedback));
    }

    public DataTable GetOrdersDynamicList(RelationPredicateBucket x_Filter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      DataTable i_Table = new DataTable();
      // Fetches all ApOrders fields with no maximum (0), duplicates allowed, no grouping, paged by
      // x_PageNumber and x_PageSize.
      _EbaySessionMgr.DBConnector.Adapter.FetchTypedList(new ApOrdersEntityFactory().CreateFields(), i_Table, x_Filter, 0, x_SortClauses, true, null, x_PageNumber, x_PageSize);
      // Only this list masks buyer data; the item, stock, message and contact lists return rows as
      // fetched.
      if (AmazonUtils.IsAmazonItem(i_Table))
        RemoveAmazonPIIFromOrdersTable(i_Table);

      return i_Table;
    }

    public DataTable GetItemsDynamicList(RelationPredicateBucket x_Filter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      DataTable i_Table = new DataTable();
      _EbaySessionMgr.DBConnector.Adapter.FetchTypedList(new ItemsEntityFactory().CreateFields(), i_Table, x_Filter, 0, x_SortClauses, true, null, x_PageNumber, x_PageSize);
      return i_Table;
    }

    public DataTable GetStockItemsDynamicList(RelationPredicateBucket x_Filter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      DataTable i_Table = new DataTable();
      _EbaySessionMgr.DBConnector.Adapter.FetchTypedList(new StockItemEntityFactory().CreateFields(), i_Table, x_Filter, 0, x_SortClauses, true, null, x_PageNumber, x_PageSize);
      return i_Table;
    }

    public DataTable GetMemberMessageDynamicList(RelationPredicateBucket x_Filter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      DataTable i_Table = new DataTable();
      _EbaySessionMgr.DBConnector.Adapter.FetchTypedList(new MemberMessageEntityFactory().CreateFields(), i_Table, x_Filter, 0, x_SortClauses, true, null, x_PageNumber, x_PageSize);
      return i_Table;
    }

    public DataTable GetContactsDynamicList(RelationPredicateBucket x_Filter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
    {
      DataTable i_Table = new DataTable();
      _EbaySessionMgr.DBConnector.Adapter.FetchTypedList(new EbayuserEntityFactory().CreateFields(), i_Table, x_Filter, 0, x_SortClauses, true, null, x_PageNumber, x_PageSize);
      return i_Table;
    }

    /// <summary>
    /// Overwrites personal buyer and shipping columns with DBConstants.C_STR_NOT_ALLOWED in each
    /// row that AmazonUtils marks as Amazon; columns missing from the table are skipped, and a
    /// failure on one cell is logged without stopping the rest.
    /// </summary>
    public static void RemoveAmazonPIIFromOrdersTable(DataTable x_Table)
    {
      // Tables that AmazonUtils does not recognise as Amazon are left untouched.
      if (!AmazonUtils.IsAmazonItem(x_Table))
        return;
      string[] i_RestrictedColumns = { "BuyerEmail", "BuyerName", "ReceiverEmail", "ReceiverName", "BuyerCounty", "BuyerCity", "BuyerAddress", "BuyerZip",
        "ShippingAddress", "ShippingCity", "ShippingCounty", "ShippingZipCode", };
      foreach (DataRow i_Row in x_Table.Rows)
      {
        if (AmazonUtils.IsAmazonItem(i_Row))
        {
          foreach (string i_Column in i_RestrictedColumns)
          {
            try
            {
              if (x_Table.Columns.Contains(i_Column))
                i_Row[i_Column] = DBConstants.C_STR_NOT_ALLOWED;
            }
            catch (Exception exc)
            {
              LogUtils.LogUnhandledException(exc);
            }
          }
        }
      }
    }

    #endregion

    #region AuctionFolderMgr Properties

    /// <summary>
    /// Replacing the session manager redirects every later query and filter to its adapter and
    /// marketplaces; the PaymentManager created in the constructor keeps the original.
    /// </summary>
    public EbaySessionManager EbaySessionMgr
    {
      get { return _EbaySessionMgr; }
      set { _EbaySessionMgr = value; }
    }

    private int AppUserId
    {
      get
      {
        // C_INT_NULL when nobody is logged in.
        return _EbaySessionMgr.AppUsersMgr.CurrentUserDBID;
      }
    }

    private int EnvId
    {
      get
      {
        return _EbaySessionMgr.EnvId;
      }
    }

    /// <summary>
    /// Affects only filters built after the change, and only for the non-Amazon folders of
    /// GetFilterForApOrderTypedView.
    /// </summary>
    public bool OrdersMustBeApproved
    {
      get
      {
        return _bOrdersMustBeApproved;
      }
      set
      {
        _bOrdersMustBeApproved = value;
      }
    }

    #endregion
  }
}
