using ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    public abstract partial class AutoExportDbPluginBase
    {
        /// <summary>
        /// The older base's adapter of the engine the key names, on the setting's path and login, logging its SQL
        /// to the plugin's SqlLogFile: "firebird" (the Vario base) and "mssql" (Vario 6). The program has no
        /// PostgreSQL adapter, so Vario 7's "postgresql" gets none.
        /// </summary>
        protected DbAdapterBase InternalCreateDbAdapter(string x_Key)
        {
            DbAdapterBase tAdapter;
            if (x_Key == "firebird")
                tAdapter = new FirebirdDbAdapter(this._Settings.Path, this._Settings.Username, this._Settings.Password);
            else if (x_Key == "mssql")
                tAdapter = new MsSqlDbAdapter(this._Settings.Path, this._Settings.Username, this._Settings.Password);
            else
                return null;
            tAdapter.SqlLogFile = this.SqlLogFile;
            return tAdapter;
        }
    }
}
