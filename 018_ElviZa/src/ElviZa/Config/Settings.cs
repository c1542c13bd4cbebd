using System.Collections.Generic;

namespace ElviZa.Config
{
    /// <summary>
    /// The local settings of this installation, as the configuration file holds them: named text
    /// values, per user where a user id is given (0: for all users). The program's own start state
    /// sits beside them.
    /// </summary>
    public class Settings
    {
        private static Settings _Default = new Settings();
        private readonly Dictionary<string, string> _Values = new Dictionary<string, string>();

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
            lock (_Values)
            {
                if (x_Value == null)
                    _Values.Remove(GetStoreKey(x_Key, x_UserId));
                else
                    _Values[GetStoreKey(x_Key, x_UserId)] = x_Value;
            }
        }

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
