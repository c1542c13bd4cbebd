using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using eBay.Migration;
using eBay.Service.Core.Soap;

using log4net;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils;
using Utils.Sys;

using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.BLL.Managers
{
    public class TransactionManager
    {
        private EbaySessionManager _EbaySessionMgr;

        #region BooleanSwitches

        private BooleanSwitch _TraceUpdateFeedbackInfo;
        private BooleanSwitch _TraceUpdateFees;
        #endregion

        #region CustomizeResultSku
        /// <summary>
        /// This is set once by the static constructor. Because it is public and writable, any code
        /// may change it later, and that changes the prefix for every TransactionManager.
        /// </summary>
        public static string CustomizeResultSkuPrefix;
        #endregion

        #region public methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransactionManager(EbaySessionManager x_EbaySessionMgr)
        {
            _EbaySessionMgr = x_EbaySessionMgr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransactionsEntity Copy(TransactionsEntity x_Source)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetTransactionDBIDsForOrders(List<int> x_OrderDBIDs, DataAccessAdapterBase x_Adapter)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetTransactionDBIDs(RelationPredicateBucket x_Filter)
        {
            // Only the ids are read.
            EntityCollection<TransactionsEntity> transactions = new EntityCollection<TransactionsEntity>();
            new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().FetchEntityCollection(transactions, x_Filter, 0, null, null, new IncludeFieldsList(TransactionsFields.ID));
            return transactions.Select(t => t.ID).ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Sale LoadTransaction(int x_ID, LoadTransactionOptions x_LoadOptions)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<TransactionsEntity> LoadTransactionsInOpenSupplierOrderByStockItemDBIDs(List<int> x_StockItemDBIDs, ExcludeIncludeFieldsList x_ExcludeIncludeFieldList)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<TransactionsEntity> LoadTransactions(Int32 x_DocumentDBID, LoadTransactionOptions x_LoadOptions)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadTransactions(List<int> x_TransactionDBIDs, LoadTransactionOptions x_LoadOptions)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadTransactions(List<TransactionInfo> x_TransactionInfos, LoadTransactionOptions x_LoadOptions)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Sale LoadTransaction(String x_sItemId, String x_sTransactionID, LoadTransactionOptions x_LoadOptions)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<TransactionsEntity> LoadRelatedTransaction(int x_RelatedTransactionDBID, DocumentType x_DocType, LoadTransactionOptions x_LoadOptions)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SaveTransaction(TransactionsEntity x_Transaction, bool x_bRefetch, BookStockHintsAndNotes x_BookHintsAndNotes = null)
        {
            x_Transaction.LastModified = DateTime.Now;
            return new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().SaveEntity(x_Transaction, x_bRefetch);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveTransactions(IEntityCollection2 x_Transactions, bool x_Refetch, BookStockHintsAndNotes x_BookStockHintsAndNotes = null)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveTransactions(IEntityCollection2 x_Transactions, bool x_Refetch, BookStockHintsAndNotes x_BookStockHintsAndNotes, DataAccessAdapterBase x_Adapter)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwTransactionsTypedView LoadTransactionsForOrder(Int32 x_iApAppOrderId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwTransactionsTypedView LoadTransactionsForStockItem(int x_StockItemDBID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwTransactionsTypedView LoadTransactionsForBuyer(int x_BuyerDBID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwTransactionsRow LoadTransactionsRow(int x_TransactionDBID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwTransactionsTypedView LoadTransactionsWithOrder(Int32 x_iAppSaleId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<TransactionsEntity> LoadPaidAndShippedTransactionsForUpdateState(bool x_LoadFailed, DateTime? x_LoadNewerThen, TransactionSourceTypeCode x_Plattform, bool x_IncludeAllUsers, bool x_LoadTransactionsWithExternalOrderId)
        {
            // The platform's transactions whose order is paid (payment state not submitted yet) or
            // shipped (shipped state not submitted yet); only the session's DbUser's unless
            // x_IncludeAllUsers; x_LoadNewerThen on the sale's creation time.
            RelationPredicateBucket bucket = new RelationPredicateBucket(TransactionsFields.SourceType == (int)x_Plattform);
            bucket.Relations.Add(DocumentEntity.Relations.TransactionsEntityUsingOrderDBID);
            bucket.PredicateExpression.Add((DocumentFields.AppPaid == true & CreateFilterExprIsStateUnsubmitted(TransactionsFields.PaymentStateSubmitted, x_LoadFailed))
                | (DocumentFields.AppShipped == true & CreateFilterExprIsStateUnsubmitted(TransactionsFields.ShippedStateSubmitted, x_LoadFailed)));
            if (!x_IncludeAllUsers)
                bucket.PredicateExpression.Add(TransactionsFields.DbUserID == _EbaySessionMgr.ActiveDBUserID);
            if (x_LoadNewerThen.HasValue)
                bucket.PredicateExpression.Add(TransactionsFields.CreatedDate >= x_LoadNewerThen.Value);
            if (x_LoadTransactionsWithExternalOrderId)
                bucket.PredicateExpression.Add(TransactionsFields.ExternalOrderID != DBNull.Value);
            EntityCollection<TransactionsEntity> transactions = new EntityCollection<TransactionsEntity>();
            new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().FetchEntityCollection(transactions, bucket);
            return transactions;
        }

        /// <summary>
        /// A state field (PaymentStateSubmitted, ShippedStateSubmitted) not submitted yet: empty or
        /// 0; with x_LoadFailed also 2 (the platform refused it). 1 is submitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PredicateExpression CreateFilterExprIsStateUnsubmitted(EntityField2 x_NumericStateField, bool x_LoadFailed)
        {
            PredicateExpression expr = new PredicateExpression(x_NumericStateField == DBNull.Value);
            expr.AddWithOr(x_NumericStateField == 0);
            if (x_LoadFailed)
                expr.AddWithOr(x_NumericStateField == 2);
            return expr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadTransactionsForSubmittingStateToPlattform(TransactionSourceTypeCode x_Plattform, bool x_IncludeAllUsers, ExcludeIncludeFieldsList x_Fields)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteTransactions(Int32 x_TransactionDBID, StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        /// <summary>
        /// deletes many specifies transactions 
        /// </summary>
        /// <param name="x_Ids">identifies transactions to be deleted</param>
        /// <returns>number of delete transactions</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteTransactions(eBay.SDK.Model.IntCollection x_Ids, StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteTransactionsAsync(List<int> x_Ids, StatusPublisherHelper x_Sph)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteTransactions(List<int> x_Ids, StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteOrderTransactions(List<int> x_Ids, BookStockHintsAndNotes x_BookStockHintsAndNotes, StatusPublisherHelper x_StatusHelper, DataAccessAdapterBase x_Adapter)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteTransactions(List<int> x_Ids, StatusPublisherHelper x_StatusHelper, DataAccessAdapterBase adapter)
        {
            return 0;
        }

        /// <summary>
        /// deletes many specifies transactions incl. mappings to normal books
        /// </summary>
        /// <param name="x_Ids">identifies transactions to be deleted</param>
        /// <returns>number of delete transactions</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteTransactions(List<int> x_Ids, StatusPublisherHelper x_StatusHelper, bool x_DeleteMapping, DataAccessAdapterBase adapter)
        {
            return 0;
        }

        /// <summary>
        /// Loads order transactions that have reserved stock in external stock
        /// and no supplier orders
        /// </summary>
        /// <returns>collection of TransactionsEntity</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<TransactionsEntity> LoadOrderTransactionsWithReservedStockInExternalStockWithoutSupplierOrders()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteOrphanedUserDefinedTransactions(bool x_bCleanAddresses, bool x_bCleanShippingDetails)
        {
            return 0;
        }

        /// <summary>
        /// Gets unique CustomizeResultSku
        /// </summary>
        /// <param name="x_Trans">has to be an Entity of Type eBaySale</param>
        /// <returns>the unique CustomizeResultKeySku</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetCustomizeResultSku(string x_ShippingNoteNr, TransactionsEntity x_Trans)
        {
            return null;
        }

        /// <summary>
        /// Finds a Transaction in an Order or Basket or ...
        /// that corresponds to a different Transaction
        /// </summary>
        /// <returns>could be null, if none found</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransactionsEntity FindCorrespondingTransaction(TransactionsEntity x_CorrespondesTo, DocumentEntity x_FromDocument)
        {
            // The stock item link is tried first, so a stock item match wins over an ItemID match
            // even when a different transaction has the same ItemID. If several transactions share
            // the stock item, the first in document order is taken.
            TransactionsEntity trans = x_FromDocument.Transactions.FirstOrDefault(t => t.StockItemDBID == x_CorrespondesTo.StockItemDBID);
            if (trans == null)
            {
                // This fallback runs only when no transaction has the same StockItemDBID, and it
                // compares the eBay ItemID.
                trans = x_FromDocument.Transactions.FirstOrDefault(t => t.ItemID == x_CorrespondesTo.ItemID);
            }
            // The result is null when neither key matches. A null x_FromDocument, or a null
            // Transactions collection, throws before any matching.
            return trans;
        }

        /// <summary>
        /// Finds a Transaction in an Order or Basket or ...
        /// that corresponds to a different Transaction
        /// </summary>
        /// <returns>could be null, if none found</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransactionsEntity FindCorrespondingTransaction(int x_StockItemDBID, string x_Sku, string x_ItemTitle, string x_CustomizeResultSku, DocumentEntity x_FromDocument)
        {
            // The three lookups run from the most specific key to the least specific, and the
            // first hit ends the search.
            TransactionsEntity trans = x_FromDocument.Transactions.FirstOrDefault(t => t.StockItemDBID == x_StockItemDBID);
            if (trans == null)
            {
                // The customize result SKU is compared against ItemID, not Sku. Transactions
                // created with a customize result SKU keep that value in ItemID.
                trans = x_FromDocument.Transactions.FirstOrDefault(t => t.ItemID == x_CustomizeResultSku);
            }
            // The SKU test ignores transactions without a SKU, so a null x_Sku never matches on
            // SKU alone. The title test uses string equality, so a null x_ItemTitle matches any
            // transaction whose title is also null.
            if (trans == null)
            {
                // title must not match for eBay transactions!
                trans = x_FromDocument.Transactions.FirstOrDefault(t => (t.Sku != null && t.Sku == x_Sku) || (t.ItemTitle == x_ItemTitle));
            }
            return trans;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal CalcValueOfGoodsPerShippingUnit(DocumentEntity x_Order, TransactionsEntity x_Transaction)
        {
            return 0m;
        }

        /// <summary>
        /// The AuctionPlaner doesnt like NULL-Values in the database...
        /// This method replaces Places where is needed NULL-Values
        /// with 0-Values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReplaceTransactionNullValuesWith0()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateListingFeesForTransactions(string x_ItemId)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateListingFeesForTransactions(string x_ItemId, decimal x_ListingFee, CurrencyCodeType x_Currency)
        {
            return 0;
        }

        /// <summary>
        /// Updates ListingFees and ListingFeesAreTaxed for all Transactions of the specified ItemID
        /// </summary>
        /// <param name="x_SaveItemListingFee">Also save the listing fee </param>
        /// <param name="x_Currency">necessary to transfer</param>
        /// <returns>number of the Transactions that could not be updated because they are closed or finished</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int UpdateListingFeesForTransactions(string x_ItemId, decimal x_ListingFee, bool x_SaveItemListingFee, CurrencyCodeType x_Currency)
        {
            return 0;
        }

        /// <summary>
        /// Goes through the given DB TransactionIDs and updates their eBay Feedback Informations.
        /// Usually used when syncing eBay.
        /// Now takes un-finalized transactions too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateFeedbackInfo(ArrayList x_TransactionDBIDsAwaitingFeedback)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateFeedbackLeft(List<string> x_TransactionIDs, FeedbackTypeCode x_FeedBack, bool x_OverrideExistingFeedBack)
        {
        }


        /// <summary>
        /// Updates Info of all Transactions
        /// with Positive FeedBack Left in store.FeedbackLeft
        /// </summary>
        /// <returns>number of updated transactions</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateFeedbackInfo_PositiveFeedbackLeft(List<TransactionIdentifier> x_TransactionsWithPositiveFeedbackLeft)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetTransactionCount(RelationPredicateBucket x_Filter)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetTransactionCountForItem(string x_ItemId)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPrefetchPath2 GetPrefetchPath(LoadTransactionOptions x_LoadOptions)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPrefetchPath2 GetPrefetchPath(LoadTransactionOptions x_LoadOptions, bool x_UseReloadMeachanism)
        {
            return null;
        }

        /// <summary>
        /// This method was implemented to replace the deep loading (to many entities loaded, they overlap anyway)
        /// by targeted loading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReloadTransactionPrefetchPath(IEntityCollection2 x_Transactions, LoadTransactionOptions x_Options)
        {
        }

        /// <summary>
        /// Assigns the default VAT rate if there is no percentage set in the transactions.
        /// 
        /// if x_ZeroToDefault is true: also set default VAT in case it is 0
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AssignDefaultVatPercentIfNeccessary(IEntityCollection2 x_Transactions, bool x_ZeroToDefault)
        {
        }

        /// <summary>
        /// Assigns the default VAT rate if there is no percentage set in the transaction.
        /// 
        /// if x_ZeroToDefault is true: also set default VAT in case it is 0
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AssignDefaultVatPercentIfNeccessary(TransactionsEntity x_Trans, bool x_ZeroToDefault)
        {
        }

        #region create books from imported orders
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CreateStockItemsFromNonEbayTransactionsAsync(List<int> x_OrderDBIDs, StatusPublisher x_StatusPublisher, int x_LogId)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CreateStockItemsFromNonEbayTransactions(List<int> x_OrderDBIDs, StatusPublisher x_StatusPublisher, int x_LogId)
        {
            // Each transaction of the orders that is no eBay sale and has no stock item is linked to the one stock item of
            // its SKU, else to a new one made of its SKU, title, price and currency. Returns the number made.
            int created = 0;
            int i = 0;
            EntityCollection<TransactionsEntity> transactions = new EntityCollection<TransactionsEntity>();
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(transactions, new RelationPredicateBucket(TransactionsFields.OrderDBID == x_OrderDBIDs));
                foreach (TransactionsEntity trans in transactions)
                {
                    if (trans.SourceType != TransactionSourceTypeCode.Ebay && trans.StockItemDBID <= 0)
                    {
                        EntityCollection<StockItemEntity> sameSku = new EntityCollection<StockItemEntity>();
                        if (!string.IsNullOrEmpty(trans.Sku))
                            adapter.FetchEntityCollection(sameSku, new RelationPredicateBucket(StockItemFields.RefCode == trans.Sku), 2);
                        StockItemEntity stockItem = sameSku.Count == 1 ? sameSku[0] : null;
                        if (stockItem == null)
                        {
                            stockItem = new StockItemEntity { EnvID = trans.EnvironmentID, RefCode = trans.Sku, Title = trans.ItemTitle, SalesPrice = trans.TransactionPrice, CurrencyCode = trans.CurrencyBasevalue };
                            adapter.SaveEntity(stockItem, true);
                            created++;
                        }
                        trans.StockItemDBID = stockItem.ID;
                        adapter.SaveEntity(trans, false);
                    }
                    x_StatusPublisher?.UpdateStatus(trans.ItemTitle, ++i * 100 / transactions.Count, null, x_LogId);
                }
            }
            return created;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateSubmittedFlags(TransactionsFieldIndex x_FlagFieldIndex, List<int> listOrderDBIDs, bool x_Success)
        {
        }
        #endregion

        #region Book Status

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<TransactionBookStatusEntity> LoadBookStatus(int x_TransactionDBID, int x_StockItemDBID, bool x_LoadStockLocations = false)
        {
            return null;
        }

        /// <summary>
        /// Loads the status of a book in a transaction and returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransactionBookStatusEntity LoadBookStatus(int x_TransactionDBID, int x_StockItemDBID, int x_StockLocationDBID, bool x_CreateAndSaveIfNotExists, DataAccessAdapterBase x_Adapter)
        {
            return null;
        }

        /// <summary>
        /// Load all the status Informations for all the transaction in the specified document.
        /// Only loads the status holders, no entities executable in c# code....
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<TransactionBookStatusEntity> LoadAllBookStatus(int x_DocumentDBID)
        {
            return null;
        }

        /// <summary>
        /// Loads all book stati of a transaction for all stock locations
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<TransactionBookStatusEntity> LoadBookStatus(int x_TransactionDBID, DataAccessAdapterBase x_Adapter,
            bool x_LoadStockItemStockMappings = false, bool x_LoadStockItems = false, bool x_LoadStockLocations = false, bool x_LoadStock = false)
        {
            return null;
        }

        #endregion

        #region Document helpers

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransactionsEntity CreateTransaction(DocumentEntity x_Document)
        {
            return null;
        }

        /// <summary>
        /// The static constructor runs once per application domain, before the first access to
        /// TransactionManager. It therefore runs before any instance exists or
        /// CustomizeResultSkuPrefix is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static TransactionManager()
        {
            #region CustomizeResultSku
            // When the setting is missing, the prefix falls back to "CUST".
            CustomizeResultSkuPrefix = Utils.AppSettings.Get("AuctionPlaner.eBaySettings.NewTransactionCustomizeResultSkuPrefix", "CUST");
            #endregion
        }
        #endregion

        #region Subclasses
        /// <summary>
        /// A pair of eBay ItemID and TransactionID, used by the LoadTransactions overload that
        /// takes a list of these instead of database ids.
        /// </summary>
        public class TransactionInfo
        {
            private string _ItemID;
            private string _TransactionID;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public TransactionInfo(string x_ItemID, string x_TransactionID)
            {
            }

            public string ItemID { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
            public string TransactionID { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
        }
        #endregion
    }

    /// <summary>
    /// These flags choose which related entities are loaded together with a transaction.
    /// GetPrefetchPath takes these options.
    /// </summary>
    public class LoadTransactionOptions
    {
        #region Transaction properties
        public bool LoadStockItem;
        public bool LoadItemShippingDetails;
        public bool LoadDetails;
        public bool LoadItem;
        public bool LoadItemStockItem;
        #endregion

        #region Constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoadTransactionOptions()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoadTransactionOptions(bool x_LoadItemShippingDetails)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoadTransactionOptions(bool x_LoadItemShippingDetails, bool x_LoadStockItem)
        {
        }
        #endregion
    }

    /// <summary>
    /// Identifies one transaction by itemid and TransactionID
    /// Used, because transactions created by the user do not have their own dbids.
    /// </summary>
    public class TransactionIdentifier
    {
        /// <summary>
        /// This identifier is used where a database id cannot serve as the key, as the type comment
        /// explains. Both values together identify one transaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransactionIdentifier(string x_ItemID, string x_TransactionID)
        {
        }

        /// <summary>
        /// eBay item id of the identified transaction
        /// </summary>
        public string ItemID;

        /// <summary>
        /// eBay transaction id of the identified transaction
        /// </summary>
        public string TransactionID;
    }
}
