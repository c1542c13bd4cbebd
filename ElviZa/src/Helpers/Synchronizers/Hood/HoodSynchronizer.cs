/*
 * Parses replies from the remote API into HoodResponse and ItemResult objects, and runs the item,
 * order-state and stock commands that send data through the synchronizer's _HoodClient. The
 * modified-items command builds category mappings first and then uploads each new or changed
 * non-variation item. It records failures on the global error stack and collects new mapping
 * entities to persist at the end. Inactivation and deletion go one mapping at a time and carry on
 * after a failed one, while the order-state and stock commands stop at the first error. Progress
 * is reported to the StatusPublisherHelper on a 0 to 1000 scale.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using Utils.Sys;
using Utils.Sys;
using System.Linq;
using System.Collections;
using Utils.DataTypes;
using ElviZa.Helpers;
using ElviZa.Config;
using ElviZa.Config.Data;

namespace ElviZa.Helpers.Synchronizers.Hood
{
    public partial class HoodResponse
    {
        private string m_ErrorMessage;
        /// <summary>
        /// The three lists are created by InitInternal in both constructors, so a new response
        /// never has null lists.
        /// </summary>
        List<ItemResult> m_ItemResults;
        List<HoodCategory> m_Categories;
        List<int> m_NewCategories;
        bool m_IsPlatinShop = false;
        bool m_IsProfession = false;
        string m_ShopName;
        string m_ShopType;

        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }

        public List<ItemResult> ItemResults
        {
            get { return m_ItemResults; }
            set { m_ItemResults = value; }
        }

        public List<HoodCategory> Categories
        {
            get { return m_Categories; }
            set { m_Categories = value; }
        }

        public List<int> NewCategories
        {
            get { return m_NewCategories; }
            set { m_NewCategories = value; }
        }

        public bool IsPlatinShop
        {
            get { return m_IsPlatinShop; }
            set { m_IsPlatinShop = value; }
        }

        public bool IsProfessional
        {
            get { return m_IsProfession; }
            set { m_IsProfession = value; }
        }

        public string ShopName
        {
            get { return m_ShopName; }
            set { m_ShopName = value; }
        }

        public string ShopType
        {
            get { return m_ShopType; }
            set { m_ShopType = value; }
        }
        /// <summary>
        /// The reply must not be null, and an empty reply throws before parsing. Parse and read
        /// errors are rethrown as a new Exception with the same message. An error element inside
        /// well-formed XML does not throw; it fills ErrorMessage.
        /// </summary>
        public HoodResponse(string x_XmlResponse)
        {
            InitInternal();
            if (x_XmlResponse.Length == 0)
            {
                throw new Exception("Empty response string.");
            }
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            try
            {
                doc.LoadXml(x_XmlResponse);
                Init(doc);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Turns a transport exception into a response whose ErrorMessage is set, so callers test
        /// one field for both kinds of failure.
        /// </summary>
        public HoodResponse(Exception ex)
        {
            InitInternal();
            ErrorMessage = ex.Message;
        }

        /// <summary>
        /// Creating the lists first means the exception-based response also exposes empty lists.
        /// </summary>
        private void InitInternal()
        {
            m_ItemResults = new List<ItemResult>();
            m_Categories = new List<HoodCategory>();
            m_NewCategories = new List<int>();
        }

        /// <summary>
        /// If the reply contains any error element, only the first is read. Its first child is
        /// parsed as an integer code and its second child gives the text, so code 12 with text "bad
        /// id" becomes "Fehecode: 12, Description: bad id". Otherwise one ItemResult is made per
        /// product element, or per variant element when there is no product.
        /// </summary>
        private void Init(System.Xml.XmlDocument x_Doc)
        {
            System.Xml.XmlNodeList errorNodes = x_Doc.GetElementsByTagName("error");
            if (errorNodes.Count == 0)
            {
                System.Xml.XmlNodeList itemResultNodes = x_Doc.GetElementsByTagName("product");
                if (itemResultNodes.Count == 0) itemResultNodes = x_Doc.GetElementsByTagName("variant");
                foreach (System.Xml.XmlNode node in itemResultNodes)
                {
                    // external-id and sku are read without null checks, so every product or
                    // variant element must contain both.
                    string id = node.SelectSingleNode("external-id").InnerText.Trim();
                    string sku = node.SelectNodes("sku").Item(0).InnerText.Trim();
                    string errorMessage = node.SelectNodes("categories/category/errors/error/message").Count == 0 ? null : node.SelectNodes("categories/category/errors/error/message").Item(0).InnerText.Trim();
                    // An item counts as successful exactly when no message was found for it.
                    this.m_ItemResults.Add(new ItemResult(sku, id, errorMessage, errorMessage == null));
                }

                // The path starts at the document root, so it matches only when the root element
                // is x-system with a plan child named platinshop.
                m_IsPlatinShop = (x_Doc.SelectNodes("/x-system/plan[@name = 'platinshop']").Count > 0);

                m_IsProfession = m_IsPlatinShop; // can't find this information in the xml yet
            }
            else
            {
                int errorCode = int.Parse(errorNodes[0].ChildNodes[0].InnerText.Trim());
                string errorMessage = errorNodes[0].ChildNodes[1].InnerText.Trim();
                this.m_ErrorMessage = string.Format("Fehecode: {0}, Description: {1}", errorCode, errorMessage);
            }
         }
    }

    /// <summary>
    /// Outcome for one product or variant of a reply; Success is set by the caller, and Init sets
    /// it to true exactly when ErrorMessage is null.
    /// </summary>
    public class ItemResult
    {
        private string m_ExternalId;
        private string m_Sku;
        private string m_ErrorMessage;
        private bool m_Success;

        public string ExternalId
        {
            get { return m_ExternalId; }
            set { m_ExternalId = value; }
        }

        public string Sku
        {
            get { return m_Sku; }
            set { m_Sku = value; }
        }

        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }

        public bool Success
        {
            get { return m_Success; }
            set { m_Success = value; }
        }

        public ItemResult(string x_Sku, string x_ExternalId, string x_ErrorMessage, bool x_Success)
        {
            m_Sku = x_Sku;
            m_ExternalId = x_ExternalId;
            m_ErrorMessage = x_ErrorMessage;
            m_Success = x_Success;
        }
    }

    public partial class HoodUploadModifiedItemsCommand : UploadModifiedItemsCommand
    {
        /// <summary>
        /// Rebuilt on every UploadItem call and read by UploadItemInternal. It stays null only when
        /// no item passes the upload filter, and the upload loop applies the same filter, so the
        /// loop skips every item before the helper is used.
        /// </summary>
        public HoodCategoryMappingUtil _CategoryMappingUtil = null;
        private HoodSynchronizer ResolvedSynchronizer
        {
            get { return Synchronizer as HoodSynchronizer; }
        }

        /// <summary>
        /// In test mode only the first Globals.MaxItems items are handled. With
        /// _stopMergeToCategory set, the category helper is built from all items and
        /// UploadItemInternal then stops before the first one. Otherwise the helper is built only
        /// from items that will be added or updated, which excludes deletes, inactivations, stopped
        /// ids and variations.
        /// </summary>
        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            if (ResolvedSynchronizer.ShopConnector.ConnectorIsUsedForTest == true && (x_UploadDatas.Count > ElviZa.Helpers.Globals.MaxItems))
            {
                x_UploadDatas = x_UploadDatas.GetRange(0, ElviZa.Helpers.Globals.MaxItems);
            }

            if (ResolvedSynchronizer._stopMergeToCategory != null)
            {
                // we assume we merge our trader categories into existing shop categories, its a rare case anyway
                _CategoryMappingUtil = new HoodCategoryMappingUtil(x_Sph, x_UploadDatas, new HoodClient(x_Sph), null, ResolvedSynchronizer.MaxCategoryDepth, false, false);
            }
            else
            {
                // first, we do proper uploads, then deletes, then inactivates, Deadline is easier with this model
                List<UploadItemCommandData> t_ItemCommandDatas = x_UploadDatas.Where(d => d.ActionType != ActionTypes.Delete && d.ActionType != ActionTypes.Inactivate && !ResolvedSynchronizer._stopTryingToUploadFor.Contains(d.StockItemDBID)).ToList();
                t_ItemCommandDatas = t_ItemCommandDatas.Where(i => i.ItemStockVariationID == null || i.ItemStockVariationID == -1).ToList(); // 50 items and 50 variations are not allowed in one request

                if (t_ItemCommandDatas.Count > 0)
                {
                    // we create info, so that our now following proper upload will know the new category ids, some may also already exist
                    _CategoryMappingUtil = new HoodCategoryMappingUtil(x_Sph, t_ItemCommandDatas, new HoodClient(x_Sph), null, ResolvedSynchronizer.MaxCategoryDepth, false, false);
                }
            }

            // The full list is passed on, not the filtered one, because the internal loop matches
            // its enumerator against positions in x_UploadDatas and applies the filters again
            // itself.
            UploadItemInternal(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
        }

        /// <summary>
        /// Walks x_UploadDatas with an enumerator and an index c that the finally block advances
        /// for every item, skipped or not, so x_UploadDatas[c] is the current item. Each upload
        /// gets its category ids from _CategoryMappingUtil and goes to _HoodClient as an add or an
        /// update. A success adds the item to x_SuccessfulTransfered and a new mapping entity to a
        /// batch that is persisted once after the loop.
        /// </summary>
        private void UploadItemInternal(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_SuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            int totalCount = x_UploadDatas.Count;

            if (totalCount > 0)
            {
                EntityCollection<ShopConnectorStockItemMappingsEntity> mappingCollection = new EntityCollection<ShopConnectorStockItemMappingsEntity>();

                int c = 0;
                // if _CategoryMappingUtil.UnmappedCategories.Count > 0, then exit loop
                IEnumerator t_Iter;
                // With unmapped categories the enumerator is empty, so the first MoveNext ends the
                // loop and nothing is uploaded or saved.
                if (_CategoryMappingUtil == null || _CategoryMappingUtil.UnmappedCategories.Count == 0)
                {
                    t_Iter = x_UploadDatas.GetEnumerator();
                }
                else
                {
                    t_Iter = (new List<UploadItemCommandData>()).GetEnumerator();
                }

                for (;;)
                {
                    // A set _stopMergeToCategory ends the loop before the next item.
                    if (ResolvedSynchronizer._stopMergeToCategory != null)
                    {
                        break;
                    }

                    HoodResponse t_HoodResponse = null;

                    try
                    {
                        // The inner catch handles errors of one item and lets the loop go on; only
                        // an exception thrown inside that catch or the finally reaches the outer
                        // catch, which records it and ends the loop.
                        try
                        {
                            if (!t_Iter.MoveNext())
                            {
                                break;
                            }

                            UploadItemCommandData t_ItemData = (UploadItemCommandData)t_Iter.Current;

                            // Cancel or abort stops the loop before this item is sent; mappings
                            // gathered so far are still persisted.
                            if (x_CancelableObject.Cancel || x_Sph.IsAbortedCheckViaException())
                            {
                                break;
                            }

                            if (t_ItemData.ActionType == ActionTypes.Delete || t_ItemData.ActionType == ActionTypes.Inactivate || ResolvedSynchronizer._stopTryingToUploadFor.Contains(t_ItemData.StockItemDBID))
                            {
                                continue;
                            }

                            if (t_ItemData.ItemStockVariationID != null && t_ItemData.ItemStockVariationID != -1)
                            {
                                continue;
                            }

                            // first connects must be kept sorted
                            if (t_Iter.Current != x_UploadDatas[c])
                            {
                                // The comparison above is by reference: the enumerator's item must
                                // be the very object at index c.
                                throw new Exception("algo stop"); // don't want to replace existing mappings
                            }

                            // Progress is c divided by the total on a 0 to 1000 scale; the third
                            // of eight items (c = 2) reports 250.
                            decimal y = (c / decimal.Parse(totalCount.ToString()));
                            x_Sph.UpdateProgress((int)(1000 * y));

                            if (t_ItemData.ActionType != ActionTypes.Inactivate)
                            {
                                // Items with commodity groups (CombinedCommodityGroupIDs other
                                // than "0") get their path from those groups. Others use the
                                // standard path with their total shipping costs, and
                                // Category1IsOriginCategory chooses origin categories alone or
                                // origin plus regular categories. The first entry's Id is the main
                                // category.
                                List<HoodCategoryMappingUtil.CategoryDescr> categoryDescrList = (t_ItemData.CombinedCommodityGroupIDs != "0") ? _CategoryMappingUtil.GetPathCacheForPathWithFunctionality(Helpers.Globals.StandardCategoryPath, t_ItemData.CombinedCommodityGroupIDs) : _CategoryMappingUtil.GetPathCacheForPathWithFunctionalityAndCosts(Helpers.Globals.StandardCategoryPath, ResolvedSynchronizer.Category1IsOriginCategory ? ElviZa.Connectors.ShopConnector.MoveToCategoryEnum.OriginCategories : ElviZa.Connectors.ShopConnector.MoveToCategoryEnum.OriginCategories | ElviZa.Connectors.ShopConnector.MoveToCategoryEnum.Categories, t_ItemData.CombinedCommodityGroupIDs, t_ItemData.GetTotalShippingCosts(((HoodShopConnectorSettingsEntity)t_ItemData.ShopConnectorSettings).FreeShippingCosts));
                                int categoryID = categoryDescrList[0].Id;
                                int category2ID = 0;

                                // A second category is used only when allowed and the item has
                                // commodity groups; it is the second entry of the same lookup, so
                                // that list needs at least two entries.
                                if (ResolvedSynchronizer.Category2Allowed)
                                {
                                    if (t_ItemData.CombinedCommodityGroupIDs != "0")
                                    {
                                        List<HoodCategoryMappingUtil.CategoryDescr> category2DescrList = _CategoryMappingUtil.GetPathCacheForPathWithFunctionality(Helpers.Globals.StandardCategoryPath, t_ItemData.CombinedCommodityGroupIDs);
                                        category2ID = category2DescrList[1].Id;
                                    }
                                }

                                // The Upload action adds a new listing; every other action left
                                // after the filters updates an existing one.
                                if (t_ItemData.ActionType == ActionTypes.Upload)
                                {
                                    t_HoodResponse = ResolvedSynchronizer._HoodClient.AddItem(t_ItemData, categoryID, category2ID, null);
                                }
                                else
                                {
                                    t_HoodResponse = ResolvedSynchronizer._HoodClient.UpdateItem(t_ItemData, categoryID, category2ID, null);
                                }

                                // An error reply is counted and put on the error stack with the
                                // item's title, sku and id; the item gets no mapping and is not
                                // added to x_SuccessfulTransfered.
                                if (t_HoodResponse.ErrorMessage != null)
                                {
                                    ++Globals.TotalResponseFailures;
                                    ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", x_UploadDatas[c].TitleForLogging, t_HoodResponse.ErrorMessage, x_UploadDatas[c].RefCode, x_UploadDatas[c].StockItemDBID, true);
                                    Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);

                                    // don't retry if partially failed
                                    continue;
                                }
                                else
                                {
                                    x_SuccessfulTransfered.Add(x_UploadDatas[c]);

                                    // The reply must hold at least one item result; the external
                                    // id of the first one is passed on to the new mapping.
                                    mappingCollection.Add(HoodHelper.GetNewMappingEntity(ResolvedSynchronizer, t_HoodResponse.ItemResults[0].ExternalId, t_ItemData, false));
                                }
                            }
                        }
                        catch (Exception ex)
                        {

                            // Clears the gathered mappings and resets the index and the enumerator
                            // to the start; the finally then raises c from -1 to 0.
                            if (ex.Message == "algo stop")
                            {
                                mappingCollection = new EntityCollection<ShopConnectorStockItemMappingsEntity>();
                                c = -1;
                                t_Iter = x_UploadDatas.GetEnumerator();
                            }

                            // Messages containing "404" are only logged and counted. Any other
                            // exception is logged and put on the error stack, and the current item
                            // is still added to x_SuccessfulTransfered.
                            if (ex.Message.Contains("404"))
                            {
                                Log.Instance.WriteErrorMessage(ex.Message, ex.StackTrace);
                                Globals.TotalResponseFailures++;
                            }
                            else
                            {
                                x_SuccessfulTransfered.Add(x_UploadDatas[c]);
                                Log.Instance.WriteErrorMessage(ex.Message, ex.StackTrace);
                                ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", x_UploadDatas[c].TitleForLogging, ex.Message, x_UploadDatas[c].RefCode, x_UploadDatas[c].StockItemDBID, true);
                                Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            }
                        }
                        finally
                        {
                            ++c;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only this outer catch ends the loop on an exception; the error goes on
                        // the stack without item details.
                        Globals.GlobalErrorStack.AddErrorItems(new ErrorStackItems("", ex.Message, null, true));
                        break;
                    }
                }

                // Mappings are saved in one batch after the loop, and not at all in single-user
                // mode.
                if (mappingCollection.Count > 0)
                {
                    if (!Globals.ACSingleUserMode)
                    {
                        HoodHelper.PersistMappingsWithDelayExecutor(mappingCollection);
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Returns at once when the synchronizer's category mapping has as many entries as the
        /// helper has cached paths. Otherwise it gathers the ids of cached category descriptions
        /// missing from that mapping and fetches each through x_Client.GetCategory. It drops
        /// categories whose ids are already mapped and passes the requested category with the rest
        /// to recursiveInsert. An id whose request fails is skipped.
        /// </summary>
        private void DownloadHoodCategoriesAndCreateMissing(HoodCategoryMappingUtil x_CategoryMappingUtil, List<UploadItemCommandData> x_UploadData, StatusPublisherHelper x_Sph, HoodClient x_Client)
        {
            Dictionary<object, object> t_ExternalCategoryIdToCategoryDescr = new Dictionary<object, object>();

            List<int?> t_Unknown = new List<int?>();

            if (ResolvedSynchronizer._CategoryMapping.Count == x_CategoryMappingUtil.GetPathsCachedCount())
            {
                return;
            }

            Hashtable t_WindowsCategoryTable = new Hashtable();

            if (ResolvedSynchronizer._CategoryMapping.Count != x_CategoryMappingUtil.GetPathsCachedCount())
            {
                foreach (string t_Path in x_CategoryMappingUtil._PathToCategory.Keys)
                {
                    object CategoryKey = x_CategoryMappingUtil._PathToCategory[t_Path];

                    // Values in _PathToCategory may be of other types; only CategoryDescr values
                    // are checked.
                    if (CategoryKey is HoodCategoryMappingUtil.CategoryDescr)
                    {
                        HoodCategoryMappingUtil.CategoryDescr catDescr = (HoodCategoryMappingUtil.CategoryDescr)CategoryKey;

                        if (!ResolvedSynchronizer._CategoryMapping.ContainsKey(catDescr.Id))
                        {
                            t_Unknown.Add(catDescr.Id);
                        }
                    }
                }
            }

            foreach (int id in t_Unknown)
            {
                HoodResponse response = x_Client.GetCategory(id);
                if (response.ErrorMessage != null)
                    continue;

                // The id was added because ContainsKey was false, so the default value is used
                // when no entry exists for it.
                Synchronizers.Infrastructure.CategoryPairData t_Data = ResolvedSynchronizer._CategoryMapping.ContainsKey(id) ? ResolvedSynchronizer._CategoryMapping[id] : default(Synchronizers.Infrastructure.CategoryPairData);

                Hashtable t_Hash = new Hashtable();
                foreach (HoodCategory category in response.Categories)
                {
                    t_Hash[category.ID.ToString()] = category;
                }

                // Mapping keys are turned into strings because t_Hash is keyed by
                // category.ID.ToString().
                string[] keys = (from i in ResolvedSynchronizer._CategoryMapping.Keys select i.ToString()).ToArray();
                foreach (string s in keys)
                {
                    t_Hash.Remove(s);
                }

                // Nothing is inserted when the reply holds no category with the requested id.
                HoodCategory t_Root = t_Hash[id.ToString()] as HoodCategory;

                if (t_Root != null)
                {
                    recursiveInsert(t_WindowsCategoryTable, t_Root, t_Hash, t_Data, t_ExternalCategoryIdToCategoryDescr);
                }
            }
        }

        /// <summary>
        /// Mappings without ExternalItemID are not sent; their action type is set to Delete. Each
        /// other mapping is inactivated through _HoodClient and added to
        /// x_OutUnsuccessfulTransfered, whether the reply succeeds or not. On failure (an error
        /// reply, or a first item result without success or with a message) it is also counted and
        /// put on the error stack with the mapping's Headline and SKU_Value. An exception is
        /// recorded and the next mapping follows.
        /// </summary>
        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            int c = 0;
            foreach (ShopConnectorStockItemMappingsEntity mapping in x_MappingsToInactivate)
            {
                try
                {
                    // c++ yields the old value, so the first mapping reports 0 and the last (n -
                    // 1) / n.
                    decimal y = (c++ / decimal.Parse(x_MappingsToInactivate.Count.ToString()));
                    x_Sph.UpdateProgress((int)(1000 * y));

                    if (string.IsNullOrEmpty(mapping.ExternalItemID))
                    {
                        mapping.SetNewFieldValue("ShopConnMappingActionType", (int)ShopConnectorActionTypeEnum.Delete); // item seems to be deleted already
                    }
                    else
                    {
                        // When ErrorMessage is null the reply must contain at least one item
                        // result; an empty list throws here and is recorded by the catch below.
                        HoodResponse t_HoodResponse = ResolvedSynchronizer._HoodClient.InactivateItem(mapping);

                        if (t_HoodResponse.ErrorMessage != null)
                        {
                            ++Globals.TotalResponseFailures;
                            x_OutUnsuccessfulTransfered.Add(mapping);
                            ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", (string)mapping.GetNewFieldValue("Headline"), t_HoodResponse.ErrorMessage, (string)mapping.GetNewFieldValue("SKU_Value"), mapping.StockItemDBID, true);
                            Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            continue; // one mapping missing should not fail the deletion of all other mappings; else we may cause an Loop
                        }
                        else if (t_HoodResponse.ItemResults[0].Success == false)
                        {
                            ++Globals.TotalResponseFailures;
                            x_OutUnsuccessfulTransfered.Add(mapping);
                            ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", (string)mapping.GetNewFieldValue("Headline"), t_HoodResponse.ItemResults[0].ErrorMessage, (string)mapping.GetNewFieldValue("SKU_Value"), mapping.StockItemDBID, true);
                            Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            continue; // one mapping missing should not fail the deletion of all other mappings; else we may cause an Loop
                        }
                        else if (t_HoodResponse.ItemResults[0].ErrorMessage != null)
                        {
                            ++Globals.TotalResponseFailures;
                            x_OutUnsuccessfulTransfered.Add(mapping);
                            ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", (string)mapping.GetNewFieldValue("Headline"), t_HoodResponse.ItemResults[0].ErrorMessage, (string)mapping.GetNewFieldValue("SKU_Value"), mapping.StockItemDBID, true);
                            Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            continue; // one mapping missing should not fail the deletion of all other mappings; else we may cause an Loop
                        }
                        else
                        {
                            x_OutUnsuccessfulTransfered.Add(mapping);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Globals.GlobalErrorStack.AddErrorItems(new ErrorStackItems("", ex.Message, null, true));
                }
            }
        }

        /// <summary>
        /// Same flow as SetItemsInactive, but each mapping with an ExternalItemID is deleted
        /// through _HoodClient.DeleteItem.
        /// </summary>
        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            int c = 0;
            foreach (ShopConnectorStockItemMappingsEntity mapping in x_MappingsToDelete)
            {
                try
                {
                    decimal y = (c++ / decimal.Parse(x_MappingsToDelete.Count.ToString()));
                    x_Sph.UpdateProgress((int)(1000 * y));

                    if (string.IsNullOrEmpty(mapping.ExternalItemID))
                    {
                        mapping.SetNewFieldValue("ShopConnMappingActionType", (int)ShopConnectorActionTypeEnum.Delete); // some item seem to be deleted already
                    }
                    else
                    {
                        HoodResponse t_HoodResponse = ResolvedSynchronizer._HoodClient.DeleteItem(mapping);

                        if (t_HoodResponse.ErrorMessage != null)
                        {
                            ++Globals.TotalResponseFailures;
                            x_OutUnsuccessfulTransfered.Add(mapping);
                            ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", (string)mapping.GetNewFieldValue("Headline"), t_HoodResponse.ErrorMessage, (string)mapping.GetNewFieldValue("SKU_Value"), mapping.StockItemDBID, true);
                            Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            continue; // one mapping missing should not fail the deletion of all other mappings; else we may cause an Loop
                        }
                        else if (t_HoodResponse.ItemResults[0].Success == false)
                        {
                            ++Globals.TotalResponseFailures;
                            x_OutUnsuccessfulTransfered.Add(mapping);
                            ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", (string)mapping.GetNewFieldValue("Headline"), t_HoodResponse.ItemResults[0].ErrorMessage, (string)mapping.GetNewFieldValue("SKU_Value"), mapping.StockItemDBID, true);
                            Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            continue; // one mapping missing should not fail the deletion of all other mappings; else we may cause an Loop
                        }
                        else if (t_HoodResponse.ItemResults[0].ErrorMessage != null)
                        {
                            ++Globals.TotalResponseFailures;
                            x_OutUnsuccessfulTransfered.Add(mapping);
                            ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", (string)mapping.GetNewFieldValue("Headline"), t_HoodResponse.ItemResults[0].ErrorMessage, (string)mapping.GetNewFieldValue("SKU_Value"), mapping.StockItemDBID, true);
                            Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            continue; // one mapping missing should not fail the deletion of all other mappings; else we may cause an Loop
                        }
                        else
                        {
                            x_OutUnsuccessfulTransfered.Add(mapping);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Globals.GlobalErrorStack.AddErrorItems(new ErrorStackItems("", ex.Message, null, true));
                }
            }
        }
    }

    /// <summary>
    /// Sends paid and shipped state for orders, one request per order, through
    /// _HoodClient.SetOrderState.
    /// </summary>
    public class HoodUploadOrderStateCommand : UploadOrderStateCommand
    {
        public HoodSynchronizer ResolvedSynchronizer
        {
            get { return Synchronizer as HoodSynchronizer; }
        }

        /// <summary>
        /// Forwards to UploadOrderState, which fills this list with the orders that were sent or
        /// skipped.
        /// </summary>
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            UploadOrderState(x_UploadData, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
        }

        /// <summary>
        /// Orders listed in _stopSetPaidShippedFor are reported as transferred without a request.
        /// An error reply goes on the error stack and is then rethrown, so the catch records it too
        /// and ends the loop; later orders are neither sent nor reported.
        /// </summary>
        protected void UploadOrderState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            int totalCount = x_UploadData.Count;
            if (totalCount > 0)
            {
                int c = 0;
                foreach (UploadOrderStateData uploadData in x_UploadData)
                {
                    if (ResolvedSynchronizer._stopSetPaidShippedFor.Contains(uploadData.ExternalOrderID))
                    {
                        x_OutSuccessfulTransfered.Add(uploadData);
                        continue;
                    }

                    try
                    {
                        // Skipped orders do not advance c, so progress counts only sent orders
                        // against the full total.
                        decimal y = (c++ / decimal.Parse(totalCount.ToString()));
                        x_Sph.UpdateProgress((int)(1000 * y));

                        HoodResponse t_Response = ResolvedSynchronizer._HoodClient.SetOrderState(uploadData);
                        if (t_Response.ErrorMessage != null)
                        {
                            ++Globals.TotalResponseFailures;
                            ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", "", t_Response.ErrorMessage, "", 0, true);
                            Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            throw new Exception(t_Response.ErrorMessage);
                        }
                        else
                        {
                            x_OutSuccessfulTransfered.Add(uploadData);
                        }
                    }
                    catch (Exception ex)
                    {
                        Globals.GlobalErrorStack.AddErrorItems(new ErrorStackItems("", ex.Message, null, true));
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sends stock and price changes, one request per item, through
    /// _HoodClient.UpdateStockAndPrice.
    /// </summary>
    public class HoodUploadModifiedStockCommand : UploadModifiedStockCommand
    {
        private HoodSynchronizer ResolvedSynchronizer
        {
            get { return Synchronizer as HoodSynchronizer; }
        }

        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            UpdateItemStockInternal(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
        }

        /// <summary>
        /// Each item gets one stock-and-price request; as in the order-state command, the first
        /// error reply is recorded and ends the loop, and later items are not reported.
        /// </summary>
        protected void UpdateItemStockInternal(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            int totalCount = x_UploadDatas.Count;

            if (totalCount > 0)
            {
                int c = 0;
                foreach (IUploadItemStockCommandData uploadData in x_UploadDatas)
                {
                    // Items whose status leaves NotAvailable are reported as transferred without a
                    // request, and they do not advance the progress count.
                    if (uploadData.StockStatus != ElviZa.Connectors.EBay.EbayStockStatusEnum.NotAvailable && uploadData.OldStockStatus == ElviZa.Connectors.EBay.EbayStockStatusEnum.NotAvailable)
                    {
                        x_OutSuccessfulTransfered.Add(uploadData);
                        continue;
                    }

                    try
                    {
                        decimal y = ((c++) / decimal.Parse(totalCount.ToString()));
                        x_Sph.UpdateProgress((int)(1000 * y));

                        HoodResponse t_Response = ResolvedSynchronizer._HoodClient.UpdateStockAndPrice(uploadData);
                        if (t_Response.ErrorMessage != null)
                        {
                            ++Globals.TotalResponseFailures;
                            ErrorStackItem t_ErrorStackItem = new ErrorStackItem("", "", t_Response.ErrorMessage, "", 0, true);
                            Globals.GlobalErrorStack.AddErrorItem(t_ErrorStackItem);
                            throw new Exception(t_Response.ErrorMessage);
                        }
                        else
                        {
                            x_OutSuccessfulTransfered.Add(uploadData);
                        }
                    }
                    catch (Exception ex)
                    {
                        Globals.GlobalErrorStack.AddErrorItems(new ErrorStackItems("", ex.Message, null, true));
                        break;
                    }
                }

                return;
            }
        }
    }
}
