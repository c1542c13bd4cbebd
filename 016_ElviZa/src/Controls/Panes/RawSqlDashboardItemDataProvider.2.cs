using System;
using System.Collections.Generic;
using System.Data;

namespace ElviZa.Controls.Panes
{
    /// <summary>
    /// Dashboard data source that keeps SQL text and named parameters. LoadData and LoadDataAsync
    /// take a flag to force a reload, and results are announced through DataLoaded.
    /// </summary>
    public class RawSqlDashboardItemDataProvider : IDashboardItemDataProvider
    {

        public string SQL { get; set; }
        public Dictionary<string, Object> Parameters { get; set; }

        public RawSqlDashboardItemDataProvider()
        { }

        public RawSqlDashboardItemDataProvider(string x_SQL)
        {
            SQL = x_SQL;
            Parameters = new Dictionary<string, Object>();
        }



        public TimeSpan MaxReloadThresold = TimeSpan.FromMinutes(3);

        public bool Enabled { get; set; } = true;
        public DateTime LastLoadDataDate { get; private set; }

        public DataTable LoadDataAsync(bool x_ForceReload)
        {
            return null;
        }
        public DataTable LoadData(bool x_ForceReload)
        {
            return null;
        }



        public void SetParameter(string x_Name, object x_Value)
        { }


        /// <summary>
        /// Safe to call with no subscribers, because the null-conditional invoke skips the call.
        /// </summary>
        private void RaiseDataLoaded(DataTable x_DataTable)
        {
            DataLoaded?.Invoke(this, new DataTableLoadedEventArgs(x_DataTable));
        }

        public event EventHandler<DataTableLoadedEventArgs> DataLoaded;
    }
}
