/*
 * Seeds transactions into the shared Firebird test database, runs the program's StatisticHelper
 * weekday statistic on them through reflection, and checks the resulting table. The helper's grid
 * and chart controls must be set before LoadDayOfWeekStatistic runs. Afterwards its Table property
 * holds one row per SKU that passes the HAVING condition, with a column per weekday, and the grid
 * is bound to that table's default view.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    /// <summary>
    /// ElviZa Helpers/StatisticHelper (program assembly, loaded by path): the weekday statistic of the sold
    /// quantities per SKU in a date range, with the caller's HAVING condition.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class StatisticHelperTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public StatisticHelperTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        [Fact]
        public void TheWeekdayStatisticSumsEachSkusQuantitiesPerWeekdayInTheRange()
        {
            // The anchor time, treated as a Sunday: its quantities are expected in the Sunday
            // column.
            DateTime sunday = new DateTime(2026, 12, 13, 10, 0, 0);
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                // Trace with the range from anchor-7 to anchor+6. A has 2 on Sunday, 3 on
                // Wednesday, and 5 twenty days earlier, which lies outside the range. B has 1 on
                // Sunday. Under SUM > 1, B's total of 1 is dropped and A's in-range total of 5
                // passes, giving one row: A, Sunday 2, Wednesday 3.
                foreach (var t in new[] { ("A", 2, sunday), ("A", 3, sunday.AddDays(3)), ("A", 5, sunday.AddDays(-20)), ("B", 1, sunday) })
                    Assert.True(adapter.SaveEntity(new TransactionsEntity { EnvironmentID = 1, SiteID = 77, Sku = t.Item1, QuantityPurchased = t.Item2, CreatedDate = t.Item3 }));
            }

            Type type = LoadProgram().GetType("ElviZa.Helpers.StatisticHelper");
            object helper = Activator.CreateInstance(type);
            using (var grid = new UltraGrid())
            using (var chart = new UltraChart())
            {
                // Both controls are set before the load, since afterwards the grid's DataSource is
                // expected to be the table's view.
                type.GetProperty("UltraGridControl").SetValue(helper, grid);
                type.GetProperty("UltraChartControl").SetValue(helper, chart);
                // The nested enum is looked up by its name as spelled in the program.
                object bySku = Enum.Parse(type.GetNestedType("GroubByField"), "Sku");
                type.GetMethod("LoadDayOfWeekStatistic").Invoke(helper, new object[] { bySku, "SUM(\"QUANTITYPURCHASED\") > 1", sunday.AddDays(-7), sunday.AddDays(6) });

                DataTable table = (DataTable)type.GetProperty("Table").GetValue(helper);
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("A", table.Rows[0][0]);
                Assert.Equal(2L, Convert.ToInt64(table.Rows[0]["Sunday"]));
                Assert.Equal(3L, Convert.ToInt64(table.Rows[0]["Wednesday"]));
                // Convert.ToInt64 throws on DBNull, so a weekday without sales must hold 0 rather
                // than an empty value.
                Assert.Equal(0L, Convert.ToInt64(table.Rows[0]["Monday"]));
                Assert.Same(table.DefaultView, grid.DataSource);
            }
        }
    }
}
