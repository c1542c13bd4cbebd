using System.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Modules.NewsletterSystem;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// A filter list as the older stock item list took it: the "where clause" is the list's saved text, which the list
    /// (new LLBLGenFilterList(string)) and TypedListDAO read back.
    /// </summary>
    public static class StockItemFilterExtensions
    {
        public static string GetWhereClause(this LLBLGenFilterList x_Filter)
        {
            return x_Filter.ToStringForSaving();
        }

        /// <summary>A filter list names no sort order: none (TypedListDAO then sorts by ID).</summary>
        public static string GetSortExpression(this LLBLGenFilterList x_Filter)
        {
            return string.Empty;
        }
    }
}

namespace ElviZa.DAL.TypedListClasses
{
    /// <summary>
    /// The older generation's lists for the newsletter's stock item pane, fetched through the adapter.
    /// </summary>
    public class TypedListDAO
    {
        /// <summary>Every stock item.</summary>
        public DataTable GetStockItemList()
        {
            return GetStockItemList(string.Empty, string.Empty);
        }

        /// <summary>
        /// The stock items the saved filter text matches (its entries joined by AND), sorted by the named stock item field
        /// (none: by ID): ID, Title, RefCode, ShopPrice (the sales price) and ShippingCostsCategoryID.
        /// </summary>
        public DataTable GetStockItemList(string x_WhereClause, string x_SortExpression)
        {
            var fields = new ResultsetFields(5);
            fields.DefineField(StockItemFields.ID, 0);
            fields.DefineField(StockItemFields.Title, 1);
            fields.DefineField(StockItemFields.RefCode, 2);
            fields.DefineField(StockItemFields.SalesPrice, 3, "ShopPrice");
            fields.DefineField(StockItemFields.ShippingCostsCategoryID, 4);
            var bucket = new RelationPredicateBucket(EbayuserHelper.GetPredicate(new LLBLGenFilterList(x_WhereClause), LLBLGenFilterGroupOperator.And, new StockItemEntity()));
            IEntityField2 sortField = string.IsNullOrEmpty(x_SortExpression) ? StockItemFields.ID : new StockItemEntity().Fields[x_SortExpression];
            var table = new DataTable();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchTypedList(fields, table, bucket, 0, new SortExpression(new SortClause(sortField, null, SortOperator.Ascending)), true);
            return table;
        }

        /// <summary>The manufacturers: ID and Company (their name).</summary>
        public DataTable GetManufacturerList()
        {
            var fields = new ResultsetFields(2);
            fields.DefineField(ManufacturerFields.ID, 0);
            fields.DefineField(ManufacturerFields.Name, 1, "Company");
            var table = new DataTable();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchTypedList(fields, table, null);
            return table;
        }
    }
}
