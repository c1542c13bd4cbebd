using System;
using System.Linq;
using System.Text;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Controls.Panes
{
    public class DataTableLoadedEventArgs : EventArgs
    {
        public readonly DataTable DataTable;
        public DataTableLoadedEventArgs(DataTable x_DataTable)
        {
            DataTable = x_DataTable;
        }
    }
    public partial class RawSqlDashboardItemDataProviderFactory
    {
        public static RawSqlDashboardItemDataProvider CreateSalesChartPerMonthForCurrentAndLastYear()
        {
            var now = DateTime.Now;
            var dtStart = new DateTime(now.Year - 1, 1, 1);
            // The end is the last millisecond of the current month. The range runs from January 1
            // of last year to that point.
            var dtEnd = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddMilliseconds(-1);

            return RawSqlDashboardItemDataProviderFactory.CreateSalesChartPerMonthForPeriod(dtStart, dtEnd);
        }

        public static RawSqlDashboardItemDataProvider CreateOrdersByNewAndExistingCustomersLastMonth(int x_DaysInPast)
        {
            // Starts at midnight x_DaysInPast days before today.
            var dtStart = DateTime.Now.Date.AddDays(-1 * x_DaysInPast);

            return RawSqlDashboardItemDataProviderFactory.CreateOrdersNewOrExistingCustomersFromDate(dtStart);
        }

        public static RawSqlDashboardItemDataProvider CreateSalesChartPerShopAndMarketplace()
        {
            // A range of one whole day, from today 00:00 to 23:59:59.999, because the query
            // compares with inclusive <= @End.
            return CreateSalesChartPerShopAndMarketplaceFromDate(DateTime.Now.Date, DateTime.Now.Date.AddDays(1).AddMilliseconds(-1));
        }
        public static RawSqlDashboardItemDataProvider CreateReturnedOrdersCount()
        {
            return CreateReturnedOrdersCount(DateTime.Now.Date, DateTime.Now.Date.AddDays(1).AddMilliseconds(-1));
        }
        public static RawSqlDashboardItemDataProvider CreateCreditNoteCount()
        {
            return CreateCreditNoteCount(DateTime.Now.Date, DateTime.Now.Date.AddDays(1).AddMilliseconds(-1));
        }
        public static RawSqlDashboardItemDataProvider CreateStockInventoryValueByCategory()
        {
            // The end of today is used as the cutoff.
            return CreateStockInventoryValueByCategoryFromDate(DateTime.Now.Date.AddDays(1).AddMilliseconds(-1));
        }

        public static RawSqlDashboardItemDataProvider CreateTopValueOfGoodsStockItems()
        {
            return CreateTopValueOfGoodsStockItemsFromDate(DateTime.Now.Date.AddDays(1).AddMilliseconds(-1));
        }

        public static RawSqlDashboardItemDataProvider CreateCustomersCount()
        {
            return CreateCustomersCountFromDate(DateTime.Now.Date);
        }

        public static RawSqlDashboardItemDataProvider CreateOrdersCount()
        {
            return CreateOrdersCountOnCompletedFromDate(DateTime.Now.Date);
        }

        public static RawSqlDashboardItemDataProvider CreateSalesPerShopAndMarketplaceFromDate(DateTime x_Date)
        {
            return CreateSalesPerShopAndMarketplaceFromDate(x_Date, x_Date.AddDays(1).AddMilliseconds(-1));
        }
        /// <summary>
        /// Sales per shop and marketplace. The inner query sums each order's lines plus its
        /// shipping once, and the outer query adds up those orders. Only x_Start is truncated to
        /// its date; x_End is used exactly as given.
        /// </summary>
        public static RawSqlDashboardItemDataProvider CreateSalesPerShopAndMarketplaceFromDate(DateTime x_Start, DateTime x_End)
        {
            var dtStart = x_Start.Date;
            var dtEnd = x_End;

            var sqlBuilder = new StringBuilder();
            var first = true;
            // Joins the snippets with single spaces, so no snippet needs a leading space.
            void append(string x_Snippet)
            {
                if (first)
                {
                    sqlBuilder.Append(x_Snippet);
                    first = false;
                }
                else
                    sqlBuilder.Append(" " + x_Snippet);
            }

            append("SELECT");
            append("   \"Orders\".\"OrderShop\" AS \"" + Columns.ShopName + "\", \"Orders\".\"OrderFrom\" AS \"" + Columns.MarketplaceName + "\",");
            // Currency is part of the grouping, so each currency is summed separately.
            append("    SUM(\"VALUE\") AS \"" + Columns.Value + "\", \"Orders\".\"OrderCurrency\" AS \"" + Columns.Currency + "\"");
            append("FROM");
            append("(");
            append("   SELECT \"Orders\".\"OrderId\", \"Orders\".\"OrderShop\", \"Orders\".\"OrderFrom\", \"Orders\".\"OrderCurrency\",");
            // MAX on shipping adds it once per order even though the join repeats it on every
            // line. Because of the LEFT JOIN, an order without group-1 lines gets a NULL line sum,
            // which makes its total NULL.
            append("        SUM(\"OrderLinesItems\".\"OrderLinePrice\" * \"OrderLinesItems\".\"OrderLineQuantity\" - \"OrderLinesItems\".\"OrderLineDiscount\") + MAX(\"Orders\".\"OrderShippingCostNet\") AS \"VALUE\"");
            append("   FROM \"Orders\"");
            append("   LEFT JOIN \"OrderLinesItems\" ON \"OrderLinesItems\".\"OrderId\" = \"Orders\".\"OrderId\" AND \"OrderLinesItems\".\"OrderLinesGroupsTypeValue\" = 1");
            // Both bounds are inclusive, so callers pass an end one millisecond before the next
            // day.
            append("   WHERE \"Orders\".\"OrderPurchaseDate\" >= @Start AND \"Orders\".\"OrderPurchaseDate\" <= @End AND \"Orders\".\"OrderStatus\" NOT LIKE 'Canceled' AND \"Orders\".\"OrderStatus\" NOT LIKE 'Pending'");
            append("   GROUP BY \"Orders\".\"OrderId\"");
            append(") \"Orders\"");
            append("GROUP BY \"Orders\".\"OrderShop\", \"Orders\".\"OrderFrom\", \"Orders\".\"OrderCurrency\"");
            append("ORDER BY SUM(\"VALUE\") DESC");

            var dp = new RawSqlDashboardItemDataProvider(sqlBuilder.ToString());
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Start", dtStart));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("End", dtEnd));

            return dp;
        }

        /// <summary>
        /// Chart version of the shop and marketplace sales. As in the query above, currency is
        /// part of the grouping, so one shop and marketplace pair can give several rows.
        /// </summary>
        public static RawSqlDashboardItemDataProvider CreateSalesChartPerShopAndMarketplaceFromDate(DateTime x_Start, DateTime x_End)
        {
            // The first column is selected and grouped through this variable.
            var column = Columns.ShopName;

            var sqlBuilder = new StringBuilder();
            var first = true;
            void append(string x_Snippet)
            {
                if (first)
                {
                    sqlBuilder.Append(x_Snippet);
                    first = false;
                }
                else
                    sqlBuilder.Append(" " + x_Snippet);
            }

            append("SELECT");
            append("   \"" + column + "\", \"" + Columns.MarketplaceName + "\",");
            append("   SUM(\"" + Columns.Value + "\") AS \"" + Columns.Value + "\", \"" + Columns.Currency + "\"");
            append("FROM");
            append("(");
            append("   SELECT");
            append("       \"Orders\".\"OrderShop\" AS \"" + Columns.ShopName + "\",");
            append("       \"Orders\".\"OrderFrom\" AS \"" + Columns.MarketplaceName + "\",");
            append("       \"Orders\".\"OrderCurrency\" AS \"" + Columns.Currency + "\",");
            append("       SUM(\"OrderLinesItems\".\"OrderLinePrice\" * \"OrderLinesItems\".\"OrderLineQuantity\" - \"OrderLinesItems\".\"OrderLineDiscount\") + MAX(\"Orders\".\"OrderShippingCostNet\" ) AS \"" + Columns.Value + "\"");
            // Starts from the order lines and filters on the line group type in WHERE, so orders
            // without group-1 lines are left out rather than giving NULL.
            append("   FROM \"OrderLinesItems\"");
            append("   LEFT JOIN \"Orders\" ON \"OrderLinesItems\".\"OrderId\" = \"Orders\".\"OrderId\"");
            append("   WHERE \"Orders\".\"OrderPurchaseDate\" >= @Start AND \"Orders\".\"OrderPurchaseDate\" <= @End AND \"Orders\".\"OrderStatus\" NOT LIKE 'Canceled' AND \"Orders\".\"OrderStatus\" NOT LIKE 'Pending' AND \"OrderLinesItems\".\"OrderLinesGroupsTypeValue\" = 1");
            // Grouping by OrderId keeps one row per order, so shipping is added once per order.
            append("   GROUP BY \"Orders\".\"OrderShop\", \"Orders\".\"OrderFrom\", \"Orders\".\"OrderId\", \"Orders\".\"OrderCurrency\"");
            append(") \"SalesPerShopAndMarketplaceFromDate\"");
            append("GROUP BY \"" + column + "\", \"" + Columns.MarketplaceName + "\", \"" + Columns.Currency + "\"");
            append("ORDER BY SUM(\"" + Columns.Value + "\") DESC");

            var dp = new RawSqlDashboardItemDataProvider(sqlBuilder.ToString());
            // Unlike the query above, x_Start is not truncated to its date.
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Start", x_Start));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("End", x_End));

            return dp;
        }
    }
}
