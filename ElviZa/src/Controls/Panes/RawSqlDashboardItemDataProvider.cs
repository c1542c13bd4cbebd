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

        private DataTable _Data;

        /// <summary>
        /// Loads on a thread of its own (DataLoaded tells of the new data) and hands back the data of the last load.
        /// </summary>
        public DataTable LoadDataAsync(bool x_ForceReload)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(l_State => LoadData(x_ForceReload));
            return _Data;
        }

        /// <summary>
        /// The rows of SQL on the program's database, each of Parameters as its @-parameter; the data of a load
        /// younger than MaxReloadThresold again unless x_ForceReload.
        /// </summary>
        public DataTable LoadData(bool x_ForceReload)
        {
            if (!x_ForceReload && _Data != null && DateTime.Now - LastLoadDataDate < MaxReloadThresold)
                return _Data;
            DataTable table = new DataTable();
            using (FirebirdSql.Data.FirebirdClient.FbConnection connection = new FirebirdSql.Data.FirebirdClient.FbConnection(new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().ConnectionString))
            using (FirebirdSql.Data.FirebirdClient.FbCommand command = new FirebirdSql.Data.FirebirdClient.FbCommand(SQL, connection))
            {
                foreach (KeyValuePair<string, Object> parameter in Parameters)
                    command.Parameters.AddWithValue("@" + parameter.Key, parameter.Value ?? DBNull.Value);
                new FirebirdSql.Data.FirebirdClient.FbDataAdapter(command).Fill(table);
            }
            _Data = table;
            LastLoadDataDate = DateTime.Now;
            RaiseDataLoaded(table);
            return table;
        }



        public void SetParameter(string x_Name, object x_Value)
        {
            Parameters[x_Name] = x_Value;
        }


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
