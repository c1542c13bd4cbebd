using System;
using System.Collections;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// The keys of the filter the history views take (ElviZa Controls/Lists/EditHistoryList): the page (from 1), the page size and
    /// whose entries (a document's, an app user's).
    /// </summary>
    public static class HistoryProvider
    {
        public const string KEY_PAGE = "Page";
        public const string KEY_PAGE_SIZE = "PageSize";
        public const string KEY_DOCUMENT_DBID = "DocumentDBID";
        public const string KEY_APPUSER_DBID = "AppUserDBID";
        /// <summary>With true the stock item history (ElviZa Controls/Lists/StockItemHistoryList) reads the entries' cost prices too.</summary>
        public const string KEY_RETURN_COST_HISTORY = "ReturnCostHistory";
    }

    /// <summary>
    /// One page of history entries as a table, newest first, for the edit history list. Type and Importance hold the names of
    /// TypeOfChange/Importance, DateCreated the time as text.
    /// </summary>
    public partial class HistoryManager
    {
        public DataTable GetDataTableForNotesView(Hashtable x_Filter)
        {
            return GetDataTableForView(x_Filter, HistoryFields.OrderDBID == x_Filter[HistoryProvider.KEY_DOCUMENT_DBID], false);
        }

        public DataTable GetDataTableForAppUserActivityView(Hashtable x_Filter)
        {
            return GetDataTableForView(x_Filter, HistoryFields.AppUserDBID == x_Filter[HistoryProvider.KEY_APPUSER_DBID], false);
        }

        /// <summary>
        /// Only the app user's security related entries, with the columns DateCreated and Message (the entry's text).
        /// </summary>
        public DataTable GetDataTableForAppUserSecurityView(Hashtable x_Filter)
        {
            return GetDataTableForView(x_Filter, HistoryFields.AppUserDBID == x_Filter[HistoryProvider.KEY_APPUSER_DBID], true);
        }

        private DataTable GetDataTableForView(Hashtable x_Filter, IPredicate x_Whose, bool x_Security)
        {
            RelationPredicateBucket bucket = new RelationPredicateBucket(x_Whose);
            if (x_Security)
                bucket.PredicateExpression.AddWithAnd(HistoryFields.IsSecurityRelated == (short)1);
            var page = x_Filter.ContainsKey(HistoryProvider.KEY_PAGE) ? Convert.ToInt32(x_Filter[HistoryProvider.KEY_PAGE]) : 0;
            var pageSize = x_Filter.ContainsKey(HistoryProvider.KEY_PAGE_SIZE) ? Convert.ToInt32(x_Filter[HistoryProvider.KEY_PAGE_SIZE]) : 0;

            var entries = new EntityCollection<HistoryEntity>(new HistoryEntityFactory());
            var prefetch = new PrefetchPath2((int)ElviZa.DAL.EntityType.HistoryEntity);
            prefetch.Add(HistoryEntity.PrefetchPathAppUser);
            _EbaySessionMgr.DBConnector.Adapter.FetchEntityCollection(entries, bucket, 0,
                new SortExpression(HistoryFields.DateCreated | SortOperator.Descending), prefetch, page, pageSize);

            var table = new DataTable("History");
            table.Columns.Add("DateCreated", typeof(string));
            table.Columns.Add("Type", typeof(string));
            table.Columns.Add("Importance", typeof(string));
            table.Columns.Add("Username", typeof(string));
            table.Columns.Add("DescrShort", typeof(string));
            table.Columns.Add("DescrLong", typeof(string));
            table.Columns.Add("DocumentDisplayValue", typeof(string));
            table.Columns.Add("Context", typeof(string));
            table.Columns.Add("Notes", typeof(string));
            if (x_Security)
                table.Columns.Add("Message", typeof(string));
            foreach (HistoryEntity entry in entries)
            {
                DataRow row = table.NewRow();
                row["DateCreated"] = entry.DateCreated.ToString();
                row["Type"] = Enum.GetName(typeof(TypeOfChange), (int)entry.Type);
                row["Importance"] = Enum.GetName(typeof(Importance), (int)entry.Importance);
                row["Username"] = entry.AppUser != null ? entry.AppUser.Username : null;
                row["DescrShort"] = entry.DescrShort;
                row["DescrLong"] = entry.DescrLong;
                row["DocumentDisplayValue"] = entry.DocumentDisplayValue;
                row["Context"] = entry.Context;
                row["Notes"] = entry.Notes;
                if (x_Security)
                    row["Message"] = String.IsNullOrEmpty(entry.DescrLong) ? entry.DescrShort : entry.DescrLong;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
