/*
 * Manages stocks, their stock locations and the mappings of stock items to locations on top of
 * LLBLGen adapters, covering loading, creating, saving and deleting rows. Most operations come in
 * pairs where the shorter overload passes a null adapter. A null adapter makes the method open and
 * close its own DataAccessAdapter, while a passed adapter is used as is and left open for the
 * caller. Lookups by name or key demand exactly one row and throw otherwise, while lookups by
 * primary key return null or an unfilled entity. A stock's default location is derived from the
 * location count that MultibleStockLocationsExists queries, and the removal methods keep that
 * default location.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElviZa.DAL;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using log4net;
using System.Windows.Forms;
using System.Linq;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// Holds no per-call state: each method builds its own filters, the only instance state is the
    /// session manager from the constructor, and the logger is static.
    /// </summary>
    public class StockManager
    {

        #region Members



        public const string DefaultStockName = "Standard-Lager";
        /// <summary>
        /// Separator between hierarchy levels in location keys, used by LoadStockLocationParts; a
        /// key such as "A-03-2" splits into the three levels "A", "03" and "2".
        /// </summary>
        public const string GroupSeperator = "-";
        private EbaySessionManager _EbaySessionMgr;
        /// <summary>
        /// Static, so every StockManager writes to the same log4net logger; LogData is its only
        /// user in this class.
        /// </summary>
        private static readonly ILog _Log = LogManager.GetLogger(typeof(StockManager));

        #endregion

        /// <summary>
        /// Writes the message with the entity it concerns (type and key) to the log.
        /// </summary>
        private void LogData(LogMessageType x_Type, string x_Message, IEntity2 x_Entity) {
            // Appends the entity's type name and its primary key values, comma-joined, in
            // parentheses; e.g. message "Save X." with a mapping whose single key is 42 becomes
            // "Save X. (StockItemStockMappingEntity 42)". A null key value becomes an empty string
            // through Convert.ToString, and a null entity adds nothing.
            string sMessage = x_Message + (x_Entity == null ? "" : " (" + x_Entity.GetType().Name + " " + string.Join(",", x_Entity.PrimaryKeyFields.Select(f => System.Convert.ToString(f.CurrentValue))) + ")");
            // Error and Warning map to the matching log4net levels; every other type, including
            // Debug, is written at Debug level.
            if (x_Type == LogMessageType.Error)
                _Log.Error(sMessage);
            else if (x_Type == LogMessageType.Warning)
                _Log.Warn(sMessage);
            else
                _Log.Debug(sMessage);
        }

        #region Constructors

        /// <summary>
        /// Only stores the session manager; no database access happens during construction.
        /// </summary>
        public StockManager(EbaySessionManager x_EbaySessionManager) {

            this._EbaySessionMgr = x_EbaySessionManager;

        }

        #endregion

        #region Methoden

        #region Lesen

        #region Einzelne Datensätze


        /// <summary>
        /// Uses a private adapter, so the connection is opened and closed within the call.
        /// </summary>
        public StockEntity LoadStock(string x_StockName) {

            return this.LoadStock(x_StockName, null);

        }

        /// <summary>
        /// Finds a stock by its Name and insists on exactly one match: one row is returned, zero
        /// rows raise AuctionStudioException_NoStock and more rows raise AuctionStudioException.
        /// Unlike LoadStock(int), the StockLocation collection is not prefetched here.
        /// </summary>
        public StockEntity LoadStock(string x_StockName, DataAccessAdapterBase x_Adapter) {
            EntityCollection<StockEntity> stocks = new EntityCollection<StockEntity>();
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(StockFields.Name == x_StockName);

            DataAccessAdapter adapter = null;

            if (x_Adapter == null) {
            
                 // With no caller adapter the helper opens one and hands it back through the out
                 // parameter so it can be closed below; with a caller adapter, adapter stays null
                 // and the caller's connection is left alone.
                 stocks = LLBLGenHelper.GetCollectionWithPredicates<StockEntity>(filter, true, out adapter);
            } else {

                stocks = LLBLGenHelper.GetCollectionWithPredicates<StockEntity>(x_Adapter, filter, true);
            }


            // The connection is closed before the count checks, so the exceptions below leave no
            // connection of this method open.
            if (adapter != null) adapter.CloseConnection();

            if (stocks.Count == 1) {

                return stocks[0];
            }
            // The NoStock exception carries a warning LogEntry with the stock name as parameter,
            // so callers can tell an unknown stock apart from other failures by exception type.
            if (stocks.Count < 1) {

                LogEntry logEntry = new LogEntry(LogMessageType.Warning, "Lagerbestand ist im System nicht bekannt.");
                logEntry.createParameter("StockName", "Lagerbestand", true, x_StockName);

                throw new AuctionStudioException_NoStock("Lagerbestand ist nicht bekannt.", x_StockName) { LogMessage = logEntry };
            }

            {
                // Two or more stocks with the same name count as inconsistent data; the count goes
                // into the message, e.g. "Es wurden 2 mal ..." for two rows.
                LogEntry logEntry = new LogEntry(LogMessageType.Error, "Es wurden " + stocks.Count + " mal den Lagerbestand im System gefunden.");
                logEntry.createParameter("StockName", "Lagerbestand", true, x_StockName);
                throw new AuctionStudioException("Es wurden " + stocks.Count + " mal den Lagerbestand im System gefunden.");
            }

        }


        public StockEntity LoadStock(int x_StockDBID) {

            return this.LoadStock(x_StockDBID, null);
        }


        /// <summary>
        /// Loads a stock by primary key together with its StockLocation collection, which
        /// LoadDefaultStockLocation(StockEntity, ...) then reads without another query. Returns
        /// null when no row exists instead of throwing as the name lookup does.
        /// </summary>
        public StockEntity LoadStock(int x_StockDBID, DataAccessAdapterBase x_Adapter) {

            DataAccessAdapter adapter = null;
            // The entity is created with the key already set; FetchEntity fills the remaining
            // fields in place and reports whether a row was read.
            StockEntity stock = new StockEntity(x_StockDBID);
            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.StockEntity);
            prefetch.Add(StockEntity.PrefetchPathStockLocation);
            bool found;

            if (x_Adapter == null) {

                adapter = new DataAccessAdapter();
                found = adapter.FetchEntity(stock, prefetch);
                // Only the adapter created here is closed; a caller's adapter stays open.
                adapter.CloseConnection();
            } else {

                found = x_Adapter.FetchEntity(stock, prefetch);
            }

            if (!found) { stock = null; }

            return stock;
        }

        /// <summary>
        /// Loads the locations flagged IsDefault across every stock, with no stock filter; the
        /// result is empty when none is flagged.
        /// </summary>
        public EntityCollection<StockLocationEntity> LoadAllDefaultStockLocations() {
            EntityCollection<StockLocationEntity> locs = new EntityCollection<StockLocationEntity>();

            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(StockLocationFields.IsDefault == true);
            locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, true);

            return locs;
        }


        /// <summary>
        /// Lädt den Standardlagerplatz für ein Lager
        /// </summary>
        /// <param name="x_StockDBID"></param>
        /// <returns></returns>
        public StockLocationEntity LoadDefaultStockLocation(int x_StockDBID, DataAccessAdapterBase x_Adapter) {
            // Returns null when the stock ID is unknown, otherwise whatever the StockEntity
            // overload determines.
            StockLocationEntity result = null;

            //Lager laden
            StockEntity stock = this.LoadStock(x_StockDBID, x_Adapter);
            if (stock == null) { return result; }

            //Standard-Lagerplatz aus den Lagerplätzen bestimmen
            result = this.LoadDefaultStockLocation(stock, x_Adapter);

            return result;
        }

        /// <summary>
        /// Lädt den Standardlagerplatz für ein Lager
        /// </summary>
        /// <param name="x_Stock"></param>
        /// <returns></returns>
        public StockLocationEntity LoadDefaultStockLocation(StockEntity x_Stock, DataAccessAdapterBase x_Adapter) {
            StockLocationEntity result = null;

            //Lagerplätze im Lager
            if (x_Stock.StockLocation == null || x_Stock.StockLocation.Count <= 0) { return result; }

            //Standard-Lagerplatz aus den Lagerplätzen bestimmen
            if (this.MultibleStockLocationsExists(x_Stock.ID)) {
                //Mit mehreren Lagerplätzen ist der Standardlagerplatz der Lagerplatz mit dem Name 'Standard'
                int foundIndex = x_Stock.StockLocation.ToList().FindIndex(
                    delegate (StockLocationEntity loc) {
                        // Matches on Caption; Key and the IsDefault flag play no part in this
                        // choice.
                        return (loc.Caption == StockLocationEntity.DefaultStockLocationName);
                    }
                );

                // FindIndex gives -1 when no caption matches, leaving result null.
                if (foundIndex >= 0) { result = x_Stock.StockLocation[foundIndex]; }


            } else {
                //Als Standard ist der einzige Lagerplatz zu verwenden
                result = x_Stock.StockLocation[0];
            }

            return result;
        }


        #region Lagerplätze

        public StockLocationEntity LoadStockLocation(int x_StockLocationID) {

            return this.LoadStockLocation(x_StockLocationID, null);
        }

        /// <summary>
        /// Loads a location by primary key and returns the entity object in every case, since the
        /// boolean from FetchEntity is discarded.
        /// </summary>
        public StockLocationEntity LoadStockLocation(int x_StockLocationID, DataAccessAdapterBase x_Adapter) {
            StockLocationEntity loc = new StockLocationEntity(x_StockLocationID);

            //Laden
            if (x_Adapter == null) {
                DataAccessAdapter adapter = new DataAccessAdapter();
                adapter.FetchEntity(loc);
                adapter.CloseConnection();
            } else {
                x_Adapter.FetchEntity(loc);
            }

            return loc;
        }

        public StockLocationEntity LoadStockLocation(string x_StockLocationKey) {

            return this.LoadStockLocation(x_StockLocationKey, null);
        }

        /// <summary>
        /// Finds a location by its Key with the same exactly-one rule as LoadStock(string): one row
        /// is returned, none raises AuctionStudioException_NoStock, several raise
        /// AuctionStudioException.
        /// </summary>
        public StockLocationEntity LoadStockLocation(string x_StockLocationKey, DataAccessAdapterBase x_Adapter) {
            StockLocationEntity loc = null;

            //Loader
            DataAccessAdapter adapter = null;
            EntityCollection<StockLocationEntity> locs = new EntityCollection<StockLocationEntity>();
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(StockLocationFields.Key == x_StockLocationKey);

            //Laden
            if (x_Adapter == null) {
                // The helper opens an adapter and returns it through the out parameter; it is
                // closed after the checks below.
                locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, true, out adapter);
            } else {
                locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(x_Adapter, filter, true);
            }

            //Prüfen
            if (locs.Count == 1) {
                loc = locs[0];
            } else if (locs.Count < 1) {
                LogEntry logEntry;
                {
                    logEntry = new LogEntry(LogMessageType.Warning, "Lagerplatz ist im System nicht bekannt.");
                    logEntry.createParameter("StockLocationeKey", "Lagerplatz", true, x_StockLocationKey);

                    // Unlike LoadStock(string), the second argument is the fixed word "Lagerplatz"
                    // rather than the searched key; the key appears only as the LogEntry
                    // parameter.
                    throw new AuctionStudioException_NoStock("Lagerplatz ist nicht bekannt.", "Lagerplatz") { LogMessage = logEntry };

                }
            } else {
                LogEntry logEntry;
                {
                    logEntry = new LogEntry(LogMessageType.Error, "Es wurden " + locs.Count + " mal den Lagerplatz im System gefunden.");
                    logEntry.createParameter("StockLocationeKey", "Lagerplatz", true, x_StockLocationKey);
                    throw new AuctionStudioException("Es wurden " + locs.Count + " mal den Lagerplatz im System gefunden.");

                }
            }

            //Abschließen
            if (adapter != null) { adapter.CloseConnection(); }



            return loc;
        }

        #endregion

        #endregion

        #region Beziehung in einem Lager

        /// <summary>
        /// Returns every mapping of one stock item, optionally narrowed to one stock by name and
        /// optionally with each mapping's StockLocation prefetched. A null stock name means
        /// mappings in all stocks; an item without mappings yields an empty collection.
        /// </summary>
        public EntityCollection<StockItemStockMappingEntity> LoadStockItemStockMappings(int x_StockItemDBID, string x_StockName, bool x_LoadStockLocation) {
            EntityCollection<StockItemStockMappingEntity> result = new EntityCollection<StockItemStockMappingEntity>();


            RelationPredicateBucket filter = new RelationPredicateBucket();
            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.StockItemStockMappingEntity);
            PredicateExpression pred = new PredicateExpression();

            #region Entitäten auswählen
            if (x_LoadStockLocation) {

                // Without this prefetch the mappings' StockLocation references are not loaded by
                // this call.
                prefetch.Add(StockItemStockMappingEntity.PrefetchPathStockLocation);
            }

            #endregion

            #region Filter

            //StockItem 
            pred.Add(StockItemStockMappingFields.StockItemDBID == x_StockItemDBID);

            //Stock
            if (x_StockName != null) {
                // Stock.Name lives two tables away from the mapping, so the query joins mapping to
                // location and location to stock; without these relations the name predicate would
                // refer to a table absent from the query.
                filter.Relations.Add(StockItemStockMappingEntity.Relations.StockLocationEntityUsingStockLocationDBID);
                filter.Relations.Add(StockLocationEntity.Relations.StockEntityUsingStockDBID);
                pred.Add(StockFields.Name == x_StockName);
            }

            //Filter
            filter.PredicateExpression.Add(pred);

            #endregion


            // This method always uses a private adapter, disposed by the using block.
            using (DataAccessAdapter adapter = new DataAccessAdapter()) {
                adapter.FetchEntityCollection(result, filter, prefetch);
            }
            return result;
        }


        public StockItemStockMappingEntity LoadStockItemStockMapping(int x_StockLocationDBID, int x_StockItemDBID, bool x_CreateAndSaveIfNotExists) {
            return this.LoadStockItemStockMapping(x_StockLocationDBID, x_StockItemDBID, x_CreateAndSaveIfNotExists, null);
        }

        /// <summary>
        /// Returns the mapping for a location and item pair. Exactly one row is returned as found,
        /// more than one throws, and none gives either a new entity (when
        /// x_CreateAndSaveIfNotExists is true) or null. Saving happens only when no adapter was
        /// passed; with a caller adapter a newly created mapping comes back unsaved and the caller
        /// must persist it.
        /// </summary>
        public StockItemStockMappingEntity LoadStockItemStockMapping(int x_StockLocationDBID, int x_StockItemDBID, bool x_CreateAndSaveIfNotExists, DataAccessAdapterBase x_Adapter) {
            StockItemStockMappingEntity manager = null;

            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(StockItemStockMappingFields.StockLocationDBID == x_StockLocationDBID);
            filter.PredicateExpression.Add(StockItemStockMappingFields.StockItemDBID == x_StockItemDBID);

            // Ties saving to the adapter mode: it becomes true only on the private-adapter path
            // below.
            bool saveItem = false;
            DataAccessAdapter adapter = null;
            EntityCollection<StockItemStockMappingEntity> managers;

            //Laden
            if (x_Adapter == null) {

                // On this path an existing mapping found by the query also reaches the SaveEntity
                // call further down, not only a newly created one.
                managers = LLBLGenHelper.GetCollectionWithPredicates<StockItemStockMappingEntity>(filter, true, out adapter);
                saveItem = true;
            } else {

                managers = LLBLGenHelper.GetCollectionWithPredicates<StockItemStockMappingEntity>(x_Adapter, filter, true);
                saveItem = false;
            }

            //Prüfen...
            if (managers.Count == 1) {

                manager = managers[0];

            } else if (managers.Count > 1) { //führt zu doppelter Lagerung im Onlineshop.

                throw new AuctionStudioException("Es existieren " + managers.Count + " Lagerbeziehungen im System.");

            } else if (managers.Count < 1 && x_CreateAndSaveIfNotExists == true) {
                //nicht vorhanden -> erstellen und ggf. speichern
                manager = new StockItemStockMappingEntity();
                // Only the two key columns are set; no other mapping fields are filled here.
                manager.StockLocationDBID = x_StockLocationDBID;
                manager.StockItemDBID = x_StockItemDBID;

                try {

                    string sStockName = null;
                    StockLocationEntity stockLocation = this.LoadStockLocation(x_StockLocationDBID, x_Adapter);
                    // LoadStockLocation(int) returns an entity even for an unknown ID. The stock
                    // lookup by its StockDBID then yields null and throws on .Name, which the catch
                    // swallows.
                    sStockName = this.LoadStock(stockLocation.StockDBID, x_Adapter).Name;

                } catch (Exception) {

                }
            }

            //abschließen 
            if (adapter != null) {
                // The query adapter is closed before saving, because the save below runs on a
                // separate adapter of its own.
                adapter.CloseConnection();
            }

            //optionales Speichern
            if (saveItem == true && manager != null) {
                // Logs at debug level with the mapping's type and key values through LogData.
                if (saveItem) this.LogData(LogMessageType.Debug, "Save StockItemStockMapping.", manager);
                using (DataAccessAdapter saveAdapter = new DataAccessAdapter()) {
                    // Refetch is true, so after saving the entity is reloaded and carries the
                    // values the database stored.
                    saveAdapter.SaveEntity(manager, true);
                }
            }


            //Abschließen 
            return manager;
        }

        #region Nur Einlesen

        /// <summary>
        /// Returns -1 when the stock has no supplier address. LoadStock(int) returns null for an
        /// unknown ID, so .SupplierDBID then throws NullReferenceException.
        /// </summary>
        public int GetSupplierAddressDBID(int x_StockDBID) {
            int SupplierAddressDBID = -1;

            StockEntity stock = this.LoadStock(x_StockDBID);

            // The nullable SupplierDBID is cast to int only after the null check; a stored 0 is
            // returned as 0, not -1.
            if (stock.SupplierDBID != null) {
                SupplierAddressDBID = (int)stock.SupplierDBID;
            }

            return SupplierAddressDBID;
        }

        /// <summary>
        /// Resolves a location key to its ID. Every path other than exactly one match throws, so
        /// the initial 0 is never returned; zero matches raise AuctionStudioException_NoStock,
        /// several raise AuctionStudioException.
        /// </summary>
        public int GetStockLocationDBIDByKey(string x_StockLocationKey) {
            int result = 0;

            //Loader
            EntityCollection<StockLocationEntity> locs = new EntityCollection<StockLocationEntity>();
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(StockLocationFields.Key == x_StockLocationKey);

            //Laden
            locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, false);

            //Prüfen
            if (locs.Count == 1) {
                result = locs[0].ID;
            } else if (locs.Count < 1) {
                LogEntry logEntry;
                {
                    // Here the key is also passed to the LogEntry constructor itself, in addition
                    // to the named parameter.
                    logEntry = new LogEntry(LogMessageType.Warning, "Lagerplatz ist im System nicht bekannt.", x_StockLocationKey);
                    logEntry.createParameter("StockLocationeKey", "Lagerplatz", true, x_StockLocationKey);

                    throw new AuctionStudioException_NoStock("Lagerplatz ist nicht bekannt.", "Lagerplatz") { LogMessage = logEntry };

                }
            } else {
                LogEntry logEntry;
                {
                    logEntry = new LogEntry(LogMessageType.Error, "Es wurden " + locs.Count + " mal den Lagerplatz im System gefunden.");
                    logEntry.createParameter("StockLocationeKey", "Lagerplatz", true, x_StockLocationKey);
                    throw new AuctionStudioException("Es wurden " + locs.Count + " mal den Lagerplatz im System gefunden.");

                }
            }

            return result;
        }

        /// <summary>
        /// Prüft ob für dieses Lager mehr als der Standard-Lagerplatz existieren.
        /// </summary>
        /// <param name="x_StockDBID"> Wenn nicht angegeben wird (0) wird geprüft ob für irgendein Lager mehr als nur 
        /// der Standardlagerplatz exisitert.</param>
        /// <returns></returns>
        public bool MultibleStockLocationsExists(int x_StockDBID = 0) {
            // Loads the matching location rows and counts them in memory; true means more than
            // one. Example: a stock with "Standard" and "A-01" gives 2 > 1, so true; a stock with
            // only "Standard" gives false. An ID of 0 or less drops the stock filter, so the count
            // runs over the locations of all stocks.
            bool result;

            //Anzahl der Lagerort bestimmen
            EntityCollection<StockLocationEntity> locs = new EntityCollection<StockLocationEntity>();


            RelationPredicateBucket filter = new RelationPredicateBucket();
            if (x_StockDBID > 0) {
                filter.PredicateExpression.Add(StockLocationFields.StockDBID == x_StockDBID);
            }


            locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, false);

            //prüfen
            result = locs.Count > 1;


            return result;
        }



        /// <summary>
        /// Prüft ob Fremdlager existiert
        /// </summary>
        /// <returns></returns>
        public bool ForeignStockExists() {
            // Loads all stocks of type Foreign and reports whether any exist; the enum is cast to
            // short to match the stored StockType column.
            bool result;

            EntityCollection<StockEntity> stock;
            RelationPredicateBucket sfilter = new RelationPredicateBucket();
            sfilter.PredicateExpression.Add(StockFields.StockType == (short)StockType.Foreign);
            stock = LLBLGenHelper.GetCollectionWithPredicates<StockEntity>(sfilter, false);

            result = stock.Count > 0;


            return result;
        }


        /// <summary>
        /// Gibt true zurück, falls der Stock mit der ID iStockDBID CacheItems links liegen hat
        /// </summary>
        /// <param name="iStockDBID"></param>
        /// <returns></returns>
        private bool HasResrevedStock(int iStockDBID) {
            // Scans the item mappings of every location in the stock and returns true at the first
            // item with purchased or manually entered remaining stock in the cache, leaving the
            // loop there; a stock with no mappings gives false.
            Boolean bReturn = false;

            using (DataAccessAdapter Adapter = new DataAccessAdapter()) {
                CacheManager CMGR = new CacheManager();

                EntityCollection<StockItemStockMappingEntity> Mappings = new EntityCollection<StockItemStockMappingEntity>();
                RelationPredicateBucket RPB = new RelationPredicateBucket();
                // Mappings hold only the location ID, so the join to the location table is needed
                // to filter by its StockDBID.
                RPB.Relations.Add(StockItemStockMappingEntity.Relations.StockLocationEntityUsingStockLocationDBID);
                RPB.PredicateExpression.Add(StockLocationFields.StockDBID == iStockDBID);
                CMGR.ClearCacheItems(DatabaseLockType.StockItem);

                Adapter.FetchEntityCollection(Mappings, RPB);

                for (int i = 0; i < Mappings.Count; i++) {
                    // Both sums are unsigned; e.g. purchased 0 and manual 3 is enough for the
                    // stock to count as reserved.
                    uint itemsPurchased = CMGR.GetSumPurchasedRemainingStockInCache(Mappings[i].StockItemDBID, iStockDBID);
                    uint itemsManual = CMGR.GetSumRemainingStockInCache(Mappings[i].StockItemDBID, iStockDBID);

                    if (itemsPurchased > 0 || itemsManual > 0) {
                        bReturn = true;
                        break;
                    }
                }
            }

            return bReturn;
        }


        #endregion

        #region Neuanlegen

        public ActionResult SaveStock(StockEntity x_Stock, bool x_Refetch) {

            return this.SaveStock(x_Stock, x_Refetch, null);
        }

        /// <summary>
        /// Foreign stocks must name a supplier: a null or negative SupplierDBID is rejected, while
        /// 0 or any positive ID passes. Validation failures are reported inside the returned
        /// ActionResult and nothing is saved; errors from the save call itself are not caught here
        /// and propagate.
        /// </summary>
        public ActionResult SaveStock(StockEntity x_Stock, bool x_Refetch, DataAccessAdapterBase x_Adapter) {
            ActionResult result = new ActionResult();

            #region Validierung

            try {
                //Fremd-Lagerverwaltung benötigt Lieferantennummer
                if (x_Stock.StockType == (short)StockType.Foreign) {
                    if (x_Stock.SupplierDBID == null || x_Stock.SupplierDBID < 0) {
                        throw new AuctionStudioException_OperationCancelledForSecurity("Lieferant muss für das Lager angegeben werden, falls eine Fremd-Lagerverwaltung verwendet wird. ");
                    }
                }
            } catch (AuctionStudioException e) {
                // The caught exception is added under "Validerungfehler" and the method returns
                // before any database work.
                result.AddException("Validerungfehler", e);

                return result;
            }


            #endregion


            // The private adapter lives only for this save and is disposed afterwards.
            if (x_Adapter == null) {
                using (DataAccessAdapter Adapter = new DataAccessAdapter()) {
                    LLBLGenHelper.SaveEntityTransactional(Adapter, x_Stock, x_Refetch);
                }
            } else {
                LLBLGenHelper.SaveEntityTransactional(x_Adapter, x_Stock, x_Refetch);
            }

            // The same stock instance that was passed in travels back in AdditionalData.
            result.AdditionalData = x_Stock;
            return result;
        }

        /// <summary>
        /// Starts DeleteStock on a BackgroundWorker and returns a new, empty ActionResult at once.
        /// The ActionResult and any exception of the background DeleteStock are not handed back
        /// through this method, since no completion handler is attached.
        /// </summary>
        public ActionResult DeleteStockAsync(StockEntity x_Stock) {
            ActionResult result = new ActionResult();
            BackgroundWorker worker = new BackgroundWorker();

            // RunWorkerAsync passes the stock as e.Argument, so the handler casts it back to
            // StockEntity.
            worker.DoWork += delegate (object sender, DoWorkEventArgs e) {
                this.DeleteStock((StockEntity)e.Argument);
            };
            worker.RunWorkerAsync(x_Stock);

            return result;
        }

        /// <summary>
        /// Refuses deletion through two channels: a system stock throws AuctionStudioException,
        /// while reserved stock in the cache is reported inside the returned ActionResult. Only if
        /// both checks pass is the stock row deleted.
        /// </summary>
        public ActionResult DeleteStock(StockEntity x_Stock) {
            ActionResult result = new ActionResult();


            #region Sonderlager
            if (x_Stock.IsSystemStock) {
                throw new AuctionStudioException("Das Lager kann nicht gelöscht werden. Dies ist ein Lager, welches vom System verwendet wird.");
            }

            #endregion

            #region Mit Best. verknüpft

            // HasResrevedStock checks the cache for every item mapped into this stock's locations;
            // a single item with remaining stock blocks the delete.
            if (this.HasResrevedStock(x_Stock.ID)) {
                result.AddException("Löschungsfehler", new AuctionStudioException("Das Lager kann nicht gelöscht werden. Im Lager befinden sich noch reservierte Bestände."));
                return result;
            }

            #endregion

            using (DataAccessAdapter adapter = new DataAccessAdapter()) {
                adapter.DeleteEntity(x_Stock);
            }

            return result;
        }



        /// <summary>
        /// Ermittelt für ein Lagerobjekt alle verwendeten Lagerplätze.
        /// </summary>
        /// <param name="x_Filter"></param>
        /// <returns></returns>
        public List<string> GetStockLocationKeys(RelationPredicateBucket x_Filter) {
            // Returns the Key of each location matching the caller's filter, in query order; keys
            // are not deduplicated, and no match yields an empty list.
            List<string> keys = new List<string>();

            //Lagerplätze für den Filter suchen
            EntityCollection<StockLocationEntity> availableLocs = new EntityCollection<StockLocationEntity>();
            availableLocs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(x_Filter, false);
            if (availableLocs.Count > 0) {
                foreach (StockLocationEntity loc in availableLocs) {
                    keys.Add(loc.Key);
                }
            }

            return keys;
        }


        #endregion

        #region Sammeln/lesen

        /// <summary>
        /// Lädt alle Lager
        /// </summary>
        /// <returns></returns>
        public EntityCollection<StockEntity> LoadAllStocks() { return this.LoadAllStocks(null); }

        /// <summary>
        /// Fetches all stocks with an empty filter, then sorts them by Name ascending in memory,
        /// whichever adapter was used.
        /// </summary>
        public EntityCollection<StockEntity> LoadAllStocks(DataAccessAdapterBase x_Adapter) {
            DataAccessAdapter adapter = null;

            EntityCollection<StockEntity> allStocks = new EntityCollection<StockEntity>();

            if (x_Adapter == null) {
                adapter = new DataAccessAdapter();
                adapter.FetchEntityCollection(allStocks, new RelationPredicateBucket());

                adapter.CloseConnection();
            } else {
                x_Adapter.FetchEntityCollection(allStocks, new RelationPredicateBucket());
            }

            allStocks.Sort((int)StockFieldIndex.Name, ListSortDirection.Ascending);
            return allStocks;

        }




        /// <summary>
        /// Ermittelt die Einträge innerhalb einer Lagerplatzbezeichnung. Bei den 
        /// Aufteilungszeichen handelt es sich immer um den String '-'.
        /// </summary>
        /// <param name="x_StockDBID"></param>
        /// <param name="x_ParentPath"></param>
        /// <returns></returns>
        public List<string> LoadStockLocationParts(int x_StockDBID, string x_ParentPath) {
            // Lists the distinct keys one level below x_ParentPath. Example: parent "A" with keys
            // "A-01-1", "A-01-2" and "A-02" gives currentIndex 1 and the options "A-01" and
            // "A-02". When x_ParentPath equals DefaultStockLocationName, the Caption filter is
            // dropped and every location of the stock is considered.
            List<string> options = new List<string>();

            //Lagerplätze in aufspaltung -> Anhand '-' suchen
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(StockLocationFields.StockDBID == x_StockDBID);
            if (x_ParentPath != StockLocationEntity.DefaultStockLocationName) {
                // A LIKE prefix match on Caption, while the parts below come from Key; rows pass
                // only when their caption starts with the parent path.
                filter.PredicateExpression.Add(StockLocationFields.Caption % (x_ParentPath + "%"));
            }

            EntityCollection<StockLocationEntity> locations = new EntityCollection<StockLocationEntity>();
            locations = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, false);

            foreach (StockLocationEntity loc in locations) {
                // The default location is skipped by Key, so it never appears among the options.
                if (loc.Key == StockLocationEntity.DefaultStockLocationName) { continue; }

                //in die einzelbestandteile zerlegen
                string[] parts = loc.Key.Split(GroupSeperator.ToCharArray());
                if (parts == null) { continue; }

                //Anker der Aktuellen Ebenen
                int currentIndex = x_ParentPath.Split(GroupSeperator.ToCharArray()).Length;
                // Keys with no level beyond the parent are skipped; parent "A-01" with key "A-01"
                // has 2 parts, which is not more than 2.
                if (parts.Length <= currentIndex) { continue; }

                //Alle weiteren Punkte einfügen
                string opt = "";
                // Joins parts 0 through currentIndex inclusive with '-', one level deeper than the
                // parent; for key "A-01-1" and currentIndex 1 this builds "A-01".
                for (int i = 0; i <= currentIndex; i++) {
                    opt = opt + parts[i];
                    if (i < currentIndex) { opt = opt + GroupSeperator; }
                }


                // Keeps first-seen order while dropping repeats produced by deeper keys sharing a
                // prefix.
                if (!options.Contains(opt)) { options.Add(opt); }
            }


            return options;

        }


        /// <summary>
        /// Creates, for the stock, every location whose key is in the list but not yet in the
        /// database; new rows get the key as Caption, are not default and show serial numbers in
        /// the stocking dialog. A null or empty list makes no query at all, and existing locations
        /// are never changed.
        /// </summary>
        public void CreateStockLocations(int x_StockDBID, List<string> x_StockLocationKeys) {
            EntityCollection<StockLocationEntity> locs = new EntityCollection<StockLocationEntity>();

            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(StockLocationFields.StockDBID == x_StockDBID);

            #region Alle Lagerplätze erstellen die fehlen
            if (x_StockLocationKeys != null && x_StockLocationKeys.Count > 0) {
                //alle Lagerplätze laden
                locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, true);

                //prüfen ob StockLocation existiert, falls nicht neuer Eintrag wird anhand des keys erstellt
                foreach (String StockLocationKey in x_StockLocationKeys) {
                    // Exact, case-sensitive comparison against the key of the current loop pass.
                    Predicate<StockLocationEntity> stockLocationListMatchConditions = delegate (StockLocationEntity obj) {
                        if (obj.Key == StockLocationKey) {
                            return true;
                        } else {
                            return false;
                        }
                    };

                    if (locs.ToList().FindAll(stockLocationListMatchConditions).Count == 0) {
                        //erzeuge StockLocationEntity anhand StockLocationKey   
                        StockLocationEntity NewStockLocation = new StockLocationEntity();
                        NewStockLocation.ShowSerialNumberInStockingDialog = true;
                        NewStockLocation.Caption = StockLocationKey;
                        NewStockLocation.Key = StockLocationKey;
                        NewStockLocation.StockDBID = x_StockDBID;
                        NewStockLocation.IsDefault = false;

                        // Each new location is saved on its own adapter with refetch, one round
                        // trip per missing key.
                        using (DataAccessAdapter adapter = new DataAccessAdapter()) {
                            adapter.SaveEntity(NewStockLocation, true);
                        }
                        // Adding the new location to locs means a key repeated in
                        // x_StockLocationKeys matches on its second occurrence and is not created
                        // twice.
                        locs.Add(NewStockLocation);
                    }

                }
            }
            #endregion

        }


        /// <summary>
        /// Entfernt alle Lagerplätze bis auf den Standard-Lagerplatz ohne Beachtung ob im Lagerplatz
        /// Artikel vorhanden ist.
        /// </summary>
        /// <param name="x_StockDBID"></param>
        /// <returns></returns>
        public bool RemoveAllStockLocationsAsync(int x_StockDBID) {
            // Returns true once the worker is started; RemoveAllStockLocations runs later on the
            // worker thread, so the try only covers attaching the handler and starting the worker,
            // and exceptions from the deletion itself do not reach this catch.
            bool result = true;
            BackgroundWorker worker = new BackgroundWorker();

            try {
                //Aktuell können nur alle Lagerplätze entfernt werden
                worker.DoWork += delegate (object sender, DoWorkEventArgs e) {
                    this.RemoveAllStockLocations((int)e.Argument);
                };
                worker.RunWorkerAsync(x_StockDBID);

            } catch (AuctionStudioException) {
                result = false;
            }


            return result;
        }


        /// <summary>
        /// Deletes every location of the stock except the default one, but only when the stock has
        /// more than one location and a default was found; otherwise nothing is deleted. Every path
        /// that returns gives true. An unknown ID gives a null stock, and LoadDefaultStockLocation
        /// then throws on x_Stock.StockLocation.
        /// </summary>
        public bool RemoveAllStockLocations(int x_StockDBID) {
            bool result = true;

            //Stock laden
            StockEntity stock = this.LoadStock(x_StockDBID);

            //Standard-Lagerplatz bestimmen
            StockLocationEntity stockLocDefault = this.LoadDefaultStockLocation(stock, null);

            //Löschbare Lagerplätze bestimmen
            EntityCollection<StockLocationEntity> locs = new EntityCollection<StockLocationEntity>();
            if (this.MultibleStockLocationsExists(x_StockDBID)) {
                if (stockLocDefault != null) {
                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    filter.PredicateExpression.Add(StockLocationFields.StockDBID == x_StockDBID);
                    // Excludes the default location by its Key rather than by ID or the IsDefault
                    // flag.
                    filter.PredicateExpression.Add(StockLocationFields.Key != stockLocDefault.Key);

                    locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, false);
                }
            }

            //Löschen
            if (locs != null && locs.Count > 0) {
                // All deletes run on one adapter, with one DeleteEntity call per location.
                using (DataAccessAdapter adapter = new DataAccessAdapter()) {
                    foreach (StockLocationEntity loc in locs) {
                        adapter.DeleteEntity(loc);
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Entfernt die Lagerplätze, die im x_StockLocationKeys nicht aufgelistet sind.
        /// Der Standard-Lagerplatz wird nicht entfernt.
        /// </summary>
        /// <param name="x_StockDBID"></param>
        /// <param name="x_StockLocationKeys"></param>
        /// <returns></returns>
        public StockManager.RemoveStockLocationsStatistic RemoveStockLocations(int x_StockDBID, List<string> x_StockLocationKeys) {
            // Deletes the stock's non-default locations whose keys are missing from
            // x_StockLocationKeys and counts them in the returned statistic. A null or empty list
            // deletes all non-default locations. Only Removed and SkippedInUseByOrder are
            // incremented here; the other two counters stay 0.
            EntityCollection<StockLocationEntity> locs = new EntityCollection<StockLocationEntity>();

            // Statistik
            RemoveStockLocationsStatistic RemoveStatistic = new RemoveStockLocationsStatistic();

            // Standardlagerplatz
            StockEntity stock = this.LoadStock(x_StockDBID);
            StockLocationEntity stockLocDefault = this.LoadDefaultStockLocation(stock, null);
            bool bMultipleStockLocations = this.MultibleStockLocationsExists(x_StockDBID);

            //Parameter bauen
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(StockLocationFields.StockDBID == x_StockDBID);
            // Without a resolved default (e.g. several locations and none captioned
            // DefaultStockLocationName) nothing is excluded by key, so every location of the stock
            // is a candidate.
            if (stockLocDefault != null) { filter.PredicateExpression.Add(StockLocationFields.Key != stockLocDefault.Key); }

            #region Alle alte Lagerplätze löschen die nicht angegeben sind
            using (DataAccessAdapter adapter = new DataAccessAdapter()) {
                // In this branch every fetched location is deleted without the IsDefault check
                // applied in the other branch.
                if (x_StockLocationKeys == null || x_StockLocationKeys.Count <= 0) {
                    //alle Keys löschen
                    locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, false);
                    foreach (StockLocationEntity loc in locs) {
                        adapter.DeleteEntity(loc);
                        RemoveStatistic.Removed++;
                    }
                } else {
                    //alle Lagerplätze löschen die nicht in der Liste enthalten sind
                    locs = LLBLGenHelper.GetCollectionWithPredicates<StockLocationEntity>(filter, false);
                    foreach (StockLocationEntity loc in locs) {
                        if (!x_StockLocationKeys.Contains(loc.Key)) {
                            //möglicherweise löschen

                            //Standard
                            if (bMultipleStockLocations && loc.IsDefault) { RemoveStatistic.SkippedInUseByOrder++; continue; }

                            // A null caption is logged as an empty string; LogData adds the
                            // location's type and key values.
                            this.LogData(LogMessageType.Debug, "Remove StockLocation for Stock '" + stock.Name + "', Location '" + (loc.Caption ?? "") + "'.", loc);
                            adapter.DeleteEntity(loc);
                            RemoveStatistic.Removed++;
                        }
                    }
                }
            }
            #endregion

            // Removed equals the number of DeleteEntity calls made above.
            return RemoveStatistic;
        }

        #endregion

        #endregion

        #endregion

        #region Subclasses 

        /// <summary>
        /// Statistik über das Löschen der Lagerplätze im Stamm
        /// </summary>
        public class RemoveStockLocationsStatistic {

            /// <summary>
            /// Anzahl der erfolgreich entfernten Lagerplätze
            /// </summary>
            public int Removed { get; set; }

            /// <summary>
            /// Anzahl der ausgelassenen, da noch Artikel in diesem Lagerplatz lagern
            /// </summary>
            public int SkippedHasStock { get; set; }

            /// <summary>
            /// Anzahl der ausgelassenen, da der Lagerplatz nicht gefunden wurde.
            /// </summary>
            public int SkippedNotFound { get; set; }


            /// <summary>
            /// Anzahl der ausgelassenen, da der Lagerplatz in einer Bestellung verwendet wird
            /// </summary>
            public int SkippedInUseByOrder { get; set; }





            /// <summary>
            /// Adds all four counters of x_Statistic onto this instance, e.g. Removed 3 plus 2
            /// gives 5; the argument stays unchanged and a null argument throws.
            /// </summary>
            public void Add(RemoveStockLocationsStatistic x_Statistic) {
                this.Removed = this.Removed + x_Statistic.Removed;
                this.SkippedHasStock = this.SkippedHasStock + x_Statistic.SkippedHasStock;
                this.SkippedNotFound = this.SkippedNotFound + x_Statistic.SkippedNotFound;
                this.SkippedInUseByOrder = this.SkippedInUseByOrder + x_Statistic.SkippedInUseByOrder;
            }
        }
        #endregion

        #endregion
    }
}
