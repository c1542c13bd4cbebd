/*
 * Talks to the shop's REST API for orders, articles, variants and categories. Reads go through
 * GetContent, which uses a WebClient whose auth header ends with Setting.ApiPassword. Writes go
 * through SubmitContent, which turns an XML fragment into JSON and sends it by HttpClient POST or
 * PUT. Every reply becomes a ShopwareResponse, whose Success, error fields and XmlDocument callers
 * check. The GetApiUrl overloads build the relative paths that both helpers append to a fixed
 * base. Orders flow GetOrders → GetOrderIds → GetOrder per ID, and products flow GetItems →
 * GetItemIDs → GetItem per ID, then MergeVariationData over the combined document.
 */
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Xml;
using Utils.Sys;
using Utils.Web;
using static ElviZa.Helpers.Synchronizers.Shopware.ShopwareClient;
using static Utils.Web.HttpPostSubmitter;
using XmlWriter = Utils.Xml.XmlWriter;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    public partial class ShopwareClient : RestClientBaseLegacy
    {
        /// <summary>
        /// Each GetApiUrl overload puts the lowercased member name into its format string, so a
        /// member's spelling must match the API's resource path; for example orders gives "/orders"
        /// in the ID overload.
        /// </summary>
        private enum ShopwareResource
        {
            orders, articles, categories, media, variants, shops
        }

        /// <summary>
        /// One filter condition for a list request. The filter overload of GetApiUrl turns each one
        /// into a JSON object of property, value and operation, and it substitutes fixed defaults
        /// when Value or Operation is null.
        /// </summary>
        public class ShopwareClientFilterExpression
        {
            public ShopwareClientFilterExpression(string x_Property, string x_Operation, string x_Value)
            {
                this.Property = x_Property;
                this.Operation = x_Operation;
                this.Value = x_Value;
            }

            /// <summary>
            /// Leaves all three properties null. GetApiUrl supplies defaults for a null Value or
            /// Operation, but not for Property.
            /// </summary>
            public ShopwareClientFilterExpression()
            {
            }

            public string Property { get; set; }
            public string Operation { get; set; }
            public string Value { get; set; }
        }

        //###########################################################
        //##################### ORDERS ##############################
        //###########################################################
        public string GetOrders(int x_StartOrderID, out int x_LastReturnedOrderID, StatusPublisherHelper x_Sph)
        {
            // Stays 0 when no order IDs come back, so callers can tell that case apart from a real
            // resume point.
            x_LastReturnedOrderID = 0;

            var ret = "";

            // Get all relevant order IDs
            var orderIds = this.GetOrderIds(x_StartOrderID == 0 ? default(int?) : x_StartOrderID, ShopwareShopData.AllShops, x_Sph);

            // A start of 0 was passed on as null, which means no number filter, so all orders are
            // listed. GetOrderIds returns an empty list both after an error and when nothing is
            // new, and both give null here.
            if (orderIds.Count == 0)
            {
                return null;
            }

            // Sorting puts the highest ID last, and that ID becomes the new resume point; for
            // example [57, 55, 56] sorts to [55, 56, 57] and the out value is 57.
            orderIds.Sort();
            x_LastReturnedOrderID = orderIds[orderIds.Count - 1];

            using (var webClient = this.CreateWebClient())
            {
                foreach (var orderId in orderIds)
                {
                    // The fragments are concatenated without a wrapper element. A failed GetOrder
                    // returns null, which concatenates as an empty string, so that order is
                    // missing from the result while its error is still published.
                    ret += this.GetOrder(orderId, ShopwareShopData.AllShops, webClient, x_Sph);
                }
            }

            return ret;
        }

        /// <summary>
        /// Uses the ID overload of GetApiUrl, whose query sets useNumberAsId=1. On failure it
        /// publishes the error and returns null. On success the document passes through
        /// CorrectGetOrderXml, and the first child element under the document root is returned as
        /// markup.
        /// </summary>
        private string GetOrder(int x_OrderID, ShopwareShopData x_Shop, WebClient x_WebClient, StatusPublisherHelper x_Sph)
        {
            var res = this.GetContent(this.GetApiUrl(ShopwareResource.orders, x_OrderID));

            if (!res.Success)
            {
                x_Sph.PublishError(String.Format(Exceptions.ShopwareClient_GetItemsError, res.ErrorCode, res.ErrorMessage));
                return null;
            }

            ShopwareHelper.CorrectGetOrderXml(res.XmlDocument);
            return res.XmlDocument.SelectSingleNode("/*/*")?.OuterXml;
        }

        private ShopwareShopData GetShopData(string x_Mandator, StatusPublisherHelper x_Sph)
        {
            var res = this.GetContent(this.GetApiUrl(ShopwareResource.shops, null, new[] { "mainShop.mandatorID", "mainShop.shopGroupID", "mainShop.id", "categoryId" }));

            if (!res.Success)
            {
                x_Sph.PublishError(String.Format(Exceptions.ShopwareClient_GetItemsError, res.ErrorCode, res.ErrorMessage));
                return null;
            }

            ShopwareHelper.CorrectGetOrderXml(res.XmlDocument);
            var doc = res.XmlDocument;
            var shopNode = doc.SelectSingleNode("//item[mainShop/@mandatorID=" + x_Mandator + "]");

            return new ShopwareShopData()
                   {
                       RootCategoryID = int.Parse(shopNode?.SelectSingleNode("categoryId")?.InnerText ??
                                                  x_Sph.ErrorAndReplacementValue("0")),
                       LangSubShopID = int.Parse(shopNode?.SelectSingleNode("mainShop/id")?.InnerText ??
                                                 x_Sph.ErrorAndReplacementValue("0")),
                       ID = int.Parse(shopNode?.SelectSingleNode("mainShop/shopGroupID")?.InnerXml ??
                                      x_Sph.ErrorAndReplacementValue("0")),
                   };
        }

        /// <summary>
        /// With a start number the filter keeps orders whose orders.number is greater than it, so
        /// the start order itself is excluded. x_Shop.ID goes in as the mandator ID, and 0 (as in
        /// AllShops) adds no shop condition.
        /// </summary>
        private List<int> GetOrderIds(int? x_StartOrderID, ShopwareShopData x_Shop, StatusPublisherHelper x_Sph)
        {
            var orderIds = new List<int>();

            var res = this.GetContent(this.GetApiUrl(ShopwareResource.orders,
                                                     x_StartOrderID == null
                                                         ? default(List<ShopwareClientFilterExpression>)
                                                         : new List<ShopwareClientFilterExpression>()
                                                           {
                                                               new ShopwareClientFilterExpression("orders.number", ">",
                                                                   x_StartOrderID.Value.ToString())
                                                           },
                                                     x_Shop.ID)
            );

            if (!res.Success)
            {
                x_Sph.PublishError(String.Format(Exceptions.ShopwareClient_OrdersError, res.ErrorCode, res.ErrorMessage));
                return orderIds;
            }

            // Counts the id nodes actually returned; the reported res.Total is published alongside
            // this count in the success status.
            var ordersTotal = res.XmlDocument.SelectNodes("/data/item/id").Count;
            if (ordersTotal == 0)
            {
                x_Sph.PublishStatus(Exceptions.ShopwareClient_NoNewOrders);
                return orderIds;
            }

            foreach (XmlNode node in res.XmlDocument.SelectNodes("/data/item/id"))
            {
                // int.Parse throws on a non-numeric id, and nothing here catches it.
                orderIds.Add(int.Parse(node.InnerText));
            }

            x_Sph.PublishStatus(String.Format(Exceptions.ShopwareClient_OrdersSuccess, res.Total, ordersTotal));

            return orderIds;
        }
        //############################ /ORDERS ###########################

        //###########################################################
        //##################### CATEGORIES ##########################
        //###########################################################
        private string GetApiUrl(ShopwareResource x_Resource, int? x_Id, string[] x_Fields = null)
        {
            // Produces "/resource" plus an optional ID part, then "?useNumberAsId=1&headers=0", an
            // optional field list and a fixed query tail. The ID part and the field list come from
            // encoded templates, and field names are joined with an encoded separator. With no ID
            // and no fields, the path for orders starts with "/orders?useNumberAsId=1&headers=0".
            return String.Format("/{0}{1}?useNumberAsId=1&headers=0{2}&q=" +
                                 EncodedStrings.Get(4012),
                x_Resource.ToString().ToLower(),
                x_Id == null ? "" : String.Format(EncodedStringsAlt.Get(4029), x_Id),
                x_Fields == null ? "" : String.Format(EncodedStringsAlt.Get(4041), String.Join(EncodedStrings.Get(4048), x_Fields)));
        }

        /// <summary>
        /// The filter becomes a JSON array: one object per expression, plus one more when a shop ID
        /// is given. A null filter with shop 0 serializes to "[]".
        /// </summary>
        private string GetApiUrl(ShopwareResource x_Resource, List<ShopwareClientFilterExpression> x_Filter, int x_ShopMandatorId = 0)
        {
            var jsonArray = new JArray();

            if (x_Filter != null)
            {
                foreach (var shopwareClientFilterExpression in x_Filter)
                {
                    jsonArray.Add(new JObject()
                                  {
                                      {
                                          EncodedStringsAlt.Get(4054), shopwareClientFilterExpression.Property
                                      },
                                      {
                                          EncodedStringsAlt.Get(4070), shopwareClientFilterExpression.Value ??
                                                                   EncodedStrings.Get(4078)
                                      },
                                      {
                                          EncodedStrings.Get(4086), shopwareClientFilterExpression.Operation ??
                                                                               EncodedStringsAlt.Get(4096)
                                      }
                                  });
                }
            }

            // Zero means no shop restriction, which matches ShopwareShopData.AllShops, whose ID
            // defaults to 0.
            if (x_ShopMandatorId != 0)
            {
                jsonArray.Add(new JObject()
                              {
                                  {
                                      EncodedStrings.Get(4103), EncodedStrings.Get(4121)
                                  },
                                  {
                                      EncodedStrings.Get(4128), x_ShopMandatorId.ToString()
                                  },
                                  {
                                      EncodedStrings.Get(4086), EncodedStrings.Get(4145)
                                  }
                              });
            }

            // SerializeObject uses its default compact formatting, and the result is placed into
            // the format string as it is.
            return String.Format(EncodedStringsAlt.Get(4152),
                x_Resource.ToString().ToLower(),
                JsonConvert.SerializeObject(jsonArray));
        }

        /// <summary>
        /// With a start value, the start is appended, and the limit is appended when given. A
        /// missing start, a shop ID of 0 or null fields each insert the same encoded default piece
        /// instead. GetItemIDs and MergeVariationData build their URLs here.
        /// </summary>
        private string GetApiUrl(ShopwareResource x_Resource, int? x_IdOrIdRangeFrom, int? x_Limit,
            int x_ShopID = 0, string[] x_Fields = null)
        {
            return String.Format(EncodedStrings.Get(4166) +
                                 EncodedStringsExt.Get(4200),
                x_Resource.ToString().ToLower(),
                x_IdOrIdRangeFrom == null
                    ? EncodedStringsAlt.Get(4232)
                    : EncodedStrings.Get(4237) + x_IdOrIdRangeFrom +
                      (x_Limit == null ? EncodedStringsAlt.Get(4321) : EncodedStrings.Get(4326) + x_Limit),
                x_ShopID == 0 ? EncodedStringsAlt.Get(4232) : EncodedStringsAlt.Get(4336) + x_ShopID,
                x_Fields == null ? EncodedStringsAlt.Get(4232) : EncodedStrings.Get(4343) +
                                                              x_Fields.ComposeString(EncodedStrings.Get(
                                                                  4048))
            );
        }

        /// <summary>
        /// Addresses one article or variant by SKU or number, and the value is inserted into the
        /// path unchanged.
        /// </summary>
        private string GetApiUrl(ShopwareResource x_Resource, string x_SkuOrNumber)
        {
            return String.Format(EncodedStringsExt.Get(4348), x_Resource.ToString().ToLower(), x_SkuOrNumber);
        }

        /// <summary>
        /// For each commodity group ID, it loads the group, builds the chain of mappings from the
        /// group up through its parents, and climbs that chain via ParentMapping. Every category
        /// whose ExternalId still equals the encoded marker is uploaded. The category util from
        /// GetCategories is returned on every path, including an early exit after a failed upload.
        /// </summary>
        public ShopwareCategoryUtil SyncCategories(List<int> x_GroupDBIDs, StatusPublisherHelper x_Sph)
        {
            foreach (var commodityGroupId in x_GroupDBIDs)
            {
                var orderFilter =
                new RelationPredicateBucket(CommodityGroupFields.ID == commodityGroupId &
                                            CommodityGroupFields.SyncServiceName == this.Setting.DisplayText);
                var prefetch = new PrefetchPath2((int)ElviZa.DAL.EntityType.CommodityGroupEntity);
                prefetch.Add(CommodityGroupEntity.PrefetchPathMemberToCategoryMapping);
                prefetch.Add(CommodityGroupEntity
                            .PrefetchPathCommodityGroupToBaseOrProductCategory);

                // Loads the group that matches both the ID and this synchronizer's DisplayText as
                // service name. Its member-to-category mappings and its category links are
                // prefetched so the mapping chain can be read without further queries.
                var commodityGroup =
                    GlobalResourceManager.GetFromCollection(
                                        new EntityCollection<CommodityGroupEntity>(),
                                        orderFilter,
                                        1,
                                        null,
                                        prefetch);

                var commodityGroupForCategory = commodityGroup.FirstOrDefault();
                var commodityGroupParents =
                    this.FindCommodityGroupParents(commodityGroupForCategory, commodityGroupId);
                var commodityGroupParentMappingList = this.MergeCommodityGroupIDAndParentsList(
                    commodityGroupParents, commodityGroupId);

                // The walk starts at the last entry of the merged list and moves to each
                // ParentMapping until a mapping or its ToCategory is null.
                var mapping = commodityGroupParentMappingList.Last();
                var categories = mapping?.ToCategory;

                if (categories == null)
                {
                    continue;
                }

                //loop through all categories, and send it to shopware if it's missing
                while (categories != null)
                {
                    var
                        cat = categories
                           .FirstOrDefault(); //for some reason ToCategory of CategoryMapping was a collection, even though i do expect max 1 value from this

                    // An empty ToCategory collection does not end the walk; it only moves on to
                    // the parent mapping.
                    if (cat == null)
                    {
                        mapping = mapping.ParentMapping;
                        categories = mapping?.ToCategory;
                        continue;
                    }

                    if (cat.ExternalId ==
                        EncodedStringsExt.Get(4414)) // if shopware didn't add this category yet, upload it.
                    {
                        var
                            res = this.UploadCategory(
                                CommodityGroupManager.FindAllSyncCategoriesByID(
                                    EnumHelperBase.ParseEnum<SynchronizerService>(this.Setting.DisplayText),
                                    cat.CommodityGroupID));

                        if ((!res
                           .Success)) // only if the call was not successfull mark this categories mapping an error
                        {
                            commodityGroupParentMappingList.UpdateExternalId(commodityGroupParentMappingList
                               .IndexOf(mapping), EncodedStringsAlt.Get(3673));

                            // Returning here ends the whole sync, so the remaining parents and all
                            // later group IDs are not processed.
                            return this.GetCategories();
                        }
                        // res.ID is filled by ShopwareResponse from an article_id node, and
                        // IndexOf finds the position of the current mapping so UpdateExternalId
                        // can store it.
                        commodityGroupParentMappingList.UpdateExternalId(commodityGroupParentMappingList
                           .IndexOf(mapping), res.ID.ToString());
                    }
                    mapping = mapping.ParentMapping;
                    categories = mapping?.ToCategory;
                }
            }

            return this.GetCategories();
        }

        public bool
            DeletePictures(UploadItemCommandData
                x_UploadData)
        {
            return true;
        }

        /// <summary>
        /// The mapped category text, with an encoded prefix, goes through SubmitContent.
        /// SubmitContent wraps the whole string in a data element and serializes that to JSON, so
        /// the string must load as XML content.
        /// </summary>
        private ShopwareResponse UploadCategory(CategoryMappingUtil.CategoryData x_CategoryData)
        {
            return this.SubmitContent(EncodedStringsExt.Get(4435) +
                                      ShopwareMapping.MapCategoryToXml(x_CategoryData), EncodedStrings.Get(4474));
        }

        public bool
            UpdateStockForVariation(IUploadItemStockCommandData
                x_UploadData, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        public bool
            UpdateStockForProductWithoutVariations(IUploadItemStockCommandData
                x_UploadData, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        /// <summary>
        /// A MappedExternalID of 0 means the product has no remote counterpart yet, so it is
        /// POSTed. Otherwise it is PUT, with the external ID embedded ahead of the product XML in
        /// the body.
        /// </summary>
        public ShopwareResponse UploadItem(UploadItemCommandData x_ItemData, ShopwareCategoryUtil x_CatUtil)
        {
            if (x_ItemData.MappedExternalID == 0)
            {
                return this.SubmitContent(EncodedStringsExt.Get(4487) +
                                          ShopwareMapping.MapProductToXml(x_ItemData, x_CatUtil, this.Setting),
                    EncodedConstants.GetValue()); // post new product
            }
            else
            {
                return this.SubmitContent($">(({x_ItemData.MappedExternalID}){ShopwareMapping.MapProductToXml(x_ItemData, x_CatUtil, this.Setting)}",
                    EncodedStringsAlt.Get(4508),
                    Utils.Web.HttpPostSubmitter.PostTypeEnum.PUT);
            } // update existing one
        }

        /// <summary>
        /// PUTs the order-state JSON from MapOrderStateToXml to a path that ends with the external
        /// order ID.
        /// </summary>
        public ShopwareResponse
            UploadOrderState(UploadOrderStateData
                x_OrderData)
        {
            var uploadData = ShopwareMapping.MapOrderStateToXml(x_OrderData);

            return this.SubmitContent(EncodedConstants.Value + uploadData,
                EncodedStrings.Get(4527) + x_OrderData.ExternalOrderID, PostTypeEnum.PUT);
        }

        /// <summary>
        /// Looks up the ref code first as an article and then as a variant. It returns true as soon
        /// as the response-taking DeleteItem overload returns null for either lookup.
        /// </summary>
        public bool DeleteItem(string x_RefCode)
        {
            if (this.DeleteItem(this.GetContent(this.GetApiUrl(ShopwareResource.articles, x_RefCode))) == null) return true;
            if (this.DeleteItem(this.GetContent(this.GetApiUrl(ShopwareResource.variants, x_RefCode))) == null) return true;

            return false;
        }
        /// <summary>
        /// If the ID node is missing, for example for an unknown ref code, InnerText yields null
        /// and int.Parse throws.
        /// </summary>
        private int GetExternalItemIDByRefCode(string x_RefCode, bool x_IsVariation = false)
        {
            return int.Parse(this
                            .GetContent(this.GetApiUrl(x_IsVariation ? ShopwareResource.variants : ShopwareResource.articles,
                                x_RefCode)).XmlDocument.SelectSingleNode(EncodedStrings.Get(4532))?.InnerText);
        }
        /// <summary>
        /// A null mapping, or a null result from the inner delete, yields a 404 response built with
        /// the error constructor, so its Success is false.
        /// </summary>
        public ShopwareResponse DeleteItem(ShopConnectorStockItemMappingsEntity x_MappingToDelete)
        {
            ShopwareResponse res = null;
            if (x_MappingToDelete != null)
            {
                res = this.DeleteItem(this.GetContent(EncodedStringsExt.Get(4538) + x_MappingToDelete.ExternalItemID));
            }

            return res ?? new ShopwareResponse(EncodedStrings.Get(4549), 404);
        }

        /// <summary>
        /// Read-modify-write: fetches the article by MappedExternalID, empties one node's text and
        /// PUTs the whole document back. If that node is absent, the assignment throws
        /// NullReferenceException.
        /// </summary>
        public ShopwareResponse RemoveImageAssociationForItem(UploadItemCommandData x_ItemData)
        {
            var res = this.GetContent(String.Format(EncodedStrings.Get(4571), x_ItemData.MappedExternalID));
            if (!res.Success)
            {
                return res;
            }
            else
            {
                res.XmlDocument.SelectSingleNode(EncodedStringsExt.Get(4577)).InnerText = "";
            }

            return this.SubmitContent(res.XmlDocument.InnerXml, EncodedStrings.Get(4623) + x_ItemData.MappedExternalID, PostTypeEnum.PUT);
        }

        /// <summary>
        /// Same read-modify-write as above, but the node path ends in Setting.SW_ARTICLE_STATE_KEY.
        /// The SKU is URL-encoded only for the PUT path.
        /// </summary>
        public ShopwareResponse SetItemInaktive(string x_Sku)
        {
            var res = this.GetContent(String.Format(EncodedStringsAlt.Get(4651), x_Sku));
            if (!res.Success)
            {
                return res;
            }
            else
            {
                res.XmlDocument.SelectSingleNode(EncodedConstants.Value + Setting.SW_ARTICLE_STATE_KEY).InnerText = EncodedStrings.Get(4677);
            }

            return this.SubmitContent(res.XmlDocument.InnerXml, EncodedStringsExt.Get(4679) + WebUtility.UrlEncode(x_Sku), PostTypeEnum.PUT);
        }

        /// <summary>
        /// Unlike the article version, it creates the target node under an encoded parent when it
        /// is missing. It also PUTs to a path built from the variant ID read via
        /// Setting.SW_VARIATION_ID_KEY rather than from the SKU.
        /// </summary>
        public ShopwareResponse SetVariationInaktive(string x_Sku)
        {
            ShopwareResponse ret;
            var res = this.GetContent(this.GetApiUrl(ShopwareResource.variants, x_Sku));
            if (!res.Success)
            {
                return res;
            }
            else
            {
                var activeNode = res.XmlDocument.SelectSingleNode(EncodedStrings.Get(4685));
                var id = res.XmlDocument.SelectSingleNode(EncodedConstants.Value + Setting.SW_VARIATION_ID_KEY).InnerText;
                if (activeNode == null)
                {
                    activeNode = XmlWriter.AddChild(res.XmlDocument,
                        res.XmlDocument.SelectSingleNode(EncodedStringsAlt.Get(4695)), 
                        EncodedStringsExt.Get(4709));
                }

                activeNode.InnerText = EncodedStringsAlt.Get(4677);

                ret = this.SubmitContent(res.XmlDocument.InnerXml, EncodedStrings.Get(4683) + id,
                    PostTypeEnum.PUT);
            }

            return ret;
        }

        public ShopwareCategoryUtil GetCategories()
        {
            return new ShopwareCategoryUtil(null);
        }

        private string GetMediaPath(string x_ExternalID)
        {
            return this.GetContent(String.Format(EncodedStrings.Get(4711) +
                                                 EncodedStringsExt.Get(4755), x_ExternalID)).MediaPath;
        }

        //################UploadProduct FIN ###########################


        //##################### DOWNLOAD PRODUCTS ##########################

        private XmlDocument GetItem(string x_ExternalID)
        {
            // Unlike the order reads, a failure throws instead of returning null, so one failing
            // article aborts the whole GetItems page. On success, configurator filter items are
            // renamed by CorrectGetItemXml.
            var res = this.GetContent(String.Format(EncodedStringsExt.Get(4759) +
                                                 EncodedStringsAlt.Get(4801), x_ExternalID));

            if (!res.Success)
            {
                throw new Exception(String.Format(Exceptions.ShopwareClient_GetItemsError, res.ErrorCode,
                    res.ErrorMessage));
            }

            return ShopwareHelper.CorrectGetItemXml(res.XmlDocument);
        }

        /// <summary>
        /// Requests one page of articles starting at x_Start with x_Limit entries across all shops.
        /// The total comes from an encoded node and falls back to an encoded default string when
        /// that node is missing. Each matched node's text is kept as a string ID.
        /// </summary>
        private List<string> GetItemIDs(int x_Start, int x_Limit, out int x_TotalProducts)
        {
            var productIDs = new List<string>();

            var res = this.GetContent(this.GetApiUrl(ShopwareResource.articles, x_Start, x_Limit,
                                          ShopwareShopData.AllShops.ID)
                                      +
                                      EncodedStringsExt.Get(4810));

            if (!res.Success)
            {
                throw new Exception(String.Format(Exceptions.ShopwareClient_GetItemsError, res.ErrorCode,
                    res.ErrorMessage));
            }

            x_TotalProducts = int.Parse(res.XmlDocument.SelectSingleNode(EncodedStringsAlt.Get(4823))?.InnerText ?? EncodedStrings.Get(4832));
            foreach (XmlNode node in res.XmlDocument.SelectNodes(EncodedStrings.Get(4838)))
            {
                productIDs.Add(node.InnerText);
            }

            return productIDs;
        }

        /// <summary>
        /// Collects one page of full articles under a new root, then merges variant data into it.
        /// It returns null when the root ended up empty, and RetrieveProducts uses that as its
        /// end-of-paging signal.
        /// </summary>
        public XmlDocument
            GetItems(int x_Start, int x_Limit, out int x_TotalProducts)
        {
            var xmlArticles = new XmlDocument();
            var root = xmlArticles.CreateElement(EncodedStringsAlt.Get(4845));
            xmlArticles.AppendChild(root);

            var productIDs = this.GetItemIDs(x_Start, x_Limit, out x_TotalProducts);
            foreach (var id in productIDs)
            {
                var doc = this.GetItem(id);

                XmlWriter.CopyTo(EncodedStringsExt.Get(4857), root, doc);
            }

            this.MergeVariationData(xmlArticles);

            // The check runs after the merge, so an empty page still triggers one variants
            // request.
            if (root.ChildNodes.Count == 0)
            {
                return null;
            }

            return xmlArticles;
        }

        /// <summary>
        /// Fetches up to 99999 variants in a single request. For each article that has the
        /// namespaced variation node, it appends a copy of the matching variant and fills and
        /// renames one field for the later stock sync. When the variants call fails, xmlVariations
        /// stays an empty document.
        /// </summary>
        private void MergeVariationData(XmlDocument x_SingleProductXml)
        {
            var xmlVariations = new XmlDocument();
            var variations = this.GetContent(this.GetApiUrl(ShopwareResource.variants, null, x_Limit: 99999));

            if (variations.Success)
            {
                xmlVariations = variations.XmlDocument;
            }

            var articles = x_SingleProductXml.SelectNodes(EncodedStringsAlt.Get(4864));

            if (articles == null || articles.Count == 0)
            {
                return;
            }

            // XPath prefixes used below resolve only through this manager, and the queries pass it
            // explicitly.
            var nsmgr = new XmlNamespaceManager(articles[0].OwnerDocument.NameTable);
            nsmgr.AddNamespace(EncodedStrings.Get(3696), EncodedStringsExt.Get(4890));
            // Each products containing variation specs is considered as a variation (!)
            foreach (XmlNode article in articles)
            {
                if (article.SelectSingleNode(EncodedStrings.Get(4900), nsmgr) == null)
                {
                    continue;
                }

                // The lookup splices the article's ID text, or a fallback node's text when that is
                // missing, into an encoded XPath.
                var newVariation = xmlVariations
                    .SelectSingleNode(EncodedStringsQuery.Get(4905) + (article.SelectSingleNode(EncodedStringsAlt.Get(4935)) ?? article.SelectSingleNode(EncodedStrings.Get(653))).InnerText + EncodedStrings.Get(4941));
                // ImportNode is required because the variant belongs to another document;
                // appending a foreign node directly throws ArgumentException.
                article.AppendChild(article.OwnerDocument.ImportNode(newVariation, true));

                // We need available Field for later sync of stock
                XmlNode orig = article.SelectSingleNode(EncodedStringsExt.Get(4949));
                // The count is taken over the whole variants response, not per article, so every
                // article with variations gets the same number.
                orig.InnerText = variations.XmlDocument.SelectNodes(EncodedStrings.Get(3796)).Count.ToString();
                XmlWriter.RenameNode(ref orig, EncodedStrings.Get(3498));

                if ((variations?.Success ?? false) && variations.XmlDocument.SelectSingleNode(EncodedStrings.Get(4955), nsmgr) != null)
                {
                    foreach (XmlNode variation in article.ChildNodes)
                    {
                        var id = variation.SelectSingleNode(EncodedStringsAlt.Get(4965))?.Attributes[0]?.Value ?? "";

                        if (variations.XmlDocument.SelectSingleNode("//" + "item[@id=\"" + id + EncodedStrings.Get(4987)) != null)
                        {
                            ((XmlElement)variations.XmlDocument.SelectSingleNode(String.Format(
                                                                                               EncodedStrings.Get(4994) +
                                                                                               EncodedStringsExt.Get(4999),
                                "image"))).InnerText = EncodedStringsAlt.Get(5032);
                        }
                    }
                }
            }
        }

        //##################### UTIL #####################
        private ShopwareResponse GetContent(string x_Url)
        {
            // Creates a new WebClient per call and disposes it afterwards. DownloadString throws
            // WebException on HTTP error statuses, and nothing here catches it, so Success only
            // reflects errors reported inside a successful reply.
            using (var webClient = this.CreateWebClient())
            {
                return new ShopwareResponse(webClient.DownloadString(EncodedStrings.Get(2560) + EncodedConstants.Value + EncodedStringsExt.Get(5037) + x_Url));
            }
        }

        /// <summary>
        /// The authorization value is an encoded scheme prefix plus ApiPassword, and the call
        /// blocks on Result. Any exception, whether from XML conversion, header parsing or the
        /// connection, becomes a response carrying the exception message with error code 0.
        /// </summary>
        private ShopwareResponse SubmitContent(string x_Xml, string sUrl, PostTypeEnum x_Type = PostTypeEnum.Post)
        {
            try
            {
                var request = new HttpClient();
                request.DefaultRequestHeaders.Authorization = AuthenticationHeaderValue.Parse(
                    EncodedStringsAlt.Get(5057) + this.Setting.ApiPassword) ;

                var url = EncodedStrings.Get(2560) + EncodedConstants.Value + EncodedStringsExt.Get(5037) + sUrl;
                var content = new StringContent(ShopwareHelper.ConvertXmlToJson(x_Xml), Encoding.UTF8, EncodedStrings.Get(5086));
                var responseTask = x_Type == PostTypeEnum.PUT
                    ? request.PutAsync(url, content)
                    : request.PostAsync(url, content);
                // HttpClient does not throw on error statuses, so their bodies are parsed like any
                // other, and ShopwareResponse.Init decides Success from the content.
                var responseBody = responseTask.Result.Content.ReadAsStringAsync().Result;

                return new ShopwareResponse(responseBody);
            }
            catch (Exception ex)
            {
                return new ShopwareResponse(ex.Message, 0);
            }

        }

        /// <summary>
        /// The caller owns the returned client and must dispose it. The header name and value
        /// prefix are encoded, and the value ends with Setting.ApiPassword.
        /// </summary>
        private WebClient CreateWebClient()
        {
            var webClient = new WebClient();
            webClient.Headers.Add(EncodedStrings.Get(1882), EncodedStrings.Get(5157) + this.Setting.ApiPassword);

            return webClient;
        }
    }
}
