/*
 * Builds the JSON bodies that EPagesClient sends, and runs the order import for
 * EPagesSynchronizer. Most bodies are arrays of patch instructions (op, path, value) built by
 * AddPatchInstruction, which leaves out any instruction whose value is null; product creation and
 * stock updates send plain objects instead. RetrieveSales starts from the last sale date, and
 * DownloadOrdersXml packs up to 100 orders into a zip file and advances that date only on success.
 * RetrieveSales then loads each extracted file, saves orders that are new, deletes the file, and
 * at the end redeploys stock levels for each order it imported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json.Linq;
using Utils;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.EPages
{
    /// <summary>
    /// A stateless set of builders; each returns the serialized JSON text that is ready to send.
    /// </summary>
    public static class EPagesMapping
    {
        /// <summary>
        /// Site whose common fields supply the non-localized product data in
        /// MapForProductDataUpdate.
        /// </summary>
        public const int DefaultSiteID = 77;

        public static string MapForCreateProduct(UploadItemCommandData x_UploadData)
        {
            JObject result = new JObject();
            // Only the article number is sent; the product ID comes back in the create response.
            result["art_no"] = x_UploadData.ExternalItemID;

            return result.ToString();
        }

        public static string MapForProductImageUpdate(string x_ImageName)
        {
            JArray steps = new JArray();
            // A null image name produces an empty array, because AddPatchInstruction drops null
            // values.
            AddPatchInstruction("replace", steps, "/base_attributes/cover_image", x_ImageName);

            return steps.ToString();
        }

        public static string MapForProductVisibilityUpdate(bool x_Visible)
        {
            JArray steps = new JArray();
            // The flag sits in the default site assignment form data, so it applies to the
            // product's default visibility.
            const string VisibilityPropertyName = "/site_assignment_form/default_form_data/visible";
            AddPatchInstruction("replace", steps, VisibilityPropertyName, x_Visible);

            return steps.ToString();
        }

        public static string MapForProductLocalizedDataUpdate(UploadItemCommandSiteData x_UploadSiteData, bool x_MapPrice)
        {
            JArray steps = new JArray();
            // The cast throws InvalidCastException if CommonFields holds any other type.
            UploadItemCommandCommonFields commonFields = (UploadItemCommandCommonFields)x_UploadSiteData.CommonFields;
            // Price is left out when timed price schedules write it separately.
            if (x_MapPrice)
            {
                AddPatchInstruction("replace", steps, "/site_assignment_form/default_form_data/price", commonFields.Price);
            }
            // Name uses replace while the other fields use add; a null field adds no instruction,
            // so that remote value stays as it is.
            AddPatchInstruction("replace", steps, "/base_attributes/name", commonFields.ItemTitle);
            AddPatchInstruction("add", steps, "/base_attributes/description", commonFields.Description);
            AddPatchInstruction("add", steps, "/base_attributes/manufacturer_name", commonFields.ManufacturerName);
            AddPatchInstruction("add", steps, "/base_attributes/manufacturer_part_number", commonFields.MPN);
            AddPatchInstruction("add", steps, "/base_attributes/ean", commonFields.GTIN);

            return steps.ToString();
        }

        public static string MapForProductDataUpdate(UploadItemCommandData x_UploadData, string x_TaxClassID)
        {
            JArray steps = new JArray();
            // General fields come from the default site's common fields, while the tax class goes
            // into the site assignment form data; a null tax class ID leaves the tax class
            // unchanged.
            UploadItemCommandCommonFields commonFields = (UploadItemCommandCommonFields)x_UploadData.GetSiteData(DefaultSiteID).CommonFields;
            AddPatchInstruction("replace", steps, "/base_attributes/name", commonFields.ItemTitle);
            AddPatchInstruction("replace", steps, "/base_attributes/description", commonFields.Description);

            AddPatchInstruction("replace", steps, "/site_assignment_form/default_form_data/tax_class_id", x_TaxClassID);

            AddPatchInstruction("replace", steps, "/base_attributes/manufacturer_name", commonFields.ManufacturerName);
            AddPatchInstruction("replace", steps, "/base_attributes/manufacturer_part_number", commonFields.MPN);
            AddPatchInstruction("replace", steps, "/base_attributes/ean", commonFields.GTIN);

            return steps.ToString();
        }

        public static string MapForCreateCategory(CategoryMappingUtil.CategoryData x_Category)
        {
            JArray steps = new JArray();
            // A null parent ID drops the parent_id instruction, so only the name is sent.
            AddPatchInstruction("replace", steps, "/name", x_Category.Name);
            AddPatchInstruction("replace", steps, "/parent_id", x_Category.ParentCategoryID);

            return steps.ToString();
        }

        public static string MapForCategoryAssignment(string x_CategoryID, string x_ExternalItemID)
        {
            JArray steps = new JArray();
            AddPatchInstruction("replace", steps, "/product_category_id", x_CategoryID);
            // The body repeats both IDs that also appear in the assignment's resource path.
            AddPatchInstruction("replace", steps, "/product_article_number", x_ExternalItemID);

            return steps.ToString();
        }

        public static string MapForProductStockUpdate(IUploadItemStockCommandData x_UploadData)
        {
            JObject result = new JObject();
            // Without a quantity field name the raw stock is sent; otherwise the value comes from
            // EPages_1.NumberOfItemsAvailable, given the stock and that field name.
            result["availability"] = x_UploadData.QnsFieldName.IsNull() ? x_UploadData.Stock : EPages_1.NumberOfItemsAvailable(x_UploadData.Stock, x_UploadData.QnsFieldName);

            return result.ToString();
        }

        public static string MapForOrdersStateUpdate(UploadOrderStateData x_UploadData)
        {
            JArray steps = new JArray();
            // The upload data is not read; every call produces the same confirm instruction.
            AddPatchInstruction("replace", steps, "/status", "confirmed");

            return steps.ToString();
        }

        /// <summary>
        /// Appends one instruction only when the value is not null, so a nullable number without a
        /// value is skipped. Strings, doubles, decimals and booleans keep their JSON type; any
        /// other value, for example the int 5, is written as the text "5".
        /// </summary>
        private static void AddPatchInstruction(string x_Operation, JArray x_Instructions, string x_PropertyName, object x_Value)
        {
            if (x_Value != null)
            {
                JObject instruction = new JObject();
                instruction["op"] = x_Operation;
                instruction["path"] = x_PropertyName;
                if (x_Value is string)
                {
                    instruction["value"] = (string)x_Value;
                }
                else if (x_Value is double)
                {
                    instruction["value"] = (double)x_Value;
                }
                else if (x_Value is decimal)
                {
                    instruction["value"] = (decimal)x_Value;
                }
                else if (x_Value is bool)
                {
                    instruction["value"] = (bool)x_Value;
                }
                else
                {
                    instruction["value"] = x_Value.ToString();
                }

                x_Instructions.Add(instruction);
            }
        }
    }

    public partial class EPagesSynchronizer : SynchronizerBase
    {
        #region Sales

        private string DownloadOrdersXml(DateTime x_From, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            // Caps one run at 100 orders.
            const int MaxOrdersToProcess = 100;
            List<string> orderIDs = Client.GetOrderIDs(x_From).ToList();
            if (MaxOrdersToProcess < orderIDs.Count)
            {
                // GetOrderIDs sorts by creation date, so the range keeps the oldest 100.
                orderIDs = orderIDs.GetRange(0, MaxOrdersToProcess);
            }
            // The time is captured before the download starts and is stored as the next cutoff
            // only after the download succeeds.
            DateTime now = DateTime.UtcNow;
            Dictionary<string, string> orderXmlByOrderId = new Dictionary<string, string>(0);
            ZipFile zipFileOrders = null;
            try
            {
                // Fetches the XML of every selected order in one bulk call, keyed by order ID.
                orderXmlByOrderId = Client.GetAllEntityXmlFromIds(orderIDs, "orders");
                zipFileOrders = CreateNewOrdersXmlZipFile();
                if (orderXmlByOrderId.Any())
                {
                    AddOrderXmlsToZipFile(orderXmlByOrderId, zipFileOrders);
                    ElviZa.Core.StoresActivityLogController.Methods.LogOrdersCountInServiceAndImported(Info.ID, orderIDs.Count, orderXmlByOrderId.Count);
                }
                else if (0 < orderIDs.Count)
                {
                    // Throwing goes through the catch, which removes the zip file and skips
                    // UpdateLastSaleDate, so the next run requests the same period again.
                    throw new Exception("No orders were retrieved even though " + orderIDs.Count + " orders were found");
                }
            }
            catch
            {
                if (zipFileOrders != null)
                {
                    // Making the zip own its stream lets Close release the underlying file, so the
                    // delete that follows can succeed.
                    zipFileOrders.IsStreamOwner = true;
                    zipFileOrders.Close();

                    //Cleaning up is probably not needed, but not removing the physical file could block the sales import for the rest of 
                    //the step execution, That wouldn't be good.
                    zipFileOrders.Name.DeleteFile();
                }
                // Rethrows the original exception unchanged, so the last sale date is not
                // advanced.
                throw;
            }

            // Reached only when the download succeeded; this advances the cutoff used by the next
            // run.
            Client.UpdateLastSaleDate(now);
            // RetrieveSales treats a null or empty name as having nothing to import.
            return zipFileOrders?.Name;
        }
        #endregion

        public override int RetrieveSales(Utils.Sys.StatusPublisherHelper x_Sph)
        {
            // The stored last sale date is the lower bound for the orders requested.
            DateTime from = Client.GetLastSaleDate();
            string zipFilename = DownloadOrdersXml(from, x_Sph);
            if (string.IsNullOrEmpty(zipFilename))
            {
                x_Sph.Publish("No Orders Imported");
                return 0;
            }
            else
            {
                x_Sph.Publish("Importing Orders");
            }

            var orderItemsPerOrder = new Dictionary<AssociatedOrderInfo, List<ItemOrderedData>>();
            int imported = 0;

            int warningCount = 0;
            // Each extracted file holds one order, and each file is handled on its own, so one
            // failure does not stop the rest.
            foreach (string filename in zipFilename.UnZip())
            {
                try
                {
                    System.Xml.XmlDocument currentOrderXml = new System.Xml.XmlDocument();
                    currentOrderXml.Load(filename);
                    // Writes a copy of the raw order XML before any checks.
                    LogOrderReports(currentOrderXml.OuterXml);
                    // The root id attribute gets a trailing semicolon for GetOrderExternalID; for
                    // example id 1234 becomes "1234;", and a missing attribute gives just ";".
                    string eBayIDsString = currentOrderXml.DocumentElement?.Attributes["id"]?.Value + ";";
                    string eBayIDsError = EpageEntityOrderUtils.GetOrderExternalID(eBayIDsString, filename.GetFileName(), false);
                    // A non-empty error means the ID is missing; the order is skipped with a
                    // warning, and the warning count is not raised.
                    if (0 < eBayIDsError.Length)
                    {
                        XSLog.Warning("Order import not complete, ID missing: " + eBayIDsError);
                    }
                    else /* all IDs are ok */
                    {
                        // Splitting "1234;" on the semicolon gives back 1234.
                        string extOrderID = eBayIDsString.Split(';')[0];
                        // Reads the file again as raw bytes, decoded with the system default
                        // encoding, for the order parser.
                        string docDataString = System.Text.Encoding.Default.GetString(System.IO.File.ReadAllBytes(filename));

                        EntityAndItemsData entityItemsData = EPagesSynchronizer.GetEntityAndItemsData(docDataString, filename, extOrderID);
                        if (entityItemsData.ShippingAddressError.IsNull())
                        {
                            var entity = entityItemsData.Entity;
                            // Maps the country codes in the order to country IDs, using the sales
                            // store's fields.
                            entity.ShippingPharma.ShippingCountryCode = CountryCache.Default.GetCountryIDBySalesStoreFields(SalesStoreEntity, entity.ShippingPharma.ShippingCountryCode);
                            entity.BillingPharma.BillingCountryCode = CountryCache.Default.GetCountryIDBySalesStoreFields(SalesStoreEntity, entity.BillingPharma.BillingCountryCode);
                            // Orders in the wrong currency count as warnings; continue still runs
                            // the finally block, so the file is deleted.
                            bool skipImport = SkipWrongCurrencyDocument(EPagesSynchronizer.GetDocCurrencyCode(entity));
                            if (skipImport)
                            {
                                XSLog.Message("Order Skipped due to wrong currency code");
                                warningCount++;
                                continue;
                            }

                            x_Sph.Publish($"Importing Orders ({imported.ToString()})...");

                            // Save returns error text, and non-null text is taken to mean the
                            // order already exists.
                            string saveOrderError = EpageEntityOrderUtils.Save(entityItemsData, SalesStoreEntity, null, extOrderID);

                            if (saveOrderError.IsNotNull())
                            {
                                x_Sph.Publish($"Skipping Order (Already Exist) {extOrderID}");
                            }
                            else
                            {
                                // Only newly saved orders are collected, so stock is redeployed
                                // just for them.
                                orderItemsPerOrder.Add(new AssociatedOrderInfo(entity.MasterOrder), entityItemsData.ItemsData);
                                imported++;
                            }
                        }
                        else /* shipping address is rubbish or invalid */
                        {
                            // The error is logged and the order marked as failed only when
                            // OrderStatusFailed returns false for it.
                            if (!EpageEntityOrderUtils.OrderStatusFailed(eBayIDsString, filename))
                            {
                                XSLog.Error("Order import not complete, shipping address error: " + entityItemsData.ShippingAddressError +
                                                   "\r\nThis error can be caused if eBay sales file ORDER - PPS - EPAGES - (BACKUP).xls was open during the task run" +
                                                   "\r\nPlease make sure this file is not open at any time during the Sales Import Task running");
                                EpageEntityOrderUtils.SetFailedToImport(extOrderID, "shipping address error: " + entityItemsData.ShippingAddressError);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while handling a file is logged and counted as a warning, and
                    // the loop moves on to the next file.
                    XSLog.Error("Order import failed for file " + filename.GetFileName() + ": " + ex.Message);
                    warningCount++;
                }
                finally
                {
                    // Deletes each extracted file in every case: after success, after a skip, or
                    // after a failure.
                    filename.DeleteFile();
                }
            }

            x_Sph.Publish(imported.ToString() + " Orders Processed.");
            XSLog.Message("Imported " + imported + " orders from onlineshopping");
            // Stock levels are redeployed after all files are processed, with one call per
            // imported order.
            foreach (AssociatedOrderInfo order in orderItemsPerOrder.Keys)
            {
                DeployStockLevelExt(order, orderItemsPerOrder[order], false, XSLogLevel.Warn, new List<string>());
            }

            return imported;
        }

        protected override bool InitializeSupportedSiteIdsInternal(Utils.Sys.StatusPublisherHelper x_Sph)
        {
            // The remote locales serve as the site selection.
            SitesSelection = Client.GetSupportedLocales();
            return true;
        }

        /// <summary>
        /// Writes the raw order XML to a report file named after the order's id attribute, or after
        /// a local-time timestamp when the document has no id.
        /// </summary>
        private void LogOrderReports(string x_Xml)
        {
            const string OrderReportDirectory = "C:\\OrderReports\\";
            const string OrderReportIDSelector = "//order/@id";

            XmlHelper xmlHelper = new XmlHelper();
            xmlHelper.LoadFromXml(x_Xml);
            XmlNode orderReportIDNode = xmlHelper.GetNodeFromXpath(OrderReportIDSelector);
            // The fallback name uses a yyyyMMddHHmmss timestamp of local time.
            string orderReportID = orderReportIDNode.IsNull() ? DateTime.Now.ToString("yyyyMMddHHmmss") : orderReportIDNode.InnerText;
            string orderReportFileName = System.IO.Path.GetFullPath(OrderReportDirectory + "OrderEPages_" + orderReportID + ".xml");
            // The id comes from the order document, so the full path is checked to stay inside the
            // report directory; an id that resolves to a path outside it falls back to the
            // timestamp name.
            if (!orderReportFileName.StartsWith(System.IO.Path.GetFullPath(OrderReportDirectory), StringComparison.OrdinalIgnoreCase))
            {
                orderReportFileName = OrderReportDirectory + "OrderEPages_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml";
            }
            orderReportFileName.WriteToFile(x_Xml);
        }
    }
}
