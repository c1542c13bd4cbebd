using System.Collections.Generic;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// The last path chosen per dialog key (e.g. "fFTP_ftpPath") while the program runs. Written
    /// from its caller, AutoImportSettingEditor.
    /// </summary>
    public static class LastPaths
    {
        private static readonly Dictionary<string, string> _Paths = new Dictionary<string, string>();

        public static string GetLastPath(string x_Key)
        {
            lock (_Paths)
            {
                string x_Path;
                return _Paths.TryGetValue(x_Key, out x_Path) ? x_Path : string.Empty;
            }
        }

        public static void SetLastPath(string x_Key, string x_Path)
        {
            lock (_Paths)
                _Paths[x_Key] = x_Path;
        }
    }
}
