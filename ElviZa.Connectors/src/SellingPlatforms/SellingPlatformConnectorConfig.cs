/*
 * Holds the settings of one selling platform connector: its connection data, credentials, logging
 * and sync options, and platform identifiers, as settable properties. Most string properties start
 * out empty rather than null. Extra settings that have no property of their own all live in the
 * single AdditionalSettings string. The typed GetAdditionalSetting overloads read from that text
 * and SetAdditionalSetting rewrites it, both through ConnectorUtils. GetValue, GetValueBool and
 * UpdateSetting build on these calls, so every setting read or written this way goes through that
 * one string.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.SellingPlatforms
{
    /// <summary>
    /// Allgemeine Konfiguration der SellingPlattformConnectors
    /// </summary>
    public partial class SellingPlatformConnectorConfig
    {
        #region Properties
        public string DisplayName { get; set; } = "";
        public int ConnectorConfigID { get; set; }
        public System.Guid ConnectorConfigUniqueID { get; set; } = new System.Guid();
        public string BaseUrl { get; set; } = "";
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string ApiUsername { get; set; } = "";
        public string ApiPassword { get; set; } = "";
        /// <summary>
        /// Starts as true, so a new config targets the sandbox until this is set to false.
        /// </summary>
        public bool UseSandbox { get; set; } = true;
        public bool Log { get; set; } = true;
        public string LogFile { get; set; } = "";
        public string Mandator { get; set; } = "";
        public string TaxRateClassIdMapping { get; set; } = "";
        /// <summary>
        /// Starts as null, so code that uses it must check for null first.
        /// </summary>
        public ISellingPlatformConnectorSettingManager SettingManager { get; set; } = null;
        public string AdditionalSettings { get; set; } = "";
        /// <summary>
        /// Each instance gets its own empty dictionary, so entries added on one config are not seen
        /// by another.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> AccessData { get; set; } = new System.Collections.Generic.Dictionary<string, string>();
        public string Url { get; set; } = "";
        public string Format { get; set; } = "";
        public string FormatResolvedForLogging { get; set; } = "";
        public string Data { get; set; } = "";
        public Utils.LLBLGenFilterList FilterList { get; set; }
        public Utils.LLBLGenFilterList FilterListStockUpload { get; set; }
        public int DBUserID { get; set; }
        public bool ObeyLastOrderNr { get; set; }
        public bool SkipExistingOrders { get; set; }
        public System.DateTime LastSyncDate { get; set; }
        public string ApiId { get; set; } = "";
        public string ApiPasswordEnc { get; set; } = "";
        public bool MarkOrdersAsApproved { get; set; }
        public bool TestEnvironment { get; set; }
        /// <summary>
        /// Folder for the connector's own files (logs, caches).
        /// </summary>
        public string ConnectorDataPath { get; set; } = "";
        /// <summary>
        /// Platform-specific access data (eBay: SellingPlatformConnectorConfig_eBay).
        /// </summary>
        public object KeysHader { get; set; }
        public string LogDirectory { get; set; } = "";
        public string ConnectorConfigKey { get; set; } = "";
        public string SellerID { get; set; } = "";
        public int SiteID { get; set; }
        /// <summary>
        /// With no initializer this starts as the enum's zero value, SellingPlatform, its only
        /// member.
        /// </summary>
        public SellingPlatformConnectorType ConnectorType { get; set; }
        public bool ReadSettingsFromFile { get; set; }
        public string SettingsFile { get; set; } = "";
        /// <summary>
        /// With no initializer this starts as the enum's zero value, Amazon_Marketplace, its only
        /// member.
        /// </summary>
        public SellingPlatform SellingPlatformID { get; set; }
        public string AuthenticationToken { get; set; } = "";
        #endregion

        public string GetAdditionalSetting(string x_Key, string x_Default)
        {
            // Each call reads the current AdditionalSettings text, so a value written by
            // SetAdditionalSetting just before is visible here.
            return ConnectorUtils.ReadSetting(this.AdditionalSettings, x_Key, x_Default);
        }

        /// <summary>
        /// The type of x_Default picks the overload: passing true or false lands here, and passing
        /// a number lands in the int version below.
        /// </summary>
        public bool GetAdditionalSetting(string x_Key, bool x_Default)
        {
            return ConnectorUtils.ReadSetting(this.AdditionalSettings, x_Key, x_Default);
        }

        public int GetAdditionalSetting(string x_Key, int x_Default)
        {
            return ConnectorUtils.ReadSetting(this.AdditionalSettings, x_Key, x_Default);
        }

        public void SetAdditionalSetting(string x_Key, string x_Value, bool x_DontOverwrite = false)
        {
            // WriteSetting returns the changed text, and it must be assigned back because the
            // string itself cannot change in place; x_DontOverwrite is passed through unchanged.
            this.AdditionalSettings = ConnectorUtils.WriteSetting(this.AdditionalSettings, x_Key, x_Value, x_DontOverwrite);
        }

        /// <summary>
        /// A setting of a section ("KauflandAPI", "Url") from AdditionalSettings, stored as "Section.Key".
        /// </summary>
        public string GetValue(string x_Section, string x_Key, string x_Default)
        {
            // For example, GetValue("KauflandAPI", "Url", "") looks up the key "KauflandAPI.Url".
            return GetAdditionalSetting(x_Section + "." + x_Key, x_Default);
        }

        public bool GetValueBool(string x_Section, string x_Key, bool x_Default)
        {
            // Because x_Default is a bool, this resolves to the bool overload of
            // GetAdditionalSetting.
            return GetAdditionalSetting(x_Section + "." + x_Key, x_Default);
        }

        /// <summary>
        /// Stores a setting of any type (bool, number, enum, text) in AdditionalSettings, in
        /// invariant notation, overwriting an existing value.
        /// </summary>
        public void UpdateSetting(string x_Key, object x_Value)
        {
            // With the invariant culture, 1.5 is stored as "1.5" rather than "1,5", true as
            // "True", an enum value by its name, and null as an empty string; x_DontOverwrite
            // stays false, so an existing value is replaced.
            SetAdditionalSetting(x_Key, System.Convert.ToString(x_Value, System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    public enum SellingPlatformConnectorType
    {
        SellingPlatform
    }

    public enum SellingPlatform
    {
        Amazon_Marketplace
    }
}
