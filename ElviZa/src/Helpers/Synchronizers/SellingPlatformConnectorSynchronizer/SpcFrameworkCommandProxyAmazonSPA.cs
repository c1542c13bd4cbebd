/*
 * Imports Amazon order reports for the selling platform connector and maps the created ERP
 * documents back to marketplace order IDs. ProcessOrders hands the report to ImportOrders.
 * ImportOrders picks the format file, encoding and importer mode through GetImportFormatData, runs
 * OrderCsvImporter and turns the resulting documents into upload results keyed by marketplace
 * order ID. ProcessOrders then advances the stored order-date settings unless the run was
 * cancelled. The stock-mapping helpers load the connector's mapping table into dictionaries keyed
 * by external item number, enrich each upload result from them in a first pass and save changed or
 * new mappings in a second pass. Several interface members do nothing and report success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.BLL.ImportExport;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Connectors.Models;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using Utils;

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public partial class SpcFrameworkCommandProxyAmazonSPA : IFrameworkCommandProxy
    {
        /// <summary>
        /// Connector synchronizer that supplies the setting manager, the connector's session and
        /// shop entity, the mapping migrator and the tray notifier used throughout this class.
        /// </summary>
        SellingPlatformConnectorSynchronizer m_SPC;
        public SellingPlatformConnectorSynchronizer SPC
        {
            get { return m_SPC; }
            set { m_SPC = value; }
        }

        public SpcFrameworkCommandProxyAmazonSPA(SellingPlatformConnectorSynchronizer x_SPC)
        {
            SPC = x_SPC;
        }

        #region ...transfer orders...
        public IFrameworkCommandProxyOrderResponse ProcessOrders(string x_OrdersXMLorCSV, string x_Format, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            bool Ok;
            bool PIIDataMissing;

            FrameworkCommandProxyOrderResponse Response = ImportOrders(x_OrdersXMLorCSV, x_Format, out PIIDataMissing, x_CancelableObject, x_Sph) as FrameworkCommandProxyOrderResponse;
            // ImportOrders returns null only for a cancelled run. The null is swapped for an empty
            // response so the caller still gets an object, and Ok stays false so the two
            // order-date settings are left untouched.
            Ok = Response != null;
            if (Response == null)
            {
                Response = new FrameworkCommandProxyOrderResponse(0);
            }

            // OrderByDescending puts null dates last, so the first element carries the newest date
            // whenever any result has one. The stored setting is used only when there are no
            // results or none has a date, and DateTime.Now is used if that setting is unset.
            var DateFrom = Response.FrameworkCommandProxyOrderResults.OrderByDescending(i => i.CreatedDate).FirstOrDefault()?.CreatedDate
                            //fallback to the value in the settings if no valid date has been found within the current uploadresults
                            ?? SPC.SPCSettingManager.GetSetting(SpcSettingKey.Instance.LatestAmazonPreOrderCreatedDate, DateTime.Now);


            if (Ok)
            {
                SPC.SPCSettingManager.SaveSetting(SpcSettingKey.Instance.LatestImportedAmazonPreOrderTimestamp, DateTime.Now);
                // Stored one second past the newest order date: a newest order at 10:15:30 stores
                // 10:15:31. With no results, the previously stored value moves forward by one
                // second.
                SPC.SPCSettingManager.SaveSetting(SpcSettingKey.Instance.LatestAmazonPreOrderCreatedDate, DateFrom.AddSeconds(1));
            }

            // Set on both the connector and the response from the flag ImportOrders reported, also
            // after a cancelled run.
            SPC.SellingPlatformConnector.IsPIIDataMissing
                = Response.AmazonPIIMissing = PIIDataMissing;

            return Response;
        }

        private FrameworkCommandProxyOrderResponse ImportOrders(string x_OrderXmlCsvJson, string x_ReportType, out bool x_PIIDataMissing, CancelableObject x_CancelableObject, StatusPublisherHelper x_Sph)
        {
            bool PIIDataMissing = false;

            // Starts empty and stays empty unless the importer reports CSV mode below.
            var Response = new FrameworkCommandProxyOrderResponse(0);

            x_Sph.Update(new StatusEventArgs(StatusState.Begin, Resources.Shop, Resources.apOrders, null, "Transfer outstanding Amazon orders"));

            // The report type decides format file, encoding and mode, and the importer is built
            // with the connector's session manager.
            ImportConfigData FormatData = GetImportFormatData(x_ReportType);
            OrderCsvImporter Importer = new OrderCsvImporter(SPC.SellingPlatformConnector.SessionManager, FormatData.ImportFormatFile, FormatData.OrderCsvImportMode, FormatData.Encoding);

            // Forwards every importer status event to x_Sph. The subscription is handed to
            // Utils.Threading.Dispatcher instead of being made directly here.
            Utils.Threading.Dispatcher.DispatchAction((a) =>
        {
            Importer.Observable.StatusUpdate += (s, e) => x_Sph.Update(e);
        });

            // Documents are mapped only when ProcessOrders returns Mode.CSV. For any other
            // returned mode the response stays empty, no PII warning is raised and no End status
            // is published.
            if (Importer.ProcessOrders(x_OrderXmlCsvJson, x_CancelableObject) == OrderCsvImporter.Mode.CSV)
            {
                // Missing PII only raises a warning and sets the flag; the documents are still
                // mapped.
                if (Importer.HasPIIData == false)
                {
                    x_Sph.Update(Resources.AmazonPIIProblemWarning);
                    PIIDataMissing = true;
                }

                //switch DocumentDatasetWrapper to EntityCollection and map order responses
                EntityCollection<DocumentEntity> Documents = Importer.ImportResult;
                foreach (DocumentEntity Doc in Documents)
                {
                    // Each document with status 255 adds its own result without merging.
                    // ERPOrderID takes Docno for a PO and RefNo for any other type.
                    if (Doc.Status == 255)
                    {
                        //Amazon SPS
                        Response.FrameworkCommandProxyOrderResults.Add(new FrameworkCommandProxyOrderUploadResult()
                        {
                            MarketPlaceOrderID = Doc.ExternalRefCode,
                            ERPOrderID = Doc.DocType == (int)DocTypeValue.PO ? Doc.Docno : Doc.RefNo,
                            CreatedDate = Doc.OrderTime
                        });
                        continue;
                    }

                    //Amazon VCS
                    FrameworkCommandProxyOrderUploadResult OrdResponse = Response.FrameworkCommandProxyOrderResults.FirstOrDefault(o => o.MarketPlaceOrderID == Doc.ExternalRefCode);
                    if (OrdResponse == null)
                    {
                        // The first document seen for an order fills both IDs by its type. A PO
                        // gives ERPOrderID = Docno and no invoice. Any other type gives ERPOrderID
                        // = RefNo and ERPInvoiceID = Docno.
                        OrdResponse = new FrameworkCommandProxyOrderUploadResult()
                        {
                            MarketPlaceOrderID = Doc.ExternalRefCode,
                            ERPOrderID = Doc.DocType == (int)DocTypeValue.PO ? Doc.Docno : Doc.RefNo,
                            ERPInvoiceID = Doc.DocType != (int)DocTypeValue.PO ? Doc.Docno : null,
                            CreatedDate = Doc.OrderTime
                        };
                        Response.FrameworkCommandProxyOrderResults.Add(OrdResponse);
                    }
                    else
                    {
                        // Later documents overwrite one ID: an IN sets ERPInvoiceID and any other
                        // type sets ERPOrderID. Example: PO 5001 followed by IN 9001 for one order
                        // gives ERPOrderID 5001 and ERPInvoiceID 9001. With IN 9001 first, the
                        // order ID is its RefNo until a PO replaces it.
                        if (Doc.DocType == (int)DocTypeValue.IN)
                        {
                            OrdResponse.ERPInvoiceID = Doc.Docno;
                        }
                        else
                        {
                            OrdResponse.ERPOrderID = Doc.Docno;
                        }
                    }
                }

                x_Sph.Update(new StatusEventArgs(StatusState.End, Resources.Shop, Resources.apOrders, null, "Transfer outstanding Amazon orders"));
            }

            // Assigned before the cancellation check so ProcessOrders can pass the PII flag on
            // even when null is returned.
            x_PIIDataMissing = PIIDataMissing;

            // Cancellation is checked only once the importer has returned, so a cancelled run
            // discards the response that was already mapped.
            if (x_CancelableObject != null && x_CancelableObject.Cancel == true)
            {
                x_Sph.Update(Resources.MSGOrderTransferCanceled, MessageType.Warning);
                return null;
            }


            return Response;
        }

        private static ImportConfigData GetImportFormatData(string x_ReportType)
        {
            // These defaults apply when no report-type check below matches: the Amazon_FBA order
            // report format in CSV mode with UTF-8.
            var ImportFormatData = new ImportConfigData();

            ImportFormatData.ImportFormatFile = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_order_report.xcr";
            ImportFormatData.OrderCsvImportMode = OrderCsvImporter.Mode.CSV;

            ImportFormatData.TestFilePath = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon.csv";
            ImportFormatData.EncodingString = CsvEncodings.UTF8;


            // The checks are independent ifs, not else-ifs. If several match, the last one wins,
            // and a block that doesn't set the mode keeps the mode set before it.
            if (ApiReportType.Amazon.IsFlatFileOrderReportV2(x_ReportType))
            {
                ImportFormatData.ImportFormatFile = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_order_report_V2.xcr";

                ImportFormatData.TestFilePath = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_V2.csv";
                ImportFormatData.EncodingString = CsvEncodings.ASCII;
            }

            if (ApiReportType.Amazon.IsFlatFileOrderReportV3(x_ReportType))
            {
                ImportFormatData.ImportFormatFile = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_order_report_V3.xcr";

                ImportFormatData.TestFilePath = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_V3.csv";
                ImportFormatData.EncodingString = CsvEncodings.ASCII;
            }

            if (ApiReportType.Amazon.IsFlatFileOrderReportV4(x_ReportType))
            {
                ImportFormatData.ImportFormatFile = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_order_report_V4.xcr";

                ImportFormatData.TestFilePath = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_V4.csv";
                ImportFormatData.EncodingString = CsvEncodings.ASCII;
            }

            // This is the only case read in CSVMultiplePO mode and the only one taken from the
            // AMAZON_VCS format folder.
            if (ApiReportType.Amazon.IsFlatFileUnshippedOrdersVCS(x_ReportType))
            {
                ImportFormatData.ImportFormatFile = Globals.Instance.PathToFormatsData + ShopType.AMAZON_VCS + @"\amazon_unify_order_report.xcr";
                ImportFormatData.OrderCsvImportMode = OrderCsvImporter.Mode.CSVMultiplePO;
                ImportFormatData.TestFilePath = Globals.Instance.PathToFormatsData + ShopType.AMAZON_VCS + @"\amazon.csv";
                ImportFormatData.EncodingString = CsvEncodings.UTF8;
            }

            // XML reports switch the importer to XML mode with an .xml format definition instead
            // of an .xcr one.
            if (ApiReportType.Amazon.IsXmlOrder(x_ReportType))
            {
                ImportFormatData.ImportFormatFile = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_order_report.xml";
                ImportFormatData.OrderCsvImportMode = OrderCsvImporter.Mode.XML;
                ImportFormatData.TestFilePath = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon.xml";
                ImportFormatData.EncodingString = CsvEncodings.ASCII;
            }

            if (ApiReportType.Amazon.IsOrderReportV2021(x_ReportType))
            {
                ImportFormatData.ImportFormatFile = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_FBA_order_report_2021_API_V2.xcr";

                ImportFormatData.TestFilePath = Globals.Instance.PathToFormatsData + ShopType.Amazon_FBA + @"\amazon_API_V2.tsv";
                ImportFormatData.EncodingString = CsvEncodings.ASCII;
            }

            return ImportFormatData;
        }

        /// <summary>
        /// The invoice, deactivation and deletion callbacks have empty bodies, and the item and
        /// order-state callbacks below return true without doing any work.
        /// </summary>
        void IFrameworkCommandProxy.ExecuteTransferedInvoices(IEnumerable<IUploadInvoiceData> x_UploadDataTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) { }

        void IFrameworkCommandProxy.ExecuteTransferedItemDeactivation(IEnumerable<IUploadedItemMappingData> x_MappingsToInactivate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) { }

        void IFrameworkCommandProxy.ExecuteTransferedItemDelete(IEnumerable<IUploadedItemMappingData> x_MappingsToDelete, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) { }

        bool IFrameworkCommandProxy.ProcessTransferedItems(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDataTransfered, DateTime x_SubmittedDate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) { return true; }

        bool IFrameworkCommandProxy.ProcessTransferedOrderStates(IEnumerable<FrameworkCommandProxyOrderUploadResult> x_UploadDataTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject) { return true; }
        #endregion

        /// <summary>
        /// Fills the shared tray notifier before showing it. TimeToStay defaults to 0 and, like the
        /// text and title, remains set on the notifier after the call.
        /// </summary>
        public void Notify(string x_Title, string x_Message, int x_TimeToStay = 0)
        {
            SPC.InstanceNotifier.TimeToStay = x_TimeToStay;
            SPC.InstanceNotifier.Text = x_Message;
            SPC.InstanceNotifier.Title = x_Title;

            SPC.InstanceNotifier.ShowTrayNotification();
        }

        #region ...transfer stock...
        /// <summary>
        /// Stock results are accepted as processed without any work here.
        /// </summary>
        bool IFrameworkCommandProxy.ProcessTransferedStock(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDataTransfered, DateTime x_SubmittedDate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return true;
        }

        /// <summary>
        /// Also returns true without touching any mapping.
        /// </summary>
        public bool ProcessExternalItemIDMappings(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDatas, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return true;
        }

        //process and save all resulting imports for upload items
        private void UpdateAndSaveStockItemMappingForUploadItems(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadData, DateTime x_Start, StatusPublisherHelper x_Sph)
        {
            // The mapping table name is taken from the first result, so x_UploadData must be
            // non-empty (First throws otherwise) and the whole batch is treated as belonging to
            // that table.
            bool Locked = false;
            string MappingTable = x_UploadData.First().MappingTable;

            //complete the upload results with additional document information to allow clustering them in smaller invoice related groups
            foreach (FrameworkCommandProxyItemUploadResult TransferedDetail in x_UploadData.Where(s => s.MappedDocuments != null))
            {
                foreach (var TheDocument in TransferedDetail.MappedDocuments)
                {
                    // For each linked IN or PO document, the ERP document is fetched by its
                    // original number and link type. It is attached only when exactly one row
                    // matches, so zero or several matches leave the result without that document.
                    if (TheDocument.DocTypeLink == DocTypeValue.IN || TheDocument.DocTypeLink == DocTypeValue.PO)
                    {
                        IList DocEntities = DaoFactory.CreateDocumentDao().Repository.FetchQuery(MySqlQueryFactory.Instance.QueryDocByOrigDocNoAndDoctypeLink(TheDocument.DocumentLinkNo, TheDocument.DocTypeLink.ToString()));
                        if (DocEntities.Count == 1)
                        {
                            TransferedDetail.SetDocument((DocumentEntity)DocEntities[0]);
                        }

                    }
                }
            }

            x_Sph.PushPublisher();

            try
            {
                // The orientation dictionary built next has one entry per ERP item. Rows with
                // AppliesToItemID > 0 are grouped by item, and the first row of each group is kept
                // under its ExternalItemNo. Each value is a new upload result whose Sku is that
                // ExternalItemNo, which is why the first pass looks results up by their Sku.
                x_Sph.Update(MessageType.Information, StatusState.AddExtra, "Register offer uploads ...");

                //create dictionary with distinct orientation by sku and mapping base on the link sku within the items
                ConcurrentDictionary<string, FrameworkCommandProxyItemUploadResult> ExistingMappingOrientation = new ConcurrentDictionary<string, FrameworkCommandProxyItemUploadResult>(
                                    SPC.SPCMigrator.RetrieveStockConnectorMappingTableOnShopConnectorID(MappingTable, SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID)
                                    .Where(s => s.AppliesToItemID > 0)
                                    .GroupBy(d => d.AppliesToItemID)
                                    .Select(d => d.First())
                                    .ToDictionary(d => d.ExternalItemNo, d => new FrameworkCommandProxyItemUploadResult() { Sku = d.ExternalItemNo, ERPItemID = d.AppliesToItemID, ExternalItemID = d.ExternalItemID, Action = "i" }));

                x_Sph.PopPublisher();
                // The reported figure is the orientation count plus the upload count, not a count
                // of distinct entries. The second dictionary, built right after, re-reads the
                // table and keeps one detached copy per ExternalItemNo (ID, RecID, item, external
                // number and ID). Edits in the second pass therefore change the copy that
                // SaveMapping receives.
                x_Sph.Update(MessageType.Information, StatusState.ExtraDone, (ExistingMappingOrientation.Count + x_UploadData.Count()) + " entries found.");

                //fill the upload result with additional information ( -> create dictionary for faster access )
                ConcurrentDictionary<string, ShopConnectorStockItemMappingsEntity> ExistingAdditonalInformation = new ConcurrentDictionary<string, ShopConnectorStockItemMappingsEntity>(
                                    SPC.SPCMigrator.RetrieveStockConnectorMappingTableOnShopConnectorID(MappingTable, SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID)
                                    .Select(s => new ShopConnectorStockItemMappingsEntity() { ID = s.ID, RecID = s.RecID, AppliesToItemID = s.AppliesToItemID, ExternalItemNo = s.ExternalItemNo, ExternalItemID = s.ExternalItemID })
                                    .GroupBy(s => s.ExternalItemNo)
                                    .Select(d => d.First())
                                    .ToDictionary(k => k.ExternalItemNo, k => k));


                // Each pass gets its own LvlIncrementN2X sized to the results it is expected to
                // handle, and every callback advances it once.
                LvlIncrementN2X Count = new LvlIncrementN2X("2", x_UploadData.Count());
                int UploadResultsCountPassed = 0;
                int UploadResultsCountTotal = x_UploadData.Count();
                ZYXProcessSingle Processor = (s) =>
                {
                    // Every 100th callback, starting with the first, forces a collection and
                    // reports progress from the count before this call. With 250 results the
                    // reports read 0%, 40% and 80%.
                    if (UploadResultsCountPassed % 100 == 0)
                    {
                        //this GC.Collect has been implemented due to an issue with out of memory exception
                        //that was caused at a customer site due to processing more than 60.000 upload results at once
                        //(this was particularly found during processing of upload results for Amazon CrossBorder Orders)
                        GC.Collect();

                        float ProgressPercentage = (100f / UploadResultsCountTotal) * UploadResultsCountPassed;
                        x_Sph.Update(MessageType.Information, StatusState.AddExtra, string.Format("Process results into Mappings :{0}%", ProgressPercentage));
                    }
                    UploadResultsCountPassed++;



                    Count.Increment();

                    // Results without ExternalItemNo, or whose Sku has no orientation entry, are
                    // left as they are. Otherwise an existing row for the ExternalItemNo fills the
                    // result. Failing that, the orientation's ExternalItemID replaces
                    // ExternalItemNo and the lookup is retried: ExternalItemNo X with orientation
                    // ID B1 becomes B1 and is filled if a row B1 exists.
                    if (s.ExternalItemNo == null || ExistingMappingOrientation.ContainsKey(s.Sku) == false)
                    {
                        //skip
                    }
                    else if (ExistingAdditonalInformation.ContainsKey(s.ExternalItemNo))
                    {
                        s.FillAdditional(ExistingAdditonalInformation[s.ExternalItemNo]);
                    }
                    else if (ExistingMappingOrientation[s.Sku].ExternalItemID != null)
                    {
                        // The rewritten ExternalItemNo stays on the result even when no row
                        // matches it, and the second pass then works with that value.
                        s.ExternalItemNo = ExistingMappingOrientation[s.Sku].ExternalItemID;
                        if (ExistingAdditonalInformation.ContainsKey(s.ExternalItemNo))
                        {
                            s.FillAdditional(ExistingAdditonalInformation[s.ExternalItemNo]);
                        }
                    }
                    return Locked;
                };

                x_Sph.Update(MessageType.Information, StatusState.AddExtra, string.Format("... find and complete proper Mappings {0}:", x_UploadData.Count()));
                x_Sph.PushPublisher();
                LoopAction.ForEach(Count, Processor);
                x_Sph.PopPublisher();


                // Counted after the first pass, because that pass may have rewritten
                // ExternalItemNo values.
                Count = new LvlIncrementN2X("1", x_UploadData.Where(s => s.ExternalItemNo != null && s.AppliesToSKU != null).Count());


                ZYXProcessSingle Processor2 = (s) =>
                {

                    Count.Increment();

                    if (s.ExternalItemNo == null)
                    {
                        //skip
                    }
                    else if (ExistingAdditonalInformation.ContainsKey(s.ExternalItemNo))
                    {
                        //only update exsting if something has changed
                        bool UpdateExternalItemData = false;
                        // MappingData is the detached copy from the dictionary. It is saved only
                        // when its ExternalItemID is null or differs from the result's.
                        var MappingData = ExistingAdditonalInformation[s.ExternalItemNo];

                        if (MappingData.ExternalItemID == null || MappingData.ExternalItemID != s.ExternalItemID)
                        {
                            UpdateExternalItemData = true;
                            MappingData.ExternalItemID = s.ExternalItemID;
                        }
                        if (UpdateExternalItemData)
                        {
                            SPC.SPCMigrator.SaveMapping(MappingData);
                        }

                    }
                    else
                    {//add new

                        // Results whose AppliesToSKU has no orientation entry are skipped. New
                        // mappings are created only for items of type "standard".
                        if (s.AppliesToSKU != null && ExistingMappingOrientation.ContainsKey(s.AppliesToSKU) && ExistingMappingOrientation[s.AppliesToSKU].ItemType == "standard")
                        {
                            ShopConnectorStockItemMappingsEntity NewMappingData = new ShopConnectorStockItemMappingsEntity();
                            NewMappingData.MappingTable = s.MappingTable;
                            NewMappingData.ConnectorID = SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID;
                            NewMappingData.ExternalItemNo = s.ExternalItemNo;
                            NewMappingData.ExternalItemID = s.ExternalItemID;

                            // The ERP item comes from the orientation entry of the result's
                            // AppliesToSKU, not from the result's own Sku.
                            NewMappingData.AppliesToItemID = ExistingMappingOrientation[s.AppliesToSKU].ERPItemID;
                            NewMappingData.Parameters = "#action#=assgin #type#=current_product";
                            SPC.SPCMigrator.SaveMapping(NewMappingData);
                        }
                    }
                    return false;
                };

                x_Sph.Update(MessageType.Information, StatusState.AddExtra, string.Format("Find and complete upload Mappings {0}:", x_UploadData.Where(s => s.ExternalItemNo != null && s.AppliesToSKU != null).Count()));
                x_Sph.PushPublisher();
                LoopAction.ForEach(Count, Processor2);
                x_Sph.PopPublisher();
            }

            finally
            {
                x_Sph.PopPublisher();
            }
        }

        //process and save all resulting exports for stock update items
        private void UpdateAndSaveStockItemMappingForStockUpdate(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDataTransfered, DateTime x_Start, StatusPublisherHelper x_Sph)
        {
            // This is the stock-update counterpart of the upload method above. The first result's
            // MappingTable again serves the whole batch, but the orientation here is keyed by
            // ExternalItemNo instead of one entry per item.
            bool Locked = false;
            string MappingTable = x_UploadDataTransfered.First().MappingTable;

            x_Sph.PushPublisher();

            try
            {

                x_Sph.Update(MessageType.Information, StatusState.AddExtra, "Fill mapping for grouping stock update: ");
                // Both dictionaries skip rows without ExternalItemNo and keep the first row per
                // ExternalItemNo. The orientation values carry only Sku and ExternalItemID, and
                // the second dictionary holds the fetched row objects themselves, not new copies.
                ConcurrentDictionary<string, FrameworkCommandProxyItemUploadResult> ExistingMappingOrientation = new ConcurrentDictionary<string, FrameworkCommandProxyItemUploadResult>(
                                    SPC.SPCMigrator.RetrieveStockConnectorMappingTableOnShopConnectorID(MappingTable, SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID)
                                    .Where(s => s.ExternalItemNo != null)
                                    .GroupBy(d => d.ExternalItemNo)
                                    .Select(d => d.First())
                                    .ToDictionary(d => d.ExternalItemNo, d => new FrameworkCommandProxyItemUploadResult() { Sku = d.Sku, ExternalItemID = d.ExternalItemID }));

                ConcurrentDictionary<string, ShopConnectorStockItemMappingsEntity> ExistingAdditonalInformation = new ConcurrentDictionary<string, ShopConnectorStockItemMappingsEntity>(SPC.SPCMigrator.RetrieveStockConnectorMappingTableOnShopConnectorID(MappingTable, SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID).Where(s => s.ExternalItemNo != null).GroupBy(d => d.ExternalItemNo).Select(d => d.First())
                                    .ToDictionary(k => k.ExternalItemNo, k => k));

                x_Sph.PopPublisher();
                x_Sph.Update(MessageType.Information, StatusState.ExtraDone, (ExistingMappingOrientation.Count + x_UploadDataTransfered.Count()) + " entries found.");
                x_Sph.Update(MessageType.Information, StatusState.AddExtra, "Filling mapping with further information : ");

                LvlIncrementN2X Count = new LvlIncrementN2X("2", x_UploadDataTransfered.Count());

                ZYXProcessSingle Processor = (s) =>
                {
                    Count.Increment();

                    // Results are matched on their own ExternalItemNo. The fallback swaps in the
                    // ExternalItemID of that same orientation entry and retries the row lookup.
                    if (s.ExternalItemNo == null || ExistingMappingOrientation.ContainsKey(s.ExternalItemNo) == false)
                    {
                        //skip
                    }
                    else if (ExistingAdditonalInformation.ContainsKey(s.ExternalItemNo))
                    {
                        s.FillAdditional(ExistingAdditonalInformation[s.ExternalItemNo]);
                    }
                    else if (ExistingMappingOrientation[s.ExternalItemNo].ExternalItemID != null)
                    {
                        s.ExternalItemNo = ExistingMappingOrientation[s.ExternalItemNo].ExternalItemID;
                        if (ExistingAdditonalInformation.ContainsKey(s.ExternalItemNo))
                        {
                            s.FillAdditional(ExistingAdditonalInformation[s.ExternalItemNo]);
                        }
                    }
                    return Locked;
                };


                x_Sph.PushPublisher();
                LoopAction.ForEach(Count, Processor);
                x_Sph.PopPublisher();

                Count = new LvlIncrementN2X("1", x_UploadDataTransfered.Where(s => s.ExternalItemNo != null && s.AppliesToSKU != null).Count());



                ZYXProcessSingle Processor2 = (s) =>
                {

                    Count.Increment();


                    // The second pass only adds mappings for external numbers not yet in the
                    // table; existing rows are not updated by this pass.
                    if (s.ExternalItemNo == null || ExistingAdditonalInformation.ContainsKey(s.ExternalItemNo))
                    {
                        //skip
                    }
                    else
                    {

                        // The ERP item is resolved from AppliesToSKU, and the marketplace from the
                        // result's CountryCode together with the current session and connector. If
                        // either lookup returns null, the result is skipped without creating a
                        // mapping.
                        var ItemID = SPC.SPCMigrator.GetSkuID2ItemID(s.AppliesToSKU, SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID);

                        var MarketplaceID = SPC.SPCMigrator.GetMarketPlaceMarketPlaceId(
                           s.CountryCode
                           , SPC.SellingPlatformConnector.SessionManager.Session.SessionID
                            , SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID);

                        if (ItemID == null || MarketplaceID == null)
                        {
                            return false;
                        }


                        ShopConnectorStockItemMappingsEntity NewMappingData = new ShopConnectorStockItemMappingsEntity();
                        NewMappingData.MappingTable = s.MappingTable;
                        NewMappingData.ConnectorID = SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID;
                        NewMappingData.ExternalItemID = s.ExternalItemID;
                        NewMappingData.ExternalItemNo = s.ExternalItemNo;
                        NewMappingData.AppliesToItemID = (int)ItemID;
                        NewMappingData.MarketplaceIdOrig = (string)MarketplaceID;
                        NewMappingData.Parameters = "#action#=assgin #type#=current_product";

                        SPC.SPCMigrator.SaveMapping(NewMappingData);
                    }

                    return false;
                };

                x_Sph.Update(MessageType.Information, StatusState.AddExtra, "Find and complete uploads and export mapping table: ");
                x_Sph.PushPublisher();
                LoopAction.ForEach(Count, Processor2);
                x_Sph.PopPublisher();
            }
            finally
            {
                x_Sph.PopPublisher();
            }
        }

        //process and save all resulting imports for upload items
        private void UpdateAndSaveStockItemMappingExternalItemID(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadData, StatusPublisherHelper x_Sph)
        {
            // Only external numbers containing both '#' and '-' are updated or added: A#1-2
            // qualifies, while A-2 and A#1 do not. The table name again comes from the first
            // result, and the document enrichment below follows the same rules as in the upload
            // method.
            bool Locked = false;
            string MappingTable = x_UploadData.First().MappingTable;

            //complete the upload results with additional document information to allow clustering them in smaller invoice related groups
            foreach (FrameworkCommandProxyItemUploadResult TransferedDetail in x_UploadData.Where(s => s.MappedDocuments != null))
            {
                foreach (var TheDocument in TransferedDetail.MappedDocuments)
                {
                    if (TheDocument.DocTypeLink == DocTypeValue.IN || TheDocument.DocTypeLink == DocTypeValue.PO)
                    {
                        IList DocEntities = DaoFactory.CreateDocumentDao().Repository.FetchQuery(MySqlQueryFactory.Instance.QueryDocByOrigDocNoAndDoctypeLink(TheDocument.DocumentLinkNo, TheDocument.DocTypeLink.ToString()));
                        if (DocEntities.Count == 1)
                        {
                            TransferedDetail.SetDocument((DocumentEntity)DocEntities[0]);
                        }

                    }
                }
            }

            // Detached copies, one per ExternalItemNo, built the same way as in the upload method.
            ConcurrentDictionary<string, ShopConnectorStockItemMappingsEntity> ExistingAdditonalInformation = new ConcurrentDictionary<string, ShopConnectorStockItemMappingsEntity>(
                                    SPC.SPCMigrator.RetrieveStockConnectorMappingTableOnShopConnectorID(MappingTable, SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID)
                                    .Select(s => new ShopConnectorStockItemMappingsEntity() { ID = s.ID, RecID = s.RecID, AppliesToItemID = s.AppliesToItemID, ExternalItemNo = s.ExternalItemNo, ExternalItemID = s.ExternalItemID })
                                    .GroupBy(s => s.ExternalItemNo)
                                    .Select(d => d.First())
                                    .ToDictionary(k => k.ExternalItemNo, k => k));


            LvlIncrementN2X Count = new LvlIncrementN2X("1", x_UploadData.Count());
            ZYXProcessSingle Processor = (s) =>
            {

                Count.Increment();

                // First pass: for a qualifying number that already has a row, only a different
                // ExternalItemID is written back and saved.
                if (s.ExternalItemNo == null || s.ExternalItemNo.Contains("#") == false || s.ExternalItemNo.Contains("-") == false || ExistingAdditonalInformation.ContainsKey(s.ExternalItemNo) == false)
                {
                    //skip
                }
                else
                {
                    var MappingData = ExistingAdditonalInformation[s.ExternalItemNo];
                    if (MappingData.ExternalItemID != s.ExternalItemID)
                    {
                        MappingData.ExternalItemID = s.ExternalItemID;
                        SPC.SPCMigrator.SaveMapping(MappingData);
                    }
                }
                return Locked;
            };

            ProcessTracker.Instance.StartTrackSubtask("Check for further assignments:" + x_UploadData.Count());
            x_Sph.Update(MessageType.Information, StatusState.AddExtra, "Check for further assignments:" + x_UploadData.Count());
            x_Sph.PushPublisher();
            LoopAction.ForEach(Count, Processor);
            x_Sph.PopPublisher();



            // The subtask and status text for the second pass report this count, which covers only
            // results with both ExternalItemNo and AppliesToSKU.
            Count = new LvlIncrementN2X("1", x_UploadData.Where(s => s.ExternalItemNo != null && s.AppliesToSKU != null).Count());



            ZYXProcessSingle Processor2 = (s) =>
            {

                Count.Increment();

                // Second pass: a qualifying number with no row yet becomes a new mapping. It is
                // saved only when AppliesToSKU resolves to an ERP item ID.
                if (s.ExternalItemNo == null || s.ExternalItemNo.Contains("#") == false || s.ExternalItemNo.Contains("-") == false || ExistingAdditonalInformation.ContainsKey(s.ExternalItemNo))
                {
                    //skip
                }
                else
                {
                    ShopConnectorStockItemMappingsEntity NewMappingData = new ShopConnectorStockItemMappingsEntity();
                    NewMappingData.MappingTable = s.MappingTable;
                    NewMappingData.ConnectorID = SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID;
                    NewMappingData.ExternalItemNo = s.ExternalItemNo;
                    NewMappingData.ExternalItemID = s.ExternalItemID;


                    NewMappingData.AppliesToItemID = SPC.SPCMigrator.GetSkuID2ItemID(s.AppliesToSKU, SPC.SellingPlatformConnector.ShopConnectorEntity.ShopConnectorID);
                    if (NewMappingData.AppliesToItemID != null)
                    {
                        SPC.SPCMigrator.SaveMapping(NewMappingData);
                    }
                }

                return false;
            };

            ProcessTracker.Instance.StartTrackSubtask("Complete assignments and export them for the marketplace" + Count.CountTotal);
            x_Sph.Update(MessageType.Information, StatusState.AddExtra, "Export assignments: " + Count.CountTotal);
            x_Sph.PushPublisher();
            LoopAction.ForEach(Count, Processor2);
            x_Sph.PopPublisher();
        }

        /// <summary>
        /// this is a safety-mechanism due to an issue where no Amazon CrossBorder Orders could be transfered due being stuck on an invalid Synchronizer
        /// this issue was triggered because another synchronizer called synchronizer.Process() while already executing (via remote triggers) - which caused the wrong (outdated) synchronizer to be used for persisting the data
        /// </summary>
        private static void AssignCorrectSynchronizerForAmazonUnifiedOrders(EntityCollection x_Documents, SynchronizerSetting x_CurrentSynchronizerSetting)
        {
            // Runs only for the SCAmazonSPA scope whose Configuration contains AmazonSPA. Every
            // transaction of every document then gets Scope.ScopeName as its SynchronizerName
            // parameter: a missing one is added, a different one is overwritten and a matching one
            // is left alone. The gate reads the setting's ScopeName, while the value written comes
            // from its Scope.
            if (x_CurrentSynchronizerSetting.ScopeName == ConnectorName.SCAmazonSPA && x_CurrentSynchronizerSetting.Configuration.Contains(ConnectorName.AmazonSPA))
            {
                foreach (DocumentEntity Document in x_Documents)
                {
                    foreach (TransactionsEntity Detail in Document.Transactions)
                    {
                        if (Detail.HasParameter(ApKeys.Instance.SynchronizerName))
                        {
                            if (Detail.GetParameter(ApKeys.Instance.SynchronizerName) != x_CurrentSynchronizerSetting.Scope.ScopeName)
                            {
                                Detail.SetParameter(ApKeys.Instance.SynchronizerName, x_CurrentSynchronizerSetting.Scope.ScopeName);
                            }
                        }
                        else
                        {
                            Detail.SetParameter(ApKeys.Instance.SynchronizerName, x_CurrentSynchronizerSetting.Scope.ScopeName);
                        }
                    }
                }
            }
        }
        #endregion


    }
}
