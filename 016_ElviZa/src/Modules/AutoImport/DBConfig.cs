using System.Collections.Generic;
using ElviZa.Config.Data;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// The auto-import settings of the database the engine works on. Written from AutoImportEngine,
    /// its only caller.
    /// </summary>
    public class DBConfig
    {
        private static DBConfig _Instance;

        public static DBConfig Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new DBConfig();

                return _Instance;
            }
        }

        public List<AutoImportSetting> AutoImportSettings { get; } = new List<AutoImportSetting>();
    }
}
