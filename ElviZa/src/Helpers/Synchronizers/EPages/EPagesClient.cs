/*
 * Wraps the remote shop's REST resources in typed calls for orders, locales, products, images, tax
 * classes, categories, category assignments, stock and order state. Each write gets its JSON body
 * from EPagesMapping and sends it through the inherited RestCall. Failure is judged by the final
 * HTTP status not being Created, or by a response that cannot be parsed, and the call then throws
 * with the details from GetErrorDetail; SetProductInactive only logs. Reads go through the
 * inherited GetEntityIdsFromUrl and GetEntityXmlFromUrl helpers, and deletes through DeleteEntity.
 * Product calls address products/{ExternalItemID}, the same value CreateProduct sends as the
 * article number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json.Linq;
using Utils;
using Utils.Sys;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers.EPages
{
    public partial class EPagesClient : RestClientBase<EPagesClientResponse>
    {
        /// <summary>
        /// Holds the collection name shared by the single order read and the order state update, so
        /// both address the same resource.
        /// </summary>
        private struct Resources
        {
            public const string Orders = "orders";
        }

        #region Sales

        /// <summary>
        /// The synchronizer stores these IDs as its site selection in
        /// InitializeSupportedSiteIdsInternal.
        /// </summary>
        public List<string> GetSupportedLocales()
        {
            return GetEntityIdsFromUrl("locales");
        }

        public List<string> GetOrderIDs(DateTime x_CreatedAfter)
        {
            // Gets the ID and creation date of each order returned by the request URL built from
            // the cutoff date.
            IEnumerable<EPagesClientResponse.OrderIDInfo> orders = GetAllOrdersIDInfos(CreateOrderRequestUrl(x_CreatedAfter));

            // Sorting by creation date puts the oldest order first, so the cap of 100 in
            // DownloadOrdersXml keeps the earliest orders.
            List<string> result = orders.OrderBy(i => i.CreatedDate).Select(i => i.OrderID).ToList();
            XSLog.Message("Total orders found: " + result.Count);
            return result;
        }

        public XmlDocument GetOrderXML(string x_OrderID)
        {
            // Reads one order by ID; the sales import fetches orders in bulk through
            // GetAllEntityXmlFromIds instead.
            return GetEntityXmlFromUrl(Resources.Orders, x_OrderID);
        }
        #endregion

        #region Listings

        public string CreateProduct(UploadItemCommandData x_UploadData)
        {
            // The create body carries only the article number, so name, description, price and the
            // other fields have to be written by the update calls.
            string json = EPagesMapping.MapForCreateProduct(x_UploadData);

            RestCallResult<EPagesClientResponse> result = RestCall.Post("products", json);
            EPagesClientResponse.ProdcutsResponseParser productRespose = result.ClientResponse.ProductsResponse;
            // A null parser means the body could not be read as a product response, whatever the
            // status code was.
            if (productRespose == null)
            {
                throw new Exception($"Unexpected product response could not be parsed. {GetErrorDetail(result)}");
            }

            return productRespose.GetProductID();
        }

        public void UpdateGeneralProductData(UploadItemCommandData x_UploadData, string x_TaxClassID)
        {
            string json = EPagesMapping.MapForProductDataUpdate(x_UploadData, x_TaxClassID);
            // The body is an array of patch instructions, and success is signalled by a Created
            // status.
            RestCallResult<EPagesClientResponse> result = RestCall.Put($"products/{x_UploadData.ExternalItemID}", json);
            if (result.LastHttpStatusCode != HttpStatusCode.Created)
            {
                string message = $"Updating product data on EPages failed. Item id={x_UploadData.ExternalItemID}." + GetErrorDetail(result);
                throw new Exception(message);
            }
        }

        public void UpdateLocalizedProductData(UploadItemCommandData x_UploadData, UploadItemCommandSiteData x_UploadSiteData, string x_Locale)
        {
            // When the store type replaces the opening schedule, price is left out of the patch
            // and written afterwards by ProcessTimedPriceUpdates against the same localized URL.
            bool multiplePriceSchedules = m_Synchronizer.StoreType.ReplaceStoreOpeningSchedule();
            string json = EPagesMapping.MapForProductLocalizedDataUpdate(x_UploadSiteData, x_MapPrice: !multiplePriceSchedules);
            // The localized resource is keyed by the item ID and the locale joined with a
            // semicolon; for example item ABC and locale de_DE give localizedproducts/ABC;de_DE.
            string url = $"localizedproducts/{x_UploadData.ExternalItemID};{x_Locale}";
            RestCallResult<EPagesClientResponse> result = RestCall.Put(url, json);
            if (result.HttpStatusCodes.Last() != HttpStatusCode.Created)
            {
                string message = $"Updating localized product data on EPages failed. Item id={x_UploadData.ExternalItemID};Locale={x_Locale}. {GetErrorDetail(result)}";
                throw new Exception(message);
            }

            if (multiplePriceSchedules)
            {
                ProcessTimedPriceUpdates(x_UploadData, x_UploadSiteData, url);
            }
        }

        public string UploadImage(string x_ExternalItemID, ApImagesEntity x_Image)
        {
            // Upper bound for the upload file name, extension included.
            const int MaxFileNameLength = 50;

            string fileName = x_Image.ItemNumber.RemoveInvalidChars();
            string originalSourceExtension = x_Image.Filename.GetExtension().ToLower();
            // An extension containing .jpg is reduced to exactly .jpg. Any other extension is
            // appended lowercased, so a file x.PNG adds .png to the item number.
            if (originalSourceExtension.Contains(".jpg"))
            {
                originalSourceExtension = ".jpg";
                fileName += ".jpg";
            }
            else
            {
                fileName += originalSourceExtension;
            }

            // Truncation keeps the extension. A 60-character name ending in .jpg keeps its first
            // 46 characters and then gets .jpg re-added, giving exactly 50.
            if (fileName.Length > MaxFileNameLength)
            {
                fileName = fileName.Substring(0, MaxFileNameLength - originalSourceExtension.Length) + originalSourceExtension;
            }

            // The file name travels in the query string, so it is escaped; the image bytes are
            // read from the image's relative path.
            string path = $"products/{x_ExternalItemID}/images?filename={Uri.EscapeDataString(fileName)}";
            HttpSendMethodData sendMethodData = new HttpSendMethodData()
            {
                HttpMethod = RestClientMethod.POST,
                ContentType = "image/" + fileName.GetExtension().Replace(".", ""),
                FilePath = x_Image.RelativePath
            };
            RestCallResult<EPagesClientResponse> result = RestCall.SendFile(path, sendMethodData);
            // Returns the image name the server assigned; SetProductCoverImage and DeleteImage
            // expect this name.
            return result.ClientResponse.SlideshowResponse.GetImageName();
        }

        public void SetProductCoverImage(string x_ExternalItemID, string x_ImageName)
        {
            // Patch that replaces the product's cover image with the given image name.
            string json = EPagesMapping.MapForProductImageUpdate(x_ImageName);
            RestCallResult<EPagesClientResponse> result = RestCall.Put("products/" + x_ExternalItemID, json);
            if (result.LastHttpStatusCode != HttpStatusCode.Created)
            {
                string message = "Updating product image on EPages failed. Details: " + GetErrorDetail(result);
                throw new Exception(message);
            }
        }

        public List<string> GetAllImageNames(string x_ExternalItemID)
        {
            const string ResourcesGroupName = "resources";
            const string SlideshowGroup = ResourcesGroupName + "/slideshow/Images";
            // Resolves to products/{id}/resources/slideshow/Images, the same path DeleteImage
            // appends an image name to.
            return GetEntityIdsFromUrl($"products/{x_ExternalItemID}/{SlideshowGroup}");
        }

        public void DeleteImage(string x_ExternalItemID, string x_ImageName)
        {
            string path = $"products/{x_ExternalItemID}/resources/slideshow/Images/{x_ImageName}";
            DeleteEntity(path);
        }

        public Dictionary<string, string> GetTaxClassIDsByName()
        {
            XmlDocument xmlResponse = GetEntityXmlFromUrl("taxclasses");
            // A response without a document element gives an empty map instead of reaching the
            // parser.
            return xmlResponse.DocumentElement.IsNull() ? new Dictionary<string, string>(0) : new EPagesClientResponse.TaxClassesResponseParser(xmlResponse).GetIDsByName();
        }
        #endregion

        #region Categories

        public XmlDocument GetCategoriesXML(string x_ParentCategoryID)
        {
            // Filters the category list by parent_id, so only the direct children of the given
            // parent are returned.
            return GetEntityXmlFromUrl("productcategories", filterName: "parent_id", filterValue: x_ParentCategoryID);
        }

        public string CreateCategory(CategoryMappingUtil.CategoryData x_Category)
        {
            // The create body is a patch array holding the category name and parent ID.
            string json = EPagesMapping.MapForCreateCategory(x_Category);
            RestCallResult<EPagesClientResponse> result = RestCall.Post("productcategories", json);
            EPagesClientResponse.CategoriesResponseParser productRespose = result.ClientResponse.CategoriesResponse;
            if (productRespose == null)
            {
                // A null parser means the body could not be read as a category response.
                throw new Exception($"Unexpected product category response could not be parsed. {GetErrorDetail(result)}");
            }

            return productRespose.GetID();
        }

        public List<string> GetAssignedCategories(string x_ExternalItemID)
        {
            // Returns the IDs listed under the product's category assignments.
            return GetEntityIdsFromUrl($"products/{x_ExternalItemID}/categoryassignments");
        }

        public void DeleteCategoryAssignments(string x_CategoryID, string x_ExternalItemID)
        {
            // The same resource path that CreateCategoryAssignment writes to.
            string resource = string.Format("productcategories/{0}/categoryassignments/{1}", x_CategoryID, x_ExternalItemID);

            DeleteEntity(resource);
        }

        public void CreateCategoryAssignment(string x_CategoryID, string x_ExternalItemID)
        {
            string json = EPagesMapping.MapForCategoryAssignment(x_CategoryID, x_ExternalItemID);
            string resource = string.Format("productcategories/{0}/categoryassignments/{1}", x_CategoryID, x_ExternalItemID);
            // PUT creates the assignment at a path that is known in advance, and only Created
            // counts as success.
            RestCallResult<EPagesClientResponse> result = RestCall.Put(resource, json);
            if (result.LastHttpStatusCode != HttpStatusCode.Created)
            {
                string message = $"Could not create new category assignment with product ID={x_ExternalItemID} and category ID={x_CategoryID}. {GetErrorDetail(result)}";

                throw new Exception(message);
            }
        }
        #endregion

        #region Stock

        public void SetProductInactive(string x_ExternalItemID)
        {
            // Hides the product by patching its visible flag to false.
            string json = EPagesMapping.MapForProductVisibilityUpdate(false);
            RestCallResult<EPagesClientResponse> result = RestCall.Put("products/" + x_ExternalItemID, json);
            if (result.LastHttpStatusCode != HttpStatusCode.Created)
            {
                string message = $"Added item to product anyway. The item could not be updated as visible=false. {GetErrorDetail(result)}";
                // Do not throw! This method is called right after creation of product, so product may not exist in database yet. The response is then NotFound (404)
                XSLog.Error(message);
            }
        }

        public void DeleteProduct(string x_ExternalItemID)
        {
            string path = $"products/{x_ExternalItemID}";
            DeleteEntity(path);
        }

        public void UpdateProductStock(IUploadItemStockCommandData x_UploadData)
        {
            // The stock body is a plain object with an availability value, not a patch array.
            string json = EPagesMapping.MapForProductStockUpdate(x_UploadData);
            string resource = "products/" + x_UploadData.ExternalItemID;
            RestCallResult<EPagesClientResponse> result = RestCall.Put(resource, json);
            if (result.LastHttpStatusCode != HttpStatusCode.Created)
            {
                string message = $"Could not update stock. {GetErrorDetail(result)}";

                throw new Exception(message);
            }
        }
        #endregion

        #region Customers

        public void UpdateOrderState(UploadOrderStateData x_UploadData)
        {
            // The body always sets the status to confirmed, so nothing else in the data changes
            // what is sent.
            string json = EPagesMapping.MapForOrdersStateUpdate(x_UploadData);
            string resource = $"{Resources.Orders}/{x_UploadData.ExternalOrderID}";
            RestCallResult<EPagesClientResponse> result = RestCall.Put(resource, json);
            if (result.LastHttpStatusCode != HttpStatusCode.Created)
            {
                // Reports the result from GetSynchronizeResultMessage rather than from
                // GetErrorDetail.
                string message = $"Could not update order. Synchronization result: {GetSynchronizeResultMessage(result)}";

                throw new Exception(message);
            }
        }
        #endregion
    }
}
