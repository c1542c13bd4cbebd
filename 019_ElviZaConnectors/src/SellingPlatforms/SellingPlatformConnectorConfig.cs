using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.SellingPlatforms
{
    /// <summary>
    /// Allgemeine Konfiguration der SellingPlattformConnectors
    /// </summary>
    public class SellingPlatformConnectorConfig
    {
        #region Properties
        public string DisplayName { get; set; } = "";
        public int ConnectorConfigID { get; set; }
        /// <summary>
        /// new Guid() is Guid.Empty, all zeros, not a fresh unique id; callers must assign a real
        /// value before relying on uniqueness.
        /// </summary>
        public System.Guid ConnectorConfigUniqueID { get; set; } = new System.Guid();
        public string BaseUrl { get; set; } = "";
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string ApiUsername { get; set; } = "";
        public string ApiPassword { get; set; } = "";
        /// <summary>
        /// Defaults to sandbox and logging on, so a config built without explicit values targets
        /// the test environment and writes logs.
        /// </summary>
        public bool UseSandbox { get; set; } = true;
        public bool Log { get; set; } = true;
        public string LogFile { get; set; } = "";
        public string Mandator { get; set; } = "";
        public string TaxRateClassIdMapping { get; set; } = "";
        /// <summary>
        /// Null by default; nothing in this class sets it, so callers must check before use.
        /// </summary>
        public ISellingPlatformConnectorSettingManager SettingManager { get; set; } = null;
        public string AdditionalSettings { get; set; } = "";
        public System.Collections.Generic.Dictionary<string, string> AccessData { get; set; } = new System.Collections.Generic.Dictionary<string, string>();
        #endregion

        /// <summary>
        /// Reads a key from the free-form AdditionalSettings text, returning x_Default through
        /// ConnectorUtils.ReadSetting.
        /// </summary>
        public string GetAdditionalSetting(string x_Key, string x_Default)
        {
            return ConnectorUtils.ReadSetting(this.AdditionalSettings, x_Key, x_Default);
        }

        public bool GetAdditionalSetting(string x_Key, bool x_Default)
        {
            return ConnectorUtils.ReadSetting(this.AdditionalSettings, x_Key, x_Default);
        }

        public int GetAdditionalSetting(string x_Key, int x_Default)
        {
            return ConnectorUtils.ReadSetting(this.AdditionalSettings, x_Key, x_Default);
        }

        /// <summary>
        /// Replaces AdditionalSettings with the rewritten text; with x_DontOverwrite set, the value
        /// is passed through so an existing key can be kept.
        /// </summary>
        public void SetAdditionalSetting(string x_Key, string x_Value, bool x_DontOverwrite = false)
        {
            this.AdditionalSettings = ConnectorUtils.WriteSetting(this.AdditionalSettings, x_Key, x_Value, x_DontOverwrite);
        }
    }
}
