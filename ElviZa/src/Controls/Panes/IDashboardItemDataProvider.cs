/*
 * Contract for a dashboard source that loads a DataTable, optionally forcing a reload, and reports
 * its last load time.
 */
using System.Data;

namespace ElviZa.Controls.Panes
{
    public interface IDashboardItemDataProvider
    {
        DataTable LoadData(bool x_ForceReload);
        DataTable LoadDataAsync(bool x_ForceReload);
        System.DateTime LastLoadDataDate { get; }
        bool Enabled { get; set; }
        void SetParameter(string x_Name, object x_Value);
    }
}
