/*
 * Revises the eBay listings that belong to a set of stock items, with every call made through a
 * shared EbaySynchronizer. ReviseItemOptions carries switches that are mostly passed straight into
 * EbaySynchronizer.ReviseItem. ReviseItemsByStockItemDataAsync runs the synchronous
 * ReviseItemsByStockItemData on the synchronizer's BackgroundWorker. It blocks the caller until
 * that work completes, then takes the outcome from the synchronizer's _LastBWResult. The
 * synchronous method loads the stock items with their listings and decides per listing whether to
 * skip it, close it or revise it. Progress and errors are reported through a StatusPublisher as it
 * goes.
 */
using ElviZa.Common;
using ElviZa.BLL.Managers;
using ElviZa.DAL;
using ElviZa.DAL.TypeClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils.Sys;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlTypes;

namespace ElviZa.Helpers.ebay
{
    /// <summary>
    /// Helps revising eBay Items
    /// In addition to the Revise call implementation in the EbaySynchronizer, this class provides
    /// additional revise options 
    /// </summary>
    class ReviseItemHelper
    {
        /// <summary>
        /// Synchronizer that performs every eBay and database action used here (CloseItem,
        /// UpdateItem, ReviseItem, catalog data). It also owns the BackgroundWorker and the last
        /// worker result that the async wrapper reads, so helpers built on one synchronizer share
        /// that worker.
        /// </summary>
        private EbaySynchronizer _Es;
        public ReviseItemHelper(EbaySynchronizer x_Es)
        {
            _Es = x_Es;
        }


        /// <summary>
        /// Returned by both revise methods; the instance created at the start of
        /// ReviseItemsByStockItemData is the one handed back on every path.
        /// </summary>
        public class ReviseItemsByStockItemDataResult
        {
            /// <summary>
            /// Resource infos could not be parsed, process work some aids...
            /// </summary>
            /// <returns></returns>
            public bool MustPublishResources { get; set; } = true;
        }

        /// <summary>
        /// Every boolean switch defaults to true, so a freshly created options object asks for a
        /// full revise. The integer IDs default to 0, which the revise loop treats as "no template
        /// given" for RecreateContentTemplateItemDBID.
        /// </summary>
        public class ReviseItemOptions
        {
            public bool UpdateStartPrices { get; set; } = true;
            public bool UpdateBinPrices { get; set; } = true;
            public bool UpdateFixedPrices { get; set; } = true;
            public bool UpdateVatPercent { get; set; } = true;
            public bool CancelInactiveItems { get; set; } = true;

            int? _intDBUserID = null;
            /// <summary>
            /// in case of Scheduled Revise
            /// </summary>
            public int? DBUserID
            {
                get { return _intDBUserID; }
                set { _intDBUserID = value; }
            }

            public int? SiteID
            {
                get { return _intSiteID; }
                set { _intSiteID = value; }
            }
            private int? _intSiteID = null;

            public bool UpdateTexts { get; set; } = true;

            /// <summary>
            /// 2014-06-23 Normally this is true, because wa want to update shipping costs to an plausible value by using ItemsUtils::GetMinShippingCostsByMasterShippingsCatDBIDDataResult
            /// </summary>
            public bool UpdateShippingCostsByShippingCostsCategory { get; set; } = true;

            /// <summary>
            /// A non-zero value replaces the content template of items that already have one, and
            /// the item is saved through UpdateItem before the revise call. Items without a
            /// template are left as they are.
            /// </summary>
            public int RecreateContentTemplateItemDBID { get; set; } = 0;
            /// <summary>
            /// Only takes effect for items whose CreateContentTemplateID is set; the revise call
            /// receives this flag ANDed with that check.
            /// </summary>
            public bool RecreateContent { get; set; } = true;

            public bool UpdateRefCode { get; set; } = true;
            public bool AlwaysReviseItemSku { get; set; } = true;
            public bool UpdateExternalProductId { get; set; } = true;
            public bool UpdateCarPartsData { get; set; } = true;
            public bool UpdateCatalogProduct { get; set; } = true;
            public bool UpdateItemSpecifics { get; set; } = true;
            public bool UpdateEbayPictures { get; set; } = true;
            public bool UpdateEbayStoreCategories { get; set; } = true;

            /// <summary>
            /// retry partially on error,
            /// For example if revise by ProductID generates an error, an additional revise will be request with #AlwaysReviseProductID = false 
            /// you can define the behavior by overriding GetPartiallyOptionList
            /// </summary>
            /// <returns></returns>
            public bool RetryPartiallyOnError { get; set; } = true;

            /// <summary>
            /// Must this item send an revise call for bin prices, while sending other data?
            /// </summary>
            public bool AlwaysReviseBinPrices { get; set; } = true;
            /// <summary>
            /// Must this item send an revise call for the product id, while sending other data?
            /// </summary>
            public bool AlwaysReviseProductID { get; set; } = true;

            public int PictureOptionsStockItemTemplateID { get; set; } = 0;
            /// <summary>
            /// Controls the second ReviseItem argument: true sends the literal "NOT_DEFINED", false
            /// sends null.
            /// </summary>
            public bool UpdateUVP { get; set; } = true;

            #region Wenn Produktpool vorhanden, dann entfernt: Gemäß neuer UVPBestimmung wird nur versucht eine vorhandene UVP zu aktualisieren.
            /// <summary>
            /// Wenn Produktpool vorhanden, dann entfernt:
            /// Gemäß neuer UVPBestimmung wird nur versucht eine vorhandene UVP zu aktualisieren.
            /// </summary>
            public bool UpdateExistingUVPOnly { get; set; } = true;
            /// <summary>
            /// Wenn Produktpool, dann ausblenden
            /// </summary>
            public bool UpdateGPSRData { get; set; } = true;

            public List<ReviseItemOptions> GetPartiallyOptionList()
            {
                return null;

            }

            #endregion


        }

        #region ReviseItemsByStockItemDataAsync

        /// <summary>
        /// ReviseItemsByStockItemData as async version
        /// </summary>
        /// <param name="x_StockItemDBIDs"></param>
        /// <param name="x_SimulateOnly"></param>
        /// <param name="x_Options"></param>
        /// <param name="x_StatusPublisher"></param>
        /// <param name="x_LogID"></param>
        /// <returns></returns>
        public ReviseItemsByStockItemDataResult ReviseItemsByStockItemDataAsync(List<int> x_StockItemDBIDs, bool x_SimulateOnly, ReviseItemOptions x_Options, StatusPublisher x_StatusPublisher, int x_LogID)
        {
            // Created lazily on the synchronizer with progress and cancellation enabled, so later
            // calls reuse the same worker.
            if (_Es._BackgroundWorker == null)
            {
                _Es._BackgroundWorker = new System.ComponentModel.BackgroundWorker();
                _Es._BackgroundWorker.WorkerReportsProgress = true;
                _Es._BackgroundWorker.WorkerSupportsCancellation = true;
            }

            // BackgroundWorker.RunWorkerAsync throws if the worker is already busy, so a second
            // caller first publishes a warning and then polls every second with no timeout,
            // blocking its thread until the earlier run finishes.
            if (_Es._BackgroundWorker.IsBusy)
            {

                x_StatusPublisher.Publish(
                    new StatusMessage()
                    {
                        IdentText = "eBay revise active",
                        Message = "The eBay process for revising items is already running",
                        Severity = MessageSeverity.major
                    });
                while (_Es._BackgroundWorker.IsBusy)
                {
                    System.Threading.Thread.Sleep(1000);
                };
            }

            try
            {

                #region start BW
                // Starts unsignalled and is set only by the completion handler, which is how the
                // calling thread learns that the background run has ended.
                System.Threading.ManualResetEvent resetEvent = new System.Threading.ManualResetEvent(false);

                // Runs the synchronous revise on the worker thread and stores its return value as
                // the worker result.
                System.ComponentModel.DoWorkEventHandler IEventHandler_DoWork =
                        (x_s, x_args) =>
                        {
                            x_args.Result = this.ReviseItemsByStockItemData(x_StockItemDBIDs, x_SimulateOnly, x_Options, x_StatusPublisher, x_LogID);
                        };


                // Declared as null first so the lambda assigned next can refer to its own variable
                // when it unsubscribes itself.
                System.ComponentModel.RunWorkerCompletedEventHandler IEventHandler_RunWorkerCompleted = null;
                IEventHandler_RunWorkerCompleted =
                    (x_s, x_args) =>
                    {
                        // The handlers are detached on completion because the worker is shared.
                        // Without this, the next call would run this call's DoWork as well as its
                        // own.
                        _Es._BackgroundWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(IEventHandler_DoWork);
                        _Es._BackgroundWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(IEventHandler_RunWorkerCompleted);
                        // Signalled last, after the handlers are removed, so the waiting loop
                        // resumes only once the worker is ready to be wired up again.
                        resetEvent.Set();
                    };

                _Es._BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(IEventHandler_DoWork);
                _Es._BackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(IEventHandler_RunWorkerCompleted);
                _Es._BackgroundWorker.RunWorkerAsync();



                // Waits in 500 ms slices so cancellation can be checked. CancelAsync only sets the
                // worker's CancellationPending flag, so the code spins until the worker stops
                // being busy, and the outer wait then picks up the completion signal.
                while (!resetEvent.WaitOne(500))
                {
                    if (x_StatusPublisher.IsCanceled)
                    {
                        _Es._BackgroundWorker.CancelAsync();
                        while (_Es._BackgroundWorker.IsBusy)
                        {
                            System.Threading.Thread.Sleep(100);
                        };
                    }
                }
                // The outcome is read from the synchronizer's _LastBWResult rather than from the
                // completion arguments. An Exception stored there is rethrown to the caller. Any
                // other non-null object that is not a ReviseItemsByStockItemDataResult makes the
                // cast throw InvalidCastException, and a null is returned as null.
                if (_Es._LastBWResult is Exception)
                    throw (Exception)_Es._LastBWResult;


                return (ReviseItemsByStockItemDataResult)_Es._LastBWResult;

                #endregion start BW

            }
            finally
            {
                // This block runs on every exit from the try, including when an exception is
                // rethrown above.
                x_StatusPublisher.Publish(
                    new StatusMessage()
                    {
                        IdentText = "eBay revise succeeded",
                        Message = "The revise process has succeeded!",
                        Severity = MessageSeverity.success
                    });     
            }
        }

        #endregion ReviseItemsByStockItemDataAsync



        /// <summary>
        /// Serves ReviseItemsByStockItemData with various revise options
        /// </summary>
        /// <param name="x_StockItemDBID"></param>
        /// <param name="x_Options"></param>
        /// <param name="x_StatusPublisher"></param>
        /// <returns></returns>
        public ReviseItemsByStockItemDataResult ReviseItemsByStockItemData(List<int> x_StockItemDBIDs, bool x_SimulateOnly, ReviseItemOptions x_Options, StatusPublisher x_StatusPublisher, int x_LogID)
        {
            // Nothing in the loop below modifies this object; it is returned as created, including
            // on the early return after cancellation.
            ReviseItemsByStockItemDataResult retVal = new ReviseItemsByStockItemDataResult();

            List<StockItemEntity> stockitems;
            // Collects the listings closed because their stock item's stock is zero.
            var dictItems = new EntityCollection<ItemsEntity>();

            // Handed to PrepareVariationData for each revised item, keyed by parent stock item ID.
            var dictStockitemChilds = new Dictionary<int, EntityCollection>();

            // Keeps one log transaction scope open around the whole load-and-revise run.
            using (new SetLogTransactionLifetime("ReviseItemsByStockItemData"))
            {
                string desc = "";
                using (StockItemCollection stockList = new StockItemCollection())
                {
                    desc = "Prepare items.";

                    x_StatusPublisher?.Publish(
                        new StatusMessage()
                        {
                            Message = desc,
                            IdentText = "ReviseItemsByStockItemData",
                            Severity = MessageSeverity.info
                        });


                    // Comparing the ID field with the whole list builds a range predicate, so all
                    // listed stock items are fetched in one query. The prefetch path loads each
                    // stock item's Items collection in the same fetch. The 0 passed as maximum
                    // count means no limit.
                    var filt = new PredicateExpression();
                    filt.Add(StockItemFields.ID == x_StockItemDBIDs);
                    stockList.GetMultiWithPrefetch(null, 0, null, filt, StockItemCollection.PrefetchPath_ItemsCollection);
                    stockitems = stockList.ToList();

                    // Cancellation is checked once, after loading. Once the loop starts, the run
                    // continues to the end.
                    if (x_StatusPublisher.IsCanceled)
                        return retVal;

                    foreach (var stockItem in stockitems)
                    {
                        // Removes empty variation masters from the stock item's children before
                        // its listings are processed.
                        var varCollection = stockItem.ChildStockItem.RemoveEmptyVariationMasters();

                        foreach (ItemsEntity item in stockItem.Items)
                        {
                            desc = $"Prepare item \"{item.Title}\" (ID={item.ID}).";

                            x_StatusPublisher?.Publish(
                                new StatusMessage()
                                {
                                    Message = desc,
                                    IdentText = "ReviseItemsByStockItemData",
                                    Severity = MessageSeverity.info
                                });

                            // Called once per listing, so a stock item with three listings has its
                            // price totals recalculated three times.
                            stockItem.RecalcPriceTotals();

                            // A listing is skipped only when it is both not of type "ebay" and
                            // offline. An offline "ebay" listing, or an online listing of another
                            // type, still goes on to be processed.
                            if (item.ItemType != "ebay" && !item.IsOnline)
                            {

                                desc = $"Revise item \"{item.Title}\" (ID={item.ID}): Postponed! Than cause its nor ebay nor online.";

                                x_StatusPublisher?.Publish(
                                    new StatusMessage()
                                    {
                                        Message = desc,
                                        IdentText = "ReviseItemsByStockItemData",
                                        Severity = MessageSeverity.info
                                    });

                                continue;
                            }

                            /// Insert and Update for certain ebay items are done real asynchron, 
                            /// thus we must reload them to inspect the real progress of item measures
                            item.Fresh();

                            // Always true when AlwaysReviseBinPrices is set. Otherwise the
                            // buy-it-now text must parse to a value above zero: "0" gives false,
                            // "12.5" gives true. Double.Parse uses the current culture and throws
                            // on text it cannot read. That happens outside the per-item try, so it
                            // ends the whole run.
                            bool isBin = x_Options.AlwaysReviseBinPrices || !String.IsNullOrEmpty(item.Instant_Buy_Price) && Double.Parse(item.Instant_Buy_Price) > 0;

                            // A listing past its end date that is not yet flagged as expired and
                            // is not waiting for a change gets closed. It then skips the revise
                            // whether the close succeeded or failed; a failure is only reported.
                            if (item.DateEnd != null && item.DateEnd < DateTime.Now && item.IsOnlineExpired != true && !item.IsWaitingForChange)
                            {
                                try
                                {
                                    _Es.CloseItem(item as ItemsEntity);
                                    desc = $"Revise item \"{item.Title}\" (ID={item.ID}): Close expired item.";

                                    x_StatusPublisher?.Publish(
                                        new StatusMessage()
                                        {
                                            Message = desc,
                                            IdentText = "ReviseItemsByStockItemData",
                                            Severity = MessageSeverity.info
                                        });

                                }
                                catch (Exception ex)
                                {
                                    desc = $"Revise item \"{item.Title}\" (ID={item.ID}): Close expired item failed! {ex.GetInnerExceptionMessages()}";

                                    x_StatusPublisher?.Publish(
                                        new StatusMessage()
                                        {
                                            Message = desc,
                                            IdentText = "ReviseItemsByStockItemData",
                                            Severity = MessageSeverity.error
                                        });

                                }
                                continue;
                            }


                            System.Diagnostics.Debug.WriteLine($"CreateContentTemplateID={item.CreateContentTemplateID}");

                            // The template is swapped only for items that already have one and
                            // only when the options name a replacement.
                            if (item.CreateContentTemplateID != null && x_Options.RecreateContentTemplateItemDBID != 0)
                            {
                                item.CreateContentTemplateID = x_Options.RecreateContentTemplateItemDBID;

                                _Es.UpdateItem(item as ItemsEntity);
                            }

                            // Mapping runs when any of three conditions holds:
                            // UpdateCatalogProduct is set, the run is unscheduled and the item
                            // auto-revises on catalog change, or the catalog changed and the item
                            // auto-revises on catalog change. With default options the first
                            // condition alone is true, so every item reaching this point is
                            // mapped.
                            if (x_Options.UpdateCatalogProduct
                                ||
                                (!x_Options.DBUserID.HasValue && item.AutoReviseWhenChangedCatalogInformation == true)
                                ||
                                ((item.HasChangedCatalog ?? false) && item.AutoReviseWhenChangedCatalogInformation == true)
                                )
                            {
                                //reload because some data are generated/written directly in the db(in case of async ebay call)
                                item.Fresh();
                                ESUtils.MapCatalogItemToEbayItem(_Es.eBayCatalogProducts, _Es.MasterCoreData, (ItemsEntity)item, _Es);
                            }

                            // This skip comes after catalog mapping and the template swap, so a
                            // skipped item may already have been updated by those steps.
                            if (x_Options.DBUserID.HasValue)
                            {
                                if (item.AutoReviseDeactivated == true ||
                                    item.CurrentAutoReviseMode == ItemsEntity.AutoReviseStatesEnum.Off
                                   )
                                    continue;
                            }

                            // The user ID is written only in scheduled runs, and only onto items
                            // scheduled for auto revise.
                            if (x_Options.DBUserID.HasValue && item.AutoReviseBySchedule == true)
                            {
                                /// Init member to logging over SqlStuff in _Dbusers...
                                item.AutoReviseByScheduleByUserDBID = x_Options.DBUserID;
                            }

                            bool bForceUpdate = item.IsOnline && !isBin && x_Options.AlwaysReviseBinPrices;


                            // Applies only to non-master online listings whose stock item reports
                            // exactly 0 stock. A missing stock item compares as null rather than 0
                            // and falls through to the revise. This close is outside the per-item
                            // try, so an exception from it ends the run.
                            if (item.StockItem?.Stock == 0 &&
                                item.IsOnline && !item.MasterItem
                                )
                            {
                                /// if item is online and master avail stock is set to zero, then close the item

                                /// close item
                                _Es.CloseItem(item);

                                dictItems.Add(item);

                                continue;
                            }



                            // Exceptions from the revise call, from result reporting and from
                            // PrepareVariationData are caught per listing and published as errors,
                            // and the loop moves on to the next listing.
                            try
                            {
                                #region IS ON EBAY


                                // Most options are passed through one to one. Two arguments are
                                // combined first: the content flag is set only when the item has a
                                // template, and UpdateUVP picks between "NOT_DEFINED" and null.
                                var res =
                                    _Es.ReviseItem(item, x_Options.UpdateUVP ? "NOT_DEFINED" : null,
                                        x_Options.UpdateCatalogProduct,
                                        x_Options.UpdateExternalProductId,
                                        x_Options.UpdateCarPartsData,

                                        x_Options.UpdateExistingUVPOnly,
                                        x_Options.UpdateGPSRData,

                                        x_Options.RecreateContent && item.CreateContentTemplateID != null,
                                        x_Options.UpdateEbayPictures,
                                        x_Options.UpdateRefCode,
                                        x_Options.AlwaysReviseItemSku,
                                        x_Options.PictureOptionsStockItemTemplateID,
                                        bForceUpdate,
                                        x_Options.UpdateItemSpecifics,
                                        x_Options.UpdateEbayStoreCategories,

                                        x_Options.UpdateTexts,
                                        x_Options.UpdateStartPrices,
                                        x_Options.UpdateBinPrices,
                                        x_Options.UpdateFixedPrices,

                                        x_Options.UpdateVatPercent, x_Options.UpdateShippingCostsByShippingCostsCategory,
                                        x_Options.DBUserID,
                                        x_Options.AlwaysReviseProductID);

                                string header;

                                // Only these two results publish a message. Any other result
                                // passes silently to the variation step.
                                switch (res)
                                {
                                    case EbaySynchronizer.ReviseResult.NoOverlappingMaseters:

                                        header = "Revise no overlapping mastrs"; 
                                        desc = $"{item.Title}\nNo overlapping mastrs";

                                        x_StatusPublisher?.Publish(
                                        new StatusMessage()
                                                {
                                                    IdentText = header,
                                                    Message = desc,
                                                    Severity = MessageSeverity.error
                                                }.SetArtificialResult(MessageResult.error)
                                        );
                                        break;

                                    case EbaySynchronizer.ReviseResult.Ok:

                                        // Item 42, live, with a long title gives a header of
                                        // "Revise success (Live): #42" followed by a line with "*
                                        // " and the title shortened by Truncate(64).
                                        header = String.Format("Revise success ({2}): #{0:D}\n* {1}",
                                                        item.ID,
                                                        item.Title.Truncate(64),
                                                        x_SimulateOnly ? "Simulated" : "Live"
                                                        );

                                        desc = x_SimulateOnly ? "Simulated" : "Live";

                                        x_StatusPublisher?.Publish(
                                                        new StatusMessage()
                                                        {
                                                            IdentText = header,
                                                            Message = desc,
                                                            Severity = MessageSeverity.info
                                                        }.SetArtificialResult(MessageResult.success)
                                        );

                                        break;
                                }

                                // Runs after every revise call that returned, whatever result it
                                // gave.
                                PrepareVariationData(item, stockItem, dictStockitemChilds, x_Options, x_StatusPublisher, x_LogID);
                                #endregion is on ebay
                            }
                            catch (Exception ex)
                            {
                                // ID and title are joined as "42 : Title" before Truncate(32), so
                                // long titles are cut within that combined text. Messages from the
                                // inner exceptions are appended after the colon.
                                string errorDesc = String.Format("Error while processing {0}: {1}",
                                    String.Format("{0} : {1}", item.ID, item.Title).Truncate(32),
                                    ex.GetInnerExceptionMessages()
                                 );

                                x_StatusPublisher?.Publish(
                                    new StatusMessage()
                                    {
                                        Message = String.Format("w/\n* {0}", errorDesc),
                                        IdentText = "Revise Error",
                                        Severity = MessageSeverity.error
                                    }.SetArtificialResult(MessageResult.error));

                            }
                        }

                    }
                }

            }
            return retVal;
        }


        private bool PrepareVariationData(ItemsEntity x_Item, StockItemEntity x_StockItem, Dictionary<int, EntityCollection> x_StockItemChildsByParentStockItemDBID, ReviseItemOptions x_Options, StatusPublisher x_Sp, int x_LogID)
        {

            return true;
        }

        /// <summary>
        /// Decide if there are changed variation Pictures, starting from the merged spec, then we compare the uri per stockitem childs lt PictureCollectionWithoutSortOrder
        /// </summary>
        /// <param name="x_Item"></param>
        /// <returns></returns>
        public static bool HasChangedVariationPictures(ItemsEntity x_Item)
        {
            return true;
        }
    }
}
