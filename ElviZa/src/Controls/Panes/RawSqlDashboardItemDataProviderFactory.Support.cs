using System;
using System.Collections.Generic;
using System.Text;
using ElviZa.Config;
using eBay.Service.Core.Soap;

namespace ElviZa.Controls.Panes
{
    /// <summary>
    /// One named value of a RawSqlDashboardItemDataProvider's SQL, as the factory adds them.
    /// Used by RawSqlDashboardItemDataProvider.
    /// </summary>
    public class RawSqlDashboardItemDataProviderParameter
    {
        public string Name { get; private set; }
        public object Value { get; private set; }

        public RawSqlDashboardItemDataProviderParameter(string x_Name, object x_Value)
        {
            Name = x_Name;
            Value = x_Value;
        }
    }

    /// <summary>
    /// The factory adds its parameters one object at a time; the provider keeps them by name.
    /// </summary>
    public static class RawSqlDashboardItemDataProviderParameterExtensions
    {
        public static void Add(this Dictionary<string, Object> x_Parameters, RawSqlDashboardItemDataProviderParameter x_Parameter)
        {
            x_Parameters.Add(x_Parameter.Name, x_Parameter.Value);
        }
    }

    /// <summary>
    /// The factory's other half: the column names its queries give their results and the queries
    /// RawSqlDashboardItemDataProvider.cs calls. The given queries read another schema's tables
    /// ("Orders", "OrderLinesItems"); these read this generation's ("TRANSACTIONS", "STOCKITEM")
    /// and take their values as parameters.
    /// </summary>
    public partial class RawSqlDashboardItemDataProviderFactory
    {
        public static class Columns
        {
            public const string ShopName = "ShopName";
            public const string MarketplaceName = "MarketplaceName";
            public const string Value = "Value";
            public const string Currency = "Currency";
            public const string Year = "Year";
            public const string Month = "Month";
            public const string Count = "Count";
            public const string ExistingCustomer = "ExistingCustomer";
            public const string Category = "Category";
            public const string StockItem = "StockItem";
        }

        /// <summary>
        /// Sales (price times quantity) per year, month and currency; canceled sales and the lines of other
        /// documents (credit notes, returned and supplier orders, ...) are left out: a sale's line has the type Order,
        /// or none where it was imported. Both bounds are inclusive.
        /// </summary>
        public static RawSqlDashboardItemDataProvider CreateSalesChartPerMonthForPeriod(DateTime x_Start, DateTime x_End)
        {
            var sqlBuilder = new StringBuilder();
            sqlBuilder.Append("SELECT EXTRACT(YEAR FROM \"CREATEDDATE\") AS \"" + Columns.Year + "\", EXTRACT(MONTH FROM \"CREATEDDATE\") AS \"" + Columns.Month + "\",");
            sqlBuilder.Append(" SUM(\"TRANSACTIONPRICE\" * \"QUANTITYPURCHASED\") AS \"" + Columns.Value + "\", \"CURRENCYCODE\" AS \"" + Columns.Currency + "\"");
            sqlBuilder.Append(" FROM \"TRANSACTIONS\"");
            sqlBuilder.Append(" WHERE \"CREATEDDATE\" >= @Start AND \"CREATEDDATE\" <= @End AND \"ISCANCELED\" IS DISTINCT FROM @Canceled");
            sqlBuilder.Append(" AND COALESCE(\"DOCUMENTTYPE\", @Sale) = @Sale");
            sqlBuilder.Append(" GROUP BY 1, 2, 4 ORDER BY 1, 2");

            var dp = new RawSqlDashboardItemDataProvider(sqlBuilder.ToString());
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Start", x_Start));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("End", x_End));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Canceled", "Y"));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Sale", (int)DocumentType.Order));
            return dp;
        }

        /// <summary>
        /// Sales lines since x_Start, counted apart for buyers who bought before x_Start (ExistingCustomer 1)
        /// and for those who did not (0); as in CreateSalesChartPerMonthForPeriod, a sale's line has the type
        /// Order, or none where it was imported.
        /// </summary>
        public static RawSqlDashboardItemDataProvider CreateOrdersNewOrExistingCustomersFromDate(DateTime x_Start)
        {
            var sqlBuilder = new StringBuilder();
            sqlBuilder.Append("SELECT \"" + Columns.ExistingCustomer + "\", COUNT(*) AS \"" + Columns.Count + "\" FROM");
            sqlBuilder.Append(" (SELECT CASE WHEN EXISTS (SELECT 1 FROM \"TRANSACTIONS\" \"Earlier\" WHERE \"Earlier\".\"BUYERDBID\" = \"TRANSACTIONS\".\"BUYERDBID\" AND \"Earlier\".\"CREATEDDATE\" < @Start AND COALESCE(\"Earlier\".\"DOCUMENTTYPE\", @Sale) = @Sale) THEN 1 ELSE 0 END AS \"" + Columns.ExistingCustomer + "\"");
            sqlBuilder.Append(" FROM \"TRANSACTIONS\" WHERE \"TRANSACTIONS\".\"CREATEDDATE\" >= @Start AND COALESCE(\"TRANSACTIONS\".\"DOCUMENTTYPE\", @Sale) = @Sale) \"Sales\"");
            sqlBuilder.Append(" GROUP BY \"" + Columns.ExistingCustomer + "\"");

            var dp = new RawSqlDashboardItemDataProvider(sqlBuilder.ToString());
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Start", x_Start));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Sale", (int)DocumentType.Order));
            return dp;
        }

        public static RawSqlDashboardItemDataProvider CreateReturnedOrdersCount(DateTime x_Start, DateTime x_End)
        {
            return CreateDocumentTypeCount(DocumentType.ReturnedOrder, x_Start, x_End);
        }

        public static RawSqlDashboardItemDataProvider CreateCreditNoteCount(DateTime x_Start, DateTime x_End)
        {
            return CreateDocumentTypeCount(DocumentType.CreditNote, x_Start, x_End);
        }

        /// <summary>
        /// Lines of the given document type created between x_Start and x_End (both inclusive).
        /// </summary>
        private static RawSqlDashboardItemDataProvider CreateDocumentTypeCount(DocumentType x_DocumentType, DateTime x_Start, DateTime x_End)
        {
            var dp = new RawSqlDashboardItemDataProvider("SELECT COUNT(*) AS \"" + Columns.Count + "\" FROM \"TRANSACTIONS\" WHERE \"DOCUMENTTYPE\" = @DocumentType AND \"CREATEDDATE\" >= @Start AND \"CREATEDDATE\" <= @End");
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("DocumentType", (int)x_DocumentType));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Start", x_Start));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("End", x_End));
            return dp;
        }

        /// <summary>
        /// Stock times cost price per commodity group, of the stock items created up to x_End.
        /// </summary>
        public static RawSqlDashboardItemDataProvider CreateStockInventoryValueByCategoryFromDate(DateTime x_End)
        {
            var dp = new RawSqlDashboardItemDataProvider("SELECT \"GROUPDBID\" AS \"" + Columns.Category + "\", SUM(\"STOCK\" * \"COSTPRICE\") AS \"" + Columns.Value + "\" FROM \"STOCKITEM\" WHERE \"DATECREATED\" <= @End GROUP BY \"GROUPDBID\" ORDER BY 2 DESC");
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("End", x_End));
            return dp;
        }

        /// <summary>
        /// The stock items created up to x_End with the highest stock times cost price, highest first.
        /// </summary>
        public static RawSqlDashboardItemDataProvider CreateTopValueOfGoodsStockItemsFromDate(DateTime x_End)
        {
            var dp = new RawSqlDashboardItemDataProvider("SELECT FIRST (@Count) \"MATCHCODE\" AS \"" + Columns.StockItem + "\", \"STOCK\" * \"COSTPRICE\" AS \"" + Columns.Value + "\" FROM \"STOCKITEM\" WHERE \"DATECREATED\" <= @End ORDER BY 2 DESC NULLS LAST");
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Count", 10));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("End", x_End));
            return dp;
        }

        /// <summary>
        /// Buyers with a sale since x_Start.
        /// </summary>
        public static RawSqlDashboardItemDataProvider CreateCustomersCountFromDate(DateTime x_Start)
        {
            var dp = new RawSqlDashboardItemDataProvider("SELECT COUNT(DISTINCT \"BUYERDBID\") AS \"" + Columns.Count + "\" FROM \"TRANSACTIONS\" WHERE \"CREATEDDATE\" >= @Start");
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Start", x_Start));
            return dp;
        }

        /// <summary>
        /// Completed sales since x_Start.
        /// </summary>
        public static RawSqlDashboardItemDataProvider CreateOrdersCountOnCompletedFromDate(DateTime x_Start)
        {
            var dp = new RawSqlDashboardItemDataProvider("SELECT COUNT(*) AS \"" + Columns.Count + "\" FROM \"TRANSACTIONS\" WHERE \"ST_COMPLETESTATUS\" = @CompleteStatus AND \"CREATEDDATE\" >= @Start");
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("CompleteStatus", (int)CompleteStatusCodeType.Complete));
            dp.Parameters.Add(new RawSqlDashboardItemDataProviderParameter("Start", x_Start));
            return dp;
        }
    }
}
