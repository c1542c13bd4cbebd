/*
 * Builds form-style parameter collections for the merchant web service and posts them, one call
 * per operation: products, variants, variant definitions, shop categories, images, stock,
 * visibility and order shipping. Most Call* methods fill a NameValueCollection and hand it to
 * SendRequest. SendRequest picks the page encoding, posts through the core's RequestHelper, parses
 * the reply with TradoriaResponseParser and keeps the raw text in ResponseXml. When it catches an
 * exception, it returns a failed response and appends the error to a log file. For
 * add-multivariant and get-product requests carrying a "sku" key, SendRequest first stores the
 * base URL in the configuration and saves it. Further helpers trim and format field values, limit
 * description length, convert delivery times, map VAT rates to tax class ids and write log
 * entries.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.Helpers.Synchronizers.Commands;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.TradoriaShoppingApi
{
    public partial class TradoriaSynchronizerHelper
    {
        /// <summary>
        /// Base address of the service. SendRequest strips it from a URL to get the operation path.
        /// CallAddOrEditVariations, CallSetVariantsInactive and CallSetVariationStock append
        /// "products/..." paths to it.
        /// </summary>
        public const string DefaultUrl = "http://webservice.rakuten.de/merchants/";

        #region url constants

        // Products
        public const string AddProductURL = "http://webservice.rakuten.de/merchants/products/addProduct";
        public const string EditProductURL = "http://webservice.rakuten.de/merchants/products/editProduct";

        public const string AddImageURL = "http://webservice.rakuten.de/merchants/products/addProductImage";
        public const string DeleteImageURL = "http://webservice.rakuten.de/merchants/products/deleteProductImage";
        public const string Schlussmeldung = "http://webservice.rakuten.de/merchants/products/getProductLinks?format=xml";
        public const string DeleteProductURL = "http://webservice.rakuten.de/merchants/products/deleteProduct";

        /// <summary>
        /// In the builders below, the MultiVariant endpoints identify a row by variant1 or sku. The
        /// single-variant endpoints use variant2, in some calls together with productId.
        /// </summary>
        public const string AddProductMultiVariationURL = "http://webservice.rakuten.de/merchants/products/addProductMultiVariant";
        public const string EditProductMultiVariantURL = "http://webservice.rakuten.de/merchants/products/editProductMultiVariant";
        public const string AddProductVariationURL = "http://webservice.rakuten.de/merchants/products/addProductVariant";
        public const string EditProductVariantURL = "http://webservice.rakuten.de/merchants/products/editProductVariant";
        public const string DeleteProductVariantURL = "http://webservice.rakuten.de/merchants/products/deleteProductVariant";

        public const string GetShopCategorysURL = "http://webservice.rakuten.de/merchants/categories/getShopCategories";
        public const string AddShopCategorysURL = "http://webservice.rakuten.de/merchants/categories/addShopCategory";

        public const string AddProductToShopCategoryURL = "http://webservice.rakuten.de/merchants/products/addProductToShopCategory";
        public const string AddProductVariantDefinitionURL = "http://webservice.rakuten.de/merchants/products/addProductVariantDefinition";
        public const string EditProductVariantDefinitionURL = "http://webservice.rakuten.de/merchants/products/editProductVariantDefinition";

        public const string GetProductsURL = "http://webservice.rakuten.de/merchants/products/getProducts";
        public const string DeleteProductFromShopCategoryURL = "http://webservice.rakuten.de/merchants/products/deleteProductFromShopCategory";
        public const string GetProductCategoriesURL = "http://webservice.rakuten.de/merchants/products/getProductCategories";

        public const string SetOrderShippedUrl = "http://webservice.rakuten.de/merchants/orders/setOrderShipped";
        /// <summary>
        /// Used by CallSetOrderShippingOrigin, for both its first request and its retry.
        /// </summary>
        public const string SetOrderShippingOrigin = "http://webservice.rakuten.de/merchants/orders/setOrderShippingOrigin";

        #endregion

        #region Tax constants / Category mapping

        /// <summary>
        /// Entries are separated by ';', each in the form classId=rate or classId=rate,rate.
        /// MapVatPercentToTradoriaTaxClassId scans the entries in this order and returns on the
        /// first match. For example, 19 gives "1", and 10 gives "4" because class 4 lists 10 before
        /// the entry "10=10" is reached.
        /// </summary>
        public const string DefaultTaxRateClassIdMapping = "19=1;7=2;3=0;4=10,7;10=10;11=12;12=20;13=13";

        #endregion

        /// <summary>
        /// Adds the product to a shop category and records the outcome. A failure goes to LogError,
        /// plus a second entry with the raw reply when the synchronizer's LogDebugInfo is set. A
        /// success is added as an information entry to the status publisher. The method returns
        /// true whatever the service answered, so the outcome shows only in the logs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool MoveProductToCategory(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, int x_ToTradoriaShopCategoryID, StatusPublisherHelper x_Sph)
        {
            var tradoriaResponse = CallAddProductToShopCategory(x_Core, x_UploadData, x_ToTradoriaShopCategoryID);

            // Fehler beim Hinzufügen zur Kategorie werden nur protokolliert
            if (!tradoriaResponse.Success)
            {
                // ForceLog is false, so this entry is saved only when the core's Log flag is on.
                LogError(x_Core, "TrdShopCategory" + tradoriaResponse.ShopCategoryId,
                    "Unable to Add Product to ShopCategory",
                    x_UploadData.RefCode,
                    "Add Product to ShopCategory",
                    tradoriaResponse.Errors != null ? tradoriaResponse.Errors.ErrorMessage : Exceptions.UnknownErrorOccurred, false);

                // The second entry carries the raw reply text instead of the parsed error message.
                if (x_UploadData.Synchronizer.LogDebugInfo)
                {
                    var xmlsResponse = tradoriaResponse.ResponseXml;
                    LogError(x_Core, "TrdShopCategory" + tradoriaResponse.ShopCategoryId,
                  "Unable to Add Product to ShopCategory",
                  x_UploadData.RefCode,
                  "Add Product to ShopCategory",
                  xmlsResponse, false);
                }
            }
            else
            {
                // Success entries go to the status publisher rather than being saved directly, as
                // LogError does.
                var logEntry = x_Core.CreateLogEntry("TradoriaAPI",
                    ActionItemType.ManagementInformation,
                    "OK",
                    x_UploadData.RefCode,
                    "Add Product to ShopCategory",
                    "Product Added to ShopCategory",
                    null);
                x_Sph.Add(logEntry, false);
            }

            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallGetProductCategories(SynchronizerCore x_Core, string x_Sku)
        {
            var values = new NameValueCollection();
            TradoriaResponse responsePHP = SendRequest(x_Core, GetProductCategoriesURL, values);
            return null;

        }


        /// <summary>
        /// Creates a shop category from x_Category.Name, cut to 100 characters; a 130-character
        /// name sends its first 100. On success, the whole raw reply is parsed as the new category
        /// id and appended to ShopCategoryId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallAddShopCategory(SynchronizerCore x_Core, TradoriaCategory x_Category)
        {
            NameValueCollection values = new NameValueCollection();
            AddStringToNameValueCollection(values, "name", x_Category.Name, 100);

            TradoriaResponse response = SendRequest(x_Core, AddShopCategorysURL, values);
            if (response.Success)
                response.ShopCategoryId.Add(int.Parse(response.ResponseXml, CultureInfo.InvariantCulture));
            return response;
        }


        /// <summary>
        /// Removes the product from one shop category. The external id is sent untrimmed because
        /// max length 0 disables cutting, and the category id goes through the culture-independent
        /// int overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallDeleteProductFromShopCategory(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, int x_CurrentTradoriaCategoryID)
        {
            var values = new NameValueCollection();
            AddStringToNameValueCollection(values, "productId", x_UploadData.ExternalItemID, 0);
            AddStringToNameValueCollection(values, "shopCategoryId", x_CurrentTradoriaCategoryID);

            return SendRequest(x_Core, DeleteProductFromShopCategoryURL, values);
        }


        /// <summary>
        /// Fetches one page of shop categories. The reply is returned as SendRequest built it,
        /// without the paging evaluation that CallGetProducts does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallGetShopCategories(SynchronizerCore x_Core, int x_Page)
        {
            NameValueCollection valuesPhp = new NameValueCollection();
            valuesPhp.Add("page", x_Page.ToString());
            return SendRequest(x_Core, GetShopCategorysURL, valuesPhp);
        }



        /// <summary>
        /// Values are added directly rather than through AddStringToNameValueCollection, so neither
        /// field is trimmed. The category id is formatted with int.ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallAddProductToShopCategory(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, int x_TradoriaCategoryID)
        {
            NameValueCollection valuesPhp = new NameValueCollection();
            valuesPhp.Add("productId", x_UploadData.ExternalItemID);
            valuesPhp.Add("shopCategoryId", x_TradoriaCategoryID.ToString());

            return SendRequest(x_Core, AddProductToShopCategoryURL, valuesPhp); ;
        }


        /// <summary>
        /// Looks up a single product by its ref code on the getProducts endpoint. The key is
        /// written "Sku", and the reply is returned without paging evaluation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallGetProduct(SynchronizerCore x_Core, UploadItemCommandData x_UploadData)
        {
            var requestValues = new NameValueCollection();
            requestValues.Add("Sku", x_UploadData.RefCode);
            TradoriaResponse response = SendRequest(x_Core, GetProductsURL, requestValues);
            return response;
        }


        /// <summary>
        /// Reads one page of products and derives the paging values from the tradoria/products
        /// element. Its "number" attribute is taken as the page size and "total" as the product
        /// count. The Products list is built only when that element and its total attribute exist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallGetProducts(SynchronizerCore x_Core, int x_Page)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add("page", x_Page.ToString());

            var response = SendRequest(x_Core, GetProductsURL, values);

            // Both values are reset before the evaluation, so a failed call or a reply without
            // paging data reports page 0 of 0.
            response.TotalPages = 0;
            response.Page = 0;

            if (response != null && response.Success)
            {
                var xDoc = new XmlDocument();
                xDoc.LoadXml(response.ResponseXml);
                var productsNode = xDoc.SelectSingleNode("tradoria/products");
                if (productsNode != null && productsNode.Attributes["total"] != null)  // Tradoria Officieller Fehler in Dokumentation
                {
                    response.Products = new TradoriaProducts(xDoc);
                    int iCount = 0;
                    // TryParse leaves 0 on unparsable text, and the pageSize > 0 check below then
                    // leaves TotalPages at 0.
                    int.TryParse(productsNode.Attributes["number"].Value, out iCount);
                    var pageSize = iCount;
                    int total = 0;
                    int.TryParse(productsNode.Attributes["total"].Value, out total);
                    response.Page = x_Page;
                    if (pageSize > 0)
                    {
                        // Decimal division keeps the remainder. Total 45 with page size 20 gives
                        // ceil(2.25) = 3, where integer division would give 2.
                        response.TotalPages = (int)(Math.Ceiling(total / Convert.ToDecimal(pageSize)));
                    }
                }
            }

            return response;
        }


        /// <summary>
        /// Posts the product fields from CreateNameValueCollectionForAddOrEditProduct to addProduct
        /// or editProduct, chosen by x_Add. Only when a status publisher is given does it record an
        /// information entry saying whether the add or edit succeeded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallAddOrEditProduct(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, bool x_Add, StatusPublisherHelper x_Sph, int x_TradoriaCatID, UploadItemCommandSiteData x_SdForPrice)
        {
            NameValueCollection values = CreateNameValueCollectionForAddOrEditProduct(x_Core, x_UploadData, x_TradoriaCatID, x_SdForPrice);

            TradoriaResponse response = SendRequest(x_Core, x_Add ? AddProductURL : EditProductURL, values);

            #region debug

            if (x_Sph != null)
            {
                if (x_Add)
                {
                    var logEntry = x_Core.CreateLogEntry("TradoriaSynchronizer", ActionItemType.ManagementInformation,
                        DefaultUrl + x_UploadData.ExternalItemID, x_UploadData.ExternalItemID, response.Success ? "Add success" : "Add failed",
                        DefaultUrl, null);
                    x_Sph.Add(logEntry, false);
                }
                else
                {
                    var logEntry = x_Core.CreateLogEntry("TradoriaSynchronizer", ActionItemType.ManagementInformation,
                        DefaultUrl + x_UploadData.ExternalItemID, x_UploadData.ExternalItemID, response.Success ? "Edit success" : "Edit failed",
                        DefaultUrl, null);
                    x_Sph.Add(logEntry, false);
                }
            }

            #endregion

            return response;
        }


        /// <summary>
        /// Builds the URL from a base, "products/", "add" or "edit", "Product" and "Variant" or
        /// "MultiVariant". An add with multi variants gives base +
        /// "products/addProductMultiVariant". The base is the site's variation service URL (or
        /// TradoriaServiceUrlProperties.WebServiceUrl when that is null) if UseVariationWebService
        /// is set, and DefaultUrl otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallAddOrEditVariations(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, bool x_Add, StatusPublisherHelper x_Sph, int x_TradoriaCatID, UploadItemCommandSiteData x_SdForPriceAndDescr, bool x_MultiVariants)
        {
            TradoriaResponse r = null;
            try
            {
                var values = CreateNameValueCollectionForAddOrEditvariations(x_Core, x_UploadData, x_TradoriaCatID, x_SdForPriceAndDescr, x_MultiVariants);

                string suffix = x_MultiVariants ? "MultiVariant" : "Variant";
                string tradoriaWebUrl = x_SdForPriceAndDescr.UseVariationWebService ? (x_SdForPriceAndDescr.TradoriaWebServiceUrl ?? TradoriaServiceUrlProperties.WebServiceUrl) : DefaultUrl;
                // Ensures a separator, so appending "products/" cannot join two path segments.
                if (!tradoriaWebUrl.EndsWith("/"))
                    tradoriaWebUrl += "/";

                string url = tradoriaWebUrl + "products/" + (x_Add ? "add" : "edit") + "Product" + suffix;

                r = SendRequest(x_Core, url, values, x_UploadData);

                return r;

            }
            catch (Exception Ex)
            {
                // r is assigned only by SendRequest, which catches its own exceptions. An
                // exception here therefore comes from building the values or the URL (for example
                // a null site data object), and it becomes a failed response carrying the message.
                if (r == null)
                    return new TradoriaResponse(false, Ex.Message);
                return r;
            }
        }


        /// <summary>
        /// Sends the variant definitions built from the upload data. The endpoint and the log text
        /// both follow x_UploadData.IsUpdate. When a status publisher is given, success or failure
        /// is logged against the external item id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallAddOrEditproductVariantDefinitions(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, StatusPublisherHelper x_Sph, string x_Url)
        {
            bool update = x_UploadData.IsUpdate;

            var values = CreateNameValueCollectionForAddOrEditVarDefinitions(x_Core, x_UploadData);

            TradoriaResponse response = SendRequest(x_Core, update ? AddProductVariantDefinitionURL : EditProductVariantDefinitionURL, values);
            #region debug

            if (x_Sph != null)
            {
                if (update)
                {
                    var logEntry = x_Core.CreateLogEntry("TradoriaAPI",
                        ActionItemType.ManagementInformation, x_UploadData.ExternalItemID, x_UploadData.ExternalItemID, response.Success ? "Add success" : "Add failed");
                    x_Sph.Add(logEntry, false);
                }
                else
                {
                    var logEntry = x_Core.CreateLogEntry("TradoriaAPI",
                        ActionItemType.ManagementInformation, x_UploadData.ExternalItemID, x_UploadData.ExternalItemID, response.Success ? "Edit success" : "Edit failed");
                    x_Sph.Add(logEntry, false);
                }
            }

            #endregion
            return response;
        }


        /// <summary>
        /// Hides an item on the shop and turns any exception into a failed response carrying the
        /// message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallSetItemsInactive(SynchronizerCore x_Core, ShopConnectorStockItemMappingsEntity x_MappingsToInactive)
        {
            try
            {
                // A VariantId of "0" marks a multi-variant parent mapping, which goes to
                // CallSetVariantsInactive in multi mode. Other mappings call editProduct with
                // visible=false.
                bool multVariants = x_MappingsToInactive.VariantId == "0";
                if (multVariants)
                {
                    return CallSetVariantsInactive(x_Core, x_MappingsToInactive, true);
                }

                NameValueCollection values = new NameValueCollection();
                AddStringToNameValueCollection(values, "productId", x_MappingsToInactive.ExternalItemID, 0);
                AddStringToNameValueCollection(values, "visible", "false", 0);

                return SendRequest(x_Core, EditProductURL, values);
            }
            catch (Exception Ex)
            {
                return new TradoriaResponse(false, Ex.Message);
            }
        }


        /// <summary>
        /// Hides a variant with visible=false. Any exception becomes a failed response.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallSetVariantsInactive(SynchronizerCore x_Core, ShopConnectorStockItemMappingsEntity x_MappingsToInactive, bool x_MultiVariants)
        {
            try
            {
                NameValueCollection values = new NameValueCollection();

                AddStringToNameValueCollection(values, "visible", "false", 0);
                string tradoriaWebUrl = DefaultUrl; // Ist bei Inaktiv immer ohne Variations Service
                if (!tradoriaWebUrl.EndsWith("/"))
                    tradoriaWebUrl += "/";
                string url = tradoriaWebUrl + "products/editProductVariant";

                // Multi mode sends variant1 = Sku to editProductMultiVariant. Single mode sends
                // variant2 = Sku and productId to editProductVariant.
                if (x_MultiVariants)
                {
                    AddStringToNameValueCollection(values, "variant1", x_MappingsToInactive.Sku, 0);
                    url = tradoriaWebUrl + "products/editProductMultiVariant";
                }
                else
                {
                    AddStringToNameValueCollection(values, "variant2", x_MappingsToInactive.Sku, 0);
                    AddStringToNameValueCollection(values, "productId", x_MappingsToInactive.ExternalItemID, 0);
                }

                return SendRequest(x_Core, url, values);
            }
            catch (Exception Ex)
            {
                return new TradoriaResponse(false, Ex.Message);
            }
        }


        /// <summary>
        /// For a multi-variant parent (VariantId "0"), the variants are deleted first, then the
        /// product is deleted through deleteProduct. Only the product deletion's reply is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallDeleteItems(SynchronizerCore x_Core, ShopConnectorStockItemMappingsEntity x_MappingsToDelete)
        {
            bool multVariants = x_MappingsToDelete.VariantId == "0";

            // müssen immer einzeln Tradoria sagt...
            if (multVariants)
            {
                CallDeleteItemVariations(x_Core, x_MappingsToDelete);
            }

            NameValueCollection values = new NameValueCollection();
            AddStringToNameValueCollection(values, "productId", x_MappingsToDelete.ExternalItemID, 0);
            var response = SendRequest(x_Core, DeleteProductURL, values);

            return response;
        }


        /// <summary>
        /// Starts from a successful response, so a parent with no child mappings returns success
        /// without sending anything. In multi mode, each mapping in
        /// ParentMapping.ChildMappingCollection is deleted by variant1 = its Sku, and the loop
        /// stops at the first failed reply and returns it. Otherwise one request sends variant2 and
        /// productId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallDeleteItemVariations(SynchronizerCore x_Core, ShopConnectorStockItemMappingsEntity x_MappingsToDelete)
        {
            TradoriaResponse response = new TradoriaResponse(true, "");
            NameValueCollection values = new NameValueCollection();
            bool multVariants = (x_MappingsToDelete.VariantId == "0");
            if (multVariants)
            {
                foreach (ShopConnectorStockItemMappingsEntity mapping in x_MappingsToDelete.ParentMapping.ChildMappingCollection)
                {
                    // Cleared on each pass, because NameValueCollection.Add on an existing key
                    // appends a second comma-joined value instead of replacing it.
                    values.Clear();
                    AddStringToNameValueCollection(values, "variant1", mapping.Sku, 0);
                    response = SendRequest(x_Core, DeleteProductVariantURL, values);
                    if (!response.Success)
                    {
                        break;
                    }
                }
            }
            else
            {
                AddStringToNameValueCollection(values, "variant2", x_MappingsToDelete.Sku, 0);
                AddStringToNameValueCollection(values, "productId", x_MappingsToDelete.ExternalItemID, 0);
                response = SendRequest(x_Core, DeleteProductVariantURL, values);
            }

            return response;
        }

        /// <summary>
        /// Hintergrund.
        /// Warum 2 Felder für Tracking Nummer: Unter Rakuten1 wurde seinerzeit entschieden, den "Tracking Code" im
        /// Descriptuion Feld (Admin, Details) für Fremdsysteme zur Verfügung zu stellen.
        /// Leider wird im meisten Fällen der Ausführliche Beschreibung ins Kundenkonto gezeigt, was nicht wünschenswert
        /// ist, den die Kunden soll nur seine eigene Tracking Code sehen.
        /// 
        /// Um später die Tracking Nummer auch immer an die Schschsttelle, ist eine andere Variable vorhanden wo
        /// zuslätzlich die Tracking Nummer eingetragen wird, und von hier wird die Nummer abgeholt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallSetOrderShippingOrigin(SynchronizerCore x_Core, UploadOrderStateData x_MappingToSetShipped, StatusPublisherHelper x_Sph)
        {
            // Sends the tracking code when one is set, and otherwise the external order id as
            // originOrderId.
            var requestValues = new NameValueCollection();
            if (string.IsNullOrWhiteSpace(x_MappingToSetShipped.TrackingNumber))
                requestValues.Add("originOrderId", x_MappingToSetShipped.ExternalOrderID);
            else
                requestValues.Add("tracking_code", x_MappingToSetShipped.TrackingNumber);

            TradoriaResponse resp = SendRequest(x_Core, SetOrderShippingOrigin, requestValues);
            if (resp != null)
            {
                // When the reply has an errors object, the same field is sent once more with a
                // prefix and the error text, for example "TrackingCodeFailed: " plus ErrorMessage.
                // The indexer replaces the value rather than appending, and the second reply is
                // the one returned.
                if (resp.Errors != null)
                {
                    if (string.IsNullOrWhiteSpace(x_MappingToSetShipped.TrackingNumber))
                        requestValues["originOrderId"] = "OrDERNRFailed: " + resp.Errors.ErrorMessage;
                    else
                        requestValues["tracking_code"] = "TrackingCodeFailed: " + resp.Errors.ErrorMessage;

                    resp = SendRequest(x_Core, SetOrderShippingOrigin, requestValues);
                }
            }

            return resp;
        }



        /// <summary>
        /// Setzt den Status der Order bei Tradoria auf "shipped".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallSetShippedState(SynchronizerCore x_Core, UploadOrderStateData x_MappingsToSetShipped, StatusPublisherHelper x_Sph)
        {
            // originOrderId is added only when there is no tracking number, while order_id below
            // always carries the external order id and status_code is fixed to "shipped".
            var requestValues = new NameValueCollection();
            if (string.IsNullOrWhiteSpace(x_MappingsToSetShipped.TrackingNumber))
                requestValues.Add("originOrderId", x_MappingsToSetShipped.ExternalOrderID);
            else
                requestValues.Add("tracking_code", x_MappingsToSetShipped.TrackingNumber);

            requestValues.Add("order_id", x_MappingsToSetShipped.ExternalOrderID);
            requestValues.Add("status_code", "shipped");

            // The entry is created before sending with the success text. It switches to "MarkShip
            // Failed" only when the first reply has errors, and it is added after any retry. x_Sph
            // must not be null here, unlike the callers that test it.
            var logEntry = x_Core.CreateLogEntry("TradoriaAPI",
               ActionItemType.ManagementInformation, x_MappingsToSetShipped.ExternalOrderID, x_MappingsToSetShipped.ExternalOrderID, "MarkShip Success");

            TradoriaResponse resp = SendRequest(x_Core, SetOrderShippedUrl, requestValues);
            if (resp != null)
            {
                if (resp.Errors != null)
                {

                    logEntry.ActionResult = "MarkShip Failed";
                    if (string.IsNullOrWhiteSpace(x_MappingsToSetShipped.TrackingNumber))
                        requestValues["originOrderId"] = "OrDERNRFailed: " + resp.Errors.ErrorMessage;
                    else
                        requestValues["tracking_code"] = "TrackingCodeFailed: " + resp.Errors.ErrorMessage;

                    resp = SendRequest(x_Core, SetOrderShippedUrl, requestValues);
                }
            }
            x_Sph.Add(logEntry, false);
            return resp;
        }


        /// <summary>
        /// Sets the stock of a simple product through editProduct. With four arguments, only the
        /// string overload matches, so Inventory is sent untrimmed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallSetProductStock(SynchronizerCore x_Core, IUploadItemStockCommandData x_UploadData)
        {
            NameValueCollection values = new NameValueCollection();
            AddStringToNameValueCollection(values, "productId", x_UploadData.ExternalItemID, 0);
            AddStringToNameValueCollection(values, "stock", x_UploadData.Inventory, 0);

            var idiot = SendRequest(x_Core, EditProductURL, values);
            return idiot;
        }


        /// <summary>
        /// Both branches clear the collection built first and rebuild it. Multi mode sends sku and
        /// stock to editProductMultiVariant. Single mode sends stock and variant2 to
        /// editProductVariant on DefaultUrl. Exceptions become a failed response.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse CallSetVariationStock(SynchronizerCore x_Core, IUploadItemStockCommandData x_UploadData, bool x_MultiVariants)
        {
            try
            {
                NameValueCollection values = new NameValueCollection();
                AddStringToNameValueCollection(values, "variant2", x_UploadData.SiteSku, 0);
                AddStringToNameValueCollection(values, "stock", x_UploadData.Inventory, 0);

                string tradoriaWebUrl = DefaultUrl;
                if (!tradoriaWebUrl.EndsWith("/"))
                    tradoriaWebUrl += "/";
                string url = tradoriaWebUrl + "products/editProductVariant";

                // In der Multivariante gibt es keine SiteSku der Variation, da es nicht wie imTyp 2 Variante einen Key
                // für die Zeile gibt.  Es gibt nur die möglichkeit über den SKU ein aZrtikel zu identifizieren.
                // Ist umangreich.
                if (x_MultiVariants)
                {
                    values.Clear();
                    AddStringToNameValueCollection(values, "sku", x_UploadData.SiteSku, 0);
                    AddStringToNameValueCollection(values, "stock", x_UploadData.Inventory, 0);
                    url = tradoriaWebUrl + "products/editProductMultiVariant";
                }
                else
                {
                    values.Clear();
                    AddStringToNameValueCollection(values, "stock", x_UploadData.Inventory, 0);
                    AddStringToNameValueCollection(values, "variant2", x_UploadData.SiteSku, 0);
                }

                var idiot = SendRequest(x_Core, url, values);
                return idiot;
            }
            catch (Exception ex)
            {
                return new TradoriaResponse(false, ex.Message);
            }


        }


        #region Picture methods


        /// <summary>
        /// Handles each picture index. When key pictures were updated or the picture is marked
        /// deleted, the image with id KeyPictures[i].IntegrationId is removed first. A deleted
        /// picture, or one whose file was not uploaded, stops there. Otherwise the picture is
        /// uploaded with imageNumber i + 1. KeyPictures needs at least as many entries as Pictures
        /// whenever the delete branch runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void CallAddProductImages(SynchronizerCore x_Core, UploadItemCommandData x_UploadData, bool x_Add, StatusPublisherHelper x_Sph, bool x_ForceUpload)
        {

            int count = x_UploadData.Pictures.Count;

            // ReusePort is a process-wide ServicePointManager setting, so it stays on for all
            // later requests.
            System.Net.ServicePointManager.ReusePort = true;    // Access Fehler im Gespräch mit Rakuten

            for (int i = 0; i < count; i++)
            {
                try
                {
                    // Both requests go straight through RequestHelper, so their replies are not
                    // parsed or checked. An exception for one picture is reported to the status
                    // publisher, and the loop goes on with the next.
                    if (x_UploadData.KeyPicturesUpdated || x_UploadData.Pictures[i].Deleted)
                    {
                        var piData = x_UploadData.Pictures[i];
                        NameValueCollection values = CreateNameValueCollectionForImageDelete(x_UploadData.Synchronizer.AuthentificationKey.ToString(), x_UploadData.KeyPictures[i].IntegrationId);
                        var delresponse = x_Core.RequestHelper.DoWebRequest(typeof(TradoriaShoppingApiSynchronizer), DeleteImageURL, values, true, Encoding.UTF8);

                        if (!piData.FileUploaded)
                            continue;
                    }

                    if (x_UploadData.Pictures[i].Deleted)
                        continue;

                    NameValueCollection valuesAdd = CreateNameValueCollectionForImageUpload(x_UploadData.Synchronizer.AuthentificationKey.ToString(), x_UploadData, i);
                    var addResponse = x_Core.RequestHelper.DoWebRequest(typeof(TradoriaShoppingApiSynchronizer), AddImageURL, valuesAdd, true, Encoding.UTF8);

                }
                catch (Exception ex)
                {
                    string errorText = "Rakuten couldn't prepare and upload the Pictures, please check the Image URLs, your credentials and try again." + Environment.NewLine + "Details: " + ex.Message;
                    x_Sph.Add(new ActionItemError("TradoriaShoppingApi", null, errorText));
                }
            }
        }


        #endregion

        #region Kernroutine für die API-Calls

        /// <summary>
        /// Both shorter overloads forward to the four-argument SendRequest, passing null for the
        /// missing arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse SendRequest(SynchronizerCore x_Core, string x_Url)
        {
            return SendRequest(x_Core, x_Url, null, null);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse SendRequest(SynchronizerCore x_Core, string x_Url, NameValueCollection x_Values)
        {
            return SendRequest(x_Core, x_Url, x_Values, null);
        }


        /// <summary>
        /// Core path shared by the Call* methods. It may update the stored base URL, then posts the
        /// values, parses the reply and returns a TradoriaResponse instead of throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TradoriaResponse SendRequest(SynchronizerCore x_Core, string x_Url, NameValueCollection x_Values, UploadItemCommandData x_UploadData)
        {
            TradoriaResponse response;

            try
            {
                // Den Basis URL for Edit und Add Produkte
                string originalOrDest = x_Url.Replace(DefaultUrl, "");
                // Wenn Add/Edit Many, dann den Add Basis URL Part für Log später verwenden möchten
                if (originalOrDest == x_Url)
                {
                    originalOrDest = x_Url.Replace(DefaultUrl, "");
                }

                // Ist das ein Vorgang bei dem neu erstellte ExternalID für zukunfige Logs zur Verfügung sein muss...
                // Dann wird hier damit geliebäugelt :-)
                if (x_Values != null && (originalOrDest.Contains("addProductMult") || originalOrDest.Contains("getProduct")) && x_Values.AllKeys.Contains("sku"))
                {
                    var currentTradoriaUrl = x_Url.Replace(originalOrDest, "{0}");

                    TradoriaShoppingApiSynchronizer.ShopInterface.SetParameterValue(x_Core,
                        new EffectiveStringIDBag("TradoriaURL",
                            x_Values.Get("sku")),
                            currentTradoriaUrl);
                    x_Core.SaveConfigurationFile();

                }

                // A configured UTF-8 page encoding, matched by reference or by body name "utf-8",
                // is replaced with a UTF8Encoding without a byte order mark. Any other encoding is
                // used as configured.
                var defaultPageEncoding = x_Core.MarketplaceFactory.Synchronizers.TradoriaShoppingApi.DefaultPageEncoding;
                UTF8Encoding tradorianDefaultEncoding = new UTF8Encoding(false);

                string reqResult = x_Core.RequestHelper.DoWebRequest(typeof(TradoriaShoppingApiSynchronizer), x_Url, x_Values, true, (defaultPageEncoding == Encoding.UTF8 || defaultPageEncoding.BodyName == "utf-8") ? tradorianDefaultEncoding : defaultPageEncoding);

                // ResponseXml is set after parsing, so it holds the raw text whatever the parser
                // made of it.
                response = TradoriaResponseParser.ParseResponse(reqResult);
                response.ResponseXml = reqResult;
            }
            catch (Exception ex)
            {
                // Any exception from the configuration update, the request or parsing gives a
                // failed response with null ResponseXml and a block in the file log.
                response = new TradoriaResponse(false, ex.Message);
                response.ResponseXml = null;

                LogException(ex, x_Url);
            }

            return response;
        }

        #endregion

        #region Methoden für die Erstellung der Requests
        #region Allgemeine Methoden für das Hinzufügen von Feldern


        /// <summary>
        /// Adds the value cut to x_MaxLen characters when x_MaxLen is positive and the value is
        /// longer; 0 or less means no limit. A null value is added as null. With max 100, a
        /// 130-character value keeps its first 100 characters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddStringToNameValueCollection(NameValueCollection x_ValueCollection, string x_Name, string x_Value, int x_MaxLen)
        {
            x_ValueCollection.Add(x_Name, (x_MaxLen > 0 && (x_Value ?? "").Length > x_MaxLen) ? x_Value.Substring(0, x_MaxLen) : x_Value);
        }


        /// <summary>
        /// This overload and the other numeric and bool overloads format through StringHelper's
        /// culture-independent converters, so separators do not follow the machine's culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddStringToNameValueCollection(NameValueCollection x_ValueCollection, string x_Name, decimal x_Value)
        {
            x_ValueCollection.Add(x_Name, StringHelper.DecimalToCultureIndependentString(x_Value));
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddStringToNameValueCollection(NameValueCollection x_ValueCollection, string x_Name, int x_Value)
        {
            x_ValueCollection.Add(x_Name, StringHelper.IntToCultureIndependentString(x_Value));
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddStringToNameValueCollection(NameValueCollection x_ValueCollection, string x_Name, float x_Value)
        {
            x_ValueCollection.Add(x_Name, StringHelper.FloatToCultureIndependentString(x_Value));
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddStringToNameValueCollection(NameValueCollection x_ValueCollection, string x_Name, double x_Value)
        {
            x_ValueCollection.Add(x_Name, StringHelper.DoubleToCultureIndependentString(x_Value));
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddStringToNameValueCollection(NameValueCollection x_ValueCollection, string x_Name, long x_Value)
        {
            x_ValueCollection.Add(x_Name, StringHelper.LongToCultureIndependentString(x_Value));
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AddStringToNameValueCollection(NameValueCollection x_ValueCollection, string x_Name, bool x_Value)
        {
            x_ValueCollection.Add(x_Name, StringHelper.BoolToCultureIndependentString(x_Value));
        }


        /// <summary>
        /// Limits a description to 60000 characters and leaves shorter text unchanged. A null
        /// description throws on the Length check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string CleanDescription(string x_Description)
        {
            if (x_Description.Length > 60000)
            {
                // The search starts at 59600. When a "</a>" is found, the text is cut just before
                // it, and "</a> <br />", a fixed link anchor and 70 "<br />" are appended. A
                // 70000-character text with "</a>" at 59800 keeps 59800 characters plus that
                // suffix.
                if (x_Description.IndexOf("</a>", 60000 - 400) != -1)
                {
                    int pos = x_Description.IndexOf("</a>", 60000 - 400);
                    if (pos != -1)
                    {
                        x_Description = x_Description.Substring(0, pos);
                        x_Description += "</a> <br />" + @"<a href=""http://www.shopware.com/opensource"" target=""_blank"">.</a>";
                        for (int i = 0; i < 70; i++)
                            x_Description += "<br />";
                    }
                }
                // This second cut covers both a text with no "</a>" in range and a suffix that
                // pushes the result past the limit again.
                if (x_Description.Length > 60000)
                    x_Description = x_Description.Substring(0, 60000);
            }

            return x_Description;

        }


        /// <summary>
        /// Removes the appended anchor first, then every "&lt;br /&gt;" and "&lt;/a&gt;" anywhere
        /// in the text, including ones that CleanDescription did not add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CleanDescriptionReverse(string x_Description)
        {
            x_Description = x_Description.Replace(@"<a href=""http://www.shopware.com/opensource"" target=""_blank"">.</a>", "");
            x_Description = x_Description.Replace("<br />", "");
            x_Description = x_Description.Replace("</a>", "");

            return x_Description;
        }



        #endregion

        #region Spezifische Methoden für die Erstellung von NameValueCollections


        /// <summary>
        /// Builds the order download filters. The status is sent as its integer value, rating is
        /// fixed to "1", and the paid-after date is culture-independent. The sort is ASC only when
        /// x_SortOrder is exactly empty; any other value, including null, gives DESC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static NameValueCollection CreateNameValueCollectionForDownloadOrders(
            string x_AuthentificationKey,    // Kunde
            TradoriaShoppingApiSynchronizer.TradoriaFilterStatus x_FilterStatus,
            DateTime x_FilterFrom,
            string x_SortOrder, int x_ActPage)
        {
            NameValueCollection values = new NameValueCollection();

            values.Add("orderState", ((int)x_FilterStatus).ToString());
            values.Add("rating", "1");

            values.Add("paymentAfterFilterDate", StringHelper.DateToCultureIndependentString(x_FilterFrom));
            values.Add("sort[orderTime]", x_SortOrder == "" ? "ASC" : "DESC");

            values.Add("page", x_ActPage.ToString());

            return values;
        }


        /// <summary>
        /// The file entry's key is computed on an empty collection, so it is "1". imageNumber is
        /// 1-based, so index 0 is sent as 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static NameValueCollection CreateNameValueCollectionForImageUpload(string x_AuthentificationKey, UploadItemCommandData x_UploadData, int x_ImageIndex)
        {

            var piData = x_UploadData.Pictures[x_ImageIndex];
            NameValueCollection values = new NameValueCollection();
            values.Add((values.Count + 1).ToString(), "file:" + piData.LocalFile);
            values.Add("productId", x_UploadData.ExternalItemID);
            values.Add("imageNumber", (x_ImageIndex + 1).ToString());
            return values;
        }


        /// <summary>
        /// Builds the single imageId field posted to deleteProductImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static NameValueCollection CreateNameValueCollectionForImageDelete(string x_AuthentificationKey, long x_TradoriaImageId)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add("imageId", x_TradoriaImageId.ToString());
            return values;
        }

        /// <summary>
        /// Returns a German label for four statuses and the enum name for any other value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDisplayName(TradoriaShoppingApiSynchronizer.TradoriaFilterStatus x_Status)
        {
            switch (x_Status)
            {
                case TradoriaShoppingApiSynchronizer.TradoriaFilterStatus.Open:
                    return "Neu";

                case TradoriaShoppingApiSynchronizer.TradoriaFilterStatus.Sent:
                    return "Versendet";

                case TradoriaShoppingApiSynchronizer.TradoriaFilterStatus.Answered:
                    return "Beantwortet";

                case TradoriaShoppingApiSynchronizer.TradoriaFilterStatus.Credited:
                    return "Gutgeschrieben";

                default:
                    return x_Status.ToString();
            }

        }

        #endregion

        #endregion

        /// <summary>
        /// Null stays null. Other units are trimmed and lower-cased before Base.CleanupBasisUnit,
        /// so " KG " is passed on as "kg".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MapBasePriceUnit(string x_Unit)
        {
            if (x_Unit == null)
                return null;
            return Base.CleanupBasisUnit(x_Unit.Trim().ToLower());

            // Basis Schlüssel aus Doc müssen erst in Basiseinheiten integriert werden, deshalb komplett
            // für die eigene Behandlung (ist aber dem eigenen Mapping vorzu:

            // kg: Kilogramm z.B. " 1 kg" für 1 Kilogramm, " 1,5 kg" für 1,5 Kilogramm
            // ltr: Liter z.B 1 ltr für 1 Liter
            // qm: Quadratmeter z.B. 1 qm für 1 Quadratmeter
            // m: Meter z.B. 1 m für 1 Meter
            // cm: Zentimeter z.B. 1 cm für 1 Zentimeter
            // mm: Millimeter z.B. 1 mm für 1 Millimeter
            // Stk: Stückpreis z.B. 1 Stk für 1 Stück
            // g: Gramm z.B. 1 g für 1 Gramm
            // ISE: ISE
        }


        /// <summary>
        /// -1 maps to 30, and any other value has its sign flipped, so -5 becomes 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ConvertDeliveryTimeForImport(int wert)
        {
            switch (wert)
            {
                case -1:
                    return 30;
                default:
                    // Tage im original
                    return -wert;
            }
        }

        /// <summary>
        /// Counterpart of the import conversion: 30 maps to -1, and other values are negated, so 5
        /// becomes -5 and converts back to 5 on import.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ConvertDeliveryTimeForExport(int wert)
        {
            switch (wert)
            {
                case 30:
                    return -1;
                default:
                    // Tage im original
                    return -wert;
            }
        }


        /// <summary>
        /// Returns the trimmed class id of the first mapping rate within 0.01 of x_VatPercent. With
        /// the default mapping, 7 returns "2" from "7=2" before "4=10,7" is reached. Each entry
        /// must contain '=', or parts[1] throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string MapVatPercentToTradoriaTaxClassId(double x_VatPercent, string x_RefCodeForLogging, string x_TaxRateClassIdMapping, StatusPublisherHelper x_Sph)
        {
            if (x_TaxRateClassIdMapping != null)
            {
                var kvps = x_TaxRateClassIdMapping.Split(';');
                foreach (var kvp in kvps)
                {
                    var parts = kvp.Split('=');
                    var part2 = parts[1].Split(',');
                    foreach (var vat in part2)
                    {
                        double vatinessZumpfsinnVatPercent;
                        if (StringHelper.TryParseCultureIndependent(vat, out vatinessZumpfsinnVatPercent))
                        {
                            // The tolerance lets a value such as 19.004 match the rate 19.
                            if (Math.Abs(double.Parse(vat) - x_VatPercent) <= 0.01)
                            {
                                return parts[0].Trim();
                            }
                        }
                        else
                        {
                            // An unparsable token is reported and ends the scan of its entry only
                            // when a status publisher is given. Without one, the token is skipped
                            // and the next token of the same entry is tried.
                            if (x_Sph != null)
                            {
                                x_Sph.Add(new ActionItemError("TradoriaAPI", null, "TaxRateClassIdMapping malformed: Token " + vat + " could not be converted to double."));
                                break;
                            }
                        }
                    }

                }

            }

            // The fallback runs only when no mapping entry matched and the ref code is not null.
            // With a null ref code, even 19 returns "0".
            if (x_RefCodeForLogging != null)
            {
                switch (x_VatPercent)
                {
                    // The case match is exact, so 7.0 gives "2" while 7.001 falls through to "0".
                    case 7d:
                        return "2";

                    case 19d:
                        return "1";

                }
            }

            return "0";
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogException(Exception x_Ex, string x_Url)
        {
            LogException(x_Ex, null, x_Url);
        }


        /// <summary>
        /// Appends a block to ShopWarelog.txt in the process's current directory. The block holds
        /// the current time, the URL, the optional description, and the exception message with
        /// stack trace, followed by a line of asterisks. FileMode.Append creates the file when it
        /// is missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogException(Exception x_Ex, string x_Description, string x_Url)
        {
            FileStream strm = new FileStream(Environment.CurrentDirectory + @"\ShopWarelog.txt", FileMode.Append);
            StreamWriter writer = new StreamWriter(strm);

            writer.WriteLine("Date: " + DateTime.Now.ToString());
            writer.WriteLine("Request URL: " + x_Url);

            if (x_Description != null)
                writer.WriteLine("Description: " + x_Description);

            if (x_Ex != null)
                writer.WriteLine("Exception: " + x_Ex.Message + " Stacktrace " + x_Ex.StackTrace);
            writer.WriteLine("");
            writer.WriteLine(@"**************************************************************************");
            writer.WriteLine("");
            writer.Close();

        }


        /// <summary>
        /// Saves an error entry at once through DoSave when x_ForceLog is set or the core's Log
        /// flag is on; otherwise nothing is recorded. The text joins "RefCode=", the ref code and
        /// x_Text without a separator, so ref "A1" with text "fail" gives "RefCode=A1fail".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogError(SynchronizerCore x_Core, string x_RefCode, string x_Title, string x_ExternalItemID, string x_Action, string x_Text, bool x_ForceLog)
        {
            if (x_ForceLog || x_Core.Log)
            {
                ActionItemEntity ai = x_Core.CreateLogEntry("TradoriaAPI", ActionItemType.Error, x_Title, x_ExternalItemID, x_Action, "RefCode=" + x_RefCode + x_Text, null);
                ai.DoSave();
            }
        }



        /// <summary>
        /// Picks one site data entry through the OrderBySingle extension, keyed on
        /// SynchronizerSiteID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static UploadItemCommandSiteData GetTradoriaPreferredSite(UploadItemCommandData x_UploadData)
        {
            var bestSite = x_UploadData.SiteData.OrderBySingle(sd => sd.SynchronizerSiteID);
            return bestSite;
        }




    }

}
