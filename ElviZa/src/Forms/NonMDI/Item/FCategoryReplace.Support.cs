using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElviZa.Common;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using static Utils.Sys.StatusMessage;

// The names FCategoryReplace runs its replacement on: the listings are this
// DAL's ItemsEntity rows (PrimaryCategory, SecondaryCategory, EPID), the eBay push revises the listed ones through
// EbaySynchronizer.ReviseItem, the plug-in register is kept in memory (no plug-in is registered).
namespace ElviZa.Forms.NonMDI.Item
{
    /// <summary>The program's switches the replacement reads.</summary>
    public static class PropMgr
    {
        /// <summary>True while the program runs against a test system: the replacement then saves nothing.</summary>
        public static bool TestMode
        {
            get { return Settings.Instance.Application_InAbsTestMode; }
        }

        /// <summary>The older SQL Server database's connection string (the one ASConnection opens).</summary>
        public static string ConnString
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["Main.ConnectionString"]; }
        }

        /// <summary>Number of the registered plug-ins.</summary>
        public static int UsePlugin
        {
            get { return ctx.PluginRegister.Count; }
        }
    }

    /// <summary>The program's context: the user's credentials and the plug-in register.</summary>
    public static class ctx
    {
        public static UserCredentials Credentials { get; } = new UserCredentials();

        public static PluginRegister PluginRegister { get; } = new PluginRegister();
    }

    /// <summary>The logged-in user's credentials.</summary>
    public class UserCredentials
    {
        /// <summary>The user's group; null (the program keeps no user groups).</summary>
        public string Usergroup { get; set; }
    }

    /// <summary>The registered plug-ins, by name.</summary>
    public class PluginRegister
    {
        private readonly Dictionary<string, Plugin> _Plugins = new Dictionary<string, Plugin>();

        public int Count
        {
            get { return _Plugins.Count; }
        }

        public IEnumerable<Plugin> Plugins
        {
            get { return _Plugins.Values; }
        }

        public Plugin GetPlugin(string x_Name)
        {
            return _Plugins[x_Name];
        }
    }

    /// <summary>A plug-in channel that keeps listings of its own.</summary>
    public abstract class Plugin
    {
        public string Name { get; set; }

        public string InstanceName { get; set; }

        /// <summary>Replaces the categories of x_Data in the plug-in's listings.</summary>
        public abstract ReplaceCategoryResult ReplaceCategory(List<CategoryReplaceData> x_Data);

        /// <summary>Updates the eBay fees and prices of the listings x_ItemIDs in the plug-in.</summary>
        public abstract void UpdateEBayFees(List<long> x_ItemIDs, DataAccessAdapter x_Connection);
    }

    /// <summary>The name of a plug-in as a replacement key holds it.</summary>
    public class PluginKey
    {
        public PluginKey(string x_Key)
        {
            Name = x_Key;
        }

        public string Name { get; private set; }
    }

    /// <summary>What a plug-in's replacement did: its messages and the number of rows it changed.</summary>
    public class ReplaceCategoryResult
    {
        public StatusMessageList SML { get; set; }

        public int RowCount { get; set; }
    }

    /// <summary>Where a replacement is made.</summary>
    public enum ChannelType
    {
        eBay,
        Plugin
    }

    /// <summary>What a replacement replaces.</summary>
    public enum HandlerType
    {
        Category,
        Epid
    }

    /// <summary>
    /// One unit of the replacement: channel, handler and the old and new value (QueryKey, Query2Key); a plug-in's key
    /// holds its name in QueryKey. Keys with the same four values are equal.
    /// </summary>
    public class CategoryReplaceKey
    {
        public ChannelType CtKey { get; set; }

        public HandlerType Ht { get; set; }

        public string QueryKey { get; set; }

        public string Query2Key { get; set; }

        /// <summary>The row whose categories a Category key replaces.</summary>
        public CategoryReplaceData CategoryObject { get; set; }

        /// <summary>The row whose EPIDs go with a Category key's replacement; null where it names none.</summary>
        public CategoryReplaceData EpidObject { get; set; }

        /// <summary>
        /// The keys of x_Data with their rows: an eBay Category key for each row with an old and a new category, an
        /// eBay Epid key for a row that names only EPIDs, and a key for each registered plug-in.
        /// </summary>
        public static Dictionary<CategoryReplaceKey, List<CategoryReplaceData>> GetDictionary(List<CategoryReplaceData> x_Data)
        {
            var result = new Dictionary<CategoryReplaceKey, List<CategoryReplaceData>>();
            foreach (CategoryReplaceData data in x_Data)
            {
                bool hasEpid = IsSet(data.EpidOld) && IsSet(data.EpidNew);
                CategoryReplaceKey key;
                if (IsSet(data.CatIdOld) && IsSet(data.CatIdNew))
                    key = new CategoryReplaceKey { CtKey = ChannelType.eBay, Ht = HandlerType.Category, QueryKey = data.CatIdOld, Query2Key = data.CatIdNew, CategoryObject = data, EpidObject = hasEpid ? data : null };
                else if (hasEpid)
                    key = new CategoryReplaceKey { CtKey = ChannelType.eBay, Ht = HandlerType.Epid, QueryKey = data.EpidOld, Query2Key = data.EpidNew, EpidObject = data };
                else
                    continue;
                Add(result, key, data);
            }
            foreach (Plugin plugin in ctx.PluginRegister.Plugins)
                foreach (CategoryReplaceData data in x_Data)
                    Add(result, new CategoryReplaceKey { CtKey = ChannelType.Plugin, Ht = HandlerType.Category, QueryKey = plugin.Name }, data);
            return result;
        }

        private static bool IsSet(string x_Value)
        {
            return !string.IsNullOrEmpty(x_Value) && x_Value != "0";
        }

        private static void Add(Dictionary<CategoryReplaceKey, List<CategoryReplaceData>> x_Dictionary, CategoryReplaceKey x_Key, CategoryReplaceData x_Data)
        {
            List<CategoryReplaceData> rows;
            if (!x_Dictionary.TryGetValue(x_Key, out rows))
                x_Dictionary.Add(x_Key, rows = new List<CategoryReplaceData>());
            rows.Add(x_Data);
        }

        public override bool Equals(object obj)
        {
            var other = obj as CategoryReplaceKey;
            return other != null && other.CtKey == CtKey && other.Ht == Ht && other.QueryKey == QueryKey && other.Query2Key == Query2Key;
        }

        public override int GetHashCode()
        {
            return ((int)CtKey * 397) ^ ((int)Ht * 31) ^ (QueryKey ?? "").GetHashCode() ^ (Query2Key ?? "").GetHashCode();
        }
    }

    /// <summary>The listings (ItemsEntity rows) as a table of the values the replacement changes.</summary>
    public class ASDataTable
    {
        public const string PrimaryCategory = "PrimaryCategory";
        public const string SecondaryCategory = "SecondaryCategory";
        public const string Epid = "EPID";

        public ItemTable Table { get; private set; }

        /// <summary>The table of all listings.</summary>
        public static ASDataTable GetItemTable()
        {
            var table = new ASDataTable { Table = new ItemTable() };
            table.Table.Fill(null);
            return table;
        }

        /// <summary>Sets x_New as the EPID of the listings carrying x_Old (x_Handler Epid) and saves them; gives their number.</summary>
        public int UpdateTable(HandlerType x_Handler, string x_Old, string x_New)
        {
            int count = 0;
            long oldEpid = Convert.ToInt64(x_Old);
            foreach (DataRow row in Table.Rows)
            {
                if (x_Handler != HandlerType.Epid || Convert.ToInt64(row[Epid]) != oldEpid)
                    continue;
                row[Epid] = Convert.ToInt64(x_New);
                count++;
            }
            Table.TableAdapter.UpdateTable(Table);
            return count;
        }

        /// <summary>Replaces the old categories of x_Data in the row; true when it changed.</summary>
        public bool ReplaceText(DataRowView x_Row, List<CategoryReplaceData> x_Data)
        {
            bool changed = false;
            foreach (CategoryReplaceData data in x_Data)
                changed |= ReplaceCategory(x_Row.Row, data.CatIdOld, data.CatIdNew);
            return changed;
        }

        internal static bool ReplaceCategory(DataRow x_Row, string x_Old, string x_New)
        {
            bool changed = false;
            if (!string.IsNullOrEmpty(x_Old) && Convert.ToString(x_Row[PrimaryCategory]) == x_Old)
            {
                x_Row[PrimaryCategory] = x_New;
                changed = true;
            }
            if (!string.IsNullOrEmpty(x_Old) && Convert.ToString(x_Row[SecondaryCategory]) == x_Old)
            {
                x_Row[SecondaryCategory] = x_New;
                changed = true;
            }
            return changed;
        }
    }

    /// <summary>The listings' table: ID, eBay item id, categories and EPID.</summary>
    public class ItemTable : DataTable
    {
        public ItemTable()
        {
            Columns.Add(BLL.TypeDefinitions.EnumStrings.ID, typeof(long));
            Columns.Add("ItemID", typeof(string));
            Columns.Add(ASDataTable.PrimaryCategory, typeof(string));
            Columns.Add(ASDataTable.SecondaryCategory, typeof(string));
            Columns.Add(ASDataTable.Epid, typeof(long));
            TableAdapter = new ItemTableAdapter();
        }

        public ItemTableAdapter TableAdapter { get; private set; }

        /// <summary>Loads the listings (those of x_IDs where given).</summary>
        public void Fill(List<long> x_IDs)
        {
            var items = new EntityCollection<ItemsEntity>(new ItemsEntityFactory());
            var filter = new RelationPredicateBucket();
            if (x_IDs != null)
                filter.PredicateExpression.Add(ItemsFields.ID == x_IDs.Select(id => (int)id).ToList());
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(items, filter);
            foreach (ItemsEntity item in items)
                Rows.Add((long)item.ID, item.ItemID, item.PrimaryCategory, item.SecondaryCategory, item.EPID);
            AcceptChanges();
        }
    }

    /// <summary>Writes the changed rows of an ItemTable back to their listings.</summary>
    public class ItemTableAdapter
    {
        public int UpdateTable(DataTable x_Table)
        {
            int count = 0;
            using (var adapter = new DataAccessAdapter())
            {
                foreach (DataRow row in x_Table.Rows)
                {
                    if (row.RowState != DataRowState.Modified)
                        continue;
                    var item = new ItemsEntity((int)(long)row[BLL.TypeDefinitions.EnumStrings.ID]);
                    if (!adapter.FetchEntity(item))
                        continue;
                    item.PrimaryCategory = row[ASDataTable.PrimaryCategory] as string;
                    item.SecondaryCategory = row[ASDataTable.SecondaryCategory] as string;
                    item.EPID = Convert.ToInt64(row[ASDataTable.Epid]);
                    adapter.SaveEntity(item);
                    row.AcceptChanges();
                    count++;
                }
            }
            return count;
        }
    }

    /// <summary>The tables a replacement reads its listings into, with the sources that limit them.</summary>
    public class FillToDataTable
    {
        /// <summary>True: the eBay push keeps one connection for all its pages.</summary>
        public bool KeepConnection { get; set; }

        public List<ASDataTable> Tables { get; } = new List<ASDataTable>();

        public List<IEntityFactory2> Sources { get; } = new List<IEntityFactory2>();
    }

    /// <summary>
    /// Replaces categories and EPIDs in the listings' rows and pushes the changed listings to eBay, a page of queued
    /// ids at a time; its messages go to the task it was made with.
    /// </summary>
    public class ReplaceEBayElementHandler
    {
        /// <summary>Listings revised on eBay per pass.</summary>
        public const int PageSize = 100;

        private readonly PropertyChangedTask _Task;
        private readonly Queue<long> _ItemIDs = new Queue<long>();

        public ReplaceEBayElementHandler(PropertyChangedTask x_Task)
        {
            _Task = x_Task;
        }

        /// <summary>The catalog product information of the listing: its row.</summary>
        public DataRow GetEbayInfoFromItemEntity(DataRowView x_Row)
        {
            return x_Row.Row;
        }

        /// <summary>
        /// Replaces x_Category's old category by its new one in the listing's row; true when it changed. With
        /// x_Save the row is written at once.
        /// </summary>
        public bool ReplaceCatalogInformationOld(System.Data.SqlClient.SqlConnection x_Connection, DataRow x_ProductInfo, DataRowView x_Row, CategoryReplaceData x_Category, bool x_Save)
        {
            bool changed = ASDataTable.ReplaceCategory(x_Row.Row, x_Category.CatIdOld, x_Category.CatIdNew);
            if (changed && x_Save)
                ((ItemTable)x_Row.Row.Table).TableAdapter.UpdateTable(x_Row.Row.Table);
            return changed;
        }

        /// <summary>Replaces x_Epid's old EPID by its new one in the listing's catalog information.</summary>
        public void ReplaceEpidInformation(DataRow x_ProductInfo, CategoryReplaceData x_Epid)
        {
            if (x_Epid == null)
                return;
            if (Convert.ToInt64(x_ProductInfo[ASDataTable.Epid]) == Convert.ToInt64(x_Epid.EpidOld))
                x_ProductInfo[ASDataTable.Epid] = Convert.ToInt64(x_Epid.EpidNew);
        }

        /// <summary>Queues listings for the eBay push.</summary>
        public void AddNewIds(List<long> x_ItemIDs)
        {
            foreach (long id in x_ItemIDs)
                _ItemIDs.Enqueue(id);
        }

        public bool HasFurtherItemIDs
        {
            get { return _ItemIDs.Count > 0; }
        }

        /// <summary>
        /// Revises on eBay the listed ones of the next page of queued listings (those of x_ActiveUser where given).
        /// </summary>
        public void ReplaceEbayInformation(FillToDataTable x_Ftd, DbuserEntity x_ActiveUser, ElviZa.Web.eBayWebservice.eBayCalls x_ecall)
        {
            var ids = new List<int>();
            while (ids.Count < PageSize && _ItemIDs.Count > 0)
                ids.Add((int)_ItemIDs.Dequeue());
            if (ids.Count == 0)
                return;

            var filter = new RelationPredicateBucket(ItemsFields.ID == ids);
            filter.PredicateExpression.AddWithAnd(ItemsFields.DbItemStatus == (int)ItemStatusTypeCode.ItemListed);
            if (x_ActiveUser != null)
                filter.PredicateExpression.AddWithAnd(ItemsFields.DbUserID == x_ActiveUser.ID);
            var items = new EntityCollection<ItemsEntity>(new ItemsEntityFactory());
            if (x_Ftd.KeepConnection)
                x_ecall.FConn.FetchEntityCollection(items, filter);
            else
                using (var adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(items, filter);

            var synchronizer = new EbaySynchronizer(Global.EbaySessionMgr);
            foreach (ItemsEntity item in items)
            {
                bool revised = synchronizer.ReviseItem(item, true, null, new EbaySynchronizer.ReviseItemOptions());
                _Task?.Invoke(new StatusMessage(item.ItemID, revised ? StatusMessageType.Information : StatusMessageType.Error, null));
            }
        }
    }

    /// <summary>Starts the form's background work.</summary>
    public static class BackgroundTask
    {
        /// <summary>A thread that notifies x_Owner (it refreshes the window); the caller starts it.</summary>
        public static Thread ProcessStarterNotification(Form x_Owner)
        {
            return new Thread(() =>
            {
                if (x_Owner.IsHandleCreated)
                    x_Owner.BeginInvoke(new Action(x_Owner.Refresh));
            }) { IsBackground = true };
        }

        /// <summary>
        /// Runs x_Work on a new thread (named x_Title, a background thread with x_Background); then x_Finished runs on
        /// x_Owner's thread. A failure of the work is logged.
        /// </summary>
        public static void ProcessStarter(Form x_Owner, bool x_Background, string x_Title, Action<Thread> x_Work, Action x_Finished)
        {
            Thread thread = null;
            thread = new Thread(() =>
            {
                try
                {
                    x_Work(thread);
                }
                catch (Exception ex)
                {
                    Logging.Log.Error(x_Title, ex);
                }
                if (x_Finished != null && x_Owner.IsHandleCreated)
                    x_Owner.BeginInvoke(x_Finished);
            }) { IsBackground = x_Background, Name = x_Title };
            thread.Start();
        }
    }

    /// <summary>Makes the messages of the replacement.</summary>
    public static class Publisher
    {
        /// <summary>A message x_Text of the type x_Type from x_Source.</summary>
        public static StatusMessage CreateStatusMessage(StatusMessageType x_Type, string x_Source, string x_Text)
        {
            return new StatusMessage(x_Text, x_Type, x_Source);
        }
    }
}

namespace ElviZa.BLL.TypeDefinitions
{
    /// <summary>Column names shared by the tables.</summary>
    public static class EnumStrings
    {
        public const string ID = "ID";
    }
}

namespace ElviZa.BLL.Service
{
    using ElviZa.Forms.NonMDI.Item;

    /// <summary>The plug-ins' side of the eBay listings.</summary>
    public class Plugin
    {
        /// <summary>Hands the listings x_ItemIDs to each registered plug-in to update their eBay fees and prices.</summary>
        public void UpdateEBayFees(List<long> x_ItemIDs, DataAccessAdapter x_Connection)
        {
            foreach (ElviZa.Forms.NonMDI.Item.Plugin plugin in ctx.PluginRegister.Plugins)
                plugin.UpdateEBayFees(x_ItemIDs, x_Connection);
        }
    }
}

namespace ElviZa.Web.eBayWebservice
{
    /// <summary>The eBay calls of a replacement run, on one database connection (FConn).</summary>
    public class eBayCalls : IDisposable
    {
        public DataAccessAdapter FConn { get; } = new DataAccessAdapter();

        public void Dispose()
        {
            FConn.Dispose();
        }
    }
}

namespace ElviZa.DAL.RelationClasses
{
    /// <summary>The listings' relations the replacement limits them by.</summary>
    public class StaticItemRelations
    {
        /// <summary>The listings' user group: in this DAL the DB user a listing belongs to (ItemsEntity.DbUserID).</summary>
        public ItemUserGroupsRelation ItemUserGroupsEntityUsingItemIdDbuser
        {
            get { return new ItemUserGroupsRelation(); }
        }

        public class ItemUserGroupsRelation
        {
            public IEntityFactory2 GetEntityFactory()
            {
                return new ElviZa.DAL.FactoryClasses.DbuserEntityFactory();
            }
        }
    }
}

namespace Utils
{
    /// <summary>Texts of the current language (see Sys.LocalizedString: a key is its own text), with their values.</summary>
    public static class Localize
    {
        public static string Get(string x_Key, params object[] x_Args)
        {
            string text = Sys.LocalizedString.GetText<string>(x_Key);
            return x_Args == null || x_Args.Length == 0 ? text : string.Format(text, x_Args);
        }
    }
}
