/*
 * Serves customers, orders and parcels over WCF web HTTP: reads are WebGet operations, while order
 * and parcel updates and label printing are POST WebInvoke operations. Each service operation
 * opens its own adapter from DAOFactory and starts from a RelationPredicateBucket; the customer
 * and order base filters drop archived rows unless the caller asks for them. List operations pass
 * the filter to a Load...List method, which counts the matches for AllPages and then calls a
 * Load... method that clones the predicate and relations, adds prefetch paths and its own sort,
 * and fetches one page. Single lookups reuse those loaders with Paging.LoadOnlyFirst and take the
 * first item or null. Paging normalizes page number and size, and the class runs as one WCF
 * instance, so its fields are shared by every request.
 */
using ElviZa.BLL.Api.V1.Model;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace ElviZa.BLL.Api.V1.Services
{
    /// <summary>
    /// InstanceContextMode.Single makes WCF route all requests to one object, so instance state is
    /// shared across concurrent calls; each operation keeps its own adapter and filter in locals.
    /// </summary>
    [ServiceContract(Namespace = "http://evretro.de/services/v1")]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class EvretroApiServices
    {
        /// <summary>
        /// Session manager handed in by the constructor and held for the life of the single service
        /// instance.
        /// </summary>
        protected EbaySessionManager _ESM;

        /// <summary>
        /// Static hook that ParcelShippingLabelPrintNew invokes with the parcel ID and the mapped
        /// print settings when the old printer configuration is off; it must be assigned before
        /// that path runs, because invoking a null delegate throws NullReferenceException.
        /// </summary>
        public static Action<int, PrintSettings> ParcelShippingLabelPrintNewDelegate;

        public EvretroApiServices(EbaySessionManager x_ESM)
        {
            _ESM = x_ESM;
        }

        /// <summary>
        /// Parses a text parameter and returns it as a non-negative int: "12" gives 12 and "0"
        /// gives 0, while "-3", "abc" and a value beyond int range all throw ParameterValueInvalid
        /// carrying the field name and the raw text.
        /// </summary>
        protected int ValidatePositiveInt(string x_Value, string x_FieldName)
        {
            int TempValue = -1;
            // TryParse with default styles accepts a leading sign and surrounding whitespace, so "
            // 7 " parses to 7 and "-1" reaches the negative check below.
            if (int.TryParse(x_Value, out TempValue))
            {
                if (TempValue < 0)
                {
                    throw new EvretroApiExceptions.ParameterValueInvalid(x_FieldName, x_Value);
                }
                else
                {
                    return TempValue;
                }
            }
            else
            {
                throw new EvretroApiExceptions.ParameterValueInvalid(x_FieldName, x_Value);
            }
        }
        /// <summary>
        /// Same check for an already typed value; it returns nothing and throws
        /// ParameterValueInvalid only for negatives, so zero passes.
        /// </summary>
        protected void ValidatePositiveInt(int x_Value, string x_FieldName)
        {
            if (x_Value < 0)
            {
                throw new EvretroApiExceptions.ParameterValueInvalid(x_FieldName, x_Value.ToString());
            }
        }

        /// <summary>
        /// The value a text ID (a number, order or invoice number, external code) is compared with on an ID column: the
        /// number it spells, else -1, which no ID has (the database cannot compare other text with a number column).
        /// </summary>
        protected static int IdValue(string x_ID)
        {
            int TempID;
            // For example "1005" gives 1005 and "R-1005" gives -1, so an OR filter across ID,
            // order number and invoice number stays valid and can still match on the text columns.
            return int.TryParse(x_ID, out TempID) ? TempID : -1;
        }

        /// <summary>
        /// Throws ParameterValueInvalid for x_ParameterName when no row has x_PkValue in x_PkField;
        /// the message text is "Unbekannter " followed by x_TypeName.
        /// </summary>
        protected void ValidateEntityExists(EntityField2 x_PkField, object x_PkValue, string x_TypeName, string x_ParameterName)
        {
            // Opens its own adapter, so the count runs apart from any adapter or transaction the
            // caller already holds.
            using (var TempAdapter = DAOFactory.CreateAdapter())
            using (var TempMeta = DAOFactory.CreateMetaData(TempAdapter))
            {
                var TempFilter = new RelationPredicateBucket();
                TempFilter.PredicateExpression.AddWithAnd(x_PkField == x_PkValue);
                // Existence is decided by a count of matching rows, so any count above zero
                // passes, duplicates included.
                bool TempExists = ((IEntityDAO)TempMeta).GetDbCount(null, TempFilter) > 0;

                if (TempExists == false)
                {
                    throw new EvretroApiExceptions.ParameterValueInvalid(x_ParameterName, $"Unbekannter {x_TypeName}");
                }
            }
        }

        #region Kunde

        /// <summary>
        /// Get all customers
        /// </summary>
        /// <param name="PageNr">Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)</param>
        /// <param name="PageSize">Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen</param>
        /// <param name="LoadDetails">Details der Kunden zurückgeben z.B. Adressen</param>
        /// <param name="IncludeArchived">Auch archivierte Kunden zurückgeben</param>
        /// <returns>Liste der Kunden</returns>
        [OperationContract()]
        [HelpPageDescription("Alle Kunden abfragen", "")]
        [HelpPageParameterDescription("PageNr", "Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)")]
        [HelpPageParameterDescription("PageSize", "Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen")]
        [HelpPageParameterDescription("LoadDetails", "Details der Kunden zurückgeben z.B. Adressen")]
        [HelpPageParameterDescription("IncludeArchive", "Auch archivierte Kunden zurückgeben")]
        [HelpPageRequiredParameter("PageNr", false)]
        [HelpPageRequiredParameter("PageSize", false)]
        [HelpPageRequiredParameter("LoadDetails", false)]
        [HelpPageReturnDescription("Liste der Kunden")]
        [HelpPageCategory("Kunden")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingBuyers, AppUsersAccessRight.Read)]
        [WebGet(UriTemplate = "/customers?LoadDetails={LoadDetails}&IncludeArchived={IncludeArchived}&PageNr={PageNr}&PageSize={PageSize}")]
        public virtual CustomerList GetCustomers(bool IncludeArchived, bool LoadDetails, int PageNr, int PageSize)
        {
            CustomerList TempResult = null;

            using (var TempAdapter = DAOFactory.CreateAdapter())
            {
                // Only the archive flag narrows the list; the order of the rows comes from
                // LoadCustomers.
                var TempFilter = GetBasicCustomerFilter(IncludeArchived);

                // Paging normalizes the query values: a PageNr of 0 becomes 1, a PageSize of 0
                // becomes 200 and a PageSize of 1000 is capped at 500.
                TempResult = LoadCustomerList(TempFilter, LoadDetails, new Paging(PageNr, PageSize), TempAdapter);
            }

            return TempResult;
        }

        /// <summary>
        /// Get one particular customer by a given ID
        /// </summary>
        /// <param name="ID">ID des Kunden</param>
        [OperationContract()]
        [HelpPageDescription("Spezifischen Kunden abfragen", "")]
        [HelpPageParameterDescription("ID", "ID des Kunden")]
        [HelpPageReturnDescription("Angefragten Kunden")]
        [HelpPageCategory("Kunden")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingBuyers, AppUsersAccessRight.Read)]
        [WebGet(UriTemplate = "/customers/{ID}")]
        public virtual Customer GetCustomer(string ID)
        {
            Customer TempResult = null;

            using (var TempAdapter = DAOFactory.CreateAdapter())
            using (var TempMeta = DAOFactory.CreateMetaData(TempAdapter))
            {
                // Archived customers are excluded here, so asking for an archived customer's ID
                // returns null.
                var TempFilter = GetBasicCustomerFilter(false);
                TempFilter.PredicateExpression.AddWithAnd(EbayuserFields.ID == ID);
                TempFilter.SortClauses = new SortExpression(EbayuserFields.RegistrationDate | SortOperator.Descending);

                // LoadOnlyFirst fetches at most one row and details are always requested; with no
                // match the method returns null rather than throwing.
                TempResult = LoadCustomers(TempFilter, true, Paging.LoadOnlyFirst, TempAdapter)?.FirstOrDefault();
            }

            return TempResult;
        }

        /// <summary>
        /// Search a customer by a given Search String
        /// </summary>
        /// <param name="SearchText">Search term for the query</param>
        [OperationContract()]
        [HelpPageDescription("Suche nach Kunden", "Gibt die Kunden zurück, die auf einen bestimmten Suchtext zutreffen.")]
        [HelpPageParameterDescription("PageNr", "Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)")]
        [HelpPageParameterDescription("PageSize", "Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen")]
        [HelpPageParameterDescription("LoadDetails", "Details der Kunden zurückgeben z.B. Adressen")]
        [HelpPageParameterDescription("SearchText", "Suchtext für die Suche")]
        [HelpPageRequiredParameter("PageNr", false)]
        [HelpPageRequiredParameter("PageSize", false)]
        [HelpPageReturnDescription("Liste der gefundenen Kunden")]
        [HelpPageCategory("Kunden")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingBuyers, AppUsersAccessRight.Read)]
        [WebGet(UriTemplate = "/customers/search/{SearchText}?LoadDetails={LoadDetails}&IncludeArchived={IncludeArchived}&PageNr={PageNr}&PageSize={PageSize}")]
        public virtual CustomerList SearchCustomers(string SearchText, bool LoadDetails, bool IncludeArchived, int PageNr, int PageSize)
        {
            CustomerList TempResult = null;

            using (var TempAdapter = DAOFactory.CreateAdapter())
            using (var TempMeta = DAOFactory.CreateMetaData(TempAdapter))
            {
                var TempFilter = GetBasicCustomerFilter(IncludeArchived);
                // A left join keeps customers without a registration address, so they can still
                // match on customer number, e-mail or user ID.
                TempFilter.Relations.Add(EbayuserEntity.Relations.AddressEntityUsingRegistrationAddressID, JoinHint.Left);
                // The % operator builds a LIKE predicate on each of the four columns, ORed
                // together into one group that Add ANDs onto the archive filter; SearchText is
                // passed unchanged, so any wildcard has to come from the caller, and text without
                // one matches only the whole value.
                TempFilter.PredicateExpression.Add(EbayuserFields.ExternalCustomerNr % SearchText | AddressFields.Company % SearchText | EbayuserFields.Email % SearchText | EbayuserFields.UserID % SearchText);
                TempFilter.SortClauses = new SortExpression(EbayuserFields.RegistrationDate | SortOperator.Descending);

                // The joined relation is part of the bucket, so both the count in LoadCustomerList
                // and the page fetch in LoadCustomers apply the same join.
                TempResult = LoadCustomerList(TempFilter, LoadDetails, new Paging(PageNr, PageSize), TempAdapter);
            }

            return TempResult;
        }

        /// <summary>
        /// Gets the basic filter for customers
        /// </summary>
        /// <param name="x_IncludeArchived">True: Include archived Customers</param>
        protected virtual RelationPredicateBucket GetBasicCustomerFilter(bool x_IncludeArchived)
        {
            // A new bucket on each call, so callers can add predicates, relations and sorting
            // without affecting other requests.
            var TempResult = new RelationPredicateBucket();

            if (x_IncludeArchived == false)
            {
                // Archived customers are marked by the Archived flag (unset: not archived); they are left in only when
                // the caller asks for them.
                TempResult.PredicateExpression.AddWithAnd(EbayuserFields.Archived == false | EbayuserFields.Archived == DBNull.Value);
            }

            return TempResult;
        }

        /// <summary>
        /// Loads Customer list by a given Filter
        /// </summary>
        /// <param name="x_Filter">Filter</param>
        /// <param name="x_LoadDetails">Load extra details</param>
        /// <param name="x_Paging">Paging options</param>
        /// <param name="x_Adapter">Database adapter to use</param>
        protected virtual List<Customer> LoadCustomers(RelationPredicateBucket x_Filter, bool x_LoadDetails, Paging x_Paging, DataAccessAdapterBase x_Adapter)
        {
            // Builds one Customer per fetched entity for one page of the filter.
            var TempResult = new List<Customer>();

            using (var TempMeta = DAOFactory.CreateMetaData(x_Adapter))
            {
                // Only the caller's predicate and relations are cloned; the caller's bucket stays
                // untouched, and the order of the page is always the ExternalCustomerNr ascending
                // sort set below.
                var TempCustomersFilter = new RelationPredicateBucket(x_Filter.PredicateExpression.Clone(), x_Filter.Relations.Clone());
                // The registration address, shipping address and orders are fetched together with
                // the customers so the Customer built from each entity has them loaded.
                TempCustomersFilter.PrefetchPath.Add(EbayuserEntity.PrefetchPathRegistrationAddress);
                TempCustomersFilter.PrefetchPath.Add(EbayuserEntity.PrefetchPathShippingAddress);
                TempCustomersFilter.PrefetchPath.Add(EbayuserEntity.PrefetchPathApOrders);
                TempCustomersFilter.SortClauses = new SortExpression(EbayuserFields.ExternalCustomerNr | SortOperator.Ascending);
                // Page size and page number are passed in that order, so with PageNr 2 and
                // PageSize 200 the query is for rows 201 to 400 of the sorted result.
                var TempAllCustomerEntity = ((IEntityDAO)TempMeta).GetMulti(TempCustomersFilter, x_Paging.PageSize, x_Paging.PageNr);

                foreach (var TempCurrentEntity in TempAllCustomerEntity)
                {
                    var TempCustomerData = new Customer(TempCurrentEntity);
                    TempResult.Add(TempCustomerData);
                }
            }

            return TempResult;
        }

        /// <summary>
        /// Loads Customer list by a given Filter
        /// </summary>
        /// <param name="x_Filter">Filter</param>
        /// <param name="x_LoadDetails">Load extra details</param>
        /// <param name="x_Paging">Paging options</param>
        /// <param name="x_Adapter">Database adapter to use</param>
        private CustomerList LoadCustomerList(RelationPredicateBucket x_Filter, bool x_LoadDetails, Paging x_Paging, DataAccessAdapterBase x_Adapter)
        {
            // Combines the total page count with one page of customers for the list operations.
            var TempResult = new CustomerList();

            int TempAllPickLists = 0;

            // Counts every row that matches the filter, not only the current page, using the
            // customer reader.
            TempAllPickLists = ((IEntityDAO)DAOFactory.CreateCustomerMetaData(x_Adapter)).GetDbCount(null, x_Filter);
            // Ceiling of matches over page size: 450 customers at PageSize 200 gives 2.25 and so 3
            // pages, and no match gives 0; PageSize is at least 1 when the Paging constructor was
            // used.
            TempResult.AllPages = (int)Math.Ceiling((float)TempAllPickLists / (float)x_Paging.PageSize);

            // The count and the page come from two separate queries, so the rows can change in
            // between.
            var TempUpdatedResult = LoadCustomers(x_Filter, x_LoadDetails, x_Paging, x_Adapter);
            TempResult.AddRange(TempUpdatedResult);

            return TempResult;
        }

        #endregion

        #region Aufträge

        /// <summary>
        /// Get Orders
        /// </summary>
        /// <param name="LastModifiedAfter">Nur Aufträge zurückgeben, die das letzte mal nach diesem Datum geändert wurden</param>
        /// <param name="CreatedAfter">Nur Aufträge zurückgeben, die nach diesem Datum erstellt wurden</param>
        /// <param name="IncludeArchived">Auch archivierte Aufträge zurückgeben</param>
        /// <param name="LoadDetails">Detils zum Auftrag zurückgeben (z.B. Adressen, Positionen)</param>
        /// <param name="PageNr">Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)</param>
        /// <param name="PageSize">Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen</param>
        /// <returns>Liste der Aufträge</returns>
        [OperationContract()]
        [HelpPageDescription("Aufträge abfragen", "")]
        [HelpPageCategory("Aufträge")]
        [HelpPageParameterDescription("LastModifiedAfter", "Nur Aufträge zurückgeben, die das letzte mal nach diesem Datum geändert wurden")]
        [HelpPageParameterDescription("CreatedAfter", "Nur Aufträge zurückgeben, die nach diesem Datum erstellt wurden")]
        [HelpPageParameterDescription("IncludeArchived", "Auch archivierte Aufträge zurückgeben")]
        [HelpPageParameterDescription("LoadDetails", "Detils zum Auftrag zurückgeben (z.B. Adressen, Positionen)")]
        [HelpPageParameterDescription("PageNr", "Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)")]
        [HelpPageParameterDescription("PageSize", "Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen")]
        [HelpPageRequiredParameter("LastModifiedAfter", false)]
        [HelpPageRequiredParameter("CreatedAfter", false)]
        [HelpPageRequiredParameter("IncludeArchived", false)]
        [HelpPageRequiredParameter("LoadDetails", false)]
        [HelpPageRequiredParameter("PageNr", false)]
        [HelpPageRequiredParameter("PageSize", false)]
        [HelpPageReturnDescription("Liste der Aufträge")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingOrders, AppUsersAccessRight.Read)]
        [WebGet(UriTemplate = "/orders?LastModifiedAfter={LastModifiedAfter}&CreatedAfter={CreatedAfter}&IncludeArchived={IncludeArchived}&LoadDetails={LoadDetails}&PageNr={PageNr}&PageSize={PageSize}")]
        public virtual OrderList GetOrders(DateTime LastModifiedAfter, DateTime CreatedAfter, bool IncludeArchived, bool LoadDetails, int PageNr, int PageSize)
        {
            OrderList TempResult = null;

            using (var TempAdapter = DAOFactory.CreateAdapter())
            {
                // Starts from the archive rule; the date conditions below are ANDed onto it.
                var TempFilter = GetBasicOrdersFilter(IncludeArchived);

                // DateTime.MinValue stands for an omitted date, so only a date the caller actually
                // sets adds a condition.
                if (DateTime.MinValue.CompareTo(LastModifiedAfter) != 0)
                {
                    // Strictly greater, so an order last modified exactly at the given moment is
                    // left out.
                    TempFilter.PredicateExpression.AddWithAnd(ApOrdersFields.LastModified > LastModifiedAfter);
                }
                if (DateTime.MinValue.CompareTo(CreatedAfter) != 0)
                {
                    TempFilter.PredicateExpression.AddWithAnd(ApOrdersFields.DateCreated > CreatedAfter);
                }
                // LoadOrders applies the same OrderNr descending sort itself when it fetches the
                // page.
                TempFilter.SortClauses = new SortExpression(ApOrdersFields.OrderNr | SortOperator.Descending);

                TempResult = LoadOrderList(TempFilter, LoadDetails, new Paging(PageNr, PageSize), TempAdapter);
            }

            return TempResult;
        }

        /// <summary>
        /// Get one particular oder by a given ID
        /// </summary>
        /// <param name="ID">OderID, OrderNr or InvoiceNr</param>
        [OperationContract()]
        [HelpPageDescription("Spezifischen Auftrag abfragen", "")]
        [HelpPageCategory("Aufträge")]
        [HelpPageParameterDescription("ID", "ID, AuftragsNr oder RechnungsNr des Auftrags")]
        [HelpPageReturnDescription("Angefragten Auftrag")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingOrders, AppUsersAccessRight.Read)]
        [WebGet(UriTemplate = "/orders/{ID}")]
        public virtual Order GetOrder(string ID)
        {
            using (var TempAdapter = DAOFactory.CreateAdapter())
            using (var TempMeta = DAOFactory.CreateMetaData(TempAdapter))
            {
                // Includes archived orders, so any existing order can be looked up by ID.
                var TempFilteredOrders = GetBasicOrdersFilter(true);
                // Matches the internal ID, the order number or the invoice number; when several
                // orders match, the highest OrderNr comes first and is returned.
                TempFilteredOrders.PredicateExpression.Add(ApOrdersFields.ApAppId == IdValue(ID) | ApOrdersFields.OrderNr == ID | ApOrdersFields.InvoiceNr == ID);

                // Details are always loaded; with no match the result is null, which the caller
                // receives as is.
                var TempResult = LoadOrders(TempFilteredOrders, true, Paging.LoadOnlyFirst, TempAdapter)?.FirstOrDefault();

                return TempResult;
            }
        }

        /// <summary>
        /// Get orders by a specific customer
        /// </summary>
        /// <param name="ID">ID of the customer</param>
        /// <param name="IncludeArchived">Auch archivierte Aufträge zurückgeben</param>
        /// <param name="LoadDetails">Detils zum Auftrag zurückgeben (z.B. Adressen, Positionen)</param>
        /// <param name="PageNr">Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)</param>
        /// <param name="PageSize">Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen</param>
        [OperationContract()]
        [HelpPageDescription("Aufträge eines spezifischen Kunden abfragen", "")]
        [HelpPageCategory("Aufträge")]
        [HelpPageParameterDescription("CustomerID", "ID des Kunden")]
        [HelpPageParameterDescription("IncludeArchived", "Auch archivierte Aufträge zurückgeben")]
        [HelpPageParameterDescription("LoadDetails", "Detils zum Auftrag zurückgeben (z.B. Adressen, Positionen)")]
        [HelpPageParameterDescription("PageNr", "Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)")]
        [HelpPageParameterDescription("PageSize", "Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen")]
        [HelpPageRequiredParameter("LastModifiedAfter", false)]
        [HelpPageRequiredParameter("CreatedAfter", false)]
        [HelpPageRequiredParameter("IncludeArchived", false)]
        [HelpPageRequiredParameter("LoadDetails", false)]
        [HelpPageRequiredParameter("PageNr", false)]
        [HelpPageRequiredParameter("PageSize", false)]
        [HelpPageReturnDescription("Liste der Aufträge")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingOrders, AppUsersAccessRight.Read)]
        [WebGet(UriTemplate = "/customers/{ID}/orders?LoadDetails={LoadDetails}&IncludeArchived={IncludeArchived}&PageNr={PageNr}&PageSize={PageSize}")]
        public virtual OrderList GetOrdersByCustomer(string ID, bool LoadDetails, bool IncludeArchived, int PageNr, int PageSize)
        {
            OrderList TempResult = null;

            using (var TempAdapter = DAOFactory.CreateAdapter())
            using (var TempMeta = DAOFactory.CreateMetaData(TempAdapter))
            {
                // The archive rule comes first and the buyer condition is ANDed onto it.
                var TempFilter = GetBasicOrdersFilter(IncludeArchived);
                TempFilter.PredicateExpression.Add(ApOrdersFields.BuyerDbID == ID);
                // Matching the sort that LoadOrders applies to the fetched page.
                TempFilter.SortClauses = new SortExpression(ApOrdersFields.OrderNr | SortOperator.Descending);

                TempResult = LoadOrderList(TempFilter, LoadDetails, new Paging(PageNr, PageSize), TempAdapter);
            }

            return TempResult;
        }

        /// <summary>
        /// Updates the order
        /// </summary>
        /// <param name="ID">OderID, OrderNr or InvoiceNr</param>
        /// <param name="x_Data">Data to update</param>
        [OperationContract()]
        [HelpPageDescription("Auftrag aktualisieren", "")]
        [HelpPageCategory("Aufträge")]
        [HelpPageParameterDescription("Data", "Werte, die aktualisiert werden sollen")]
        [HelpPageParameterDescription("ID", "ID, AuftragsNr oder RechnungsNr des Auftrags")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingOrders, AppUsersAccessRight.Write)]
        [WebInvoke(UriTemplate = "/orders/{ID}", Method = "POST")]
        public virtual ActionResponse UpdateOrder(string ID, OrderUpdateData x_Data)
        {
            using (var TempAdapter = DAOFactory.CreateAdapter())
            using (var TempMeta = DAOFactory.CreateMetaData(TempAdapter))
            {
                // Finds the order the same way as GetOrder, archived orders included, with details
                // loaded.
                var TempFilteredOrders = GetBasicOrdersFilter(true);
                TempFilteredOrders.PredicateExpression.Add(ApOrdersFields.ApAppId == IdValue(ID) | ApOrdersFields.OrderNr == ID | ApOrdersFields.InvoiceNr == ID);

                var TempOrder = LoadOrders(TempFilteredOrders, true, Paging.LoadOnlyFirst, TempAdapter)?.FirstOrDefault();

                // Unlike GetOrder, a missing order is reported as OrderNotFoundException carrying
                // the given ID.
                if (TempOrder == null)
                {
                    throw new EvretroApiExceptions.OrderNotFoundException(ID);
                }

                // Only OrderStatus is applied from x_Data; when it is null nothing is written and
                // the call still returns a response.
                if (x_Data.OrderStatus != null)
                {
                    // SetOrderState runs inside a transaction on the same adapter and is committed
                    // only after it returns; the state code and comment come from the request, and
                    // the change is attributed to EbaySessionManager.GetDefaultAppUser(). The DAO
                    // object is cast to OrderDAO, so CreateMetaData must return one.
                    using (var TempTransaction = new Transaction(TempAdapter))
                    {
                        ((OrderDAO)TempMeta).SetOrderState(TempOrder.ID, x_Data.OrderStatus.StatusCode, x_Data.OrderStatus.Comment, EbaySessionManager.GetDefaultAppUser(), TempAdapter);
                        TempTransaction.Commit();
                    }
                }
            }

            // Built with the parameterless constructor.
            return new ActionResponse();
        }

        /// <summary>
        /// Gets the basic filter for orders
        /// </summary>
        /// <param name="IncludeArchive">Auch archivierte Aufträge zurückgeben</param>
        protected virtual RelationPredicateBucket GetBasicOrdersFilter(bool IncludeArchive)
        {
            var TempResult = new RelationPredicateBucket();

            if (IncludeArchive == false)
            {
                // An unset Archived flag (the column is nullable; new orders leave it unset) counts as not archived, as in the order list.
                TempResult.PredicateExpression.AddWithAnd(ApOrdersFields.Archived == false | ApOrdersFields.Archived == DBNull.Value);
            }

            return TempResult;
        }

        /// <summary>
        /// Loads Order list by a given Filter
        /// </summary>
        /// <param name="x_Filter">Filter</param>
        /// <param name="x_LoadDetails">Load extra details</param>
        /// <param name="x_Paging">Paging options</param>
        /// <param name="x_Adapter">Database adapter to use</param>
        protected OrderList LoadOrderList(RelationPredicateBucket x_Filter, bool x_LoadDetails, Paging x_Paging, DataAccessAdapterBase x_Adapter)
        {
            // Combines the total page count with one page of orders.
            var TempResult = new OrderList();

            int TempAllOrders = 0;

            // Counts with the order reader, the same one LoadOrders uses, so the page count and
            // the fetched rows are based on the same table.
            TempAllOrders = ((IEntityDAO)DAOFactory.CreateOrderMetaData(x_Adapter)).GetDbCount(null, x_Filter);
            // Ceiling of matches over page size: 1001 orders at PageSize 500 gives 2.002 and so 3
            // pages.
            TempResult.AllPages = (int)Math.Ceiling((float)TempAllOrders / (float)x_Paging.PageSize);

            var TempUpdatedResult = LoadOrders(x_Filter, x_LoadDetails, x_Paging, x_Adapter);
            TempResult.AddRange(TempUpdatedResult);

            return TempResult;
        }

        /// <summary>
        /// Loads Orders by a given filter
        /// </summary>
        /// <param name="x_Filter">Filter</param>
        /// <param name="x_LoadDetails">Laod extra details</param>
        /// <param name="x_Paging">Paging options</param>
        /// <param name="x_Adapter">Database adapter to use</param>
        protected List<Order> LoadOrders(RelationPredicateBucket x_Filter, bool x_LoadDetails, Paging x_Paging, DataAccessAdapterBase x_Adapter)
        {
            var TempResult = new List<Order>();

            // The order reader (as LoadOrderList's count): the order fields belong to the document table, which holds shipping and credit notes too.
            using (var TempMeta = DAOFactory.CreateOrderMetaData(x_Adapter))
            {
                // Cloning leaves the caller's bucket unchanged; the caller's sort clauses are not
                // copied, and the order comes from the sort set below.
                var TempOrdersFilter = new RelationPredicateBucket(x_Filter.PredicateExpression.Clone(), x_Filter.Relations.Clone());
                // Buyer, billing and shipping address, order relations, document status and
                // transactions are fetched with each order so the Order built from it has them.
                TempOrdersFilter.PrefetchPath.Add(ApOrdersEntity.PrefetchPathBuyer);
                TempOrdersFilter.PrefetchPath.Add(ApOrdersEntity.PrefetchPathBillingAddress);
                TempOrdersFilter.PrefetchPath.Add(ApOrdersEntity.PrefetchPathShippingAddress);
                TempOrdersFilter.PrefetchPath.Add(ApOrdersEntity.PrefetchPathApOrderRelation);
                TempOrdersFilter.PrefetchPath.Add(ApOrdersEntity.PrefetchPathDocumentStatus);
                TempOrdersFilter.PrefetchPath.Add(ApOrdersEntity.PrefetchPathTransactions);
                // Newest order number first, so with LoadOnlyFirst a lookup that matches several
                // orders returns the highest OrderNr.
                TempOrdersFilter.SortClauses = new SortExpression(ApOrdersFields.OrderNr | SortOperator.Descending);
                var TempAllOrderEntity = ((IEntityDAO)TempMeta).GetMulti(TempOrdersFilter, x_Paging.PageSize, x_Paging.PageNr);

                foreach (var TempCurrentEntity in TempAllOrderEntity)
                {
                    var TempOrderData = new Order(TempCurrentEntity);
                    TempResult.Add(TempOrderData);
                }
            }

            return TempResult;
        }

        /// <summary>
        /// Returns the order number of the most recently created order whose ExternalRefCode equals
        /// x_RefCode, or null; it carries no OperationContract, so WCF does not expose it as an
        /// operation.
        /// </summary>
        public string GetOrderNumber(string x_RefCode)
        {
            int TempParseTest = -1;
            // A reference code that parses as an int returns null at once without querying, for
            // example "4711"; a code such as "AB-4711" is looked up.
            if (int.TryParse(x_RefCode, out TempParseTest))
            {
                return null;
            }

            using (var TempAdapter = DAOFactory.CreateAdapter())
            using (var TempMeta = DAOFactory.CreateOrderMetaData(TempAdapter))
            {
                var TempFilter = new RelationPredicateBucket(ApOrdersFields.ExternalRefCode == x_RefCode);
                TempFilter.SortClauses = new SortExpression(ApOrdersFields.DateCreated | SortOperator.Descending);
                // With the DateCreated descending sort, the newest order wins when several share
                // the code; no match gives null, which the null-conditional access below passes
                // through.
                var TempResult = TempMeta.GetFirstItem(TempFilter);

                return TempResult?.OrderNr;
            }
        }

        #endregion

        #region Sendungen

        /// <summary>
        /// Get Parcels
        /// </summary>
        /// <param name="PageNr">Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)</param>
        /// <param name="PageSize">Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen</param>
        /// <returns>Liste der Sendungen</returns>
        [OperationContract()]
        [HelpPageDescription("Pakete abfragen", "")]
        [HelpPageCategory("Versand")]
        [HelpPageParameterDescription("PageNr", "Paging: Nummer der Seite, die zurück gegeben werden soll (Beginnend bei 1)")]
        [HelpPageParameterDescription("PageSize", "Paging: Anzahl der PickListen pro Seite, die zurück gegeben werden sollen")]
        [HelpPageRequiredParameter("PageNr", false)]
        [HelpPageRequiredParameter("PageSize", false)]
        [HelpPageReturnDescription("Liste der Pakete")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingDelivery, AppUsersAccessRight.Read)]
        [WebGet(UriTemplate = "/parcels?Status={Status}&PageNr={PageNr}&PageSize={PageSize}")]
        public virtual ParcelList GetParcels(string Status, int PageNr, int PageSize)
        {
            ParcelList TempResult = null;

            using (var TempAdapter = DAOFactory.CreateAdapter())
            {
                // The parcels in the given state (a ParcelState name, as UpdateParcel's Status; another name matches none); without one, all parcels.
                var TempFilter = new RelationPredicateBucket();
                // Enum.TryParse also accepts numeric text, so "3" is taken as ParcelState 3 even
                // where no named state has that value; an unknown name yields -1, which matches no
                // parcel.
                ElviZa.Config.ParcelState TempState;
                if (string.IsNullOrEmpty(Status) == false)
                {
                    TempFilter.PredicateExpression.Add(ParcelFields.State == (Enum.TryParse(Status, out TempState) ? (short)TempState : (short)-1));
                }

                // Paging caps PageSize at 500 and uses 200 when it is missing or zero.
                TempResult = LoadParcelsList(TempFilter, new Paging(PageNr, PageSize), TempAdapter);
            }

            return TempResult;
        }

        /// <summary>
        /// Get one parcel by a given ID or ExternalRefCode
        /// </summary>
        /// <param name="ID">ID oder ExternalRefCode des Pakets</param>
        [OperationContract()]
        [HelpPageDescription("Spezifisches Paket abfragen", "")]
        [HelpPageCategory("Versand")]
        [HelpPageParameterDescription("ID", "ID oder ExternalRefCode des Pakets")]
        [HelpPageReturnDescription("Angefragtes Paket")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingDelivery, AppUsersAccessRight.Read)]
        [WebGet(UriTemplate = "/parcels/{ID}")]
        public virtual Parcel GetParcel(string ID)
        {
            Parcel TempResult = null;

            using (var TempAdapter = DAOFactory.CreateAdapter())
            using (var TempMeta = DAOFactory.CreateMetaData(TempAdapter))
            {
                // Matches the numeric ID or the external reference code, with non-numeric text
                // compared to the ID column as -1.
                var TempFilter = GetFilter(ID);
                // At most one parcel, the one with the highest ID when several match, or null when
                // none does.
                TempResult = LoadParcel(TempFilter, TempAdapter);
            }

            return TempResult;
        }

        /// <summary>
        /// Finds a parcel by ID or ExternalRefCode, overwrites its external reference code and
        /// tracking number when supplied, and saves it.
        /// </summary>
        [OperationContract()]
        [HelpPageDescription("Paket aktualisieren", "")]
        [HelpPageCategory("Versand")]
        [HelpPageParameterDescription("ID", "ID oder ExternalRefCode des Pakets welches aktualisiert werden soll")]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingDelivery, AppUsersAccessRight.Write)]
        [WebInvoke(UriTemplate = "/parcels/{ID}", Method = "POST")]
        public virtual ActionResponse UpdateParcel(string ID, UpdateParcel Data)
        {
            ActionResponse TempResult = new ActionResponse();

            using (var TempAdapter = DAOFactory.CreateAdapter())
            {
                ParcelEntity TempEntity = null;

                //Via REST ApiDoc Parameter find a parcel by ID or External Reference Code
                var TempFilter = new RelationPredicateBucket(ParcelFields.ID == IdValue(ID) | ParcelFields.ExternalRefCode == ID);

                using (var TempReader = new EntityCollection<ParcelEntity>())
                {
                    // All matching parcels are fetched, so the match count can be checked below.
                    TempAdapter.FetchEntityCollection(TempReader, TempFilter);
                    // Exactly one match is required: no match, or two matches such as one parcel's
                    // ID equalling another's numeric reference code, both end in
                    // ParcelNotFoundException.
                    if (TempReader.Count == 1)
                    {
                        TempEntity = TempReader[0];
                    }
                }

                if (TempEntity == null)
                {
                    throw new EvretroApiExceptions.ParcelNotFoundException(ID);
                }

                // A null field leaves the stored value; an empty string is not null and replaces
                // it.
                if (Data.ExternalParcelRefCode != null)
                {
                    TempEntity.ExternalRefCode = Data.ExternalParcelRefCode ?? TempEntity.ExternalRefCode;
                }
                if (Data.TrackingInformation != null)
                {
                    TempEntity.TrackingNumber = Data.TrackingInformation ?? TempEntity.TrackingNumber;
                }

                // Saved through the same adapter that read the entity; with neither field supplied
                // the entity is saved unchanged.
                TempAdapter.SaveEntity(TempEntity, true);
            }

            return TempResult;
        }

        /// <summary>
        /// Finds the parcel, maps the caller's print options onto new PrintSettings and prints a
        /// shipping label either through PrintManager or through the static delegate, depending on
        /// the system configuration.
        /// </summary>
        [OperationContract()]
        [HelpPageDescription("Erstellt und druckt ein neues Versandetikett für dieses Paket unter Verwendung der Regel für Versandschnittstellen", "")]
        [HelpPageCategory("Versand")]
        [HelpPageParameterDescription("ID", "ID oder ExternalRefCode des Pakets")]
        [HelpPageParameterDescription("Options", "Zusätzliche Optionen zum Druck des Versandetiketts")]
        [HelpPageRequiredParameter("Options", false)]
        [AppUserOperationPermission(AppUsersPermissions.SaleHandlingShipping, AppUsersAccessRight.Write)]
        [WebInvoke(UriTemplate = "/parcels/{ID}/label/printnew", Method = "POST")]
        public virtual ActionResponse ParcelShippingLabelPrintNew(string ID, ParcelShippingLabelPrintNewOptions Options)
        {
            var TempResult = new ActionResponse();

            using (var TempAdapter = DAOFactory.CreateAdapter())
            {
                //Via REST ApiDoc Parameter find a parcel by ID or External Reference Code
                var TempFilter = new RelationPredicateBucket(ParcelFields.ID == IdValue(ID) | ParcelFields.ExternalRefCode == ID);
                // Unlike UpdateParcel, several matches do not fail here: the loader's ID
                // descending sort picks the parcel with the highest ID.
                var TempParcel = LoadParcels(TempFilter, Paging.LoadOnlyFirst, TempAdapter)?.FirstOrDefault();
                if (TempParcel == null)
                {
                    throw new EvretroApiExceptions.ParcelNotFoundException(ID);
                }


                // The PrintManager is created and disposed for this request on both branches.
                using (var TempPrintManager = new PrintManager())
                {
                    var TempPrintSettings = new PrintSettings();

                    // Printing instead of preview is always set, even when Options is null.
                    MapPrinterSettings(TempPrintSettings, Options);

                    // UseOldPrinterConfig chooses between the PrintManager shipping-rule path and
                    // the delegate path.
                    if (SystemConfig.Instance.UseOldPrinterConfig)
                    {
                        int TempCustomerInvoiceIndex = 0;
                        // The index passed to the printer is the buyer of the linked order when
                        // there is one, else the parcel's own customer.
                        if (TempParcel.Order != null)
                        {
                            TempCustomerInvoiceIndex = TempParcel.Order.BuyerID;
                        }
                        else
                        {
                            TempCustomerInvoiceIndex = TempParcel.CustomerID;
                        }

                        // AutoPrint defaults to false when no options were sent.
                        string TempPrintJob = TempPrintManager.EchoPrinterShippingLabelViaShippingRule(TempParcel, TempCustomerInvoiceIndex, Options?.AutoPrint ?? false, false, TempPrintSettings);
                    }
                    else
                    {
                        // Only the parcel ID and the settings are handed on; the delegate must
                        // have been assigned beforehand.
                        ParcelShippingLabelPrintNewDelegate(TempParcel.ID, TempPrintSettings);
                    }
                }

            }

            return TempResult;
        }

        /// <summary>
        /// Copies the caller's options onto x_PrintSettings; without options only the print flag is
        /// set and everything else keeps the defaults of PrintSettings.
        /// </summary>
        private void MapPrinterSettings(PrintSettings x_PrintSettings, ParcelShippingLabelPrintNewOptions x_Options)
        {
            x_PrintSettings.PrintInsteadPreview = true;
            if (x_Options == null)
            {
                return;
            }
            // A copy count of 0 or below keeps the existing value, so Copies 0 keeps the default
            // and Copies 2 prints two.
            x_PrintSettings.Copies = x_Options.Copies > 0 ? x_Options.Copies : x_PrintSettings.Copies;

            // Margins are copied without a check, so an omitted margin arrives as 0 and replaces
            // the default.
            x_PrintSettings.MarginLeft = x_Options.MarginLeft;
            x_PrintSettings.MarginRight = x_Options.MarginRight;
            x_PrintSettings.MarginTop = x_Options.MarginTop;
            x_PrintSettings.MarginBottom = x_Options.MarginBottom;
        }

        /// <summary>
        /// Parcel filter on the numeric ID or the external reference code, the same predicate
        /// UpdateParcel and ParcelShippingLabelPrintNew build inline.
        /// </summary>
        protected RelationPredicateBucket GetFilter(string x_ID)
        {
            var TempFilter = new RelationPredicateBucket();

            TempFilter.PredicateExpression.Add(ParcelFields.ID == IdValue(x_ID) |
                ParcelFields.ExternalRefCode == x_ID);

            return TempFilter;
        }

        /// <summary>
        /// Loads Parcels list by a given Filter
        /// </summary>
        /// <param name="x_Filter">Filter</param>
        /// <param name="x_Paging">Paging options</param>
        /// <param name="x_Adapter">Database adapter to use</param>
        protected ParcelList LoadParcelsList(RelationPredicateBucket x_Filter, Paging x_Paging, DataAccessAdapterBase x_Adapter)
        {
            var TempResult = new ParcelList();

            int TempAllParcels = 0;

            // Counts all parcels matching the filter with the parcel reader, not only the current
            // page.
            TempAllParcels = ((IEntityDAO)DAOFactory.CreateParcelMetaData(x_Adapter)).GetDbCount(null, x_Filter);
            // Ceiling of matches over page size: 401 parcels at PageSize 100 gives 4.01 and so 5
            // pages.
            TempResult.AllPages = (int)Math.Ceiling((float)TempAllParcels / (float)x_Paging.PageSize);

            var TempUpdatedResult = LoadParcels(x_Filter, x_Paging, x_Adapter);
            TempResult.AddRange(TempUpdatedResult);

            return TempResult;
        }

        protected List<Parcel> LoadParcels(RelationPredicateBucket x_Filter, Paging x_Paging, DataAccessAdapterBase x_Adapter)
        {
            var TempResult = new List<Parcel>();

            using (var TempMeta = DAOFactory.CreateMetaData(x_Adapter))
            {
                // Cloning leaves the caller's bucket unchanged; any sort the caller set is
                // replaced below.
                var TempParcelsFilter = new RelationPredicateBucket(x_Filter.PredicateExpression.Clone(), x_Filter.Relations.Clone());
                // Each parcel's shipping note is fetched with it; index 0 below is that
                // shipping-note path, the first one added, so the buyer and pick list load under
                // the note, and the SN transaction mappings load as a second top-level path.
                TempParcelsFilter.PrefetchPath.Add(ParcelEntity.PrefetchPathShippingNote);
                TempParcelsFilter.PrefetchPath[0].SubPath.Add(DocumentEntity.PrefetchPathBuyer);
                TempParcelsFilter.PrefetchPath[0].SubPath.Add(DocumentEntity.PrefetchPathPickList);
                TempParcelsFilter.PrefetchPath.Add(ParcelEntity.PrefetchPathParcelSNTransMapping);
                // Highest ID first, which makes LoadOnlyFirst return the newest matching parcel.
                TempParcelsFilter.SortClauses = new SortExpression(ParcelFields.ID | SortOperator.Descending);
                var TempAllParcelEntity = ((IEntityDAO)TempMeta).GetMulti(TempParcelsFilter, x_Paging.PageSize, x_Paging.PageNr);

                foreach (var TempCurrentEntity in TempAllParcelEntity)
                {
                    var TempOrderData = new Parcel(TempCurrentEntity);
                    TempResult.Add(TempOrderData);
                }
            }

            return TempResult;
        }

        /// <summary>
        /// Single-parcel wrapper over LoadParcels; it returns null when nothing matches.
        /// </summary>
        protected Parcel LoadParcel(RelationPredicateBucket x_Filter, DataAccessAdapterBase x_Adapter)
        {
            var TempResult = LoadParcels(x_Filter, Paging.LoadOnlyFirst, x_Adapter)?.FirstOrDefault();
            return TempResult;
        }

        #endregion

        #region Paging

        /// <summary>
        /// Paging options for list queries
        /// </summary>
        protected struct Paging
        {
            /// <summary>
            /// Page 1 with size 1, and max and default also 1, so a lookup fetches at most one row
            /// whatever the loader's sort puts first.
            /// </summary>
            public static Paging LoadOnlyFirst = new Paging(1, 1, 1, 1);

            /// <summary>
            /// Normalizes the requested page: (0, 0) gives PageNr 1 and PageSize 200, (3, 750)
            /// gives 3 and 500, and (2, 50) is kept as given. The call to this() assigns the
            /// auto-property backing fields first, which a struct constructor needs before it may
            /// set those properties.
            /// </summary>
            public Paging(int x_PageNr, int x_PageSize, int x_MaxPageSize = 500, int x_DefaultPageSize = 200) : this()
            {
                PageNr = x_PageNr < 1 ? 1 : x_PageNr;

                // Zero or a negative size falls back to the default, and a size above the maximum
                // is cut to it.
                if (x_PageSize < 1)
                {
                    PageSize = x_DefaultPageSize;
                }
                else if (x_PageSize > x_MaxPageSize)
                {
                    PageSize = x_MaxPageSize;
                }
                else
                {
                    PageSize = x_PageSize;
                }
            }

            /// <summary>
            /// Starts at 1 after the constructor; a default-initialized Paging that skips the
            /// constructor has 0 for both properties.
            /// </summary>
            public int PageNr
            {
                get;
                set;
            }

            public int PageSize
            {
                get;
                set;
            }
        }

        #endregion
    }
}
