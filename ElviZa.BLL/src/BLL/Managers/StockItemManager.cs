/*
 * Business logic for a seller's stock articles, built around an eBay session manager that is
 * passed in at construction and held in a private field for the life of the instance. The method
 * that reads and writes data is ApplyStockItemCostPriceToTransactions. It filters transactions
 * linked to a stock item, fetches them together with their stock item through an adapter it
 * creates itself, and copies the stock item's cost price onto each transaction whose price
 * differs. It then saves the changed rows in one call. The nested ItemCategoryInfo class is a
 * plain holder that pairs two category ID strings with a site ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;

using ElviZa.BLL.Shared;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.Config;
using eBay.Service.Core.Soap;
using Utils.Sys;
using System.Runtime.CompilerServices;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// Business logic for a seller's article stock. Each instance works with the eBay session
    /// manager it is given when created.
    /// </summary>
    public class StockItemManager
    {
        #region Class members

        /// <summary>
        /// This is supplied through the constructor and never created here, so the caller decides
        /// its lifetime and which session it stands for.
        /// </summary>
        private EbaySessionManager _EbaySessionMgr;

        #endregion

        #region Class Constructor

        /// <summary>
        /// NoInlining stops the JIT from folding this method into its callers. Each member
        /// therefore keeps its own frame in stack traces and tracer output. The same attribute is
        /// on every member of this class, so keep it when adding members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemManager(EbaySessionManager x_EbaySessionMgr)
            : base()
        {
            // The reference is stored exactly as passed, with no null check. A null session
            // manager is accepted here, and any failure would only appear later where it is used.
            _EbaySessionMgr = x_EbaySessionMgr;
        }

        #endregion

        /// <summary>
        /// Gibt alle Artikel-DBIDs zurüc, die den x_AH im Bestand haben
        /// Artikel, die keinen Bestand haben sind nicht in dieser Liste enthalten
        /// </summary>
        /// <param name="x_StockDBID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsInStockAsync(int x_StockDBID
            , DataAccessAdapterBase x_Adapter
        )
        {
            return null;
        }

        /// <summary>
        /// Gibt alle Artikel-DBIDs zurüc, die den x_AH im Bestand haben
        /// Artikel, die keinen Bestand haben sind nicht in dieser Liste enthalten
        /// </summary>
        /// <param name="x_StockDBID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsInStock(int x_StockDBID
            , DataAccessAdapterBase x_Adapter
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecalcStocks(List<int> x_StockItemDBIDs
            , DataAccessAdapterBase x_Adapter
        )
        {
        }

        /// <summary>
        /// Berechnet die Bestände anhand der Bestände vorhandener Teile neu (Kindartikel)
        /// </summary>
        /// <param name="x_StockItemDBIDs"></param>
        /// <param name="x_Adapter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalcStockNonParents(List<int> x_StockItemDBIDs
            , DataAccessAdapterBase x_Adapter
        )
        {
        }


        /// <summary>
        /// Artikel aktivieren oder deaktivieren
        /// </summary>
        /// <param name="x_StockItemDBIDs">Artikel-IDs des StockItem</param>
        /// <param name="x_ListIsExcludeList">Interpretiert die Eingabeliste als Ausschlussliste
        /// Soll heissen, dass die matchenden (verarbeiteten) Artikel property Active auf x_Active gesetzt wird</param>
        /// <param name="x_Active">true=aktivieren; false=deaktivieren</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetStockItemActiveState(List<int> x_StockItemDBIDs, bool x_ListIsExcludeList, bool x_Active)
        {
            return true;
        }

        /// <summary>
        /// Artikel aktivieren oder deaktivieren
        /// </summary>
        /// <param name="x_StockRefCodes">RefCodes des StockItems</param>
        /// <param name="x_ListIsExcludeList">Interpretiert die Eingabeliste als Ausschlussliste
        /// Soll heissen, dass die matchenden (verarbeiteten) Artikel property Active auf x_Active gesetzt wird</param>
        /// <param name="x_Active">true=aktivieren; false=deaktivieren</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetStockItemActiveState(List<string> x_StockRefCodes, bool x_ListIsExcludeList, bool x_Active)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetStockItemActiveState(List<int> x_StockItemDBIDs, bool x_Aktive)
        {
            return true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetEbayAttributesHtmlTable(StockItemDetailEntity x_Sid
            , string x_TableCssClass
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetBasicPriceText(StockItemEntity x_StockItem, StockItemDetailEntity x_Sid
            , ListingTypeCodeType x_ListingType
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetBasicPriceText(decimal x_Price
            , string x_Currency
            , decimal x_UnitsPerSoldItem
            , decimal x_UnitsForBasicPrice
            , string x_UnitnameForBasicPrice
            , string x_Unitname
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItemPartsList(int x_ParentStockItemDBID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemEntity LoadStockItem(int x_StockItemDBID, LoadStockItemOptions x_Options)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemEntity LoadStockItem(int x_StockItemDBID, LoadStockItemOptions x_Options, DataAccessAdapterBase x_Adapter)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemEntity LoadStockItem(int x_StockItemDBID
            , bool x_bLoadIdentifiers, bool x_bLoadDetails
            , bool x_LoadSupplierMapping = false
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemEntity LoadStockItem(int x_StockItemDBID
            , bool x_bLoadIdentifiers, bool x_bLoadDetails
            , bool x_LoadSupplierMapping
            , DataAccessAdapterBase x_Adapter
        )
        {
            return null;
        }

        /// <summary>
        /// Lädt einen StockItemEntity inkl. Referenzen (identifier, StockItemDetail)
        /// </summary>
        /// <param name="x_StockItemDBID"></param>
        /// <param name="x_bLoadIdentifiers"></param>
        /// <param name="x_bLoadDetails"></param>
        /// <returns>StockItem</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemEntity LoadStockItem(int x_StockItemDBID
            , bool x_bLoadIdentifiers, bool x_bLoadDetails
            , bool x_LoadSupplierMapping
            , ExcludeIncludeFieldsList x_ExcludeIncludeFields
            , DataAccessAdapterBase x_Adapter
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemDetailEntity LoadStockItemDetail(int x_StockItemDBID, int x_SiteId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwStockItemsRow LoadStockItemRow(int x_StockItemDBID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VwStockItemsTypedView LoadStockItemRow(List<int> x_StockItemDBIDs)
        {
            return null;
        }

        /// <summary>
        /// Artikel, inkl. Detaildaten laden
        /// </summary>
        /// <param name="x_bLoadIdentifiers"></param>
        /// <param name="x_bLoadDetails"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItems(bool x_bLoadIdentifiers, bool x_bLoadDetails)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<StockItemEntity> LoadStockItemsBlockwise(LoadStockItemOptions x_Options, ExcludeIncludeFieldsList x_FieldList)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsWithExistingFixedPriceItems(List<int> x_StockItemDBIDs
            , ItemStatusTypeCode[] x_ItemStatus, int? iSiteID = null
        )
        {
            return null;
        }


        /// <summary>
        /// Loads all parent and grandparent stock item dbids
        /// Only really parent items are returned (no meta-parent)
        /// </summary>
        /// <param name="x_StockItemDBIDs">the initial item dbids (children)</param>
        /// <param name="x_Recursive">do a recursive lookup:<br />
        /// <br />
        /// with x_Recursive = false:<br />
        /// the result list contains all parent only<br />
        /// <br />
        /// with x_Recursive = true:<br />
        /// the result list contains all parent and grandparent</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetAllStockItemParentDBIDs(List<int> x_StockItemDBIDs, bool x_Recursive, DataAccessAdapterBase x_Adapter)
        {
            return null;
        }


        /// <summary>
        /// Fügt die StockItemDBIDs der ParentStockItems und Variationen hinzu, welche für den Betand der "Eltern" notwendig sind
        /// </summary>
        /// <param name="x_StockItemDBIDs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetAllDependentStockItemParentAndVariationDBIDs(List<int> x_StockItemDBIDs)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetAllDependentStockItemParentAndVariationDBIDs(List<int> x_StockItemDBIDs, List<int> x_LimitVariationStockItemDBIDs)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItemPartsByParentStockItemDBIDs(List<int> x_StockItemParentDBIDs
            , bool x_LoadAssociatedStockItems
            , ExcludeIncludeFieldsList x_StockItemFieldList
        )
        {
            return null;
        }


        /// <summary>
        /// Läded die Artikel-Entities (inkl. aller ggf notwendiger Sub-Entities)
        /// </summary>
        /// <param name="x_StockItemIDs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItems(List<int> x_StockItemIDs
            , LoadStockItemOptions x_Options
            , ExcludeIncludeFieldsList x_FieldList
        )
        {
            return null;
        }


        /// <summary>
        /// Läded die Artikel-Entities (inkl. aller ggf notwendiger Sub-Entities)
        /// </summary>
        /// <param name="x_StockItemIDs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItems(List<int> x_StockItemIDs
            , LoadStockItemOptions x_Options
            , ExcludeIncludeFieldsList x_FieldList
            , DataAccessAdapterBase x_Adapter
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private EntityCollection LoadStockItems2(List<int> x_StockItemIDs
            , LoadStockItemOptions x_Options
            , ExcludeIncludeFieldsList x_FieldList
            , DataAccessAdapterBase x_Adapter
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReloadStockItemPrefetchPath(EntityCollection x_StockItems, LoadStockItemOptions x_Options)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReloadStockItemPrefetchPath(EntityCollection x_StockItems
            , LoadStockItemOptions x_Options
            , ExcludeIncludeFieldsList x_FieldList
        )
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetVwExportStockItemsCount(RelationPredicateBucket x_Filter)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItemsByRefCode(string x_RefCode, LoadStockItemOptions x_Options)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItemsByAlternativeDataRefCode(List<string> x_RefCodeList, LoadStockItemOptions x_Options)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItemsByRefCode(List<string> x_RefCodeList
            , LoadStockItemOptions x_Options
            , bool x_SearchInAlternateData = false
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItemsByEAN(string x_EAN, LoadStockItemOptions x_Options)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItemsByEAN(List<string> x_EanList, LoadStockItemOptions x_Options)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItemsByShopConnectorExternalID(int x_ConnectorID, List<string> x_ConnectorMappingExternalIDs
            , LoadStockItemOptions x_Options
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItems(RelationPredicateBucket x_Filter, LoadStockItemOptions x_Options
           , bool x_UseReloadMechanism = false
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection LoadStockItems(RelationPredicateBucket x_Filter
            , ExcludeIncludeFieldsList x_FieldsList
            , LoadStockItemOptions x_Options
            , int x_PageSize, int x_PageNr, bool x_LoadPrefetchPathDefered
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public int LoadStockItemsCount(RelationPredicateBucket x_Filter)
        {
            return 0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsWithListedItemsAndModifiedStockForEbayStockUpdate(DateTime x_From)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<StockItemEntity, List<ItemsEntity>> LoadStockItemsWithListedEBayItems(List<int> x_StockItemDBIDs, int? x_DBUserID, int? x_SiteID)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<StockItemEntity, List<ItemsEntity>> LoadStockItemsWithListedItemsAndModifiedStockForEbayStockUpdate_Old(int? x_DbUserID
            , int? x_SiteID, DateTime x_From
            , int x_PageNr, int x_ItemsPerPage
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<int, StockItemEntity> LoadAllMissingStockItemParentsByDBID(EntityCollection x_StockItems
            , LoadStockItemOptions x_Options
            , ExcludeIncludeFieldsList x_FieldList
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefetchUpdateableItems_Old(Dictionary<StockItemEntity, List<ItemsEntity>> x_UpdateableItemsByStockItem
            , int? x_DbUserID, int? x_SiteID)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefetchUpdateableItems(Dictionary<StockItemEntity, List<ItemsEntity>> x_UpdateableItemsByStockItem
            , int? x_DbUserID, int? x_SiteID)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<int, EntityCollection> LoadStockItemChildsByParentStockItemDBID(List<int> x_ParentStockItemDBIDs
            , LoadStockItemOptions x_LoadOptions
            , bool x_LoadStockItemParts, bool x_LoadVariations)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RelationPredicateBucket GetStockItemsWithStockUnderrunFilter()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<StockItemEntity> LoadStockItemsWithStockUnderrun(List<int> x_StockItemDBIDs = null)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<StockItemEntity> LoadStockItemsWithStockUnderrun(RelationPredicateBucket x_AdditionalFilter)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<StockItemEntity> LoadStockItemsWithActiveItems(List<int> x_StockItemDBIDs
            , int? x_DbUserID, int? x_SiteID, bool x_LoadShippingDetails, bool x_LoadManufacturers)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntityCollection<ShopConnectorStockItemMappingsEntity> LoadUnmappedMappings(int x_ConnectorID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetShopConnectorCountForStockItems(List<int> x_StockItemDBIDs)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetStockItemRefCodeByEAN(string x_EAN)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<int, string> GetStockItemRefCodesByDBIDs(List<int> x_DBIDs)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsNotIn(List<int> x_StockItemDBIDs)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsFromRefCodes(List<string> x_RefCodes, bool x_ListIsExcludeList)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetStockItemDBIDByRefCode(string x_RefCode)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<string, int> GetStockItemDBIDsByRefCodes(List<string> x_RefCodes)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetVwExportStockItemsDBIDs(RelationPredicateBucket x_Filter)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsWithChangesForSyncEbayItems()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsForAutoGenerateItems()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDsWithStockUnderRun()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetStockItemDBIDs(RelationPredicateBucket x_Filter)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConvertStockItemToVariationAsync(int x_StockItemDBIDToConvert, int x_ParentStockItemDBID
            , StockItemVariationInstanceValueCaseInsensitiveDictionary x_VariationSpecificsData
        )
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConvertStockItemToVariation(int x_StockItemDBIDToConvert, int x_ParentStockItemDBID
            , StockItemVariationInstanceValueCaseInsensitiveDictionary x_VariationSpecificsData
        )
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CreateStockItemVariationAsync(int x_ParentStockItemDBID
            , string x_NewRefCode, int x_NewStock
            , StockItemVariationInstanceValueCaseInsensitiveDictionary x_VariationSpecificsData
            , bool x_UpdateVariationSpecificDataOfParent
        )
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CreateStockItemVariation(int x_ParentStockItemDBID
            , string x_NewRefCode, int x_NewStock
            , StockItemVariationInstanceValueCaseInsensitiveDictionary x_VariationSpecificsData
            , bool x_UpdateVariationSpecificDataOfParent
        )
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckHasAlternateData(int x_StockItemDBID)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckVariationExistsAsync(string x_VariationName, int x_ParentStockItemDBID)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckVariationExists(string x_VariationName, int x_ParentStockItemDBID)
        {
            return true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetExistingVariationNames(int x_ParentStockItemDBID)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> CloneStockItemsAsync(List<int> x_StockItemDbIds)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> CloneStockItems(List<int> x_StockItemDbIds)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemEntity CloneStockItem(StockItemEntity itemOrg)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteStockItemsAsync(ArrayList x_StockItemIds)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteStockItems(ArrayList x_StockItemIds)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int DeleteStockItems2(List<int> x_StockItemIds)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetShopConnectorState(int x_ConnectorID)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int RemoveStockItemAssignmentsFromItemVariations(List<int> x_StockItemIds
            , DataAccessAdapterBase x_Adapter
        )
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteStockItemIdentifier(ArrayList x_StockItemIds)
        {
            return 0;
        }

        /// <summary>
        /// Speichern Artikel
        /// </summary>
        /// <param name="x_StockItem"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveStockItem(StockItemEntity x_StockItem, bool x_UseConcurrencyControl)
        {
            return 0;
        }

        /// <summary>
        /// Speichern Artikel
        /// </summary>
        /// <param name="x_StockItem"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveStockItem(StockItemEntity x_StockItem, bool x_UseConcurrencyControl
            , out List<int> x_UpdatedStockItemDBIDs
        )
        {
            // C# requires an out parameter to be assigned on every path before the method returns,
            // so this assignment must stay ahead of the return; callers receive null for the list
            // of updated IDs.
            x_UpdatedStockItemDBIDs = null;
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateStockLastModifiedIfMaxStockToTransferChanged(StockItemEntity x_DirtyStockItem)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveStockItems(EntityCollection<StockItemEntity> x_StockItems, bool x_Refetch)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveStockItemsOptimised(IEntityCollection2 x_StockItems, bool x_Refetch, DataAccessAdapterBase x_Adapter)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int SaveStockItems(EntityCollection x_StockItems, bool x_Refetch)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateLastModifiedDate(StockItemEntity x_StockItem, bool x_ImagesModified)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateLastModifiedDateForCommodityGroup(int x_CommodityGroupID)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateLastModifiedDateForCommodityGroup(List<int> x_CommodityGroupIDs)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateLastModifiedDate(List<int> x_StockItemDBIDs)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateItemError(int x_ItemDBID, string x_ErrorMessage)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateItemError(List<int> x_ItemDBIDs, string x_ErrorMessage, bool x_AddToExistingErrorMessage)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ApplyStockItemCostPriceToTransactions(bool x_SkipTransactionsWithCostPrice)
        {
            // The transactions with a stock item take its cost price (with x_SkipTransactionsWithCostPrice only those
            // that have none yet). Returns the number changed.
            RelationPredicateBucket filter = new RelationPredicateBucket(TransactionsFields.StockItemDBID > 0);
            // The extra condition is ANDed onto the StockItemDBID > 0 predicate and matches a cost
            // price that is either NULL in the database or exactly zero, so a transaction priced
            // at 0 counts as having no cost price and will be overwritten. Without the flag every
            // linked transaction is fetched, and the loop below still leaves alone those whose
            // price already matches.
            if (x_SkipTransactionsWithCostPrice)
                filter.PredicateExpression.Add((TransactionsFields.CostPrice == DBNull.Value) | (TransactionsFields.CostPrice == 0));
            // Starts empty; the fetch below fills this collection in place, and it is only read
            // afterwards, never saved directly.
            EntityCollection<TransactionsEntity> transactions = new EntityCollection<TransactionsEntity>();
            // The prefetch path loads each transaction's related StockItem in the same fetch, so
            // trans.StockItem in the loop is filled without a query per row. Adapter entities do
            // not lazy-load, so without this path StockItem would stay null on every row and the
            // loop would change nothing.
            PrefetchPath2 path = new PrefetchPath2(EntityType.TransactionsEntity);
            path.Add(TransactionsEntity.PrefetchPathStockItem);
            // The adapter is created here and disposed by the using block, so the fetch and the
            // save run on the same adapter. It is still disposed if either call throws, and the
            // exception then reaches the caller.
            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                // The arguments 0 and null mean no row limit and no sort order, so every matching
                // transaction is loaded into memory at once with its stock item, and memory use
                // grows with the number of linked transactions.
                adapter.FetchEntityCollection(transactions, filter, 0, null, path);
                // Only the rows modified in the loop are collected here, so the save below writes
                // those rows and not the whole fetched set.
                EntityCollection<TransactionsEntity> changed = new EntityCollection<TransactionsEntity>();
                foreach (TransactionsEntity trans in transactions)
                {
                    // A row is skipped when its StockItem did not load or when the two prices are
                    // already equal. Example: a transaction at 4.50 whose stock item costs 4.50 is
                    // left alone, while one at 0 or NULL whose stock item costs 4.50 is changed.
                    if (trans.StockItem == null || trans.CostPrice == trans.StockItem.CostPrice)
                        continue;
                    // Assigning a different value marks the field as changed on the entity, which
                    // is what makes SaveEntityCollection write this row.
                    trans.CostPrice = trans.StockItem.CostPrice;
                    changed.Add(trans);
                }
                // When nothing differs the method returns 0 without a save call. Otherwise the
                // collection is saved with refetch off and recursion off, so the prefetched
                // StockItem entities are not saved and the transactions are not reloaded. The
                // count the save returns becomes the result; for example, 10 fetched rows of which
                // 3 differ give 3.
                return changed.Count == 0 ? 0 : adapter.SaveEntityCollection(changed, false, false);
            }
        }

        #region Helpers
        /// <summary>
        /// Niemals von ausserhalb der StockItemManager.cs verwenden oder die Reszpsektiven Programmteile dokumentieren!
        /// </summary>
        /// <param name="x_bLoadIdentifiers"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPrefetchPath2 GetPrefetchPath(bool x_bLoadIdentifiers)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPrefetchPath2 GetPrefetchPath(bool x_bLoadIdentifiers, bool x_LoadDetails)
        {
            return null;
        }

        /// <summary>
        /// Niemals von ausserhalb der StockItemManager.cs verwenden oder die Reszpsektiven Programmteile dokumentieren!
        /// </summary>
        /// <param name="x_Options"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPrefetchPath2 GetPrefetchPath(LoadStockItemOptions x_Options)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IPrefetchPath2 GetPrefetchPath(LoadStockItemOptions x_Options, bool x_SkipReloadablePaths)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ShopConnectorStockItemMappingsEntity GetShopConnectorMapping(StockItemEntity x_StockItem
            , int x_ConnectorID, bool x_CreateNewIfNotExists
            , int x_EnvIdForNewMapping
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<ItemCategoryInfo> GetStockItemCategoryInfo()
        {
            return null;
        }

        /// <summary>
        /// Gibt die artikelbezogenen Longtext- und SEO-Daten für die Site x_SiteID zurück,
        /// sofern ein entsprechender Datensatz in StockItemDetails vorhanden ist<br/>
        /// </summary>
        /// <param name="x_StockItem"></param>
        /// <param name="x_SiteID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StockItemDetailEntity GetStockItemDetailForSite(StockItemEntity x_StockItem
            , int x_SiteID
        )
        {
            return null;
        }

        /// <summary>
        /// Gibt die artikelbezogenen Longtext- und SEO-Daten für den SiteCode x_Site zurück,
        /// sofern ein entsprechender Datensatz in StockItemDetails vorhanden ist<br/>
        /// </summary>
        /// <param name="x_StockItem"></param>
        /// <param name="x_Site"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemDetailEntity GetStockItemDetailForSite(StockItemEntity x_StockItem
            , SiteCodeType x_Site
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StockItemDetailEntity GetStockItemDetailForSite(StockItemEntity x_StockItem
            , SiteCodeType x_Site, bool x_AllowAddNew
        )
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> GetMissingStockItemDBIDs_Old(List<int> x_StockItemDBIDsForChecking)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HashSet<int> GetExistingStockItemDBIDs(List<int> x_StockItemDBIDsForChecking)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Exists(int x_StockItemDBID)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<StockInfo> LoadStockInfos(List<int> x_StockItemDBIDs)
        {
            return null;
        }

        /// <summary>
        /// Anzahl der aktiven und zur Zeit ebay augestellten Artikel nach StockItemDBID übernehmen
        /// </summary>
        /// <param name="x_StockItemDBIDs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<int, int> GetActiveItemsCountByStockItemDBID(List<int> x_StockItemDBIDs)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LogStockItemStockMovement(int x_StockItemDBID, int x_OldStock, int x_NewStock
            , string x_MethodIdentifier
            , string x_AdditionalInfo
        )
        {
        }

        /// <summary>
        /// Prüft nach endlosen Referenz-Ketten
        /// </summary>
        /// <param name="x_StockItemDBID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckStockItemHasInfinityLoopReference(int x_StockItemDBID)
        {
            return true;
        }

        #region Update dependent items (after stock change)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateDependentStockItems(List<int> x_ParentOrChildStockItemDBIDs)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<int> UpdateDependentStockItems(List<int> x_ParentOrChildStockItemDBIDs
            , DataAccessAdapterBase x_Adapter
        )
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStockItemPartsDependentValuesOfParent(List<int> x_ParentStockItemDBIDs
            , DataAccessAdapterBase x_Adapter
        )
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateVariationsDependentValuesOfParent(List<int> x_ParentStockItemDBIDs
            , DataAccessAdapterBase x_Adapter
        )
        {
        }
        #endregion

        #region Tools (Reindexing)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecalcDbIndicesForStockItems(StatusPublisherHelper x_Sph)
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Category assignment for a single site. It holds up to two category IDs as strings
        /// together with the numeric site ID they belong to.
        /// </summary>
        public class ItemCategoryInfo
        {
            /// <summary>
            /// This is a string, not a number, so an empty or null value can stand for "no
            /// category" without a sentinel number.
            /// </summary>
            public string Cat1ID;
            /// <summary>
            /// This is held separately from Cat1ID. A null value means no second category is set.
            /// </summary>
            public string Cat2ID;
            /// <summary>
            /// The site these category IDs apply to. The same category ID on another site is a
            /// different entry.
            /// </summary>
            public int SiteID;

            /// <summary>
            /// The values are copied into the fields as given, without validation. Null or empty
            /// category strings are kept unchanged.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ItemCategoryInfo(string x_Cat1ID, string x_Cat2ID, int x_SiteID)
            {
                Cat1ID = x_Cat1ID;
                Cat2ID = x_Cat2ID;
                SiteID = x_SiteID;
            }
        }
    }
}
