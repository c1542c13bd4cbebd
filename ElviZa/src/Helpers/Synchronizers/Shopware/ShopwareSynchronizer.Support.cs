using System;
using System.Data;
using System.IO;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    /// <summary>
    /// The older synchronizer base's members ShopwareSynchronizer and its commands call, over the program's base: the
    /// setting is the Core's (setting it makes the Core, as the base's Init does). The order and product imports
    /// of the older generation are not implemented: the order XML is read into the pre-read, which has no import
    /// definition, and no shop product is imported into a stock item.
    /// </summary>
    public partial class ShopwareSynchronizer
    {
        private log4net.ILog Log;

        public SynchronizerSetting Setting
        {
            get { return Core?.Settings; }
            set
            {
                if (Core == null)
                    Core = new SynchronizerCore(this);
                Core.Init(value);
            }
        }

        /// <summary>Set while a sync runs; nothing in the program stops it.</summary>
        private bool syncActive = true;

        /// <summary>
        /// The older import of one shop product into a stock item (its import definition,
        /// Config.Files.ImportDefinition_StockItems_Shopware, does not exist): nothing is imported.
        /// </summary>
        private void Loadstockitem(StockItemEntity x_StockItem, string x_ExternalID, UserMessage x_Message)
        {
        }

        /// <summary>A shop category is assigned where the sync has found a commodity group for it (its DatabaseID); the
        /// stock item's own group is not compared, as nothing records how the two relate.</summary>
        private static bool LocateCategory(ShopwareCategoryUtil._Category x_Category, int x_CommodityGroupID)
        {
            return x_Category.DatabaseID > 0;
        }

        private class UserMessage
        {
            public UserMessage(object x_Owner)
            {
            }
        }

        /// <summary>The older progress dialog; the program opens none.</summary>
        private static class SynchronisationProgressDevelopmentDlg
        {
            public static object Instance
            {
                get { return null; }
            }
        }

        private static class Factory
        {
            /// <summary>The collection filled through the adapter; the older category-mapping collection has no table here.</summary>
            public static void GetCollection(object x_Collection, IRelationPredicateBucket x_Filter, IPrefetchPath2 x_Prefetch = null)
            {
                if (!(x_Collection is IEntityCollection2 collection))
                    return;
                using (var adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(collection, x_Filter, x_Prefetch);
            }
        }

        /// <summary>The older member-to-category mapping table: ElviZa.DAL has none, so nothing is read.</summary>
        private class MemberToCategoryMappingCollection
        {
        }

        private static class MemberToCategoryMappingFields
        {
            public static EntityField2 SyncServiceName => new EntityField2("SyncServiceName", typeof(string));
        }

        private static class X_CartDocumentHandler
        {
            /// <summary>The shop's order XML (one element per order) read into the pre-read.</summary>
            public static void AddCart(DataSet x_PreRead, string x_Xml)
            {
                x_PreRead.ReadXml(new StringReader("<orders>" + x_Xml + "</orders>"));
            }
        }

        public ShopUAccessManager GetShopUAccessManager()
        {
            return new ShopUAccessManager(new ShopUAccess(new ShopwareClient(Setting, "Webservice", "SLC")));
        }

        public class ShopUAccessManager
        {
            private readonly ShopUAccess _Access;

            public ShopUAccessManager(ShopUAccess x_Access)
            {
                _Access = x_Access;
            }

            public ShopUAccess GetShopUAccess()
            {
                return _Access;
            }
        }

        /// <summary>The shop records the item and order-state commands write, through the client.</summary>
        public class ShopUAccess
        {
            private readonly ShopwareClient _Client;

            public ShopUAccess(ShopwareClient x_Client)
            {
                _Client = x_Client;
            }

            /// <summary>Deletes the shop's article of the stock item; throws when the client did not delete it.</summary>
            public void DeleteRecord(string x_StockItemDBID)
            {
                string refCode = ShopwareArticleUploader.GetRefCode(int.Parse(x_StockItemDBID));
                if (!_Client.DeleteItem(refCode))
                    throw new Exception(refCode);
            }

            public bool InsertOrUpdateRecord(UploadOrderStateData x_Data, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
            {
                return _Client.UploadOrderState(x_Data).Success;
            }
        }
    }

    /// <summary>
    /// The older article uploader the commands hand their data to, over the client: stock goes through the client's
    /// stock calls (hollow: they send nothing and answer true), items through UploadItem with
    /// the shop's categories, inactivation through SetItemInaktive.
    /// </summary>
    public class ShopwareArticleUploader
    {
        private readonly ShopwareClient _Client;

        public ShopwareArticleUploader(ShopwareSynchronizer x_Synchronizer)
        {
            _Client = new ShopwareClient(x_Synchronizer.Setting, "Webservice", "SLC");
        }

        public bool InsertOrUpdate(IUploadItemStockCommandData x_Data, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return x_Data.IsVariation
                ? _Client.UpdateStockForVariation(x_Data, x_Sph)
                : _Client.UpdateStockForProductWithoutVariations(x_Data, x_Sph);
        }

        public bool InsertOrUpdate(UploadItemCommandData x_Data, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return _Client.UploadItem(x_Data, _Client.GetCategories()).Success;
        }

        /// <summary>Sets the stock item's article inactive in the shop; throws when the shop did not take it.</summary>
        public void SetInactive(int x_StockItemDBID)
        {
            string refCode = GetRefCode(x_StockItemDBID);
            ShopwareResponse response = _Client.SetItemInaktive(refCode);
            if (!response.Success)
                throw new Exception(response.ErrorMessage);
        }

        internal static string GetRefCode(int x_StockItemDBID)
        {
            var stockItem = new StockItemEntity(x_StockItemDBID);
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntity(stockItem);
            return stockItem.RefCode;
        }
    }

    public static class ShopwareSynchronizerExtensions
    {
        // The older schema's names of the product import: ElviZa.DAL's stock items have no seller or service column and no
        // package-weight relation, so a query on them fails when it runs.
        extension(StockItemFields)
        {
            public static EntityField2 SellerId => new EntityField2("SellerId", typeof(string));

            public static EntityField2 ServiceName => new EntityField2("ServiceName", typeof(string));
        }

        extension(StockItemEntity)
        {
            public static IPrefetchPathElement2 PrefetchPathPackageWeightEntity => null;
        }

        extension(StockItemEntity x_StockItem)
        {
            /// <summary>The stock item's weight (the older package weight).</summary>
            public double? PackageWeight => x_StockItem.Weight;
        }

        extension(ElviZa.BLL.Managers.CommodityGroupManager x_Manager)
        {
            /// <summary>Assigns the stock item to the commodity group (a StockItemCommodityGroupMapping row) unless it is assigned.</summary>
            public void AddOrUpdateStockitemMapping(int x_StockItemDBID, int x_GroupDBID, bool x_Save)
            {
                var rows = new EntityCollection<StockItemCommodityGroupMappingEntity>();
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.FetchEntityCollection(rows, new RelationPredicateBucket(StockItemCommodityGroupMappingFields.StockItemDBID == x_StockItemDBID & StockItemCommodityGroupMappingFields.GroupDBID == x_GroupDBID));
                    if (rows.Count == 0 && x_Save)
                        adapter.SaveEntity(new StockItemCommodityGroupMappingEntity { StockItemDBID = x_StockItemDBID, GroupDBID = x_GroupDBID });
                }
            }
        }

        extension(SynchronizerSetting x_Setting)
        {
            public ShopwareOrderParser DefaultParser => new ShopwareOrderParser();
        }

        /// <summary>Publishes an error (the reply lacked a value) and gives the replacement value.</summary>
        public static string ErrorAndReplacementValue(this StatusPublisherHelper x_Sph, string x_Value)
        {
            x_Sph.Result = StatusPublisherResult.Error;
            return x_Value;
        }

        /// <summary>Publishes the text with the progress in percent (none where it is null).</summary>
        public static void SetProgress(this StatusPublisherHelper x_Sph, string x_Caption, string x_Text, double? x_Percent)
        {
            if (x_Percent == null)
                x_Sph.UpdateStatus(x_Text);
            else
                x_Sph.UpdateStatus(x_Text, (int)x_Percent.Value);
        }

        public static void UpdateItemText(this StatusPublisherHelper x_Sph, int x_StockItemDBID, string x_Text)
        {
            x_Sph.UpdateStatus(x_Text);
        }

        public static void SetItemLogger(this StatusPublisherHelper x_Sph, string x_Text)
        {
            x_Sph.UpdateStatus(x_Text);
        }

        public static void LogDebug(this StatusPublisherHelper x_Sph, string x_Format, params object[] x_Args)
        {
            x_Sph.PublishDebug(string.Format(x_Format, x_Args));
        }

        public static void LogCommunicationException(this SynchronizerBase x_Synchronizer, Exception x_Exception)
        {
            x_Synchronizer.Core.LogException(x_Exception);
        }

        public static void LogBusinessRuleError(this SynchronizerBase x_Synchronizer, string x_Text)
        {
            x_Synchronizer.Core.LogText(x_Synchronizer.Info.Name, x_Text);
        }

        /// <summary>No per-market price mapping of the stock upload is configured.</summary>
        public static bool IsStockPriceMappingActive(this SynchronizerBase x_Synchronizer)
        {
            return false;
        }

        /// <summary>The per-market price mapping (none is configured: IsStockPriceMappingActive answers false).</summary>
        public static void ApplyPriceMapping(this SynchronizerBase x_Synchronizer, IUploadItemStockCommandData x_Data)
        {
        }
    }

    /// <summary>Backslashes doubled, as the category's JSON name needs them.</summary>
    public static class StringEscapeCharacters
    {
        public static class EscapeBackSlash
        {
            public static string Convert(string x_Text)
            {
                return x_Text?.Replace("\\", "\\\\");
            }
        }
    }

    public static class ShopwareMappingExtensions
    {
        /// <summary>The number with the given decimal separator (a point where none is set).</summary>
        public static string ToStringByCulture(this double x_Value, string x_DecimalSeparator)
        {
            return x_Value.ToString(new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = string.IsNullOrEmpty(x_DecimalSeparator) ? "." : x_DecimalSeparator });
        }

        /// <summary>The number in invariant form; empty where there is none.</summary>
        public static string ToStringOrDefault(this decimal? x_Value)
        {
            return x_Value?.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }

    /// <summary>
    /// The older order import of the shop's order XML: the pre-read is a DataSet the order elements are read into;
    /// its import definition (Config.Files.ImportDefinition_Orders_Shopware) does not exist, so the transfer
    /// imports nothing and says so.
    /// </summary>
    public class ShopwareOrderParser
    {
        public DataSet RetrievePreRead(StatusPublisherHelper x_Sph)
        {
            return new DataSet();
        }

        public void TransferData(DataSet x_PreRead, StatusPublisherHelper x_Sph)
        {
            x_Sph.StatusBarWarning("ShopwareSynchronizer_ErrNoImportDefinition");
        }
    }
}
