/*
 * Loads orders from a PrestaShop web service and enriches each one with the objects its rows
 * reference, publishing progress, results and errors through a StatusPublisherHelper. GetOrders
 * first gets the order IDs, then downloads each order through a PrestaCache shared by the whole
 * run. FetchMissingData then walks the order rows up to two levels deep, downloading referenced
 * objects and appending their XML into the order document. Finished documents are published rather
 * than returned. SendRequest replaces the Submitter field on each call, and GetApiUrl uses it
 * whenever fields are passed, so a request must have been sent before such a URL is built.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.BLL.Managers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml;
using Utils.Sys;
using Utils.Web;
using static ElviZa.Helpers.Synchronizers.Presta.PrestaHelper;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    public partial class PrestaClient : RestClientBaseLegacy
    {
        #region VARs

        /// <summary>
        /// Assigned anew by each SendRequest call; GetApiUrl reads it to add field selections,
        /// which needs an earlier request.
        /// </summary>
        private HttpPostRawSubmitter Submitter;
        /// <summary>
        /// Filled by the first GetShopVersion call and reused afterwards.
        /// </summary>
        private ShopVersion _ShopVersion;

        #endregion VARs

        // ###########################################################################

        #region SHOP

        public ShopVersion GetShopVersion()
        {
            // The version is requested only once per client; later calls return the stored object
            // even if parsing failed.
            if (_ShopVersion == null)
            {
                PrestaResponse response = SendRequest(ShopUrl + PrestaRequests.AccessStatistics + "&date_format=Y-m-d", null, HttpPostRawSubmitter.HttpRequestMethod.Get);
                var ver = Xml.GetFieldValueFromXml(response.ResposeXml, "PrestaShopVersion");

                // When the field is missing or is not a version string, TryParse fails and the
                // ShopVersion is built with valid set to false.
                bool valid = System.Version.TryParse(ver, out var version);
                _ShopVersion = new ShopVersion(valid, version);
            }
            return _ShopVersion;
        }

        #endregion SHOP

        #region ORDERS

        /// <summary>
        /// Results go out through x_Sph: the first order via PublishFirstResult, each later one via
        /// PublishNextResult. The return value is always an empty string.
        /// </summary>
        public string GetOrders(Int32? x_StartOrderID, StatusPublisherHelper x_Sph)
        {
            // One cache for the whole run lets objects that qualify for caching be reused across
            // orders instead of being fetched again per order.
            PrestaCache cache = new PrestaCache(CreateWebClient());

            // Within GetOrders this is the first SendRequest, so Submitter is set before
            // FetchMissingData builds URLs with field lists.
            var orderIds = GetOrderIds(x_StartOrderID, x_Sph);

            int count = 0;
            foreach (var id in orderIds)
            {
                count++;
                // count is 1-based; for example, the third of 12 IDs, say ID 57, reads "Lade Order
                // 57 - 3 von 12".
                string status = string.Format("Lade Order {0} - {1} von {2}", id, count, orderIds.Count);
                ElviZa.Managers.LogManager.Info("PrestaOrder: " + status);
                x_Sph.PublishStatus(status);

                var order = GetOrder(id, cache, x_Sph);
                // An order whose XML failed to load is still published, as an empty string.
                if (count == 1)
                {
                    x_Sph.PublishFirstResult(order);
                }
                else
                {
                    x_Sph.PublishNextResult(order);
                }
            }
            return "";
        }

        private string GetOrder(int x_OrderID, PrestaCache x_Cache, StatusPublisherHelper x_Sph)
        {
            var url = GetOrderUrl(x_OrderID);
            // Orders are always fetched fresh (useCache false), but the converted text is still
            // stored in the cache.
            string xml = x_Cache.DownloadXml(url, false);
            XmlDocument orderXmlDoc = LoadXmlDocument(xml, x_Sph);
            // When loading failed, the error has been published and an empty result is returned.
            if (orderXmlDoc == null)
            {
                return string.Empty;
            }

            // Falls back to the orders list path when the single-order path matches nothing; if
            // both miss, FetchProductsForOrderRows receives null and leaves the document
            // unchanged.
            var orderRootNode = Xml.GetNodeFromXml(orderXmlDoc, PrestaXmlPaths.SingleOrder);
            if (orderRootNode == null)
            {
                orderRootNode = Xml.GetNodeFromXml(orderXmlDoc, PrestaXmlPaths.Orders);
            }

            FetchProductsForOrderRows(orderRootNode, x_Cache, x_OrderID, x_Sph);
            // OuterXml is taken after enrichment, so it includes every node that FetchMissingData
            // appended.
            string resultXml = orderXmlDoc.OuterXml;
            return resultXml;
        }

        private void FetchProductsForOrderRows(XmlNode x_OrderRootNode,
                                                PrestaCache x_Cache, int x_CurrentOrderId,
                                                StatusPublisherHelper x_Sph)
        {
            // With maxLevel 2, FetchMissingData handles the order rows at level 0 and their child
            // elements at level 1; a call at level 2 returns at once.
            const int maxLevel = 2;
            int level = 0;
            if (x_OrderRootNode == null)
            {
                return;
            }
            var nodes = x_OrderRootNode.SelectNodes(PrestaXmlPaths.OrderRows);
            FetchMissingData(nodes, level, maxLevel, x_Cache, x_CurrentOrderId, x_Sph);
        }

        private XmlDocument LoadXmlDocument(string x_Xml, StatusPublisherHelper x_Sph)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Without a resolver the document does not fetch external DTDs or entities named
                // in the downloaded text.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(x_Xml);
                return xmlDoc;
            }
            catch (Exception ex)
            {
                // Parse errors are published, and the method then returns null instead of
                // throwing.
                x_Sph.PublishError(ex);
            }
            return null;
        }

        private void FetchMissingData(XmlNodeList x_Nodes,
                                        int x_Level, int x_MaxLevel,
                                        PrestaCache x_Cache, int x_CurrentOrderId,
                                        StatusPublisherHelper x_Sph)
        {
            // Walks the nodes recursively. For each child element name of a node, it builds a
            // dotted object name from the node's parent element names, decides whether to descend,
            // skip or download, and appends the downloaded XML for that key to the node. Errors
            // from a single download are published, and the walk goes on.
            if (x_Level >= x_MaxLevel)
            {
                return;
            }
            foreach (XmlNode node in x_Nodes)
            {
                foreach (var key in node.GetAllChildElementNames())
                {
                    var objectName = key;
                    foreach (var parentNodeName in node.GetParentElementNames())
                    {
                        // Each name from GetParentElementNames is put in front of the current
                        // name, so for names a then b the result reads b.a.key.
                        objectName = parentNodeName + "." + objectName;
                    }
                    // These checks look at the current node and its ID, not at the child named
                    // key.
                    if (node.HasChildNodes)
                    {
                        // A known ID key with an ID first descends one level and then still falls
                        // through to the download below. Any other key is skipped unless it is
                        // listed in defaultKeys.
                        if (PrestaXmlPaths.idKeys.Contains(objectName) == true && string.IsNullOrEmpty(node.PrestaGetID()) == false)
                        {
                            FetchMissingData(node.SelectNodes("./*"), x_Level + 1, x_MaxLevel, x_Cache, x_CurrentOrderId, x_Sph);
                        }
                        else if (PrestaXmlPaths.defaultKeys.Contains(objectName) == false)
                        {
                            continue;
                        }
                    }
                    if (string.IsNullOrEmpty(node.PrestaGetID()) == true)
                    {
                        continue;
                    }
                    // The resource is the key with an s appended; for example, key product on a
                    // node with ID 7 gives products/7, and the PrestaTypes keys are the selected
                    // fields.
                    var url = GetApiUrl(key + "s", Convert.ToInt32(node.PrestaGetID()), PrestaXmlPaths.PrestaTypes.Keys.ToArray());
                    try
                    {
                        string xml = x_Cache.DownloadXml(url);
                        // The string overload parses the text first, so malformed XML throws here
                        // and is reported as Fatal.
                        InjectXmlIntoNode(node, key, xml);
                    }
                    catch (Exception ex)
                    {
                        // Network errors (WebException) are reported as warnings; anything else,
                        // including parse errors, is reported as fatal. Either way the loop
                        // continues with the next key.
                        if (ex is WebException)
                        {
                            x_Sph.PublishError(ex, ErrorLevel.Warning);
                        }
                        else
                        {
                            x_Sph.PublishError(ex, ErrorLevel.Fatal);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends each key element found under its plural parent in the downloaded document to
        /// x_ParentNode; for example, key language selects //languages/language. A language node
        /// with ID 1 is remembered, and a later default node takes its id and name from it.
        /// </summary>
        private void InjectXmlIntoNode(XmlNode x_ParentNode, string x_Key, XmlDocument x_XmlDocToInject)
        {
            XmlNode currentDefaultLanguageNode = null;
            POrderLanguage currentDefaultLanguage = new POrderLanguage();
            foreach (XmlNode node in x_XmlDocToInject.SelectNodes(string.Format("//{0}s/{0}", x_Key)))
            {
                if (node == null)
                {
                    return;
                }
                node.PrestaSetID();
                // Both branches remember the language node with ID 1; the Deutsch branch also
                // records its details in currentDefaultLanguage.
                if (node.PrestaGetID() == "1" && x_Key == PrestaObjectNames.language)
                {
                    string name = node.SelectSingleNode(".//name").InnerText.ToLower();
                    if (name.ToLower().Contains("deutsch"))
                    {
                        currentDefaultLanguageNode = node;
                        currentDefaultLanguage.ID = 1;
                        currentDefaultLanguage.Name = "Deutsch";
                        currentDefaultLanguage.ISOCode = node.SelectSingleNode(".//iso_code").InnerText;
                        currentDefaultLanguage.LanguageCode = node.SelectSingleNode(".//language_code").InnerText;
                    }
                    else
                    {
                        currentDefaultLanguageNode = node;
                    }
                }
                else if (x_Key == PrestaObjectNames.@default)
                {
                    // Renaming x_Key means later nodes of this document enter this branch only if
                    // the parent's name equals the default object name.
                    x_Key = x_ParentNode.Name;
                    // The language node must come earlier in the same document; without it,
                    // injection stops here, and neither this node nor any following one is
                    // appended.
                    if (currentDefaultLanguageNode == null)
                    {
                        return;
                    }

                    currentDefaultLanguageNode.PrestaSetID();
                    // Overwrites the default node's id and name with the values of the remembered
                    // language node.
                    node.SelectSingleNode("./id").InnerText = currentDefaultLanguageNode.SelectSingleNode("./id").InnerText;
                    node.SelectSingleNode("./name").InnerText = currentDefaultLanguageNode.SelectSingleNode("./name").InnerText;
                }
                node.PrestaSetID();
                // ImportNode deep-copies the node into the order document, which AppendChild
                // requires because the node belongs to another document.
                XmlNode importedNode = x_ParentNode.OwnerDocument.ImportNode(node, true);
                x_ParentNode.AppendChild(importedNode);
            }
        }

        /// <summary>
        /// Parses the text with external resolution disabled and delegates to the XmlDocument
        /// overload; malformed text throws XmlException to the caller.
        /// </summary>
        private void InjectXmlIntoNode(XmlNode x_ParentNode, string x_Key, string x_XmlToInject)
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(x_XmlToInject);
            InjectXmlIntoNode(x_ParentNode, x_Key, doc);
        }

        /// <summary>
        /// Without a start ID only the last order is requested; otherwise the IDs from the start ID
        /// up to 100 above it are requested. Entries whose id attribute does not parse as Int32 are
        /// skipped.
        /// </summary>
        private List<Int32> GetOrderIds(Int32? x_StartOrderID, StatusPublisherHelper x_Sph)
        {
            PrestaResponse response;
            if (x_StartOrderID == null)
            {
                response = SendRequest(ShopUrl + PrestaRequests.GetLastOrder, null, HttpPostRawSubmitter.HttpRequestMethod.Get);
            }
            else
            {
                response = SendRequest(GetOrdersUrl(x_StartOrderID.Value), null, HttpPostRawSubmitter.HttpRequestMethod.Get);
            }

            if (response.HasError())
            {
                // After the error is published, reading continues with response.Collection.
                x_Sph.PublishError(response.Exception);
            }

            List<Int32> orderIDs = new List<Int32>();
            foreach (XmlNode node in response.Collection)
            {
                Int32 orderID;
                if (Int32.TryParse(node.Attributes["id"].InnerText, out orderID) == true)
                {
                    orderIDs.Add(orderID);
                }
            }
            return orderIDs;
        }

        #endregion ORDERS

        #region URLS

        private string GetOrderUrl(Int32 x_OrderID)
        {
            return GetApiUrl(PrestaKeys.Table.Orders, x_OrderID, null);
        }

        private string GetOrdersUrl(Int32 x_LastOrderID)
        {
            var minId = x_LastOrderID;
            // For example, start ID 500 gives the filter id=[500,600].
            var maxId = minId + 100;

            return GetApiUrl(PrestaKeys.Table.Orders, minId, maxId, null);
        }

        private string GetProductUrl(int x_ProductID, string[] x_Fields)
        {
            return GetApiUrl(PrestaKeys.Table.Products, x_ProductID, x_Fields);
        }

        private string GetApiUrl(string x_Resource, Int32? x_Id, string[] x_Fields)
        {
            // For example, resource R with ID 42 yields "{ShopUrl}&resource=R/42"; a null ID
            // leaves a trailing slash.
            var url = string.Format("{0}&resource={1}/{2}", ShopUrl, x_Resource, x_Id);
            // Field selection goes through the Submitter of the last request; without fields the
            // URL is returned as built.
            return x_Fields != null ? Submitter.GetPrestaIOUrlDisplay(url, x_Fields) : url;
        }

        private string GetApiUrl(string x_Resource, Int32? x_IdRangeFrom, Int32? x_IdRangeTo, string[] x_Fields)
        {
            // Unlike the single-ID overload, this one puts the API key into the query and filters
            // by an ID range.
            var url = string.Format("{0}&resource={1}&ws_key={2}&id=[{3},{4}]", ShopUrl, x_Resource, PrestaKeys.ApiKey, x_IdRangeFrom, x_IdRangeTo);
            return x_Fields != null ? Submitter.GetPrestaIOUrlDisplay(url, x_Fields) : url;
        }

        #endregion URLS

        #region REQUESTS

        private WebClient CreateWebClient()
        {
            var Wc = new WebClient();
            // Sends the base64 API key as HTTP Basic authorization with every request from this
            // client, including all PrestaCache downloads.
            Wc.Headers.Add("Authorization", "Basic " + PrestaKeys.ApiKey64);
            return Wc;
        }

        /// <summary>
        /// Sends the request through a new HttpPostRawSubmitter, with
        /// PrestaStrings.PrestaJsonDisplay appended to the URL. Errors reported by the submitter,
        /// and empty bodies, come back as a PrestaResponse carrying an XmlException. Exceptions
        /// from building the response from the text are wrapped the same way.
        /// </summary>
        private PrestaResponse SendRequest(string x_Url, string x_Xml, HttpPostRawSubmitter.HttpRequestMethod x_RequestMethode)
        {
            string response;

            if (string.IsNullOrEmpty(x_Xml))
            {
                Submitter = new HttpPostRawSubmitter(x_Url + PrestaStrings.PrestaJsonDisplay, x_Xml, x_RequestMethode);
            }
            else
            {
                Submitter = new HttpPostRawSubmitter(x_Url + PrestaStrings.PrestaJsonDisplay, x_Xml, x_RequestMethode);
            }

            if (!Submitter.HasError)
            {
                response = Submitter.Response;
            }
            else
            {
                response = Submitter.Error.Message;
                return new PrestaResponse(x_Xml, new XmlException(string.Format("post request returned with error: {0}", response)));
            }

            if (string.IsNullOrEmpty(response))
            {
                return new PrestaResponse(x_Xml, new XmlException(string.Format("post request returned empty")));
            }
            try
            {
                // Logs the raw response text before the PrestaResponse is built from it.
                ElviZa.Managers.LogManager.Info("PrestaAPI Response: ", Submitter.Response);
                return new PrestaResponse(x_Xml, response);
            }
            catch (Exception ex)
            {
                return new PrestaResponse(x_Xml, ex);
            }
        }

        #endregion REQUESTS

        #region HELPER METHODS

        /// <summary>
        /// Builds a resource URL with up to two nested levels. Without an ID the plural resource
        /// string is used; with an ID, the singular string is followed by SlashId with its
        /// placeholder replaced by the ID. A resource without a case in the switch leaves both
        /// strings empty.
        /// </summary>
        private string GetUrl(PrestaResources x_Resource1, string x_ID1 = "",
                                    PrestaResources x_Resource2 = PrestaResources.none, string x_ID2 = "")
        {
            string url = string.Empty;
            string tmp = string.Empty;
            string tmp2 = string.Empty;

            // At the first level, product_option_values, product_options, stock_availables and
            // languages use the plural string in both the list and ID forms.
            switch (x_Resource1)
            {
                case PrestaResources.product_option_values:
                    tmp = RessourceStrings.product_option_values;
                    tmp2 = RessourceStrings.product_option_values;
                    break;

                case PrestaResources.product_options:
                    tmp = RessourceStrings.product_options;
                    tmp2 = RessourceStrings.product_options;
                    break;

                case PrestaResources.stock_availables:
                    tmp = RessourceStrings.stock_availables;
                    tmp2 = RessourceStrings.stock_availables;
                    break;

                case PrestaResources.languages:
                    tmp = RessourceStrings.languages;
                    tmp2 = RessourceStrings.languages;
                    break;

                case PrestaResources.products:
                    tmp = RessourceStrings.products;
                    tmp2 = RessourceStrings.product;
                    break;

                case PrestaResources.categories:
                    tmp = RessourceStrings.categories;
                    tmp2 = RessourceStrings.category;
                    break;

                case PrestaResources.combinations:
                    tmp = RessourceStrings.combinations;
                    tmp2 = RessourceStrings.combination;
                    break;

                case PrestaResources.manufacturers:
                    tmp = RessourceStrings.manufacturers;
                    tmp2 = RessourceStrings.manufacturer;
                    break;

                default:
                    break;
            }
            // Only the empty string selects the list form.
            if (x_ID1 == string.Empty)
            {
                url = ShopUrl + PrestaStrings.DisplayParameter + tmp;
            }
            else
            {
                url = ShopUrl + PrestaStrings.DisplayParameter + tmp2 + SlashId.Replace(SlashIdString, x_ID1);
            }

            // The second level is appended only when a resource other than none is given; images
            // are handled only at this level.
            if (x_Resource2 != PrestaResources.none)
            {
                switch (x_Resource2)
                {
                    case PrestaResources.product_option_values:
                        tmp = RessourceStrings.product_option_values;
                        tmp2 = RessourceStrings.product_option_value;
                        break;

                    case PrestaResources.product_options:
                        tmp = RessourceStrings.product_options;
                        tmp2 = RessourceStrings.product_option;
                        break;

                    case PrestaResources.stock_availables:
                        tmp = RessourceStrings.stock_availables;
                        tmp2 = RessourceStrings.stock_available;
                        break;

                    case PrestaResources.languages:
                        tmp = RessourceStrings.languages;
                        tmp2 = RessourceStrings.language;
                        break;

                    case PrestaResources.products:
                        tmp = RessourceStrings.products;
                        tmp2 = RessourceStrings.product;
                        break;

                    case PrestaResources.categories:
                        tmp = RessourceStrings.categories;
                        tmp2 = RessourceStrings.category;
                        break;

                    case PrestaResources.combinations:
                        tmp = RessourceStrings.combinations;
                        tmp2 = RessourceStrings.combination;
                        break;

                    case PrestaResources.images:
                        tmp2 = RessourceStrings.image;
                        tmp = RessourceStrings.images;
                        break;

                    case PrestaResources.manufacturers:
                        tmp = RessourceStrings.manufacturers;
                        tmp2 = RessourceStrings.manufacturer;
                        break;

                    default:
                        break;
                }
                if (x_ID2 == string.Empty)
                {
                    // Without a second ID, the plural name is wrapped in OpenSlash and
                    // ClosingSlash.
                    url += OpenSlash + tmp + ClosingSlash;
                }
                else
                {
                    url += OpenSlash + tmp2 + SlashId.Replace(SlashIdString, x_ID2);
                }
            }

            return url;
        }

        /// <summary>
        /// Builds a filtered list URL in which enum member names go into the query as written. For
        /// example, products filtered by reference ABC gives "{ShopUrl}&amp;resource={products
        /// string}&amp;filter[reference]=ABC". A resource without a case gives an empty resource
        /// value.
        /// </summary>
        private string GetUrl(PrestaResources x_Resource, PrestaFilters x_Filter1, string x_Attribute1,
                                    PrestaFilters x_Filter2 = PrestaFilters.none, string x_Attribute2 = "")
        {
            string resource = string.Empty;
            string url = string.Empty;

            switch (x_Resource)
            {
                case PrestaResources.product_option_values:
                    resource = RessourceStrings.product_option_values;
                    break;

                case PrestaResources.product_options:
                    resource = RessourceStrings.product_options;
                    break;

                case PrestaResources.stock_availables:
                    resource = RessourceStrings.stock_availables;
                    break;

                case PrestaResources.languages:
                    resource = RessourceStrings.languages;
                    break;

                case PrestaResources.products:
                    resource = RessourceStrings.products;
                    break;

                case PrestaResources.categories:
                    resource = RessourceStrings.categories;
                    break;

                case PrestaResources.taxes:
                    resource = RessourceStrings.taxes;
                    break;

                case PrestaResources.tax_rules:
                    resource = RessourceStrings.tax_rules;
                    break;

                case PrestaResources.shops:
                    resource = RessourceStrings.shops;
                    break;

                case PrestaResources.combinations:
                    resource = RessourceStrings.combinations;
                    break;

                case PrestaResources.manufacturers:
                    resource = RessourceStrings.manufacturers;
                    break;

                default:
                    break;
            }
            url = string.Format("{0}&resource={1}&filter[{2}]={3}", ShopUrl, resource, x_Filter1, x_Attribute1);
            // A second filter is appended only when x_Filter2 is not none.
            if (x_Filter2 != PrestaFilters.none)
            {
                url += string.Format("&filter[{0}]={1}", x_Filter2, x_Attribute2);
            }
            return url;
        }

        #endregion HELPER METHODS

        #region ENUMS

        /// <summary>
        /// Member names become filter keys in the query string through string.Format, so renaming a
        /// member changes the request; none marks an unused second filter.
        /// </summary>
        private enum PrestaFilters
        {
            reference,
            id_product,
            id_product_attribute,
            name,
            id_attribute_group,
            id_shop_default,
            id,
            id_shop,
            rate,
            id_tax,
            none
        }

        /// <summary>
        /// In GetUrl, none marks an unused second resource.
        /// </summary>
        private enum PrestaResources
        {
            categories,
            orders,
            products,
            stock_availables,
            images,
            combinations,
            product_option_values,
            product_options,
            shops,
            manufacturers,
            languages,
            taxes,
            tax_rules,
            none
        }

        #endregion ENUMS
    }
}
