using System;
using System.Collections.Generic;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Config
{
    /// <summary>
    /// The settings of this installation: named text values, per user where a user id is given (0:
    /// for all users). Once Load has read them for an environment, they are kept in the database's
    /// app settings (APPSETTINGS: the environment, the DbUser or none, no site, DATAKEY, DATAVALUE) and
    /// every value set is written there at once. The program's own start state sits beside them.
    /// </summary>
    public class Settings
    {
        private static Settings _Default = new Settings();
        private readonly Dictionary<string, string> _Values = new Dictionary<string, string>();

        /// <summary>
        /// The environment the values are stored for; null while they are kept in memory only.
        /// </summary>
        private int? _EnvironmentId;

        /// <summary>
        /// Keys (with their user) whose value is not stored yet: set before Load, or not written.
        /// </summary>
        private readonly Dictionary<string, KeyValuePair<string, int>> _Unstored = new Dictionary<string, KeyValuePair<string, int>>();

        public static Settings Default
        {
            get { return _Default; }
        }

        public static Settings Instance
        {
            get { return _Default; }
        }

        /// <summary>
        /// Set by the start once the program runs as the main application (not as a terminal
        /// client launcher or a command-line tool).
        /// </summary>
        public static bool IsAppRunning { get; set; }

        /// <summary>
        /// Location (path or file URI) of the shared settings file; relative image paths are
        /// resolved beside it.
        /// </summary>
        public string SmartSettings { get; set; }

        /// <summary>
        /// The value stored under the key for all users, or null.
        /// </summary>
        public object GetValue(string x_Key)
        {
            return GetValue(x_Key, 0);
        }

        public object GetValue(string x_Key, int x_UserId)
        {
            lock (_Values)
            {
                string value;
                return _Values.TryGetValue(GetStoreKey(x_Key, x_UserId), out value) ? value : null;
            }
        }

        public void SetValue(string x_Key, string x_Value)
        {
            SetValue(x_Key, x_Value, 0);
        }

        /// <summary>
        /// Stores the value under the key for the user; null removes it.
        /// </summary>
        public void SetValue(string x_Key, string x_Value, int x_UserId)
        {
            string l_StoreKey = GetStoreKey(x_Key, x_UserId);
            int? l_EnvironmentId;
            lock (_Values)
            {
                if (x_Value == null)
                    _Values.Remove(l_StoreKey);
                else
                    _Values[l_StoreKey] = x_Value;
                _Unstored[l_StoreKey] = new KeyValuePair<string, int>(x_Key, x_UserId);
                l_EnvironmentId = _EnvironmentId;
            }
            if (l_EnvironmentId != null)
                Store(l_EnvironmentId.Value, l_StoreKey);
        }

        #region Database

        /// <summary>
        /// Reads the values stored for the environment: those for all users and, with a DbUser
        /// (0: every user's), that user's. They replace the values held; from now on every value set
        /// is stored for this environment.
        /// </summary>
        public void Load(int x_EnvironmentId, int x_DbUserId)
        {
            RelationPredicateBucket l_Filter = new RelationPredicateBucket(AppsettingsFields.EnvironmentID == x_EnvironmentId & AppsettingsFields.SiteID == DBNull.Value);
            if (x_DbUserId != 0)
                l_Filter.PredicateExpression.Add(AppsettingsFields.DbUserID == DBNull.Value | AppsettingsFields.DbUserID == 0 | AppsettingsFields.DbUserID == x_DbUserId);
            EntityCollection<AppsettingsEntity> l_Rows = new EntityCollection<AppsettingsEntity>();
            using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
                l_Adapter.FetchEntityCollection(l_Rows, l_Filter);

            lock (_Values)
            {
                _Values.Clear();
                _Unstored.Clear();
                foreach (AppsettingsEntity l_Row in l_Rows)
                {
                    if (l_Row.DataValue != null)
                        _Values[GetStoreKey(l_Row.DataKey, l_Row.DbUserID)] = l_Row.DataValue;
                }
                _EnvironmentId = x_EnvironmentId;
            }
        }

        /// <summary>
        /// Stores every value not stored yet (set before Load, or whose writing failed); false while
        /// no environment is loaded or a value could not be written.
        /// </summary>
        public bool Save()
        {
            int? l_EnvironmentId;
            List<string> l_Keys;
            lock (_Values)
            {
                l_EnvironmentId = _EnvironmentId;
                l_Keys = new List<string>(_Unstored.Keys);
            }
            if (l_EnvironmentId == null)
                return false;
            bool l_Ok = true;
            foreach (string l_StoreKey in l_Keys)
                l_Ok &= Store(l_EnvironmentId.Value, l_StoreKey);
            return l_Ok;
        }

        /// <summary>
        /// Writes the value held under the store key (none: its row is deleted) as the row of its key
        /// and user for the environment; false, and left unstored, when the database refuses it.
        /// </summary>
        private bool Store(int x_EnvironmentId, string x_StoreKey)
        {
            KeyValuePair<string, int> l_Key;
            string l_Value;
            lock (_Values)
            {
                if (!_Unstored.TryGetValue(x_StoreKey, out l_Key))
                    return true;
                _Unstored.Remove(x_StoreKey);
                _Values.TryGetValue(x_StoreKey, out l_Value);
            }
            try
            {
                RelationPredicateBucket l_Filter = new RelationPredicateBucket(AppsettingsFields.EnvironmentID == x_EnvironmentId & AppsettingsFields.SiteID == DBNull.Value & AppsettingsFields.DataKey == l_Key.Key);
                l_Filter.PredicateExpression.Add(l_Key.Value == 0 ? (IPredicate)(AppsettingsFields.DbUserID == DBNull.Value | AppsettingsFields.DbUserID == 0) : AppsettingsFields.DbUserID == l_Key.Value);
                using (DataAccessAdapter l_Adapter = new DataAccessAdapter())
                {
                    if (l_Value == null)
                    {
                        l_Adapter.DeleteEntitiesDirectly(typeof(AppsettingsEntity), l_Filter);
                        return true;
                    }
                    EntityCollection<AppsettingsEntity> l_Rows = new EntityCollection<AppsettingsEntity>();
                    l_Adapter.FetchEntityCollection(l_Rows, l_Filter, 1);
                    AppsettingsEntity l_Row = l_Rows.Count > 0 ? l_Rows[0] : new AppsettingsEntity { EnvironmentID = x_EnvironmentId, DataKey = l_Key.Key };
                    if (l_Key.Value != 0)
                        l_Row.DbUserID = l_Key.Value;
                    l_Row.DataValue = l_Value;
                    l_Adapter.SaveEntity(l_Row);
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(l_Key.Key + ": " + ex.Message);
                lock (_Values)
                {
                    if (!_Unstored.ContainsKey(x_StoreKey))
                        _Unstored[x_StoreKey] = l_Key;
                }
                return false;
            }
        }

        #endregion

        private static string GetStoreKey(string x_Key, int x_UserId)
        {
            return x_UserId == 0 ? x_Key : x_Key + "@" + x_UserId;
        }

        private string GetText(string x_Key)
        {
            return (string)GetValue(x_Key);
        }

        /// <summary>
        /// The number ranges as one XML text (the list of NumberRangeSetting).
        /// </summary>
        public string NumberRangesAsXml
        {
            get { return GetText("NumberRangesAsXml"); }
            set { SetValue("NumberRangesAsXml", value); }
        }

        /// <summary>
        /// Character the numbers of a number range are padded with on the left.
        /// </summary>
        public char NumberRangeFillChar
        {
            get { string s = GetText("NumberRangeFillChar"); return string.IsNullOrEmpty(s) ? '0' : s[0]; }
        }

        /// <summary>
        /// The single number ranges of older versions (prefix, postfix, number of digits, year and
        /// month in the number), read once to turn them into number range settings.
        /// </summary>
        public string NumberRangePrefix { get { return GetText("NumberRangePrefix"); } }
        public string NumberRangePostfix { get { return GetText("NumberRangePostfix"); } }
        public string NumberRangeBorders { get { return GetText("NumberRangeBorders"); } }
        public string NumberRangeUseYearMonth { get { return GetText("NumberRangeUseYearMonth"); } }
        public string InvoiceRangePrefix { get { return GetText("InvoiceRangePrefix"); } }
        public string InvoiceRangePostfix { get { return GetText("InvoiceRangePostfix"); } }
        public string InvoiceRangeBorders { get { return GetText("InvoiceRangeBorders"); } }
        public string InvoiceRangeUseYearMonth { get { return GetText("InvoiceRangeUseYearMonth"); } }
        public string DocumentRangePrefix { get { return GetText("DocumentRangePrefix"); } }
        public string DocumentRangePostfix { get { return GetText("DocumentRangePostfix"); } }
        public string DocumentRangeBorders { get { return GetText("DocumentRangeBorders"); } }
        public string DocumentRangeUseYearMonth { get { return GetText("DocumentRangeUseYearMonth"); } }
        public string CollectionListNumberRangePrefix { get { return GetText("CollectionListNumberRangePrefix"); } }
        public string CollectionListNumberRangePostfix { get { return GetText("CollectionListNumberRangePostfix"); } }
        public string CollectionListNumberRangeBorders { get { return GetText("CollectionListNumberRangeBorders"); } }
        public string CollectionListNumberRangeUseYearMonth { get { return GetText("CollectionListNumberRangeUseYearMonth"); } }

        /// <summary>
        /// Short code of the database that numbers can carry (placeholder %by_DB%); empty when none
        /// is configured.
        /// </summary>
        public string GetSqlDBShortCode()
        {
            return GetText("SqlDBShortCode") ?? "";
        }

        /// <summary>
        /// True while the application runs against a test system.
        /// </summary>
        public bool Application_InAbsTestMode
        {
            get { return GetText("Application_InAbsTestMode") == bool.TrueString; }
        }

        /// <summary>
        /// The seller's general e-mail address (a new item's PayPal address starts with it).
        /// </summary>
        public string GeneralEmailAddress
        {
            get { return GetText("GeneralEmailAddress"); }
            set { SetValue("GeneralEmailAddress", value); }
        }

        /// <summary>
        /// Size of the image thumbnails in pixels; 100 while not set.
        /// </summary>
        public int ThumbWidth
        {
            get { return GetNumber("ThumbWidth", 100); }
            set { SetValue("ThumbWidth", value.ToString()); }
        }

        public int ThumbHeight
        {
            get { return GetNumber("ThumbHeight", 100); }
            set { SetValue("ThumbHeight", value.ToString()); }
        }

        /// <summary>
        /// Folder the program keeps its images in, relative to its data folder; "Images" while not
        /// set.
        /// </summary>
        public string ImageRelativePath
        {
            get { return GetText("ImageRelativePath") ?? "Images"; }
            set { SetValue("ImageRelativePath", value); }
        }

        /// <summary>
        /// How many image files one sub-folder of the image folder takes; 1000 while not set.
        /// </summary>
        public int ImageDirectoryEntries
        {
            get { return GetNumber("ImageDirectoryEntries", 1000); }
            set { SetValue("ImageDirectoryEntries", value.ToString()); }
        }

        private int GetNumber(string x_Key, int x_Default)
        {
            int value;
            return int.TryParse(GetText(x_Key), out value) ? value : x_Default;
        }

        /// <summary>
        /// The account settings that panes bind to by property name (PayPal API access).
        /// </summary>
        public ManagementSettings Management
        {
            get { return new ManagementSettings(this); }
        }

        public class ManagementSettings
        {
            private readonly Settings _Settings;

            internal ManagementSettings(Settings x_Settings)
            {
                _Settings = x_Settings;
            }

            public string PayPal_ApiUsername
            {
                get { return _Settings.GetText("PayPal_ApiUsername"); }
                set { _Settings.SetValue("PayPal_ApiUsername", value); }
            }

            public string PayPal_ApiPassword
            {
                get { return _Settings.GetText("PayPal_ApiPassword"); }
                set { _Settings.SetValue("PayPal_ApiPassword", value); }
            }

            public string PayPal_ApiSignature
            {
                get { return _Settings.GetText("PayPal_ApiSignature"); }
                set { _Settings.SetValue("PayPal_ApiSignature", value); }
            }
        }
    }
}
