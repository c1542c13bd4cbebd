using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

// What StatisticHelper calls of the older generation (StatisticViews, its Program.ViewAccess with
// the items manager, the log progress window, a WPF bitmap helper), over this generation's statistic
// view VW_STATISTICTRANSACTIONS.

namespace ElviZa.Helpers
{
    /// <summary>
    /// The sold quantities per weekday or hour, one row per item title or SKU. Column 0 is the title or
    /// SKU; the count columns follow, named like the Text of the helper's captions.
    /// </summary>
    internal static class StatisticViews
    {
        private static readonly string[] _DayColumns = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        /// <summary>
        /// Weekday 0 is Sunday, as Firebird's WEEKDAY counts. x_HavingFilter is a HAVING condition over
        /// the grouped rows (empty for none).
        /// </summary>
        internal static DataView GetView_DayOfWeek(bool x_GroupByItemTitle, string x_HavingFilter, DateTime x_DateFrom, DateTime x_DateTo)
        {
            return GetView("DAYOFWEEK", _DayColumns, x_GroupByItemTitle, x_HavingFilter, x_DateFrom, x_DateTo);
        }

        internal static DataView GetView_Hour(bool x_GroupByItemTitle, string x_HavingFilter, DateTime x_DateFrom, DateTime x_DateTo)
        {
            string[] columns = new string[24];
            for (int i = 0; i < 24; i++) columns[i] = "DO" + i;
            return GetView("HOUR", columns, x_GroupByItemTitle, x_HavingFilter, x_DateFrom, x_DateTo);
        }

        private static DataView GetView(string x_PartColumn, string[] x_Columns, bool x_GroupByItemTitle, string x_HavingFilter, DateTime x_DateFrom, DateTime x_DateTo)
        {
            string group = x_GroupByItemTitle ? "\"TITLE\"" : "\"SKU\"";
            string sql = "SELECT " + group;
            for (int i = 0; i < x_Columns.Length; i++)
                sql += ", SUM(CASE WHEN \"" + x_PartColumn + "\" = '" + i + "' THEN \"QUANTITYPURCHASED\" ELSE 0 END) AS \"" + x_Columns[i] + "\"";
            sql += " FROM \"VW_STATISTICTRANSACTIONS\" WHERE \"CREATEDDATE\" >= @DateFrom AND \"CREATEDDATE\" <= @DateTo GROUP BY " + group;
            if (!string.IsNullOrEmpty(x_HavingFilter)) sql += " HAVING " + x_HavingFilter;
            sql += " ORDER BY " + group;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                DbCommand cmd = adapter.CreateCommand(sql);
                AddParameter(cmd, "@DateFrom", x_DateFrom);
                AddParameter(cmd, "@DateTo", x_DateTo);
                return adapter.GetDataTable(cmd).DefaultView;
            }
        }

        private static void AddParameter(DbCommand x_Command, string x_Name, DateTime x_Value)
        {
            DbParameter p = x_Command.CreateParameter();
            p.ParameterName = x_Name;
            p.DbType = DbType.DateTime;
            p.Value = x_Value;
            x_Command.Parameters.Add(p);
        }
    }

    /// <summary>
    /// The log progress window, kept in the global object store under "LogProgress" while it is open.
    /// </summary>
    internal class LogProgress : Form
    {
    }

    internal static class Program
    {
        internal static GridFormatters.OrderViewAccess ViewAccess { get; } = new GridFormatters.OrderViewAccess();
    }

    internal class StatisticItemsManager
    {
        /// <summary>
        /// The items with their ASIN: this generation's alternate item data, read on each call.
        /// </summary>
        internal List<ElviZa.BLL.TypeClasses.Item> ItemList
        {
            get
            {
                EntityCollection<StockItemAlternateDataEntity> data = new EntityCollection<StockItemAlternateDataEntity>();
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(data, null);
                List<ElviZa.BLL.TypeClasses.Item> items = new List<ElviZa.BLL.TypeClasses.Item>();
                foreach (StockItemAlternateDataEntity d in data)
                    items.Add(new ElviZa.BLL.TypeClasses.Item { ItemTitle = d.Title, ASinId = d.ASIN });
                return items;
            }
        }
    }
}

namespace ElviZa.BLL.TypeClasses
{
    internal class Item
    {
        public string ItemTitle { get; set; }
        public string ASinId { get; set; }
    }
}

namespace Utils.Wpf
{
    internal static class Helper
    {
        /// <summary>
        /// The bitmap as a WPF image, read through a PNG copy; x_DisposeBitmap disposes the bitmap after.
        /// Typed object (the chart's icon slot is untyped) so that a caller does not bind to WPF, which
        /// Mono lacks.
        /// </summary>
        internal static object ConvertBitmapToBitmapSource(Bitmap x_Bitmap, bool x_DisposeBitmap)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                x_Bitmap.Save(ms, ImageFormat.Png);
                ms.Position = 0;
                System.Windows.Media.Imaging.BitmapSource source = System.Windows.Media.Imaging.BitmapFrame.Create(ms, System.Windows.Media.Imaging.BitmapCreateOptions.None, System.Windows.Media.Imaging.BitmapCacheOption.OnLoad);
                if (x_DisposeBitmap) x_Bitmap.Dispose();
                return source;
            }
        }
    }
}
