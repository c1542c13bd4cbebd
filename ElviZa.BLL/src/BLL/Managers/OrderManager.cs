/*
 * Creates, numbers, combines and updates order documents, and the documents made from them (credit
 * notes, exchange deliveries, shipping notes, offers, supplier orders), over the LLBLGen adapter
 * DAL. State setters such as SetShippingState and SetOrderIsCanceled build a fresh entity that
 * holds only the new values and pass it to UpdateDocuments, which writes history entries and then
 * updates those columns for a list of Db-IDs. Document numbers come from the session's
 * NumberRangeManager through GetNextDocumentNumber and GetNextInvoiceNumber, so an instance
 * without a session manager must not be asked to number anything. New documents start from
 * SetDocumentDefaultValues, take their header and lines through CopyDataToOrder and
 * CopyFieldValues, and record their origin as ApOrderRelation rows that GetRelatedDocumentDBIDs
 * reads back. Sales without an order key are grouped into new orders by GenerateOrders2 and
 * CreateOrder.
 */
using ElviZa.DAL;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using eBay.Service.Core.Soap;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils;
using ElviZa.DAL.TypeClasses;
using Utils.Sys;
using ElviZa.BLL.Managers;
using eBay.SDK.Model;
using StringCollection = eBay.Service.Core.Soap.StringCollection;

namespace ElviZa.BLL.Managers
{
	public sealed partial class OrderManager
	{
		#region Class Member Definitions
        /// <summary>
        /// Public and static, so one handler is shared by every OrderManager instance in the
        /// process; it is assigned from outside this class and stays null until then.
        /// </summary>
        public static ShippingConnectorDHlGkvCheckAddressesAreCodeableDelegate ShippingConnectorDHlGkvCheckAddressesAreCodeable;
        /// <summary>
        /// These two messages differ only in the final punctuation mark. Callers that tell them
        /// apart, or remove one of them from a message text, must compare the exact string
        /// including the trailing space.
        /// </summary>
        public const string ErrorOrderImportSumDiffersLessThan1Euro = "Bitte Beträge prüfen. ";
        public const string ErrorOrderImportSumDiffersMoreThan1Euro = "Bitte Beträge prüfen! ";
        /// <summary>
        /// The trailing space lets several messages be concatenated into one error text.
        /// </summary>
        public const string ErrorInvoiceDataModified = "Rechnungsdaten geändert. ";
        /// <summary>
        /// This message ends in CRLF instead of a space, so text appended after it starts on a new
        /// line.
        /// </summary>
        public const string ErrorIncompleteBillingAddress = "Rechnungsadresse unvollständig.\r\n";
		/// <summary>
		/// This list is filled once in the static constructor and shared by all instances. It holds
		/// int ids of PaymentType values.
		/// </summary>
		private static List<int> _ListPaymentTypeIdsForPayAfterDelivery;
		/// <summary>
		/// The log field is per instance. Its name comes from LogManagerHelper.CreateLogName().
		/// </summary>
		private log4net.ILog log = log4net.LogManager.GetLogger(Utils.LogManagerHelper.CreateLogName());

		// Variables
		private bool _bAutoApproveAllNewOrders = false;
		private bool _bAutoApproveAllNewOrdersWithClearShippingCosts;	        
		private bool _bAutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems;
		private bool _bAutoApproveOnlyIfShipToSpecifiedCountries;
		private string _sAutoApproveCountries;
		private int _iCombineOrdersWithinXDay;
		/// <summary>
		/// May be null only for callers that never number documents: GetNextDocumentNumber,
		/// GetNextInvoiceNumber and GenerateSupplierOrders read it without a check. CreateOrder and
		/// CreateExchangeDeliveryOrder ask for an order number only when it is set.
		/// </summary>
		private EbaySessionManager _EbaySessionManager;
        private static BooleanSwitch _TraceOrderGen;
        private static bool _NoShippingDetailsErrorLogged;
        /// <summary>
        /// These are the key names under which the last used order and invoice numbers are stored
        /// as settings.
        /// </summary>
        public const string LastOrderNrAppSettingKey = "LastOrderNr";
        public const string LastInvoiceNrAppSettingKey = "LastInvoiceNr";
		#endregion

        /// <summary>
        /// The static constructor runs once per AppDomain, before the first use of OrderManager. It
        /// builds the list of payment type ids treated as pay-after-delivery.
        /// </summary>
        static OrderManager()
        {
            // These statics are set before the try block, so the list and the switch exist even if
            // reading the setting fails.
            _ListPaymentTypeIdsForPayAfterDelivery = new List<int>();
            // The "TraceOrderGen" switch is read from the diagnostics configuration. When no
            // switch is configured, it defaults to off.
            _TraceOrderGen = new BooleanSwitch("TraceOrderGen", "");
            // This flag is process-wide because the field is static, so the setting applies across
            // all OrderManager instances.
            _NoShippingDetailsErrorLogged = false;
            try
            {
                // The fallback is the comma-joined names of
                // PaymentManager.PostShippingPaymentTypes, so with no setting present the list
                // holds exactly those types. A configured value replaces the defaults entirely;
                // nothing is merged.
                string sPaymentTypes = Utils.AppSettings.Get("PaymentTypesForPayAfterDelivery", string.Join<PaymentType>(",", PaymentManager.PostShippingPaymentTypes));
                // RemoveEmptyEntries drops blanks from doubled or trailing commas, so "A,,B,"
                // yields two entries. Entries are not trimmed, so a space after a comma gives a
                // name that fails the IsDefined check below.
                foreach (string sPaymentType in sPaymentTypes.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                {
                    // Enum.IsDefined with a string is case-sensitive and matches names only.
                    // Unknown or misspelled entries are skipped silently instead of becoming
                    // default(PaymentType).
                    if (Enum.IsDefined(typeof(PaymentType), sPaymentType))
                    {
                        // After the IsDefined check, the default(PaymentType) fallback is not
                        // reached for entries from this loop.
                        PaymentType paymentType = Utils.Data.ConvertToEnum<PaymentType>(sPaymentType, default(PaymentType), false);
                        // The list stores the integer value, not the enum, so lookups against it
                        // must compare against the int payment type id. A type listed twice is
                        // added twice.
                        _ListPaymentTypeIdsForPayAfterDelivery.Add((int)paymentType);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure here is handed to the error handler instead of escaping the static
                // constructor. An exception escaping a static constructor would make every later
                // use of OrderManager throw TypeInitializationException. Entries added before the
                // failure stay in the list.
                Utils.Error.HandleException(e, "", true);
            }
        }

        /// <summary>
        /// Only stores the session manager. No settings are read here and nothing is loaded, so
        /// constructing an instance costs no database access.
        /// </summary>
        public OrderManager(EbaySessionManager x_EbaySessionManager)
        {
            _EbaySessionManager = x_EbaySessionManager;
        }

        private void UpdateVariablesFromSettings()
        {
        }

        /// <summary>
        /// This class holds payment data for a single order. A new instance starts as Paid = true
        /// with zero amounts and no currency, so callers must set Paid = false explicitly for an
        /// unpaid order.
        /// </summary>
        public class OrderPaidInfo
        {
            /// <summary>
            /// The default of true means an entry never filled in counts as paid.
            /// </summary>
            private bool m_Paid = true;
            private decimal m_TotalCost = 0m;
            private decimal m_AmountPaid = 0m;
            private bool m_IsCanceled = false;
            /// <summary>
            /// A null currency code means no currency has been assigned. Amounts with different
            /// codes are not comparable without conversion.
            /// </summary>
            private string m_CurrencyCode = null;
            /// <summary>
            /// Plain get/set pairs with no checks. Nothing ties Paid to AmountPaid or TotalCost, so
            /// GetOrderInfos copies the stored flags and amounts as they are, and a consumer has to
            /// compare the amounts itself.
            /// </summary>
            public bool Paid { get { return m_Paid; } set { m_Paid = value; } }
            public decimal TotalCost { get { return m_TotalCost; } set { m_TotalCost = value; } }
            public decimal AmountPaid { get { return m_AmountPaid; } set { m_AmountPaid = value; } }
            public bool IsCanceled { get { return m_IsCanceled; } set { m_IsCanceled = value; } }
            public string CurrencyCode { get { return m_CurrencyCode; } set { m_CurrencyCode = value; } }
        }

        /// <summary>
        /// When x_UseEmailForSearch is true, buyers are searched by x_Email.
        /// </summary>
        public List<OrderPaidInfo> GetOrderPaidInfosForAllOrdersFromBuyer(int x_BuyerDBID, 
            string x_Email, int x_UserDBID, bool x_UseEmailForSearch = false)
        {
            return null;
        }

        public Int32 GetFirstOrderId()
        {
            return 0;
        }

        /// <summary>
        /// Goes through the list overload with a one-element list, so it reads the same view rows.
        /// When the view yields several rows for the ID, only the first is returned; when it yields
        /// none, the result is null.
        /// </summary>
        public VwExtOrderListRow LoadOrderRow(int x_OrderDBID)
        {
            VwExtOrderListTypedView rows = LoadOrderRows(new List<int> { x_OrderDBID });
            return rows.Rows.Count > 0 ? (VwExtOrderListRow)rows.Rows[0] : null;
        }

        /// <summary>
        /// The ArrayList must hold boxed ints. Cast&lt;int&gt; together with ToList throws
        /// InvalidCastException on the first element that is not an int, before any query runs.
        /// </summary>
        public VwExtOrderListTypedView LoadOrderRows(ArrayList x_OrderDBIDs)
        {
            return LoadOrderRows(x_OrderDBIDs.Cast<int>().ToList());
        }

        /// <summary>
        /// Comparing a field with a list builds an IN filter, so all the given orders are read with
        /// one query. No sort is given, so the rows do not follow the order of x_OrderDBIDs.
        /// </summary>
        public VwExtOrderListTypedView LoadOrderRows(List<int> x_OrderDBIDs)
        {
            // The order list's rows of the orders given.
            VwExtOrderListTypedView rows = new VwExtOrderListTypedView();
            // Each call opens its own adapter from DataAccessAdapterFactory and disposes it after
            // the single fetch, even when the fetch throws.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                adapter.FetchTypedView(rows, new RelationPredicateBucket(VwExtOrderListFields.ID == x_OrderDBIDs), true);
            return rows;
        }

        public DocumentEntity LoadDocumentAsync(Int32 x_DocumentDBID, LoadOrderOptions x_Options)
        {
		    return null;
        }

        public DocumentEntity LoadDocument(Int32 x_DocumentDBID, LoadOrderOptions x_Options)
        {
		    return null;
        }

        public DocumentEntity LoadDocumentAsync(int x_DocumentDBID, bool x_LoadSales = true, bool x_LoadStockItems = false, bool x_LoadBuyerAddresses = false, bool x_LoadStockItemParts = false, 
            bool x_LoadParcels = false, bool x_LoadParcelTransactionsMapping = false)
        {
		    return null;
        }

        public DocumentEntity LoadDocument(int x_DocumentDBID, bool x_LoadSales = true, bool x_LoadStockItems = false, bool x_LoadBuyerAddresses = false, bool x_LoadStockItemParts = false,
            bool x_LoadParcels = false, bool x_LoadParcelTransactionsMapping = false)
        {
		    return null;
        }

        /// <summary>
        /// The entity is created with the key and filled by FetchEntity, which returns false when
        /// no row has that key; the empty entity is then never handed out. x_LoadStockItems only
        /// adds a sub-path under the sales path, so it has an effect only together with
        /// x_LoadSales.
        /// </summary>
        public ApOrdersEntity LoadOrder(int x_OrderDBID, bool x_LoadSales, bool x_LoadStockItems = false, bool x_LoadStockItemParts = false)
        {
            // The order with its positions (and their stock items) when asked; null when it does not exist.
            ApOrdersEntity order = new ApOrdersEntity(x_OrderDBID);
            PrefetchPath2 path = new PrefetchPath2(EntityType.ApOrdersEntity);
            if (x_LoadSales)
            {
                IPrefetchPathElement2 sales = path.Add(ApOrdersEntity.PrefetchPathTransactions);
                if (x_LoadStockItems)
                    sales.SubPath.Add(TransactionsEntity.PrefetchPathStockItem);
            }
            // A separate adapter is opened even when the caller already holds one, as
            // GenerateShippingNotes does, so this read runs on its own connection.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                return adapter.FetchEntity(order, path) ? order : null;
        }

        public void Test()
        {
        }

        public void RecalcDbIndices(StatusPublisherHelper x_Sph)
        {
        }

        public ApOrdersEntity LoadOrderByHash(string x_Hash, bool loadSales, bool loadStockItems)
		{
		    return null;
		}

        public ApOrdersEntity LoadOrderComplete(int x_iAppOrderId)
        {
		    return null;
        }

        private void LoadItemsForSaleCollection(EntityCollection<TransactionsEntity> sales)
        {
        }

        private void LoadItemShippingDetails(EntityCollection<TransactionsEntity> sales)
		{
		}

        private void ReloadDocumentPrefetchPath(EntityCollection x_Documents, bool x_LoadTransactions, bool x_LoadTransactionsItems, bool x_LoadTransactionsStockItems, bool x_LoadAdresses, bool x_LoadContact, bool x_LoadContactAddresses,
		    bool x_LoadShippingDetails, bool x_LoadItemShippingDetails, bool x_LoadDocumentRelations = false, bool x_LoadShippingNoteParcels = false)
       
		{
		}

        public EntityCollection<ShippingdetailsEntity> LoadShippingdetails(List<int> x_IDs, ExcludeIncludeFieldsList x_FieldList)
		{
		    return null;
		}

        internal static IPrefetchPath2 GetPrefetchPath(bool x_bLoadSales)
		{
		    return null;
		}

        internal static IPrefetchPath2 GetPrefetchPath(bool x_bLoadSales, bool x_bLoadStockItemsForSales)
        {
		    return null;
        }

        internal static IPrefetchPath2 GetPrefetchPath(bool x_bLoadSales, bool x_bLoadStockItemsForSales, bool x_bLoadBuyer, bool x_bLoadAddresses, bool x_bLoadSaleItems, bool x_LoadShippingDetails)
		{
            return null;
		}

        internal static IPrefetchPath2 GetPrefetchPath(bool x_bLoadSales, bool x_bLoadStockItemsForSales, bool x_bLoadBuyer, bool x_bLoadAddresses, bool x_LoadBuyerAddresses, bool x_bLoadSaleItems, bool x_LoadShippingDetails, bool x_LoadItemShippingDetails, bool x_LoadStockItemParts, bool x_UseReloadMechanism)
		{
		    return null;
		}

        public Int32 SaveDocument(DocumentEntity x_Document, BookStockHintsAndNotes x_BookStockHintsAndNotes, bool x_Refetch = true, bool x_SuppressAsignOrderNr = false)
        {
		    return 0;
        }

        public Int32 SaveDocument(DocumentEntity x_Document, BookStockHintsAndNotes x_BookStockHintsAndNotes, bool x_Refetch, DataAccessAdapterBase x_Adapter)
        {
			return 0;
        }

        public Int32 SaveDocument(DocumentEntity x_Document, BookStockHintsAndNotes x_BookStockHintsAndNotes, bool x_Refetch, bool x_SuppressAssignOrderNr, DataAccessAdapterBase x_Adapter)
		{
		    return 0;
		}

        /// <summary>
        /// Opens an adapter only for the length of the save and hands it to the adapter overload.
        /// The same two-step save then runs with no transaction started here.
        /// </summary>
        public int SaveOrder(ApOrdersEntity x_Order, BookStockHintsAndNotes x_BookStockHintsAndNotes, bool x_Refetch = true, bool x_useConcurrency = false)
        {
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                return SaveOrder(x_Order, x_BookStockHintsAndNotes, x_Refetch, x_useConcurrency, adapter);
        }

        /// <summary>
        /// The first save is recursive (third argument true), so the order's lines and other
        /// changed related entities are written in the same call. Afterwards order.ApAppId holds
        /// the order's key, and the method returns that key.
        /// </summary>
        public Int32 SaveOrder(ApOrdersEntity order, BookStockHintsAndNotes x_BookStockHintsAndNotes, bool x_Refetch, bool x_UseConcurrency, DataAccessAdapterBase x_Adapter)
		{
			// The order with its positions; its key. The positions of a new order get its key once it is saved.
			x_Adapter.SaveEntity(order, x_Refetch, true);
			// Lines whose OrderDBID differs from the saved key are collected before any change.
			// Example: a new order saved as key 500 with a line whose OrderDBID is 0 gets that
			// line set to 500 and saved again. If every line already shows 500, the list is empty
			// and only one save runs.
			List<TransactionsEntity> unassigned = order.Transactions.Where(s => s.OrderDBID != order.ApAppId).ToList();
			foreach (TransactionsEntity sale in unassigned)
				sale.OrderDBID = order.ApAppId;
			if (unassigned.Count > 0)
				x_Adapter.SaveEntity(order, x_Refetch, true);
			return order.ApAppId;
		}

        public Int32 DeleteOrder(ArrayList x_ApAppOrderIdList)
        {
			return 0;
        }

        public Int32 DeleteOrder(ArrayList x_ApAppOrderIdList, DataAccessAdapterBase x_Adapter)
        {
			return 0;
        }

        public void DeleteOrder(Int32 apAppOrderId, DataAccessAdapterBase x_Adapter)
        {
        }

        public void DeleteOrdersAsync(ArrayList x_OrderDBIDList, bool x_DeleteTransactions, StatusPublisherHelper x_StatusHelper)
        {
        }

        public void DeleteDocumentsAsync(ArrayList x_DocumentDBIDList, bool x_DeleteTransactions, StatusPublisherHelper x_Sph)
        {
        }

        public void DeleteOrders(ArrayList x_OrderDBIDList, bool x_DeleteTransactions, StatusPublisherHelper x_StatusHelper)
        {
        }

        public void DeleteOrders(ArrayList x_OrderDBIDList, bool x_DeleteTransactions, DataAccessAdapterBase x_Adapter, StatusPublisherHelper x_StatusHelper)
        {
        }

        public void DeleteDocuments(ArrayList x_DocumentDBIDs, bool x_DeleteTransactions, StatusPublisherHelper x_StatusHelper)
        {
        }

        public void DeleteDocuments(ArrayList x_DocumentDBIDs, bool x_DeleteTransactions, DataAccessAdapterBase x_Adapter, StatusPublisherHelper x_StatusHelper)
        {
        }

        public void AssignOrderToTransactions(DocumentEntity x_Document, DataAccessAdapterBase x_Adapter)
        {
        }

        private List<int> GetTransactionDBIDsForOrders(List<int> x_OrderDBIDs)
        {
            return null;
        }

        public List<int> GetTransactionDBIDsForTransactionsWithoutOrders(DataAccessAdapterBase x_Adapter)
        {
            return null;
        }

        public bool CheckSubTotal(DocumentEntity x_Document, string x_HeadingForLog)
        {
            return true;
        }

        private void CheckAndMarkTransactionsWithoutOrders(DataAccessAdapterBase x_Adapter)
        {
        }

        private IIntCollection LoadOrderSalesMap(int apAppOrderId, DataAccessAdapterBase x_Adapter)
		{
		    return null;
		}

        private void SaveOrderSalesMap(DocumentEntity x_Document, DataAccessAdapterBase x_Adapter)
        {
        }

        private void DeleteOrderSalesMap(int apAppOrderId, DataAccessAdapterBase x_Adapter)
        {
        }

        private int FindOpenOrderDBIDForBuyer(int appBuyerId, bool x_IncludeOrdersForAllSellerAccounts, SiteIdEnum x_Siteid)
        {
		    return 0;
        }

        private EntityCollection FindOpenOrdersForBuyers(List<int> x_BuyerDBIDs, bool x_IncludeOrdersForAllSellerAccounts, SiteIdEnum x_Siteid, int x_MaxNumberOfItems)
        {
            return null;
        }

        private EntityCollection FindOpenOrdersForBuyers2(List<int> x_BuyerDBIDs, bool x_IncludeOrdersForAllSellerAccounts, SiteIdEnum x_Siteid, int x_MaxNumberOfItems)
        {
            return null;
        }

        /// <summary>
        /// Both null and 0 in OrderDBID count as "no order", so lines written with either marker
        /// are found. The fetch passes 0 as the maximum count, which means no limit, and no sort,
        /// so the sales come back in database order. Only this buyer's sales are read.
        /// </summary>
        public EntityCollection<TransactionsEntity> FindOrphanSales(int appBuyerId, bool x_LoadStockItems)
        {
            // The buyer's sales that no order holds (no order key), with their stock items when asked.
            EntityCollection<TransactionsEntity> sales = new EntityCollection<TransactionsEntity>();
            RelationPredicateBucket filter = new RelationPredicateBucket(TransactionsFields.BuyerDBID == appBuyerId);
            filter.PredicateExpression.AddWithAnd((TransactionsFields.OrderDBID == DBNull.Value) | (TransactionsFields.OrderDBID == 0));
            PrefetchPath2 path = new PrefetchPath2(EntityType.TransactionsEntity);
            if (x_LoadStockItems)
                path.Add(TransactionsEntity.PrefetchPathStockItem);
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                adapter.FetchEntityCollection(sales, filter, 0, null, path);
            return sales;
        }

        public VwTransactionsTypedView FindOrphanSalesAsView(int appBuyerId)
        {
            return null;
        }

        /// <summary>
        /// Reads every orphan sale of all buyers as full entities and keeps only their distinct
        /// BuyerDBID values, in the order first met. An empty result gives an empty IntCollection,
        /// never null.
        /// </summary>
        public IIntCollection FindBuyerIdsWithOrphanedSales()
        {
            // The buyers of the sales that no order holds (no order key).
            EntityCollection<TransactionsEntity> sales = new EntityCollection<TransactionsEntity>();
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                adapter.FetchEntityCollection(sales, new RelationPredicateBucket((TransactionsFields.OrderDBID == DBNull.Value) | (TransactionsFields.OrderDBID == 0)));
            IIntCollection buyerDBIDs = new IntCollection();
            foreach (int buyerDBID in sales.Select(s => s.BuyerDBID).Distinct())
                buyerDBIDs.Add(buyerDBID);
            return buyerDBIDs;
        }

        public EntityCollection FindBuyersWithOrphanedSalesByLastUpdate(bool x_LoadDetails, bool x_IncludeOrphanedSalesFromAllSellerAccounts)
        {
            return null;
        }

        public EntityCollection FindBuyersWithOrphanedSales(int x_MaxEntries, bool x_LoadTransactions, bool x_IncludeOrphanedSalesFromAllSellerAccounts)
        {
            return null;
        }

        /// <summary>
        /// Runs GenerateOrders2 with x_UseBuyerLastUpdatedForRetrievingOrphanedSales set to false
        /// and discards the list of new Db-IDs. The count returned equals the number of orders
        /// created.
        /// </summary>
        public int GenerateOrders(EntityCollection x_Orders, int x_LogId)
		{
			List<int> newOrderDBIDs;
			return GenerateOrders2(x_Orders, false, out newOrderDBIDs, x_LogId);
		}

        /// <summary>
        /// The out list is assigned before returning, as C# requires for out parameters, so callers
        /// always receive a non-null list.
        /// </summary>
        int GenerateOrders2(EntityCollection x_Orders, bool x_UseBuyerLastUpdatedForRetrievingOrphanedSales, out List<int> x_ListNewOrderDBIDs, int x_LogId)
        {
            // A new list is created on every call, so results from an earlier call are never
            // appended to.
            x_ListNewOrderDBIDs = new List<int>();
            // The sales no order holds yet become orders: per buyer one for each seller account, shipping
            // address and platform order (an eBay order's id), saved with their sales; the new orders go into
            // x_Orders too when it is given.
            foreach (int buyerDBID in FindBuyerIdsWithOrphanedSales())
            {
                // Sales of one buyer go into one order only when the seller account, environment,
                // shipping address and external order id all match; the anonymous-type key
                // compares them by value. Example: three orphan sales, two with address 10 and
                // external id A and one with address 11, give two orders. Sales whose
                // ExternalOrderID is null group together.
                foreach (var sameOrder in FindOrphanSales(buyerDBID, false).GroupBy(s => new { s.DbUserID, s.EnvironmentID, s.ShippingAddressID, s.ExternalOrderID }))
                {
                    EntityCollection<TransactionsEntity> sales = new EntityCollection<TransactionsEntity>();
                    sales.AddRange(sameOrder);
                    // CreateOrder with key 0 takes the new-order path and fills the header from
                    // the group's first sale. Each order is saved with its lines before the next
                    // group is handled, so every order is its own save, and an exception leaves
                    // the earlier orders stored.
                    ApOrdersEntity order = CreateOrder(sales, 0, buyerDBID);
                    SaveOrder(order, null);
                    // ApAppId is read after SaveOrder, so it is the key the database gave the new
                    // order.
                    x_ListNewOrderDBIDs.Add(order.ApAppId);
                    if (x_Orders != null)
                        x_Orders.Add(order);
                }
            }
            return x_ListNewOrderDBIDs.Count;
        }

        public decimal GetSalesTaxAmountForOrder(DocumentEntity x_Document, decimal x_DefaultSalesTaxPercent, decimal x_DefaultShippingCostsTaxPercent, bool x_ResolveVatPercent)
        {
            return 0;
        }

        public decimal GetTotalShippingCostsForOrder(DocumentEntity x_Document, ShippingServiceOptionsType x_ShippingServiceToCalculcate, OrderShippingDiscountOptionTypeCode x_ShippingDiscountOptions,  bool x_IncludeOrderInsuranceCosts, bool x_UpdateOrderInsuranceCosts)
        {
            return 0;
        }

        public decimal GetInsuranceCosts(DocumentEntity x_Document, ShippingServiceOptionsType x_Sso)
        {
            return 0;
        }

        /// <summary>
        /// Stock items are fetched with one query per line that has a StockItemDBID but no loaded
        /// StockItem. This happens before the null checks below, so it runs even when both values
        /// are kept. Lines with no StockItemDBID, or whose stock item is not found, add nothing to
        /// either sum. Example: lines of 2 × 0.5 and 1 × 1.2 give a weight of 2.2.
        /// </summary>
        public void CalcOrderWeightAndVolume(DocumentEntity x_Document, bool x_AssignOnlyIfCurrentValueIsNull)
        {
            // The document's weight (quantity times the stock item's weight) and volume from its lines' stock items;
            // with x_AssignOnlyIfCurrentValueIsNull a value already set stays.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                foreach (TransactionsEntity sale in x_Document.Transactions)
                    if (sale.StockItem == null && sale.StockItemDBID > 0)
                    {
                        StockItemEntity stockItem = new StockItemEntity(sale.StockItemDBID);
                        if (adapter.FetchEntity(stockItem))
                            sale.StockItem = stockItem;
                    }
            // TestCurrentFieldValueForNull is true only when the current value is null. So with
            // x_AssignOnlyIfCurrentValueIsNull a stored 0 counts as set and is kept; without the
            // flag, both values are always recomputed.
            if (!x_AssignOnlyIfCurrentValueIsNull || x_Document.TestCurrentFieldValueForNull(DocumentFieldIndex.Weight))
                x_Document.Weight = x_Document.Transactions.Where(s => s.StockItem != null).Sum(s => s.QuantityPurchased * s.StockItem.Weight);
            if (!x_AssignOnlyIfCurrentValueIsNull || x_Document.TestCurrentFieldValueForNull(DocumentFieldIndex.Volumen))
                CalcOrderVolumen(x_Document);
        }

        /// <summary>
        /// Reads only StockItem entities already attached to the lines and fetches none, so a line
        /// without a loaded stock item counts as 0. CalcOrderWeightAndVolume loads the stock items
        /// before it calls this.
        /// </summary>
        public void CalcOrderVolumen(DocumentEntity x_Document)
        {
            // The lines' quantities times their stock items' volume.
            x_Document.Volumen = x_Document.Transactions.Where(s => s.StockItem != null).Sum(s => s.QuantityPurchased * CalcStockItemVolumen(s.StockItem));
        }

        /// <summary>
        /// A stored Volumen above 0 is returned as is; 0 or below falls through to the product of
        /// the three dimensions, converted to decimal. Example: Volumen 0 with width 10, height 20
        /// and depth 5 gives 1000, while a stored 250 gives 250.
        /// </summary>
        private decimal CalcStockItemVolumen(StockItemEntity x_StockItem)
        {
            // The stock item's volume, else its width x height x depth.
            if (x_StockItem.Volumen > 0)
                return x_StockItem.Volumen;
            return (decimal)(x_StockItem.Width * x_StockItem.Height * x_StockItem.Depth);
        }

        public void CalcOrderSummaries(DocumentEntity x_Order, bool x_ResolveDefaultVatPercent)
        {
        }

        /// <summary>
        /// Forwards to the four-argument overload with no shipping service option.
        /// </summary>
        public void CalcOrderSummaries(DocumentEntity x_Document, bool x_ResolveDefaultVatPercent, bool x_RecalcAdjustmentAmount)
        {
            CalcOrderSummaries(x_Document, null, x_ResolveDefaultVatPercent, x_RecalcAdjustmentAmount);
        }

        public void CalcOrderSummaries(DocumentEntity x_Document, ShippingServiceOptionsType x_SSO, bool x_ResolveDefaultVatPercent, bool x_RecalcAdjustmentAmount)
        {
            // The document's sums from its lines, as an order made from sales takes them (CreateOrder): items, the
            // lines' adjustments when asked, the document's own shipping costs.
            x_Document.SubTotal = GetSumOfSales(x_Document.Transactions);
            if (x_RecalcAdjustmentAmount)
                x_Document.AdjustmentAmount = GetSumOfAdjustmentAmounts(x_Document.Transactions);
            x_Document.TotalCost = x_Document.SubTotal + x_Document.ShippingCost + x_Document.AdjustmentAmount;
        }

        public void CalcSalesTaxAmount(IEntityCollection2 x_Documents, bool x_AssignDefaultVatForShippingCosts)
        {
        }

        public void CalcSalesTaxAmount(DocumentEntity x_Document, bool x_AssignDefaultVatForShippingCosts)
        {
        }

        private int GetTransactionsCountWithFreeShipping(EntityCollection<TransactionsEntity> x_Transactions)
        {
		    return 0;
        }

        private int GetTransactionsCount(EntityCollection<TransactionsEntity> x_Transactions, bool x_IncludeTransactionWithFreeShipping)
        {
		    return 0;
        }

        public string GetOrderDisplayText(ApOrdersEntity x_Order)
        {
		    return null;
        }

        public string GetOrderHash(ApOrdersEntity x_Order)
        {
            return null;
        }

        private string GetSummaryTextForTransaction(TransactionsEntity trans)
        {
		    return null;
		}

        public string GetOrderSummaryText(DocumentEntity x_Document)
        {
		    return null;
        }

        public void SetOrderSummaryText(DocumentEntity x_Document)
        {
        }

        private void AutoApproveOrder(ApOrdersEntity x_Order)
        {
        }

        private bool CheckMaxOrderWeightReached(DocumentEntity x_Order, bool x_InsertErrorIntoOrder)
        {
        	return true; 
        }

        private void ResetOrderState(ApOrdersEntity x_Order)
        {
        }

        private void FillOrderShippingServiceOptionsFromSales(ApOrdersEntity x_Order)
		{
		}

        public void SelectShippingServiceOption(ApOrdersEntity x_Order)
        {
        }

        /// <summary>
        /// The cast (List&lt;int&gt;)null picks the overload that takes a line list; a bare null
        /// would match both two-argument overloads. The relation to x_RelatedOrder is saved on its
        /// own adapter after the order exists. The new order therefore ends with two
        /// ExchangeDelivery relations, one to the returned document and one to x_RelatedOrder, or
        /// only the first when x_RelatedOrder is null.
        /// </summary>
        public ApOrdersEntity CreateExchangeDeliveryOrder(DocumentEntity x_ReturnedOrder, DocumentEntity x_RelatedOrder)
        {
            // The exchange delivery of a returned order is related to the order it came back from too.
            ApOrdersEntity order = CreateExchangeDeliveryOrder(x_ReturnedOrder, (List<int>)null);
            if (x_RelatedOrder != null)
                using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                    adapter.SaveEntity(new ApOrderRelationEntity { OrderDBID = order.ApAppId, ParentOrderDBID = x_RelatedOrder.ApAppId, RelationType = (int)DocumentsRelationType.ExchangeDelivery });
            return order;
        }

        /// <summary>
        /// Lines are read from the database only when the document is already saved and has none
        /// loaded; a new document uses its in-memory lines.
        /// </summary>
        public ApOrdersEntity CreateExchangeDeliveryOrder(DocumentEntity x_Document, List<int> x_TransactionDBIDs = null)
        {
            // A new order (the next order number) with the document's header and (the given, or all) lines, related to
            // the document as its exchange delivery; saved.
            if (x_Document.Transactions.Count == 0 && !x_Document.IsNew)
                using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                    adapter.FetchEntityCollection(x_Document.Transactions, new RelationPredicateBucket(TransactionsFields.OrderDBID == x_Document.ApAppId));
            // An order number is drawn only when a session manager is present, since
            // GetNextDocumentNumber reads its NumberRangeMgr. The seller account passed here is
            // later overwritten by the document's DbUserID during the header copy, because
            // DbUserID is not among the excluded fields.
            ApOrdersEntity order = CreateNewOrder(OrderTypeCode.Unknown, _EbaySessionManager != null, x_Document.DbUserID);
            // The copy keeps the new order's number, type and states, since these are in
            // _DocumentFieldsNotCopied. Each copied line gets RelatedTransactionDBID set to the
            // Db-ID of its source line, and a null x_TransactionDBIDs copies all lines.
            CopyDataToOrder(x_Document, order, x_TransactionDBIDs, false, true);
            // ReturnedOrderIntent and ReturnedOrderReason are not among the excluded fields, so a
            // returned order's values arrive with the copy. They are reset here, after the copy;
            // resetting them before it would be overwritten.
            order.ReturnedOrderIntent = (short)ReturnedOrderIntent.Unknown;
            order.ReturnedOrderReason = 0;
            // The relation is added to the unsaved order's collection, so the recursive save in
            // SaveOrder stores it with the order's key filled in.
            order.ApOrderRelation.Add(new ApOrderRelationEntity { ParentOrderDBID = x_Document.ApAppId, RelationType = (int)DocumentsRelationType.ExchangeDelivery });
            SaveOrder(order, null);
            return order;
        }

        /// <summary>
        /// A positive x_ApOrderId loads that order with its sales. When no such order exists,
        /// LoadOrder gives null and the sales go into a new order, the same as with 0.
        /// </summary>
        private ApOrdersEntity CreateOrder(EntityCollection<TransactionsEntity> x_AvailableSales, int x_ApOrderId, int x_BuyerDbId)
		{
			// The sales go into the saved order x_ApOrderId, or (0) into a new order.
			return CreateOrder(x_ApOrderId > 0 ? LoadOrder(x_ApOrderId, true) : null, x_AvailableSales, x_BuyerDbId);
		}

        public ApOrdersEntity CreateOrder(ApOrdersEntity x_ExistingOrder, EntityCollection<TransactionsEntity> x_AvailableSales, int x_BuyerDbId)
        {
            // The sales go into the existing order, or into a new order of the buyer for the first sale's seller
            // account, shipping address and buyer's eBay user id (with the next order number when a session is there),
            // in the new-orders folder; its amounts are then those of all its sales: items, shipping and handling,
            // adjustments. Sales paid on eBay make it paid (their latest paid time, the amount they paid).
            ApOrdersEntity order = x_ExistingOrder;
            if (order == null)
            {
                // On the new-order path x_AvailableSales must hold at least one sale. The header
                // is taken from index 0, and an empty collection makes the indexer throw.
                TransactionsEntity first = x_AvailableSales[0];
                order = CreateNewOrder(OrderTypeCode.Unknown, _EbaySessionManager != null, first.DbUserID);
                order.BuyerDbID = x_BuyerDbId;
                order.BuyerUserId = first.BuyerID;
                order.EnvID = first.EnvironmentID;
                order.ShippingAddressID = first.ShippingAddressID;
                order.ExternalRefCode = first.ExternalOrderID;
                // Every new order made here gets the folder AuctionFolders.OfflineOrders_New,
                // whatever its source.
                order.Folder = (int)AuctionFolders.OfflineOrders_New;
            }
            // A copy of the sales is iterated, so the loop stays valid even if adding a sale to
            // order.Transactions changes x_AvailableSales. Only a saved order writes its key into
            // each sale now; a new order's sales get the key in SaveOrder's second pass.
            foreach (TransactionsEntity sale in x_AvailableSales.ToList())
            {
                order.Transactions.Add(sale);
                if (!order.IsNew)
                    sale.OrderDBID = order.ApAppId;
            }
            order.SubTotal = GetSumOfSales(order.Transactions);
            order.AdjustmentAmount = GetSumOfAdjustmentAmounts(order.Transactions);
            order.ShippingCost = order.Transactions.Sum(s => s.ShippingHandlingCosts);
            order.TotalCost = order.SubTotal + order.ShippingCost + order.AdjustmentAmount;
            // A sale counts as paid when its SellerPaidDate is later than DateTime.MinValue. The
            // paid state is only ever set here, never cleared: an order without a paid sale keeps
            // its AppPaid, AppPaymentReceived and AmountPaid. Example: paid sales of 20 and 15 on
            // two different days give AmountPaid 35, and the later day becomes the payment date.
            List<TransactionsEntity> paidSales = order.Transactions.Where(s => s.SellerPaidDate > DateTime.MinValue).ToList();
            if (paidSales.Count > 0)
            {
                order.AppPaid = true;
                order.AppPaymentReceived = paidSales.Max(s => s.SellerPaidDate);
                order.AmountPaid = paidSales.Sum(s => s.AmountPaid);
            }
            return order;
        }

        private ShippingServiceOptionsType GetMostExpensiveShippingServiceOption(ShippingServiceOptionsTypeCollection x_ShippingServices)
        {
            return null;
        }

        private ShippingServiceOptionsType GetShippingServiceOptionFromAmount(ShippingServiceOptionsTypeCollection x_ShippingServiceOptions, decimal x_ShippingCosts, decimal x_InsuranceCosts)
        {
            return null;
        }

        public static List<int> GetAmazonOrderTypeBaseValues()
        {
            return null;
        }

        public static List<OrderTypeCode> GetAmazonOrderTypes()
        {
            return null;
        }

        private decimal GetMaxShippingCostForSale(TransactionsEntity x_Sale, AddressEntity x_ShippingAddress)
		{
		    return 0;
		}

        private decimal GetMaxShippingCostForShippingServiceOption(ShippingServiceOptionsType x_Option)
		{
		    return 0;
		}

        private decimal GetShippingCostForSale(TransactionsEntity x_Sale, bool x_bApplyShippingDiscountForFirstItem, bool x_bApplyShippingDiscountForAdditionalItems, AddressEntity x_ShippingAddress)
		{
		    return 0;
		}

        private decimal GetShippingCostForSale(TransactionsEntity x_Sale, ShippingServiceOptionsType x_ShippingServiceToCalculcate, bool x_bApplyShippingDiscountForFirstItem, bool x_bApplyShippingDiscountForAdditionalItems, AddressEntity x_ShippingAddress)
		{
		    return 0;
		}

        static private decimal GetSumOfAdjustmentAmounts(EntityCollection<TransactionsEntity> sales)
		{
			// Sum of the lines' AdjustAmount; 0 for an empty collection.
			return sales.Sum(s => s.AdjustAmount);
		}

        static public decimal GetSumOfSales(EntityCollection<TransactionsEntity> sales)
        {
            // Each line adds TransactionPrice × QuantityPurchased; shipping and adjustments are
            // left out, and an empty collection gives 0. Example: a price of 9.99 with quantity 3
            // gives 29.97.
            return sales.Sum(s => s.TransactionPrice * s.QuantityPurchased);
        }

        static private int GetCountOfSalesWithoutShippingDiscount(EntityCollection<TransactionsEntity> sales, ref decimal x_SumOfShippingCostsForSalesWithoutShippingDiscount, AddressEntity x_ShippingAddress)
		{
		    return 0;
		}

        /// <summary>
        /// x_SumOfShippingCostsForSalesWithoutShippingDiscount is passed by ref and can accumulate
        /// over calls; callers must reset it themselves. This method leaves it
        /// unchanged.
        /// </summary>
        static private int GetCountOfSalesWithoutShippingDiscount(EntityCollection<TransactionsEntity> sales, ShippingServiceOptionsType x_ShippingServiceToCalculcate, ref decimal x_SumOfShippingCostsForSalesWithoutShippingDiscount, AddressEntity x_ShippingAddress)
        {
            int iResult = 0;

            return iResult;
        }

		static private bool ApplyShippingDiscountOnSale(TransactionsEntity sale)
		{
            return true;
		}

        private RelationPredicateBucket GetOrderFilter(ArrayList x_ApOrderIdList)
        {
            return null;
        }

        public List<Int32> UpdateDocumentsAsync(IList x_DocumentDBIDs, DocumentEntity x_NewValues, IPredicate x_Predicate)
        {
            return null;
        }

        public List<Int32> UpdateDocuments(IList x_DocumentDBIDs, DocumentEntity x_NewValues, IPredicate x_Predicate)
        {
            return null;
        }

        public void SetShippingPriorityAsync(ArrayList x_DocumentDBIDs, ApOrderShippingPriorityClass x_ShippingPriority)
        {
        }

        public void SetShippingPriority(ArrayList x_DocumentDBIDs, ApOrderShippingPriorityClass x_ShippingPriority)
        {
        }

        public Int32 UpdateDocumentsAsync(ArrayList x_DocumentDBIDs, DocumentEntity x_NewValues)
        {
		    return 0;
        }

        /// <summary>
        /// History entries are written before the update, on the same adapter; no transaction
        /// around the two steps is started here. UpdateEntitiesDirectly writes only the fields set
        /// on x_NewValues, so a fresh entity with one property set changes one column. The result
        /// is the number of rows changed. The ArrayList must hold ints, because the Cast for the
        /// history list throws otherwise.
        /// </summary>
        public Int32 UpdateDocuments(ArrayList x_DocumentDBIDs, DocumentEntity x_NewValues)
        {
            // The values set in x_NewValues go into every document given, each value it changes written to the
            // document's history first; the number of documents changed.
            if (x_DocumentDBIDs == null || x_DocumentDBIDs.Count == 0)
                return 0;
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                new HistoryManager(_EbaySessionManager).CreateAndSaveHistoryEntriesForUpdateDirectly(x_DocumentDBIDs.Cast<int>().ToList(), x_NewValues, adapter);
                return adapter.UpdateEntitiesDirectly(x_NewValues, new RelationPredicateBucket(DocumentFields.ApAppId == x_DocumentDBIDs));
            }
        }

        public Int32 UpdateOrderPaymentStateFromMyEbayTransactions(List<int> x_TransactionDBIDs, bool x_UpdateNotificationSentState)
        {
		    return 0;
        }

        public bool UpdateOrderPaymentStateFromMyEbayTransactions(ApOrdersEntity x_Order, bool x_UpdateNotificationSentState)
        {
		    return true;
        }

        public Int32 UpdateOrderShippedStateFromMyEbayTransactions(List<int> x_TransactionDBIDs, bool x_UpdateNotificationSentState)
        {
		    return 0;
        }

        public bool UpdateOrderShippedStateFromMyEbayTransactions(ApOrdersEntity order, bool x_UpdateNotificationSentState)
        {
		    return true;
        }

        public void UpdateOrderWeightAndVolumen(IEntityCollection2 x_Documents, bool x_RemoveApprovedFlagIfMaxOrderWeightIsReached, bool x_SaveChanges)
        {
        }

        public Int32 SetArchivStateForOrdersAsync(ArrayList x_OrderBDIDs, bool x_Archived)
        {
		    return 0;
        }

        public Int32 SetArchivStateForOrders(ArrayList x_OrderDBIDs, bool x_bArchived)
        {
            // Only the Archived column is written; the return value is the number of rows changed.
            return UpdateDocuments(x_OrderDBIDs, new ApOrdersEntity { Archived = x_bArchived });
        }

        public void UpdateFeedbackState()
		{
        }

        public Int32 SetShippingAddressChanged(ArrayList x_TransactionIds)
        {
		    return 0;
        }

		public int SetDocumentsPaymentState(List<int> x_DocumentDBIDs, bool x_Paid)
		{
		    return 0;
		}

        public Int32 SetOrdersPaymentStateAsync(ArrayList x_ApOrderIdList, bool x_bPaid, bool x_SetPaymentDate)
        {
		    return 0;
        }

        public bool LockOrderForSetAsPaid(Int32 x_OrderDBID, DataAccessAdapterBase x_Adapter)
        {
		    return true;
        }

        public void WaitLockDocuments(IEntityCollection2 x_Documents, DataAccessAdapterBase x_Adapter)
        {
        }

        public void WaitLockDocuments(IEnumerable<int> x_DocumentDBIDs, DataAccessAdapterBase x_Adapter)
        {
        }

        /// <summary>
        /// Only AppPaid is written when no date is asked for, so an order set unpaid keeps its
        /// stored payment date. Invoice numbers are assigned after the update because
        /// AssignNextInvoiceNumberOnStateChange reloads each order and checks the stored AppPaid;
        /// run earlier, it would still find the orders unpaid. The count returned is that of the
        /// paid-state update, not the number of invoices given.
        /// </summary>
        public Int32 SetOrdersPaymentState(ArrayList x_ApOrderIdList, bool x_bPaid, bool x_SetPaymentDate)
        {
            // Orders set paid get today as their payment date when asked, and their invoice numbers.
            ApOrdersEntity values = new ApOrdersEntity { AppPaid = x_bPaid };
            if (x_bPaid && x_SetPaymentDate)
                values.AppPaymentReceived = DateTime.Now;
            int count = UpdateDocuments(x_ApOrderIdList, values);
            if (x_bPaid)
                AssignNextInvoiceNumberOnStateChange(x_ApOrderIdList);
            return count;
        }

        public void SetOrderAsPaid(ApOrdersEntity x_Order, bool x_SetPaymentDate)
        {
        }

        public void SetOrderAsPaid(ApOrdersEntity x_Order, bool x_SetPaymentDate, DataAccessAdapterBase x_Adapter)
        {
        }

        public int SetOrdersPaymentStateOld(ArrayList x_ApOrderIdList, bool x_bPaid, bool x_SetPaymentDate)
        {
            return 0;
        }

        public Int32 SetApprovementStateAsync(ArrayList x_ApOrderIdList, bool x_bApproved, bool x_UpdateIsReadyForShippingState = true)
        {
		    return 0;
        }

        /// <summary>
        /// The ready-for-shipping state is refreshed only when at least one row changed. The
        /// ArrayList is converted with Cast&lt;int&gt;, so it must hold ints.
        /// </summary>
        public Int32 SetApprovementState(ArrayList x_ApOrderIdList, bool x_bApproved, bool x_UpdateIsReadyForShippingState = true)
        {
            int count = UpdateDocuments(x_ApOrderIdList, new ApOrdersEntity { Approved = x_bApproved });
            if (x_UpdateIsReadyForShippingState && count > 0)
                UpdateIsReadyForShippingState(x_ApOrderIdList.Cast<int>().ToList());
            return count;
        }

        /// <summary>
        /// Only the processing state column is written; the number of changed rows is returned.
        /// </summary>
        public Int32 SetOrderStateCompleted(ArrayList x_ApOrderIdList)
        {
            // The orders' processing state becomes Completed.
            return UpdateDocuments(x_ApOrderIdList, new ApOrdersEntity { AppOrderProcessingState = (int)OrderProcessingState.Completed });
        }

        public int SetOrderStateShippedForOrdersWithTrackingNr()
        {
            return 0;
        }

        public void SetIsPackingInitiated(IEntityCollection2 x_Orders, bool x_IsPackingInitiated)
		{
		}

        /// <summary>
        /// The ids are copied into a new ArrayList, so documents can be removed from the copy while
        /// the original is enumerated. Each document costs one relation query when
        /// x_OnlyIfNoShippingNotesExists is set. Turning the flag off writes only
        /// IsPackingInitiated, so DatePackingInitiated keeps its old value. If every document is
        /// removed, UpdateDocuments returns early without touching the database.
        /// </summary>
        public void SetIsPackingInitiated(ArrayList x_DocumentDBIDs, bool x_IsPackingInitiated, bool x_OnlyIfNoShippingNotesExists = false)
		{
            // Documents set packing initiated get today as their packing date; when asked, only those without a shipping note.
            ArrayList ids = new ArrayList(x_DocumentDBIDs);
            if (x_OnlyIfNoShippingNotesExists)
                foreach (int documentDBID in x_DocumentDBIDs)
                    if (GetRelatedDocumentDBIDs(documentDBID, DocumentsRelationType.ShippingNote).Count > 0)
                        ids.Remove(documentDBID);
            ApOrdersEntity values = new ApOrdersEntity { IsPackingInitiated = x_IsPackingInitiated };
            if (x_IsPackingInitiated)
                values.DatePackingInitiated = DateTime.Now;
            UpdateDocuments(ids, values);
		}

        public Int32 SetShippingStateAsync(ArrayList x_DocumentDBIDs, bool x_Shipped)
        {
		    return 0;
        }

        /// <summary>
        /// Setting shipped off writes only AppShipped, so AppShippingDate keeps the stored date.
        /// DateTime.Now is read once, so every document in the list gets the same shipping date.
        /// </summary>
        public Int32 SetShippingState(ArrayList x_DocumentDBIDs, bool x_Shipped)
        {
            // Documents set shipped get today as their shipping date.
            ApOrdersEntity values = new ApOrdersEntity { AppShipped = x_Shipped };
            if (x_Shipped)
                values.AppShippingDate = DateTime.Now;
            return UpdateDocuments(x_DocumentDBIDs, values);
        }

        /// <summary>
        /// The date is read once, so every document in the list gets the same timestamp; the number
        /// of changed rows is returned.
        /// </summary>
        public Int32 SetTransferedToSupplier(ArrayList x_DocumentDBIDs)
		{
		    // The supplier orders handed to their supplier get today as their transfer date (any document type: a
		    // supplier order is no ApOrders row, whose type filter would leave it out).
		    return UpdateDocuments(x_DocumentDBIDs, new DocumentEntity { TransferedToSupplierDate = DateTime.Now });
		}

        public Int32 SetOrderConfirmationSent(ArrayList x_ApDocumentIdList, bool x_bSent)
        {
            return 0;
        }

        public Int32 SetOrderIsCanceledAsync(ArrayList x_ApOrderIdList, bool x_bCanceled, bool x_RevertBookedStockIfCanceled)
		{
		    return 0;
		}

        /// <summary>
        /// Uncanceling writes only IsCanceled, so DateCanceled keeps its earlier value. The cancel
        /// date is read once and shared by all the orders given.
        /// </summary>
        public Int32 SetOrderIsCanceled(ArrayList x_ApOrderIdList, bool x_bCanceled, bool x_RevertBookedStockIfCanceled)
        {
            // Orders set canceled get today as their cancel date (their booked stock stays: BookStockManager.RevertBookedStock is empty).
            ApOrdersEntity values = new ApOrdersEntity { IsCanceled = x_bCanceled };
            if (x_bCanceled)
                values.DateCanceled = DateTime.Now;
            return UpdateDocuments(x_ApOrderIdList, values);
        }

        public Int32 SetOrderStatus(ArrayList ids, OrderStatusTypeCode x_OrderStatus)
        {
		    return 0;
        }

        public Int32 SetPaymentConfirmationSent(ArrayList x_ApOrderIdList, bool x_bSent)
        {
		    return 0;
        }

        public Int32 SetShippingConfirmationSent(ArrayList x_ApOrderIdList, bool x_bSent)
        {
		    return 0;
        }

        public Int32 IncreaseReminderLevel(ArrayList x_OrderIdList)
        {
		    return 0;
        }

        public Int32 IncreaseInvoicePrintCount(ArrayList x_DocumentDBIDs)
        {
		    return 0;
        }

        public Int32 IncreasePrintCount(ArrayList x_OrderIdList, bool x_IncreasePrintCountForInvoices, bool x_IncreasePrintCountForPackingLists)
        {
		    return 0;
        }

        public static bool IsInvoiceLocked(DocumentEntity x_Doc)
        {
		    return true;
        }

        public int UpdateIsReadyForShippingState(List<int> x_OrderDBIDs)
        {
            return 0;
        }

        public int UpdateIsReadyForShippingState(List<int> x_OrderDBIDs, DataAccessAdapterBase x_Adapter)
        {
            return 0;
        }

        public void UpdateIsReadyForShippingState(ApOrdersEntity x_Order)
        {
        }

        public void UpdateIsReadyForShippingState(ApOrdersEntity x_Order, DataAccessAdapterBase x_Adapter)
        {
        }

        public bool OrderHasStockInStockType(ApOrdersEntity x_Order, StockType x_StockType)
		{
		    return true;
		}

        public bool OrderHasBacklogStockReservations(ApOrdersEntity x_Order, DataAccessAdapterBase x_Adapter)
		{
		    return true;
		}

        public bool OrderHasStockInStockType(ApOrdersEntity x_Order, StockType x_StockType, DataAccessAdapterBase x_Adapter)
		{
		    return true;
		}

        /// <summary>
        /// GetDocumentDBID returns 0 when no document has the number; the &amp;&amp; then returns
        /// false without an update. True means at least one row changed.
        /// </summary>
        public bool UpdateShippingType(string x_OrderNr, string x_ShippinType, string x_ShippingServiceMainDescr)
        {
            // The document of the number takes the shipping type used and the shipping service's description; false without one.
            int documentDBID = GetDocumentDBID(x_OrderNr);
            return documentDBID > 0 && UpdateDocuments(new ArrayList { documentDBID }, new ApOrdersEntity { ShippingTypeUsed = x_ShippinType, ShippingServiceDescr = x_ShippingServiceMainDescr }) > 0;
        }

        /// <summary>
        /// When TrackingNumberExists finds the number already stored, the || returns true without
        /// writing the shipping type or carrier, so those keep their stored values. Otherwise all
        /// three fields are written to the document GetDocumentDBID found. Example: a second call
        /// with the same tracking number but another carrier leaves the first carrier in place.
        /// </summary>
        public bool UpdateTrackingNumber(string x_OrderNr, string x_TrackingNr, string x_ShippingType, string x_ShippingCarrier)
        {
            // The document of the number takes the tracking number (unless it holds it already) with the shipping type and
            // carrier used; false without one.
            int documentDBID = GetDocumentDBID(x_OrderNr);
            if (documentDBID == 0)
                return false;
            return TrackingNumberExists(x_OrderNr, x_TrackingNr)
                || UpdateDocuments(new ArrayList { documentDBID }, new ApOrdersEntity { AppShippingTrackingNumber = x_TrackingNr, ShippingTypeUsed = x_ShippingType, ShippingCarrierUsed = x_ShippingCarrier }) > 0;
        }

        /// <summary>
        /// GetDbCount counts documents where both values match, with no document type filter, so a
        /// document of any type carrying that number counts.
        /// </summary>
        public bool TrackingNumberExists(string x_OrderNr, string x_TrackingNr)
        {
            // Whether the document of the number holds the tracking number already.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                return adapter.GetDbCount(new DocumentEntity(), new RelationPredicateBucket(DocumentFields.OrderNr == x_OrderNr & DocumentFields.AppShippingTrackingNumber == x_TrackingNr)) > 0;
        }

        /// <summary>
        /// SetDocumentDefaultValues clears OrderNr, so the number has to be drawn after it, as
        /// here. GetNextDocumentNumber reads the order's DbUserID to choose the range, so
        /// x_SellerDBUserID decides between the seller's own order range and the default one. With
        /// the default 0, the range check runs for user 0.
        /// </summary>
        public ApOrdersEntity CreateNewOrder(OrderTypeCode x_OrderType, bool x_AssignNewOrderNr, int x_SellerDBUserID = 0)
        {
            ApOrdersEntity order = new ApOrdersEntity { DocumentType = (short)DocumentType.Order, OrderType = x_OrderType, DbUserID = x_SellerDBUserID };
            SetDocumentDefaultValues(order);
            if (x_AssignNewOrderNr)
                order.OrderNr = GetNextDocumentNumber(order, NumberRangeType.OrderNr);
            return order;
        }

		/// <summary>
		/// Each listed document type maps to its own number range; any other type falls back to
		/// NumberRangeType.Document.
		/// </summary>
		public NumberRangeType GetOrderNumberRangeTypeByDocument(DocumentType x_DocType)
		{
		    switch (x_DocType)
		    {
		        case DocumentType.Order: return NumberRangeType.OrderNr;
		        case DocumentType.CreditNote: return NumberRangeType.CreditNoteNr;
		        case DocumentType.SupplierOrder: return NumberRangeType.SupplierOrderNr;
		        case DocumentType.Offer: return NumberRangeType.OfferNr;
		        case DocumentType.ReturnedOrder: return NumberRangeType.ReturnedOrderNr;
		        case DocumentType.ShippingNote: return NumberRangeType.ShippingNote;
		        default: return NumberRangeType.Document;
		    }
		}

        public DocumentEntity DuplicateDocument(int x_DocumentDBID)
        {
		    return null;
        }

        /// <summary>
        /// The number is drawn right after the defaults, while DbUserID still holds the new
        /// entity's initial value. So it comes from the default range unless that value has a range
        /// of its own. CreateCreditNote, CreateOffer and the other creators instead set DbUserID
        /// first and draw the number themselves.
        /// </summary>
        public DocumentEntity CreateNewDocument(DocumentType x_DocType, bool x_AssignOrderNr = false)
        {
            DocumentEntity document = new DocumentEntity();
            document.DocumentType = (short)x_DocType;
            SetDocumentDefaultValues(document);
            if (x_AssignOrderNr)
            {
                document.OrderNr = GetNextDocumentNumber(document, GetOrderNumberRangeTypeByDocument(x_DocType));
            }
            return document;
        }

        /// <summary>
        /// The next number of the range of the document's user, or of the default range (user -1) when the user has none.
        /// </summary>
        private string GetNextDocumentNumber(DocumentEntity x_Document, NumberRangeType x_Type)
        {
            // _EbaySessionManager must be set, because NumberRangeMgr is read without a check. The
            // custom-range test always uses CountryCodeType.CustomCode, so this path never picks a
            // country range. Example: seller 4 with its own range for the type gives (4,
            // CustomCode); a seller without one gives (-1, CustomCode). The document's Db-ID and
            // its current number are passed on to GetNextNumber.
            NumberRangeManager numberRangeManager = _EbaySessionManager.NumberRangeMgr;
            int dbUserID = numberRangeManager.CustomNumberRangeExists(x_Document.DbUserID, CountryCodeType.CustomCode, x_Type) ? x_Document.DbUserID : -1;
            return numberRangeManager.GetNextNumber(dbUserID, CountryCodeType.CustomCode, x_Document.ApAppId, x_Document.OrderNr, x_Type);
        }

        /// <summary>
        /// DocumentType must be set before the call, since IsCreditNote is derived from it.
        /// DateTime.Now is read twice, so OrderTime and DateCreated can differ by a few ticks. Both
        /// numbers are reset to empty strings, not null.
        /// </summary>
        public void SetDocumentDefaultValues(DocumentEntity x_Document)
        {
            x_Document.OrderTime = DateTime.Now;
            x_Document.DateCreated = DateTime.Now;
            x_Document.OrderNr = string.Empty;
            x_Document.CreditNoteNr = string.Empty;
            x_Document.IsCreditNote = (DocumentType)x_Document.DocumentType == DocumentType.CreditNote;
        }

        /// <summary>
        /// The header's seller, buyer, environment and site are copied at call time; later header
        /// changes do not reach lines already created. Adding the line to Transactions means a
        /// recursive save of the document writes it.
        /// </summary>
        public TransactionsEntity CreateNewTransactionForDocument(DocumentEntity x_Document)
        {
            // A new line of the document (its seller account, buyer, environment and site), added to its lines.
            TransactionsEntity sale = new TransactionsEntity { DbUserID = x_Document.DbUserID, BuyerDBID = x_Document.BuyerDbID, EnvironmentID = x_Document.EnvID, SiteID = x_Document.SiteId };
            x_Document.Transactions.Add(sale);
            return sale;
        }

        public string GetHighestUsedInvoiceNumber(string x_Prefix)
        {
		    return null;
        }

        public string GetHighestUsedOrderNumber(string x_Prefix)
        {
		    return null;
        }

        public string GetHighestUsedNumber(EntityField2 x_ApOrdersField, string x_Prefix)
	  	{
		 return null;
		}

        public List<int> GetDbUserIdsForOrders(List<int> x_OrderDBIDs)
        {
            return null;
        }

        public Dictionary<Int32, String> GetOrderNrsByDBIDFromExportView(RelationPredicateBucket x_Filter)
		{
		    return null;
		}

        /// <summary>
        /// Full document entities are fetched only to read the first key. When several documents
        /// share the number, no sort decides which one is returned. The number is compared as
        /// given, without trimming.
        /// </summary>
        public int GetDocumentDBID(string x_DocumentNr)
        {
            // The Db-ID of the document with this number; 0 when there is none.
            EntityCollection<DocumentEntity> documents = new EntityCollection<DocumentEntity>();
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                adapter.FetchEntityCollection(documents, new RelationPredicateBucket(DocumentFields.OrderNr == x_DocumentNr));
            return documents.Count > 0 ? documents[0].ApAppId : 0;
        }

        public List<int> GetDocumentDBIDs(RelationPredicateBucket x_Filter, SortExpression x_Sort = null)
	  	{
		    return null;
		}

        public List<Int32> GetDocumentDBIDs(RelationPredicateBucket x_Filter)
        {
		    return null;
        }

        public int GetFirstOrderDBIDByExternalRefCode(string x_ExternalRefCode)
        {
		    return 0;
        }

        public List<int> GetOrderDBIDsForBuyer(int x_BuyerDBID, int x_MaxCount = 0)
        {
		    return null;
        }

        public List<Int32> GetOrderDBIDs(RelationPredicateBucket x_Filter)
        {
		    return null;
        }

        public List<Int32> GetOrderDBIDs(RelationPredicateBucket x_Filter, SortExpression x_Sort)
        {
		    return null;
        }

        public List<Int32> GetOrderDBIDs(RelationPredicateBucket x_Filter, SortExpression x_Sort, DataAccessAdapterBase x_Adapter)
        {
            return null;
        }

        private CountryCodeType GetBillingAdressCountryCode(DocumentEntity x_Document)
		{
		    return default(CountryCodeType);
		}

        public string GetNextOrderNumber(ApOrdersEntity x_Order)
        {
            return null;
        }

        public string GetNextOrderNumber(int x_DBUserId, CountryCodeType x_Country)
        {
            return null;
        }

        /// <summary>
        /// Passes CountryCodeType.CustomCode as the billing country, so the country test in the
        /// full overload resolves to CustomCode either way. Only the seller's own range or the
        /// default range (user -1) can then be chosen.
        /// </summary>
        private string GetNextInvoiceNumber(ApOrdersEntity x_Order)
        {
            return GetNextInvoiceNumber(x_Order.ApAppId, x_Order.OrderNr, x_Order.IsCreditNote, x_Order.DbUserID, CountryCodeType.CustomCode);
        }

        /// <summary>
        /// Not forced, saved and not refetched; a number is given only when the in-memory order is
        /// paid.
        /// </summary>
        public void AssignNextInvoiceNumberOnStateChange(ApOrdersEntity x_Order)
        {
            AssignNextInvoiceNumberOnStateChange(x_Order, false, true, false);
        }

        /// <summary>
        /// A paid order gets its invoice number (x_ForceAssignNextInvoiceNr: a new one, also when it has one).
        /// </summary>
        public void AssignNextInvoiceNumberOnStateChange(ApOrdersEntity x_Order, bool x_ForceAssignNextInvoiceNr, bool x_Save, bool x_Refetch)
        {
            if (x_Order.AppPaid)
                AssignNextInvoiceNumber(x_Order, x_ForceAssignNextInvoiceNr, x_Save, x_Refetch);
        }

        /// <summary>
        /// Unlike the state-change variant, this one assigns whatever the paid state. The rules of
        /// AssignNextInvoiceNumber on existing numbers and on DontAssignInvoiceNr still apply.
        /// </summary>
        public void AssignNextInvoiceNumberOnPrint(ApOrdersEntity x_Order, bool x_ForceAssignNextInvoiceNr, bool x_Save, bool x_Refetch)
        {
            AssignNextInvoiceNumber(x_Order, x_ForceAssignNextInvoiceNr, x_Save, x_Refetch);
       	}

        /// <summary>
        /// Same as the print variant: both skip only the paid check.
        /// </summary>
        public void AssignNextInvoiceNumberManual(ApOrdersEntity x_Order, bool x_ForceAssignNextInvoiceNr, bool x_Save, bool x_Refetch)
        {
            AssignNextInvoiceNumber(x_Order, x_ForceAssignNextInvoiceNr, x_Save, x_Refetch);
        }

        /// <summary>
        /// Opens a fresh adapter for the save; with x_Save false the adapter is opened and closed
        /// without being used.
        /// </summary>
        private void AssignNextInvoiceNumber(ApOrdersEntity x_Order, bool x_ForceAssignNextInvoiceNr, bool x_Save, bool x_Refetch)
        {
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                AssignNextInvoiceNumber(x_Order, x_ForceAssignNextInvoiceNr, x_Save, x_Refetch, adapter);
        }

        /// <summary>
        /// The order without an invoice number (any order when forced) gets the next one of its number range and
        /// today as its invoice date; one marked to get none keeps none. True when a number was given.
        /// </summary>
        private bool AssignNextInvoiceNumber(ApOrdersEntity x_Order, bool x_ForceAssignNextInvoiceNr, bool x_Save, bool x_Refetch, DataAccessAdapterBase x_Adapter)
        {
            // Example: an order with InvoiceNr "R-100" keeps it unless the call is forced; a
            // forced call replaces it with the next number. DontAssignInvoiceNr blocks even a
            // forced call, and a null order returns false.
            if (x_Order == null || x_Order.DontAssignInvoiceNr || (!x_ForceAssignNextInvoiceNr && !string.IsNullOrEmpty(x_Order.InvoiceNr)))
                return false;
            x_Order.InvoiceNr = GetNextInvoiceNumber(x_Order);
            x_Order.InvoiceDate = DateTime.Now;
            // With x_Save false, the number and date stay in memory only and the caller must save
            // them. The method still returns true, so true means a number was set, not that it was
            // stored.
            if (x_Save)
                x_Adapter.SaveEntity(x_Order, x_Refetch);
            return true;
        }

        /// <summary>
        /// Opens its own adapter and defers to the adapter overload; the result tells whether a
        /// number was set.
        /// </summary>
        public bool AssignNextInvoiceNumberOnStateChange(ApOrdersEntity x_Order, bool x_OnlyIfPaid, bool x_Save, bool x_Recursive, bool x_Refetch)
        {
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                return AssignNextInvoiceNumberOnStateChange(x_Order, x_OnlyIfPaid, x_Save, x_Recursive, x_Refetch, adapter);
        }

        public bool AssignNextInvoiceNumberOnStateChange(ApOrdersEntity x_Order, bool x_OnlyIfPaid, bool x_Save, bool x_Recursive, bool x_Refetch, DataAccessAdapterBase x_Adapter)
        {
            // With x_OnlyIfPaid false any order qualifies. The call is never forced, so an order
            // that already has a number keeps it.
            if (x_OnlyIfPaid && !x_Order.AppPaid)
                return false;
            return AssignNextInvoiceNumber(x_Order, false, x_Save, x_Refetch, x_Adapter);
        }

        /// <summary>
        /// The paid ones of the orders get their invoice numbers; the number of orders that got one.
        /// </summary>
        public int AssignNextInvoiceNumberOnStateChange(ArrayList x_OrderIdList)
        {
            // Each Db-ID is fetched and, when the order is paid, numbered and saved without
            // refetch, all on one adapter and with no transaction. Ids that match no row are
            // skipped. The ArrayList must hold ints, because foreach casts each element.
            int count = 0;
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                foreach (int id in x_OrderIdList)
                {
                    ApOrdersEntity order = new ApOrdersEntity(id);
                    if (adapter.FetchEntity(order) && AssignNextInvoiceNumberOnStateChange(order, true, true, false, false, adapter))
                        count++;
                }
            return count;
        }

        private string GetNextInvoiceNumber(int x_OrderDBID, string x_OrderNr, bool x_IsCreditNote, int x_DBUserId, CountryCodeType x_Country)
        {
            // The retry counter starts at 0 and is passed by reference through the recursion, so
            // it bounds the retries across all levels.
            int runs = 0;
            return GetNextInvoiceNumber(ref runs, x_OrderDBID, x_OrderNr, x_IsCreditNote, x_DBUserId, x_Country);
        } 

        /// <summary>
        /// x_RecursiveRuns is passed by ref so the run count is shared across nested calls of this
        /// method.
        /// </summary>
        private string GetNextInvoiceNumber(ref int x_RecursiveRuns, int x_OrderDBID, string x_OrderNr, bool x_IsCreditNote, int x_DBUserId, CountryCodeType x_BillingAddressCountry)
        {
            // The invoice range (a credit note's: the credit note range) of the seller for the country, else the
            // seller's, else the default range (user -1); a number another document holds already is passed over.
            NumberRangeType type = x_IsCreditNote ? NumberRangeType.CreditNoteNr : NumberRangeType.Invoice;
            // Range choice, traced for seller 3 and country DE. If seller 3 has a range of this
            // type for DE, (3, DE) is used. Otherwise the country becomes CustomCode and, if
            // seller 3 has a CustomCode range, (3, CustomCode) is used, else (-1, CustomCode). A
            // credit note goes through the same steps on the credit note range.
            NumberRangeManager numberRangeManager = _EbaySessionManager.NumberRangeMgr;
            CountryCodeType country = numberRangeManager.CustomNumberRangeExists(x_DBUserId, x_BillingAddressCountry, type) ? x_BillingAddressCountry : CountryCodeType.CustomCode;
            int dbUserID = numberRangeManager.CustomNumberRangeExists(x_DBUserId, country, type) ? x_DBUserId : -1;
            string number = numberRangeManager.GetNextNumber(dbUserID, country, x_OrderDBID, x_OrderNr, type);
            // A drawn number counts as taken when any other document, one whose ApAppId is not
            // this order's, holds it as InvoiceNr; the method then draws again. Once 100 retries
            // are used up, the check is skipped and the last number drawn is returned without
            // testing. Each level opens its own adapter.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                if (x_RecursiveRuns < 100 && adapter.GetDbCount(new DocumentEntityFactory().CreateFields(), new RelationPredicateBucket(DocumentFields.InvoiceNr == number & DocumentFields.ApAppId != x_OrderDBID)) > 0)
                {
                    x_RecursiveRuns++;
                    return GetNextInvoiceNumber(ref x_RecursiveRuns, x_OrderDBID, x_OrderNr, x_IsCreditNote, x_DBUserId, x_BillingAddressCountry);
                }
            return number;
        }

        /// <summary>
        /// As with the invoice variant, x_RecursiveRuns is shared by reference across nested calls.
        /// </summary>
        private string GetNextOrderNumber(ref int x_RecursiveRuns, int x_DBUserId, CountryCodeType x_BillingAddressCountry)
        {
            return null;
        }

        /// <summary>
        /// The number of a copy of the order: the original's number with the first copy number ("-1", "-2", ...) that no
        /// document holds yet.
        /// </summary>
        public string GetNextOrderCopyNr(string x_OriginalOrderNr)
        { 
            // Probes "-1", "-2", … with one query each. Example: with "1005-1" and "1005-2" taken
            // it returns "1005-3"; with only "1005-2" taken it returns "1005-1", so a gap is
            // filled before higher numbers.
            int copyNr = 1;
            while (GetDocumentDBID(x_OriginalOrderNr + "-" + copyNr) > 0)
                copyNr++;
            return x_OriginalOrderNr + "-" + copyNr;
        }

        public string GetLastOrderNumber()
        {
            return null;
        }

        public string GetLastInvoiceNumber()
        {
            return null;
        }

        public string GetLastNumber(string x_Key)
        {
            return null;
        }

        public bool SetLastInvoiceNumber(string x_LastInvoiceNr)
        {
            return true;
        }

        public bool SetLastOrderNumber(string x_LastOrderNr)
        {
            return true;
        }

        private bool SetLastNumber(string x_Key, string x_LastOrderNr)
        {
            return true;
        }

        public bool AssignNextOrderNumber(ApOrdersEntity x_Order, bool x_OnlyIfPaid, bool x_Save, bool x_Recursive, bool x_Refetch)
        {
            return true;
        }

        public bool AssignNextOrderNumber(ApOrdersEntity x_Order, bool x_OnlyIfPaid, bool x_Save, bool x_Recursive, bool x_Refetch, DataAccessAdapterBase x_Adapter)
        {
            return true;
        }

        public int AssignNextOrderNumber(ArrayList x_OrderIdList)
        {
            return 0;
        }

        public void FilterSales(EntityCollection<TransactionsEntity> x_Sales)
		{
        }

        public void FilterSales(EntityCollection x_Sales, SiteIdEnum x_SiteId)
		{
        }

        public ApOrdersEntity LoadOrderForSale(Int32 x_AppSaleId)
        {
		    return null;
        }

		public ApOrdersEntity LoadOrderForSale(Int32 x_AppSaleId, DataAccessAdapterBase x_Adapter)
		{
		    return null;
		}

        public EntityCollection LoadOrdersWithoutReloadMechanism(ArrayList x_OrderDBIDs, bool x_LoadSales, bool x_LoadStockItems, ExcludeIncludeFieldsList x_ExcludeIncludeFields, DataAccessAdapterBase x_Adapter)
		{
		    return null;
		}

        public EntityCollection LoadOrdersWithEmptyAmountPaid(ArrayList x_ApOrderIdList)
		{
		    return null;
		}

        public EntityCollection LoadOrdersByHash(List<String> x_Hashes, LoadOrderOptions x_LoadOptions)
        {
		    return null;
        }

        public EntityCollection LoadOrdersByEmails(List<String> x_Emails, PredicateExpression x_AdditionalFilter, LoadOrderOptions x_LoadOptions)
        {
		    return null;
        }

        public EntityCollection LoadOrdersByExternalRefCode(List<String> x_ExternalRefCodes, LoadOrderOptions x_LoadOptions)
        {
		    return null;
        }

        public ApOrdersEntity LoadOrderByExternalRefCode(String x_ExternalRefCode, LoadOrderOptions x_LoadOptions)
        {
		    return null;
        }

        public EntityCollection LoadOrders(string x_EbayUser, string x_BuyerEmail, bool? x_Paid)
        {
            return null;
        }

		public EntityCollection LoadOrders(ArrayList x_ApOrderIdList)
		{
		    return null;
		}

        public EntityCollection LoadOrders(ArrayList x_ApOrderIdList, bool x_LoadStockItemsForSales)
		{
		    return null;
		}

        public EntityCollection LoadOrders(List<Int32> x_ApOrderIdList, bool x_LoadStockItemsForSales, bool x_LoadItemsForSales, bool x_LoadBuyerAddresses, ExcludeIncludeFieldsList x_ExcludeIncludeFieldsList)
        {
		    return null;
        }

        public EntityCollection LoadOrders(ArrayList x_ApOrderIdList, bool x_LoadStockItemsForSales, bool x_LoadItemsForSales, bool x_LoadBuyerAddresses, ExcludeIncludeFieldsList x_ExcludeIncludeFieldsList)
		{
		    return null;
		}

		public EntityCollection<DocumentEntity> LoadRelatedDocuments(int x_DocumentDBID, DocumentsRelationType x_RelationType, LoadOrderOptions x_Options)
        {
			return null;
		}

        public EntityCollection LoadDocuments(ArrayList x_DocumentDBIDs, bool x_LoadStockItemsForTransactions, bool x_LoadItemsForTransactions,
            bool x_LoadContactAddresses, ExcludeIncludeFieldsList x_ExcludeIncludeFieldsList)
        {
			return null;
        }

        public EntityCollection LoadDocuments(ArrayList x_DocumentDBIDs, bool x_LoadStockItemsForTransactions, bool x_LoadItemsForTransactions,
            bool x_LoadContactAddresses, ExcludeIncludeFieldsList x_ExcludeIncludeFieldsList, DataAccessAdapterBase x_Adapter)
		{
		    return null;
		}

        public EntityCollection LoadOrders(RelationPredicateBucket x_Filter, bool x_LoadSales, bool x_LoadStockItemsForSales, bool x_LoadBuyer, bool x_LoadAddresses, bool x_LoadBuyerAddresses, bool x_LoadSaleItems, bool x_LoadShippingDetails, bool x_LoadItemShippingDetails)
		{
            return (null);
		}

        public EntityCollection LoadOrders(List<int> listOrderDBIDs, LoadOrderOptions x_Options)
        {
		    return null;
        }

        public EntityCollection LoadDocuments(RelationPredicateBucket x_Filter, LoadOrderOptions x_Options)
        {
		    return null;
        }

        public EntityCollection LoadDocuments(RelationPredicateBucket x_Filter, LoadOrderOptions x_Options, DataAccessAdapterBase x_Adapter)
        {
		    return null;
        }

        public EntityCollection LoadOrders(RelationPredicateBucket x_Filter, LoadOrderOptions x_Options)
        {
		    return null;
        }

        public EntityCollection LoadOrdersForShippingList(bool x_ForAllUsers, LoadOrderOptions x_Options)
        {
		    return null;
        }

        public List<ParcelEntity> LoadParcelsForRelatedShippingNotes(int x_OrderDBID)
        {
		    return null;
        }

        public DataTable GetOrdersTableReadyForShipping(IEntityField2[] x_Fields, bool x_ForAllUsers, String x_Tag, TagGroupType x_Group, LLBLGenFilterList x_AdditionalFilter)
        {
		    return null;
        }

        public List<int> GetOrderDBIDs(List<int> x_ApOrderDBIDs, LLBLGenFilterList x_AdditionalFilter)
        {
		    return null;
        }

        public List<int> GetOrderDBIDsReadyForShipping(bool x_ForAllUsers, string x_Tag, TagGroupType x_Group, LLBLGenFilterList x_AdditionalFilter)
        {
		    return null;
        }

        public EntityCollection LoadOrdersReadyForShipping(bool x_ForAllUsers, LLBLGenFilterList x_AdditionalFilter, LoadOrderOptions x_Options)
        {
		    return null;
        }

        public RelationPredicateBucket GetFilterForReadForShippingOrders(bool x_ForAllUsers)
        {
		    return null;
        }

        public RelationPredicateBucket GetFilterForReadForShippingOrders(bool x_ForAllUsers, LLBLGenFilterList x_AdditionalFilter)
        {
		    return null;
        }

        public EntityCollection LoadOrdersForTransactions(ArrayList x_TransactionIdList)
        {
		    return null;
        }

        public EntityCollection SortDocuments(EntityCollection x_DocumentsUnsorted, IList x_IdsWithSortOrder)
        {
		    return null;
        }

		public int SplitOrder(int x_OrderDBID, List<int> x_TransactionDBIDs)
		{
		    return 0;
		}

        public List<Int32> ValidateContactAndShipping(IList x_DocumentDBIDs)
        {
			return null;
        }

        public List<Int32> ValidateContactAndShipping(IList x_DocumentDBIDs, DataAccessAdapterBase x_Adapter)
        {
            return null;
        }

        public List<Int32> ValidateContactAndShipping(IEntityCollection2 x_Documents, bool x_Save = false, bool x_Refetch = true)
        {
            return null;
        }

        public List<Int32> ValidateContactAndShipping(IEntityCollection2 x_Documents, bool x_Save, bool x_Refetch, DataAccessAdapterBase x_Adapter)
        {
            return null;
        }

        public static void SetPackedIfShipped(DocumentEntity x_Document)
        {
        }

        public bool ValidateDocumentAsync(DocumentEntity x_Document)
        {
		    return true;
        }

        public bool ValidateDocument(DocumentEntity x_Document)
        {
		    return true;
        }

        public bool ValidateDocument(DocumentEntity x_Document, DataAccessAdapterBase x_Adapter)
        { 
            return true;
        }

        /// <summary>
        /// The name says the primary key is not copied; the destination keeps its own key.
        /// </summary>
        public static void CopyEnityValuesWithoutPK(EntityBase2 x_Source, EntityBase2 x_Dest)
        {
        }

        static private ShippingServiceOptionsType ConvertInternationalToShippingOption(InternationalShippingServiceOptionsType x_ShippingOption)
        {
            return null;
        }

        static public ShippingServiceOptionsType GetShippingServiceSelected(TransactionsEntity x_Sale, AddressEntity x_ShippingAddress)
		{
        	return null;
		}

        static private void Sort(InternationalShippingServiceOptionsTypeCollection x_Issos)
        {
        }

        static private bool IsCountryInShipToLocation(CountryCodeType x_Country, StringCollection x_ShipToLocations)
        {
        	return true; 
        }

		public void UpdateVatPercentInOrders(List<int> x_OrderDBIDs, bool x_UpdateTransactions, double? x_VatPercentShippingCosts,
					double? x_OverriceVatPercentTransactions, double? x_OverrideVatPercentTransactionsWithNoVat, double? x_VatPercentAdjustmentAmount, StatusPublisher x_StatusPublisher)
        {
            // The rates given for the orders' shipping costs and adjustment amount; with x_UpdateTransactions their lines
            // get the overriding rate, or (without one) those without a rate get x_OverrideVatPercentTransactionsWithNoVat.
            ApOrdersEntity values = new ApOrdersEntity();
            if (x_VatPercentShippingCosts.HasValue)
                values.VatPercentShippingCosts = x_VatPercentShippingCosts.Value;
            if (x_VatPercentAdjustmentAmount.HasValue)
                values.VatPercentAdjustmentAmount = x_VatPercentAdjustmentAmount.Value;
            // IsDirty is true only when at least one of the two rates was given, so the header
            // update is skipped when neither was. When it runs, it goes through UpdateDocuments
            // and gets history entries.
            if (values.IsDirty)
                UpdateDocuments(new ArrayList(x_OrderDBIDs), values);
            // The overriding rate wins over x_OverrideVatPercentTransactionsWithNoVat. Example:
            // with no override and 19 for lines without a rate, lines at null or 0 become 19 and a
            // line at 7 stays at 7. With an override of 7, every line of the orders becomes 7.
            double? rate = x_OverriceVatPercentTransactions ?? x_OverrideVatPercentTransactionsWithNoVat;
            if (!x_UpdateTransactions || rate == null)
                return;
            RelationPredicateBucket lines = new RelationPredicateBucket(TransactionsFields.OrderDBID == x_OrderDBIDs);
            if (x_OverriceVatPercentTransactions == null)
                lines.PredicateExpression.AddWithAnd(TransactionsFields.VATPercent == DBNull.Value | TransactionsFields.VATPercent == 0);
            // The lines are updated directly in the database, with no history entries and no
            // change to any entities callers hold in memory.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                adapter.UpdateEntitiesDirectly(new TransactionsEntity { VATPercent = rate }, lines);
		}

        private PredicateExpression CreateUpdateRestriction(ApOrdersEntity x_Order)
		{
			return null;
		}

        public IPrefetchPath2 GetPrefetchpath(LoadOrderOptions options)
        {
            return null;
		}

        public IPrefetchPath2 GetPrefetchpath(LoadOrderOptions options, bool x_SkipReloadablePrefetchPathes)
        {
            return null;
        }

        public void RemoveExistingTransactionsFromNewOrders(EntityCollection orders, StatusPublisherHelper x_StatusPublisherHelper)
        {
        }

        public void CombineOrdersFromSameBuyer(EntityCollection orders, bool x_CombineShippingCosts, bool x_LoadSavedOrders, StatusPublisherHelper x_StatusPublisherHelper)
        {
        }

        public void UpdatePaymentFeesInTransactions(DocumentEntity x_Document, bool x_SaveChanges)
        {
        }

        public void CopyDataToOrder(EbayuserEntity x_BuyerToCopyFrom, DocumentEntity x_Order)
        {
        }

        /// <summary>
        /// Each selected source line is copied into a new TransactionsEntity. CopyFieldValues skips
        /// the key and read-only fields, and OrderDBID is excluded too, so the copy gets a new key
        /// and, on save, the destination's key. A null id list copies every line; an empty list
        /// copies none. DocumentType is taken from the destination. With x_AssignOrgTransactionDBID
        /// the copy points back to its source line through RelatedTransactionDBID.
        /// </summary>
        public void CopyDataToOrder(IEntityCollection2 x_Transactions, DocumentEntity x_DocDest, List<int> x_TransactionDBIDsToCopy = null, bool x_AssignOrgTransactionDBID = false)
        {
            foreach (TransactionsEntity source in x_Transactions)
            {
                if (x_TransactionDBIDsToCopy != null && !x_TransactionDBIDsToCopy.Contains(source.ID))
                    continue;
                TransactionsEntity transaction = new TransactionsEntity();
                CopyFieldValues(source, transaction, new[] { "OrderDBID" });
                transaction.DocumentType = x_DocDest.DocumentType;
                if (x_AssignOrgTransactionDBID)
                    transaction.RelatedTransactionDBID = source.ID;
                x_DocDest.Transactions.Add(transaction);
            }
        }

        public void CopyDataToOrder(DocumentEntity x_OrderToCopyFrom, DocumentEntity x_OrderDest)
        {
            // Copies the header and all lines, without setting RelatedTransactionDBID on the
            // copies.
            CopyDataToOrder(x_OrderToCopyFrom, x_OrderDest, null);
        }

        /// <summary>
        /// The header fields that stay the destination's own: its key, numbers, type and states.
        /// </summary>
        private static readonly string[] _DocumentFieldsNotCopied = { "OrderNr", "InvoiceNr", "InvoiceDate", "CreditNoteNr", "IsCreditNote", "DocumentType", "OrderId",
            "DateCreated", "OrderTime", "Ts", "Hash", "Flag", "AppPaid", "AmountPaid", "AppPaymentReceived", "AppShipped", "AppShippingDate", "Archived", "IsCanceled", "Locked", "InvoiceLocked" };

        /// <summary>
        /// The header is copied first, without the fields of _DocumentFieldsNotCopied, so the
        /// destination keeps its own numbers, type, dates and states. Lines follow unless
        /// x_SkipTransactions is set, and only the source's in-memory Transactions are read, so
        /// lines that were never loaded are not copied.
        /// </summary>
        public void CopyDataToOrder(DocumentEntity x_OrderToCopyFrom, DocumentEntity x_OrderDest, List<int> x_TransactionDBIDsToCopy, bool x_SkipTransactions = false, bool x_AssignOrgTransactionDBID = false)
        {
            CopyFieldValues(x_OrderToCopyFrom, x_OrderDest, _DocumentFieldsNotCopied);
            if (!x_SkipTransactions)
                CopyDataToOrder(x_OrderToCopyFrom.Transactions, x_OrderDest, x_TransactionDBIDsToCopy, x_AssignOrgTransactionDBID);
        }

        /// <summary>
        /// Copies the set values of the fields the destination has too, but the key, read-only fields and the named ones.
        /// </summary>
        private static void CopyFieldValues(IEntity2 x_Source, IEntity2 x_Dest, string[] x_Excluded)
        {
            // A field is skipped when its CurrentValue is null, so a null in the source never
            // clears a value the destination has. Fields are matched by name, and fields the
            // destination lacks are skipped. SetNewFieldValue marks each copied field as changed,
            // so a later save writes it.
            foreach (IEntityField2 field in x_Source.Fields)
            {
                if (field.IsPrimaryKey || field.IsReadOnly || field.CurrentValue == null || (x_Excluded != null && x_Excluded.Contains(field.Name)) || x_Dest.Fields[field.Name] == null)
                    continue;
                x_Dest.SetNewFieldValue(field.Name, field.CurrentValue);
            }
        }

        public ApOrdersEntity CreateInvoiceCopyForArchiveAndMakeCurrentInvoiceEditable(ApOrdersEntity x_Order)
        {
            return null;
        }

        public ApOrdersEntity CreateInvoiceCopy(ApOrdersEntity x_Order)
        {
            return null;
        }

        public DocumentEntity CreateCreditNote(ApOrdersEntity x_OrderToCreateCreditOrderFrom)
        {
            // Passes the order on as a DocumentEntity with no id list, so all its lines are
            // copied; the credit note is saved through a fresh adapter.
            return CreateCreditNote(x_OrderToCreateCreditOrderFrom, null, false);
        }

        public DocumentEntity CreateCreditNote(ApOrdersEntity x_OrderToCreateCreditOrderFrom, DataAccessAdapterBase x_Adapter)
        {
            // Copies all lines and saves through the caller's adapter, so the credit note can join
            // the caller's transaction.
            return CreateCreditNote(x_OrderToCreateCreditOrderFrom, null, x_Adapter, false);
        }

        /// <summary>
        /// The credit note of a returned order credits the returned lines (all of them) of the order it came back from.
        /// </summary>
        public DocumentEntity CreateCreditNote(DocumentEntity x_Retoure, ApOrdersEntity x_RelatedOrder)
        {
            // Two CreditOrder relations result: the one CreateCreditNote adds to x_Retoure, and
            // the one saved here to x_RelatedOrder, on a second adapter after the credit note is
            // stored. x_RelatedOrder must not be null, since its key is read without a check.
            // GenerateFollowingDependentDocumentsForReturnedOrders uses this overload only when it
            // found a related order.
            DocumentEntity creditNote = CreateCreditNote(x_Retoure, null, false);
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                adapter.SaveEntity(new ApOrderRelationEntity { OrderDBID = creditNote.ApAppId, ParentOrderDBID = x_RelatedOrder.ApAppId, RelationType = (int)DocumentsRelationType.CreditOrder });
            }
            return creditNote;
        }

        public DocumentEntity CreateCreditNote(DocumentEntity x_DocToCreateCreditOrderFrom, List<int> x_TransactionDbIds, bool x_SkipTransactions = false)
        {
            // Wraps the adapter overload in its own adapter, opened and disposed for this one
            // credit note.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                return CreateCreditNote(x_DocToCreateCreditOrderFrom, x_TransactionDbIds, adapter, x_SkipTransactions);
            }
        }

        /// <summary>
        /// A new credit note document with the source's header and (the given, or all) lines, related to the source
        /// as its credit order; its number, the next of the credit note range, stands in OrderNr and CreditNoteNr.
        /// Saved through the caller's adapter.
        /// </summary>
        public DocumentEntity CreateCreditNote(DocumentEntity x_DocToCreateCreditOrderFrom, List<int> x_TransactionDbIds, DataAccessAdapterBase x_Adapter, bool x_SkipTransactions = false)
        {
            // Lines are fetched only when they are to be copied, none are loaded and the source is
            // already saved; a new source copies its in-memory lines.
            if (!x_SkipTransactions && x_DocToCreateCreditOrderFrom.Transactions.Count == 0 && !x_DocToCreateCreditOrderFrom.IsNew)
                x_Adapter.FetchEntityCollection(x_DocToCreateCreditOrderFrom.Transactions, new RelationPredicateBucket(TransactionsFields.OrderDBID == x_DocToCreateCreditOrderFrom.ApAppId));

            // The number is drawn only after the header copy, when DbUserID already holds the
            // source's seller, so the seller's credit note range can apply. DocumentType and
            // IsCreditNote are excluded from the copy, so the document stays a credit note. The
            // same next number goes into both OrderNr and CreditNoteNr.
            DocumentEntity creditNote = CreateNewDocument(DocumentType.CreditNote);
            CopyDataToOrder(x_DocToCreateCreditOrderFrom, creditNote, x_TransactionDbIds, x_SkipTransactions, true);
            creditNote.OrderNr = GetNextDocumentNumber(creditNote, NumberRangeType.CreditNoteNr);
            creditNote.CreditNoteNr = creditNote.OrderNr;
            creditNote.ApOrderRelation.Add(new ApOrderRelationEntity { ParentOrderDBID = x_DocToCreateCreditOrderFrom.ApAppId, RelationType = (int)DocumentsRelationType.CreditOrder });
            // Saved recursively without refetch, so the lines and the relation are written with
            // the new key, but values the database fills in are not read back.
            x_Adapter.SaveEntity(creditNote, false, true);
            return creditNote;
        }

        public Dictionary<int, String> GetOrderNrsByDBID(List<int> x_DocumentDBIDs)
        {
            return null;
        }

        public List<Int32> GetRelatedDocumentDBIDs(int x_DocumentDBID, DocumentsRelationType x_RelationType)
        {
            // Wraps the single id in a one-element list; the result is an empty list, not null,
            // when nothing is related.
            return GetRelatedDocumentDBIDs(new List<int> { x_DocumentDBID }, x_RelationType);
        }

        public List<Int32> GetRelatedDocumentDBIDs(ICollection<Int32> x_DocumentDBIDs, DocumentsRelationType x_RelationType)
        {
            // Opens a fresh adapter for the single fetch.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                return GetRelatedDocumentDBIDs(x_DocumentDBIDs, x_RelationType, adapter);
        }

        /// <summary>The documents made from the documents given (their credit notes, exchange deliveries, ...: the relation's type).</summary>
        public List<Int32> GetRelatedDocumentDBIDs(ICollection<Int32> x_DocumentDBIDs, DocumentsRelationType x_RelationType, DataAccessAdapterBase x_Adapter)
        {
            // Reads the relation rows whose parent is one of the given documents and whose type
            // matches, then returns the child keys (OrderDBID) without duplicates, so a child
            // related twice appears once.
            EntityCollection<ApOrderRelationEntity> relations = new EntityCollection<ApOrderRelationEntity>();
            x_Adapter.FetchEntityCollection(relations, new RelationPredicateBucket(ApOrderRelationFields.ParentOrderDBID == x_DocumentDBIDs.ToList() & ApOrderRelationFields.RelationType == (int)x_RelationType));
            return relations.Select(r => r.OrderDBID).Distinct().ToList();
        }

        public void AddDocumentRelationToDocument(DocumentEntity x_Document, DocumentEntity x_ParentDocument, DocumentsRelationType x_RelationType)
        {
        }

        public void SaveDocumentRelation(DocumentEntity x_Document, DocumentEntity x_ParentDocument, DocumentsRelationType x_RelationType)
        {
        }

        public void SaveDocumentRelation(DocumentEntity x_Document, DocumentEntity x_ParentDocument, DocumentsRelationType x_RelationType, DataAccessAdapterBase x_Adapter)
        {
        }

        public void SaveDocumentRelation(int x_DocumentDBID, int x_ParentDocumentDBID, DocumentsRelationType x_RelationType)
        {
        }

        public void SaveDocumentRelation(int x_DocumentDBID, int x_ParentDocumentDBID, DocumentsRelationType x_RelationType, DataAccessAdapterBase x_Adapter)
        {
        }

        public bool CombineSavedOrdersAsync(ApOrdersEntity x_MainOrder, ApOrdersEntity x_OrderToAdd, StatusPublisher x_Spu, int x_LogID)
        {
		    return true;
        }

        public bool CombineSavedOrders(ApOrdersEntity x_MainOrder, ApOrdersEntity x_OrderToAdd, StatusPublisher spu, int iLogId)
		{
			// Two saved orders become one in a single database transaction: the positions and amounts (shipping
			// costs included) go to the main order, which is saved, positions of the order added that were not
			// loaded follow it in the database, and the order added is deleted. False when that fails.
			using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
			{
			    try
			    {
			        // Order of the steps inside the transaction: CombineOrders moves the loaded
			        // lines and adds the amounts in memory. SaveOrder writes the main order on the
			        // same adapter, so it joins the transaction. UpdateEntitiesDirectly then moves
			        // the added order's lines that were not loaded. Only then is the added order
			        // deleted, once no line refers to it.
			        adapter.StartTransaction(IsolationLevel.ReadCommitted, "CombineSavedOrders");
			        CombineOrders(x_MainOrder, x_OrderToAdd, true);
			        SaveOrder(x_MainOrder, null, true, false, adapter);
			        adapter.UpdateEntitiesDirectly(new TransactionsEntity { OrderDBID = x_MainOrder.ApAppId }, new RelationPredicateBucket(TransactionsFields.OrderDBID == x_OrderToAdd.ApAppId));
			        adapter.DeleteEntity(x_OrderToAdd);
			        adapter.Commit();
			        return true;
			    }
			    catch (Exception e)
			    {
			        // Rollback undoes only the database writes. x_MainOrder and x_OrderToAdd stay
			        // as CombineOrders left them, so they need reloading before any further use.
			        adapter.Rollback();
			        log.Error("CombineSavedOrders " + x_MainOrder.ApAppId + " + " + x_OrderToAdd.ApAppId, e);
			        return false;
			    }
			}
		}

        public void UpdateBulkFreightCode(IEntityCollection2 x_Orders)
        {
        }

        public void UpdateBulkFreightCode(ApOrdersEntity x_Order)
		{
		}

        public void UpdateVatData(IEntityCollection2 x_Orders, TaxSettings x_TaxSettings)
        {
        }

        public void UpdateVatData(ApOrdersEntity x_Order, TaxSettings x_TaxSettings)
        {
        }

        public void UpdateHomeCurrencyRates(IEnumerable<DocumentEntity> x_Documents, bool x_Force = false)
        {
        }

        public void UpdateHomeCurrencyRates(DocumentEntity x_Document, bool x_Force = false)
        {
        }

        public void UpdateVatDstCurrencyRates(DocumentEntity x_Document)
        {
        }

        public void RemoveVat(DocumentEntity x_Document, bool x_ConvertPricesToNetAmount, bool x_SaveOrder)
        {
        }

        /// <summary>
        /// A copy of the lines is iterated because each line is removed from
        /// x_OrderToAdd.Transactions inside the loop. Amounts are added to the main order's, not
        /// recomputed from the lines, and x_OrderToAdd keeps its own amounts.
        /// </summary>
        public void CombineOrders(ApOrdersEntity x_MainOrder, ApOrdersEntity x_OrderToAdd, bool x_CombineShippingCosts)
        {
            // The positions of the order to add move into the main order, and its amounts are added to the main
            // order's; its shipping costs only when they are combined too (else they fall away with it).
            foreach (TransactionsEntity sale in x_OrderToAdd.Transactions.ToList())
            {
                x_OrderToAdd.Transactions.Remove(sale);
                x_MainOrder.Transactions.Add(sale);
                if (!x_MainOrder.IsNew)
                    sale.OrderDBID = x_MainOrder.ApAppId;
            }
            x_MainOrder.SubTotal += x_OrderToAdd.SubTotal;
            x_MainOrder.AmountPaid += x_OrderToAdd.AmountPaid;
            // Example: main order with total 50 and shipping 5, added order with total 30 and
            // shipping 4. Combined, this gives total 80 and shipping 9; not combined, total 76 and
            // shipping 5. AmountPaid and SubTotal are always summed.
            x_MainOrder.TotalCost += x_OrderToAdd.TotalCost - (x_CombineShippingCosts ? 0m : x_OrderToAdd.ShippingCost);
            if (x_CombineShippingCosts)
                x_MainOrder.ShippingCost += x_OrderToAdd.ShippingCost;
            // Empty notes of the added order leave the main order's notes unchanged. Otherwise the
            // two are joined with CRLF, for example "A" and "B" become "A\r\nB".
            if (!string.IsNullOrEmpty(x_OrderToAdd.AppNotes))
                x_MainOrder.AppNotes = string.IsNullOrEmpty(x_MainOrder.AppNotes) ? x_OrderToAdd.AppNotes : x_MainOrder.AppNotes + "\r\n" + x_OrderToAdd.AppNotes;
        }

        public void RemoveTransactionFromOrder(ApOrdersEntity x_Order, TransactionsEntity x_TransactionToRemove)
        {
        }

        public static bool IsAmazonOrder(DocumentEntity x_Document)
		{
		    return true;
		}

        public static bool IsAmazonOrder(OrderTypeCode x_OrderType)
        {
		    return true;
        }

        /// <summary>
        /// A null on either side gives false. The buyer and the shipping address must both match.
        /// The day limit compares the fractional day difference in either direction. Example: with
        /// a limit of 5, orders 3 days apart match and orders 5.5 days apart do not; a null limit
        /// ignores the dates.
        /// </summary>
        public bool IsSameBuyerAndAddress(ApOrdersEntity x_Order1, ApOrdersEntity x_Order2, int? x_OrderDateWithinXDays)
        {
            if (x_Order1 == null || x_Order2 == null)
                return false;
            if (x_Order1.BuyerDbID != x_Order2.BuyerDbID || x_Order1.ShippingAddressID != x_Order2.ShippingAddressID)
                return false;
            // Without a day count the order dates do not matter.
            return !x_OrderDateWithinXDays.HasValue || Math.Abs((x_Order1.OrderTime - x_Order2.OrderTime).TotalDays) <= x_OrderDateWithinXDays.Value;
        }

        public void UpdateOrderDBIDInTransactions(ApOrdersEntity x_Order)
		{
		}

        public void UpdateOrderDBIDInTransactions(ApOrdersEntity x_Order, DataAccessAdapterBase x_Adapter)
		{
		}

        /// <summary>
        /// The VAT rate of the document's main service: that of its line with the largest amount (price times quantity);
        /// 0 without lines.
        /// </summary>
        public decimal GetVatPercentHauptleistung(DocumentEntity x_Document)
        {
            // OrderByDescending is stable, so among lines with equal amounts the first in
            // collection order wins. Example: a line of 10 × 3 at 19% and one of 40 × 1 at 7% give
            // 7.
            TransactionsEntity mainLine = x_Document.Transactions.OrderByDescending(s => s.TransactionPrice * s.QuantityPurchased).FirstOrDefault();
            return (decimal)(mainLine?.VATPercent ?? 0);
        }

        public void UpdateVatPercentAdjustmentAmounts(IEntityCollection2 x_Orders, bool x_Force)
        {
            // Applies the single-document rule to each document; the collection must hold
            // DocumentEntity items, because foreach casts them.
            foreach (DocumentEntity document in x_Orders)
                UpdateVatPercentAdjustmentAmounts(document, x_Force);
        }

        /// <summary>
        /// The adjustment amount takes the VAT rate of the main service (GetVatPercentHauptleistung) where it has none
        /// yet, with x_Force always; the document is not saved.
        /// </summary>
        public void UpdateVatPercentAdjustmentAmounts(DocumentEntity x_Document, bool x_Force)
        {
            // A rate of 0 counts as none, so a deliberate 0% is overwritten as well. The decimal
            // rate is converted to double for the field.
            if (x_Force || x_Document.VatPercentAdjustmentAmount == 0)
                x_Document.VatPercentAdjustmentAmount = (double)GetVatPercentHauptleistung(x_Document);
        }

        public void UpdateVatPercentShippingCostsWithHauptleistung(IEntityCollection2 x_Documents, bool x_Force)
        {
            // Applies the single-document rule to each document; the collection must hold
            // DocumentEntity items.
            foreach (DocumentEntity document in x_Documents)
                UpdateVatPercentShippingCostsWithHauptleistung(document, x_Force);
        }

        /// <summary>
        /// The shipping costs take the VAT rate of the main service (GetVatPercentHauptleistung) where they have none
        /// yet, with x_Force always; the document is not saved.
        /// </summary>
        public void UpdateVatPercentShippingCostsWithHauptleistung(DocumentEntity x_Document, bool x_Force)
        {
            // As with the adjustment amount, a stored 0 is treated as unset and replaced.
            if (x_Force || x_Document.VatPercentShippingCosts == 0)
                x_Document.VatPercentShippingCosts = (double)GetVatPercentHauptleistung(x_Document);
        }

        public int DecryptOrderIDForEmail(String x_EncryptedID)
		{
		    return 0;
		}

        public void AddOrRemoveErrorMessage(int x_DocumentDBID, bool x_AddMessage, String x_Message)
        {
        }

        public void AddOrRemoveErrorMessage(DocumentEntity x_Document, bool x_AddMessage, String x_Message)
        {
        }

        public void UpdateShippingAddress(DocumentEntity x_Document, AddressEntity x_NewShippingAddress, TaxSettings x_TaxSettings, StatusPublisherHelper x_Sph)
		{
		}

        public void UpdateBillingAddress(DocumentEntity x_Document, AddressEntity x_NewBillingAddress, StatusPublisherHelper x_Sph)
        {
        }

        private List<int> GetSoldQuantitiesPerDay(int x_StockItemDBID, DateTime x_From, DateTime x_To)
        {
            return null;
        }

        /// <summary>
        /// x_ForDays is the length of the forecast period in days. It is separate from the sampled
        /// range x_From to x_To.
        /// </summary>
        public int GetNeededStockForNextPeriodByArithmeticAverage(int x_StockItemDBID, DateTime x_From, DateTime x_To, int x_ForDays)
		{
		    return 0;
		}

        /// <summary>
        /// The name says linear regression; x_PredictToDaysInFutuer gives the number of days ahead.
        /// </summary>
        public decimal GetNeededStockForNextPeriodByLinearRegression(int x_StockItemDBID, DateTime x_From, int x_PredictToDaysInFutuer)
		{
		    return 0;
		}

        public EntityCollection<DocumentEntity> CreateSupplierOrdersAsync(List<int> x_StockItemDBIDs, bool x_AssignOrderNr, bool x_Save = false)
        {
            return null;
        }

		public EntityCollection<DocumentEntity> CreateSupplierOrders(List<int> x_StockItemDBIDs, bool x_AssignOrderNr, bool x_Save = false)
        {
            return null;
        }

        public bool GenerateShippingNotesForAll(StatusPublisherHelper x_Sph)
		{
		    return true;
		}

        public bool GenerateShippingNotesAsync(List<int> x_OrderDBIDs, StatusPublisherHelper x_Sph)
        {
		    return true;
        }

        /// <summary>
        /// Orders are handled one after another, each with its own saves and no transaction, so a
        /// failure leaves the earlier orders with their notes. The method returns true whenever it
        /// completes. Orders that already have a ShippingNote relation, or no longer exist, are
        /// skipped.
        /// </summary>
        public bool GenerateShippingNotes(List<int> x_OrderDBIDs, StatusPublisherHelper x_Sph)
        {
            // Each given order that has no shipping note yet gets its shipping note(s), numbered and saved.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                foreach (int orderDBID in x_OrderDBIDs)
                {
                    if (GetRelatedDocumentDBIDs(new List<int> { orderDBID }, DocumentsRelationType.ShippingNote, adapter).Count > 0)
                        continue;
                    ApOrdersEntity order = LoadOrder(orderDBID, true);
                    if (order == null)
                        continue;
                    foreach (DocumentEntity shippingNote in CreateShippingNotes(order, true, adapter))
                        adapter.SaveEntity(shippingNote, false, true);
                    // The status publisher is optional; when given, it receives the order number
                    // after each order.
                    x_Sph?.UpdateStatus(order.OrderNr);
                }
            }
            return true;
        }

        private EntityCollection<DocumentEntity> LoadUpdateableShippingNotes(List<int> x_BuyerDBIDs, DataAccessAdapterBase x_Adapter)
        {
            return null;
        }

        public void SetShippingStateRelatedDocumentsAsync(int x_DocumentDBID, DataAccessAdapterBase x_Adapter)
        {
        }

        public void SetShippingStateRelatedDocumentsAsync(List<int> x_DocumentDBIDs, DataAccessAdapterBase x_Adapter)
        {
        }

        public void SyncRelatedDocumentsShippingData(DocumentEntity x_ChangedDocument, DataAccessAdapterBase x_Adapter, List<int> x_ExcludeDocumentDBIDs = null)
        {
        }

        public void SetShippingStateRelatedDocuments(List<int> x_DocumentDBIDs, DataAccessAdapterBase x_Adapter, String x_AdditionalTextForBookStockHint = "")
        {
        }

        public void DeleteDocumentRelations(List<long> x_RelationDBIDs, DataAccessAdapterBase x_Adapter)
        {
        }

        private MergeShippingNotesResult MergeShippingNotes(IEntityCollection2 x_Src, IEntityCollection2 x_Dest)
        {
            return null;
        }

        public EntityCollection<DocumentEntity> GenerateSupplierOrdersAsync(bool x_AssignOrderNr, SupplierOrdersGenerationOptions x_Options, bool x_Save = false)
        {
            // Calls GenerateSupplierOrders directly on the caller's thread and returns its result.
            return GenerateSupplierOrders(x_AssignOrderNr, x_Options, x_Save);
        }

        /// <summary>
        /// One supplier order per supplier for the stock items whose stock is below their minimum stock, each item
        /// from its cheapest supplier; the quantity is the largest of the chosen options (minimum stock times the percent,
        /// the reorder quantity, the sales of the history period per day for the days ahead; each less the stock), or what
        /// brings the stock back to its minimum when none is chosen. Saved (with their lines) when x_Save.
        /// </summary>
        public EntityCollection<DocumentEntity> GenerateSupplierOrders(bool x_AssignOrderNr, SupplierOrdersGenerationOptions x_Options, bool x_Save = false)
        {
            EntityCollection<DocumentEntity> orders = new EntityCollection<DocumentEntity>();
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                EntityCollection<StockItemEntity> items = new EntityCollection<StockItemEntity>();
                PrefetchPath2 path = new PrefetchPath2(EntityType.StockItemEntity);
                path.Add(StockItemEntity.PrefetchPathStockItemSupplierMapping).SubPath.Add(StockItemSupplierMappingEntity.PrefetchPathEbayuser);
                // One query reads every stock item with a positive minimum stock, together with
                // its supplier mappings and each mapping's supplier contact. The shortfall test
                // then happens in memory.
                adapter.FetchEntityCollection(items, new RelationPredicateBucket(StockItemFields.MinStock > 0), 0, null, path);
                Dictionary<int, DocumentEntity> orderBySupplier = new Dictionary<int, DocumentEntity>();
                // An item needs stock below its minimum and at least one mapping whose supplier
                // contact was loaded; items without a supplier are skipped.
                foreach (StockItemEntity item in items.Where(i => i.Stock < i.MinStock && i.StockItemSupplierMapping.Any(m => m.Ebayuser != null)))
                {
                    int quantity = GetSupplierOrderQuantity(item, x_Options, adapter);
                    if (quantity <= 0)
                        continue;
                    // The cheapest supplier is chosen by CostPriceNet, with ties broken by the
                    // lowest mapping ID, so the choice is repeatable. Example: suppliers at 4.20,
                    // 4.20 and 3.90 give the one at 3.90.
                    StockItemSupplierMappingEntity supplier = item.StockItemSupplierMapping.Where(m => m.Ebayuser != null).OrderBy(m => m.CostPriceNet).ThenBy(m => m.ID).First();
                    // One document per supplier contact: later items of the same supplier add
                    // lines to the order already made for it.
                    if (!orderBySupplier.TryGetValue(supplier.SupplierEBayUserDBID, out DocumentEntity order))
                    {
                        order = CreateNewDocument(DocumentType.SupplierOrder);
                        order.BuyerDbID = supplier.SupplierEBayUserDBID;
                        // DbUserID is set before the number is drawn, so the active user's
                        // supplier order range applies when one exists. With x_AssignOrderNr,
                        // numbers are drawn whether or not x_Save is set.
                        order.DbUserID = _EbaySessionManager.ActiveDBUserID;
                        order.EnvID = supplier.Ebayuser.EnvironmentID;
                        if (x_AssignOrderNr)
                            order.OrderNr = GetNextDocumentNumber(order, NumberRangeType.SupplierOrderNr);
                        orderBySupplier.Add(supplier.SupplierEBayUserDBID, order);
                        orders.Add(order);
                    }
                    // The line's price, net unit price and cost price are all the supplier's
                    // CostPriceNet. The SKU is the supplier's item SKU, or the item's RefCode when
                    // that is empty.
                    order.Transactions.Add(new TransactionsEntity { DocumentType = order.DocumentType, StockItemDBID = item.ID, Sku = string.IsNullOrEmpty(supplier.SupplierItemSku) ? item.RefCode : supplier.SupplierItemSku,
                        ItemTitle = item.Title, QuantityPurchased = quantity, TransactionPrice = supplier.CostPriceNet, PricePerUnitNetto = supplier.CostPriceNet, CostPrice = supplier.CostPriceNet, CreatedDate = DateTime.Now,
                        EnvironmentID = supplier.Ebayuser.EnvironmentID, SiteID = supplier.Ebayuser.SiteID });
                }
                // Saved as one collection, refetched and recursive, so the lines are written with
                // their orders. Without x_Save the returned documents stay unsaved.
                if (x_Save)
                    adapter.SaveEntityCollection(orders, true, true);
            }
            return orders;
        }

        private static int GetSupplierOrderQuantity(StockItemEntity x_Item, SupplierOrdersGenerationOptions x_Options, DataAccessAdapterBase x_Adapter)
        {
            // What the item's supplier orders not yet received (not set shipped, i.e. delivered, nor canceled) bring is not ordered again.
            EntityCollection<TransactionsEntity> onOrder = new EntityCollection<TransactionsEntity>();
            RelationPredicateBucket open = new RelationPredicateBucket(TransactionsFields.StockItemDBID == x_Item.ID & DocumentFields.DocumentType == (short)DocumentType.SupplierOrder
                & (DocumentFields.AppShipped == DBNull.Value | DocumentFields.AppShipped == false) & (DocumentFields.IsCanceled == DBNull.Value | DocumentFields.IsCanceled == false));
            open.Relations.Add(TransactionsEntity.Relations.DocumentEntityUsingOrderDBID);
            x_Adapter.FetchEntityCollection(onOrder, open);
            // The quantity on order sums the lines of supplier orders for this item whose document
            // is neither shipped nor canceled; null counts as false for both flags.
            int ordered = onOrder.Sum(t => t.QuantityPurchased);
            // Without options, the quantity is the shortfall less what is on order. Example:
            // MinStock 10, Stock 3 and 4 on order give 3; with 8 on order it is −1, and
            // GenerateSupplierOrders skips the item.
            int quantity = x_Item.MinStock - x_Item.Stock - ordered;
            if (x_Options == null || !(x_Options.SetQuantityByMinStock || x_Options.SetQuantityByReorderQuantity || x_Options.SetQuantityBySaleHistory))
                return quantity;
            // With options, the largest chosen value is taken, starting from 0, and the quantity
            // on order is subtracted once at the end. Example: MinStock 10 at 150% with Stock 3
            // gives 15 − 3 = 12, and a ReorderQuantity of 20 gives 20, with no stock subtracted.
            // The larger value, 20, less 4 on order, gives 16.
            quantity = 0;
            if (x_Options.SetQuantityByMinStock)
                quantity = Math.Max(quantity, (int)Math.Ceiling(x_Item.MinStock * x_Options.MinStockMultiplierPercent / 100m) - x_Item.Stock);
            if (x_Options.SetQuantityByReorderQuantity)
                quantity = Math.Max(quantity, x_Item.ReorderQuantity);
            if (x_Options.SetQuantityBySaleHistory && x_Options.SetQuantityBySaleHistoryTo >= x_Options.SetQuantityBySaleHistoryFrom)
            {
                // The window runs from the start day to the end of the last day, so both days
                // count in full. The end must not lie before the start, so the day count is at
                // least 1. Only lines of Order documents count as sales. Example: 60 units over 30
                // days is 2 per day; 14 days ahead gives 28, less stock 3, which is 25.
                DateTime from = x_Options.SetQuantityBySaleHistoryFrom.Date, to = x_Options.SetQuantityBySaleHistoryTo.Date.AddDays(1);
                EntityCollection<TransactionsEntity> sales = new EntityCollection<TransactionsEntity>();
                x_Adapter.FetchEntityCollection(sales, new RelationPredicateBucket(TransactionsFields.StockItemDBID == x_Item.ID & TransactionsFields.DocumentType == (short)DocumentType.Order
                    & TransactionsFields.CreatedDate >= from & TransactionsFields.CreatedDate < to));
                decimal perDay = sales.Sum(t => t.QuantityPurchased) / (decimal)(to - from).Days;
                quantity = Math.Max(quantity, (int)Math.Ceiling(perDay * x_Options.ForDaysInFuture) - x_Item.Stock);
            }
            return quantity - ordered;
        }

        /// <summary>
        /// Returns null when no contact has the Db-ID. The fetch adapter is closed before the offer
        /// is created, and the offer is saved on its own adapter.
        /// </summary>
        public DocumentEntity CreateOffer(int x_DbUserID, int x_ContactDBID)
        {
            EbayuserEntity contact = new EbayuserEntity(x_ContactDBID);
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                if (!adapter.FetchEntity(contact))
                    return null;
            return CreateOffer(x_DbUserID, contact);
        }

        /// <summary>
        /// A new offer of the seller to the contact (its buyer, with the contact's registration address to bill and its
        /// shipping address to ship to), numbered by the next number of the offer range, stored.
        /// </summary>
        public DocumentEntity CreateOffer(int x_DbUserID, EbayuserEntity x_Contact)
        {
            DocumentEntity offer = CreateNewDocument(DocumentType.Offer);
            offer.DbUserID = x_DbUserID;
            offer.EnvID = x_Contact.EnvironmentID;
            offer.BuyerDbID = x_Contact.ID;
            offer.BillingAddressDBID = x_Contact.RegistrationAddressID;
            // The shipping address falls back to the registration address when the contact's buyer
            // shipping address is 0 or below.
            offer.ShippingAddressID = x_Contact.Buyer_ShippingAddressID > 0 ? x_Contact.Buyer_ShippingAddressID : x_Contact.RegistrationAddressID;
            // The number is drawn after DbUserID is set, so the seller's offer range applies when
            // one exists. The offer is saved with refetch, so values the database fills in are
            // read back.
            offer.OrderNr = GetNextDocumentNumber(offer, NumberRangeType.OfferNr);
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                adapter.SaveEntity(offer, true);
            return offer;
        }

        public bool CreditNoteWithActivateStockBookingExists(int x_DocumentDBID)
        {
            return true;
		}

        public DocumentEntity CreateReturnedOrder(int x_OrderDBID)
        {
            return null;
        }

        public bool ReturnedOrderAlreadyExistsForOrder(int x_OrderDBID)
		{
		    return true;
		}

        public EntityCollection<ApOrdersEntity> CreateOrderFromOffer(ArrayList x_OfferDBIDs, bool x_SetOfferCompleted)
        {
            return null;
        }

        /// <summary>
        /// A new shipping note (not saved) with the order's header and no lines, for the given stock and supplier
        /// address (0: none), related to the order; with x_AssignOrderNr its number is the next of the shipping note range.
        /// </summary>
        public DocumentEntity CreateNewEmptyShippingNotes(ApOrdersEntity x_Order, int x_StockDBID, int x_SupplierAddressDBID, bool x_AssignOrderNr)
        {
            // The header copy skips the lines. SupplierAddressDBID is set only for a positive
            // argument; otherwise whatever the header copy brought stays. The number is drawn
            // after the copy, so the order's seller decides the range. The relation is only added
            // in memory; the caller's recursive save stores it.
            DocumentEntity shippingNote = CreateNewDocument(DocumentType.ShippingNote);
            CopyDataToOrder(x_Order, shippingNote, null, true);
            shippingNote.SN_StockDBID = x_StockDBID;
            if (x_SupplierAddressDBID > 0)
                shippingNote.SupplierAddressDBID = x_SupplierAddressDBID;
            if (x_AssignOrderNr)
                shippingNote.OrderNr = GetNextDocumentNumber(shippingNote, NumberRangeType.ShippingNote);
            shippingNote.ApOrderRelation.Add(new ApOrderRelationEntity { ParentOrderDBID = x_Order.ApAppId, RelationType = (int)DocumentsRelationType.ShippingNote });
            return shippingNote;
        }

        /// <summary>
        /// Lines come from the order's loaded Transactions, with RelatedTransactionDBID pointing at
        /// the order's lines, so an order loaded without its sales gives a note with no lines. Each
        /// call makes exactly one note.
        /// </summary>
        private EntityCollection<DocumentEntity> CreateShippingNotes(ApOrdersEntity x_Order, bool x_AssignOrderNr, DataAccessAdapterBase x_Adapter)
        {
            // One shipping note (not saved) with the order's header and all its lines, related to the order.
            DocumentEntity shippingNote = CreateNewEmptyShippingNotes(x_Order, 0, 0, x_AssignOrderNr);
            CopyDataToOrder(x_Order.Transactions, shippingNote, null, true);
            return new EntityCollection<DocumentEntity> { shippingNote };
        }

        public DocumentEntity CreateSupplierOrder(EbayuserEntity x_Supplier, IEntityCollection2 x_Transactions)
		{
		    return null;
		}

        public DocumentEntity CreateSupplierOrder(int x_SupplierDBID)
        {
            return null;
        }

        public DocumentEntity CreateSupplierOrder(EbayuserEntity x_Supplier)
        {
            return null;
        }

        public static String GetDocumentTypeCaption(DocumentType x_DocumentType, bool x_Plural = false)
        {
            return null;
        }

        public GenerateReturnedOrderFollowingDocumentsResult GenerateFollowingDependentDocumentsForReturnedOrdersAsync(ArrayList x_DocumentDBIDs, StatusPublisherHelper x_Sph)
        {
            return null;
        }

        public GenerateReturnedOrderFollowingDocumentsResult GenerateFollowingDependentDocumentsForReturnedOrders(StatusPublisherHelper x_Sph)
        {
            // Passing null selects the approved, not canceled returned orders instead of a given
            // list.
            return GenerateFollowingDependentDocumentsForReturnedOrders(null, x_Sph);
        }

        public GenerateReturnedOrderFollowingDocumentsResult GenerateFollowingDependentDocumentsForReturnedOrders(ArrayList x_ReturnedOrderDocumentDBIDs, StatusPublisherHelper x_Sph)
        {
            // The returned orders given (none given: the approved ones not canceled) that have no following document yet
            // get the one their intent asks for: money back a credit note, exchange an exchange delivery order; both
            // related to the order the goods came back from (the returned order's parent).
            GenerateReturnedOrderFollowingDocumentsResult result = new GenerateReturnedOrderFollowingDocumentsResult();
            // A given list replaces the approved and not-canceled filter, so listed returned
            // orders are processed whatever their approval. Only ReturnedOrder documents are read
            // in either case.
            RelationPredicateBucket filter = new RelationPredicateBucket(DocumentFields.DocumentType == (short)DocumentType.ReturnedOrder);
            if (x_ReturnedOrderDocumentDBIDs != null)
                filter.PredicateExpression.Add(DocumentFields.ApAppId == x_ReturnedOrderDocumentDBIDs.Cast<int>().ToList());
            else
                filter.PredicateExpression.Add(DocumentFields.Approved == true & (DocumentFields.IsCanceled == DBNull.Value | DocumentFields.IsCanceled == false));
            EntityCollection<DocumentEntity> returnedOrders = new EntityCollection<DocumentEntity>();
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                adapter.FetchEntityCollection(returnedOrders, filter);
            foreach (DocumentEntity returned in returnedOrders)
            {
                // Returned orders with intent Unknown are skipped, as are those that already have
                // a related credit note or exchange delivery, so a repeated run creates no second
                // document.
                ReturnedOrderIntent intent = (ReturnedOrderIntent)returned.ReturnedOrderIntent;
                if (intent == ReturnedOrderIntent.Unknown || GetRelatedDocumentDBIDs(returned.ApAppId, DocumentsRelationType.CreditOrder).Count > 0
                    || GetRelatedDocumentDBIDs(returned.ApAppId, DocumentsRelationType.ExchangeDelivery).Count > 0)
                    continue;
                // The original order is the parent of the returned order's ReturnedOrder relation.
                // At most one relation is read (limit 1), and a parent that no longer exists
                // leaves relatedOrder null.
                EntityCollection<ApOrderRelationEntity> parents = new EntityCollection<ApOrderRelationEntity>();
                using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                    adapter.FetchEntityCollection(parents, new RelationPredicateBucket(ApOrderRelationFields.OrderDBID == returned.ApAppId & ApOrderRelationFields.RelationType == (int)DocumentsRelationType.ReturnedOrder), 1);
                ApOrdersEntity relatedOrder = parents.Count > 0 ? LoadOrder(parents[0].ParentOrderDBID, false) : null;
                // MoneyBack gives a credit note, also related to the original order when one was
                // found. Any other intent gives an exchange delivery order, through the overload
                // that accepts a null related order.
                if (intent == ReturnedOrderIntent.MoneyBack)
                {
                    if (relatedOrder != null)
                        CreateCreditNote(returned, relatedOrder);
                    else
                        CreateCreditNote(returned, null, false);
                    result.CreatedCreditNotesCount++;
                }
                else
                {
                    CreateExchangeDeliveryOrder(returned, relatedOrder);
                    result.CreatedExchangeDeliveryOrdersCount++;
                }
                // The status publisher is optional; when given, it receives the returned order's
                // number after each document is created.
                x_Sph?.UpdateStatus(returned.OrderNr);
            }
            return result;
        }

        private List<int> GetTransactionDBIDsWhichExistsInOtherDocumentBySku(DocumentEntity x_Source, DocumentEntity x_LookUp)
        {
            return null;
        }

        public string MapWarehouseCodeToCountryCode(OrderTypeCode x_OrderType, string x_WarehouseCode, TaxSettings x_TaxSettings)
        {
            return null;
        }

        public static bool SetMissingCurrencyRatesHomeForOrders(DateTime x_MinOrderTime, DateTime x_MaxOrderTime, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        public void AssignCustomizeResultSkus(DocumentEntity x_Document)
        {
        }

        private static void LogAbnormalCurrencyRateAssignmentsAsyncNoWait(DateTime x_MinOrderTime, DateTime x_MaxOrderTime)
        {
        }

        private static void LogAbnormalCurrencyRateAssignments(DateTime x_MinOrderTime, DateTime x_MaxOrderTime)
        {
        }

        /// <summary>
        /// All three out values are set to 0 before returning, as C# requires for out parameters.
        /// </summary>
        public void TagOrdersWithWrongCurrencyRates(out int x_TotalAffectedOrders, out int x_AffectedOrdersCountLastMonth, out int x_TotalOrdersCountLastMonth)
        {
            x_TotalAffectedOrders = 0;
            x_AffectedOrdersCountLastMonth = 0;
            x_TotalOrdersCountLastMonth = 0;
        }

        public void SetInvoiceSubmittedState(int x_OrderDBID, OrderInvoiceUpdateState x_State)
        {
        }

        public void SetInvoiceSubmittedState(List<int> x_OrderDBIDs, OrderInvoiceUpdateState x_State)
        {
        }

        public void UpdateInvoiceSubmittedState(int x_OrderDBID, bool x_Success)
        {
        }

        public void UpdateInvoiceSubmittedState(List<int> x_OrderDBID, bool x_Success)
        {
        }

        public static PredicateExpression CreateFilterExprIsDocumentType(EntityField2 x_Field, DocumentType x_DocumentType)
        {
            return null;
        }

        public static PredicateExpression CreateFilterExprIsAmazonOrder(EntityField2 x_Field)
        {
            return null;
        }

        public DateTime GetLatestOrderDateWithoutInvoiceData(Guid x_ConnectorOrSynchronizerID)
        {
            // new DateTime() is DateTime.MinValue, 01/01/0001 00:00:00 with
            // DateTimeKind.Unspecified.
            return new DateTime();
        }

        /// <summary>
        /// x_Doc is optional and defaults to null.
        /// </summary>
        public bool MustHideAmazonPII(OrderTypeCode x_OrderType, DateTime x_ShippingDate, DocumentEntity x_Doc = null)
        {
            return true;
        }

        public Int32 RestoreColdArchivedOrders(Int32 x_OrderDBID)
        {
		    return 0;
        }

        public Int32 RestoreColdArchivedOrders(List<Int32> x_OrderDBIDs)
        {
		    return 0;
        }

        public Int32 RestoreColdArchivedOrdersFromArchiveDB(List<Int32> x_OrderDBIDs)
        {
		    return 0;
        }

        public int MoveAmazonPIIToArchiveDB()
        {
            return 0;
        }

        public int ResetRestoredColdArchivState()
        {
            return 0;
        }

        /// <summary>
        /// The name refers to a 30-day limit for removing Amazon personal data.
        /// </summary>
        public void DeleteAmazonPIIAfter30Days()
        {
        }
    }
}
