using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Utils;

namespace Utils
{
    public class Settings
    {
        private static Settings _Instance;
        public Dictionary<string, string> _HtSettingsByKey = new Dictionary<string, string>(); // strName, strValue

        #region "Constructor"

        private Settings()
        { }

        #endregion

        #region "Methoden"

        public static Settings Current
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new Settings();
                }
                return _Instance;
            }
        }

        public string BasePath { get; set; }

        public string LogPath { get; set; }

        public string DataPath { get; set; }

        public string OverrideSettingsPath { get; set; }

        public void Init(string x_BasePath, string x_LogPath, string x_DataPath, string x_OverrideSettingsPath, bool x_LoadOverrideSettings)
        {
            this.BasePath = x_BasePath;
            this.LogPath = x_LogPath;
            this.DataPath = x_DataPath;
            this.OverrideSettingsPath = x_OverrideSettingsPath;

            if (x_LoadOverrideSettings)
            {
                InitSettings();
            }
        }

        public string GetSetting(string x_Key, string x_Default)
        {
            string strValue;

            if (!this._HtSettingsByKey.TryGetValue(x_Key, out strValue))
            {
                strValue = x_Default;
            }

            return strValue;
        }

        private string ResolvePath(string x_FoldernameOrPath, string x_BasePath)
        {
            if (String.IsNullOrEmpty(x_FoldernameOrPath))
            {
                return x_BasePath;
            }
            if (x_FoldernameOrPath.Contains(":") || x_FoldernameOrPath.Contains("\\\\"))
            {
                return x_FoldernameOrPath;
            }
            return x_BasePath + x_FoldernameOrPath;
        }

        public void ReloadSettingsOverrides()
        {
            this.InitSettings();
        }

        private void InitSettings()
        {
            StringBuilder sbLog = new StringBuilder("Datei, Schluessel, Wert");

            if (!Directory.Exists(this.BasePath))
            {
                Directory.CreateDirectory(this.BasePath);
            }
            this.InitSetting(this.BasePath, sbLog);

            string strCustomerWorkspace = this.GetSetting("CUSTOMERDATAFOLDER", "Kundendaten");
            string strCustomerBasePath = Path.Combine(this.BasePath, strCustomerWorkspace);
            if (!Directory.Exists(strCustomerBasePath))
            {
                Directory.CreateDirectory(strCustomerBasePath);
            }
            this.InitSetting(strCustomerBasePath, sbLog);

            string strGlobalWorkspace = this.GetSetting("GLOBALDATAFOLDER", "_Global");
            string strGlobalBasePath = Path.Combine(this.BasePath, strGlobalWorkspace);
            if (!Directory.Exists(strGlobalBasePath))
            {
                Directory.CreateDirectory(strGlobalBasePath);
            }
            this.InitSetting(strGlobalBasePath, sbLog);

            this.LogPath = ResolvePath(this.GetSetting("LOGPATH", null), this.BasePath);
            if (!Directory.Exists(this.LogPath))
            {
                Directory.CreateDirectory(this.LogPath);
            }

            this.DataPath = ResolvePath(this.GetSetting("DATAPATH", null), this.BasePath);
            if (!Directory.Exists(this.DataPath))
            {
                Directory.CreateDirectory(this.DataPath);
            }
            this.OverrideSettingsPath = ResolvePath(this.GetSetting("SETTINGSPATH", null), this.BasePath);
            if (!Directory.Exists(this.OverrideSettingsPath))
            {
                Directory.CreateDirectory(this.OverrideSettingsPath);
            }
            else
            {
                this.InitSetting(this.OverrideSettingsPath, sbLog);
            }

            DirectoryInfo[] directories = (new DirectoryInfo(this.BasePath)).GetDirectories();
            foreach (DirectoryInfo dir in directories)
            {
                if (!this._HtSettingsByKey.ContainsKey(dir.Name + "DATAFOLDER"))
                {
                    this._HtSettingsByKey[dir.Name + "DATAFOLDER"] = dir.FullName;
                    sbLog.AppendLine(strGlobalWorkspace + @"\" + Constants.FN_SETTINGS_FILE + ", " + dir.Name + "DATAFOLDER" + ", " + dir.FullName);
                }
            }
        }

        private void InitSetting(string x_File, StringBuilder x_SbLog)
        {
            SettingsHolder holder = SettingsHolder.SearchIn(x_File);
            if (holder == null) return;
        }

        #endregion
    }
}
