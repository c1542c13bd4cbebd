namespace Utils
{
    /// <summary>
    /// Win32 combo box messages.
    /// </summary>
    public static class MessageConstants
    {
        public const int CB_SETITEMHEIGHT = 0x0153;
        public const int CB_GETITEMHEIGHT = 0x0154;
    }

    /// <summary>
    /// Text pieces of formatted (HTML-like) label text.
    /// </summary>
    public static class StringConstants
    {
        public const string Space = "&nbsp;";
    }

    /// <summary>
    /// Marks a control whose children are scrolled with it.
    /// </summary>
    public interface IScrollableControl
    {
    }
}

namespace Utils
{
    /// <summary>
    /// File names Utils reads, page names of the help and keys of the stored eBay metadata mappings.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The settings file Settings looks for in each settings folder.
        /// </summary>
        public const string FN_SETTINGS_FILE = "settings.conf";

        /// <summary>
        /// Pages of the HTML help: the file ending of a topic page and the main index page.
        /// </summary>
        public static class ConstData
        {
            public const string FILE_HTML = ".html";
            public const string MAIN_INDEX_HTML = "index.html";
        }

        /// <summary>
        /// Keys of the eBay metadata value mappings: the settings key the container is stored
        /// under, its group keys (one per metadata list) and the languages a group is kept in.
        /// </summary>
        public static class EBayConstants
        {
            public const string MetadataValueMappingsKey = "eBay_Metadata_ValueMappings";

            public static class Container_Shortcuts
            {
                public const string CONTAINER_EBAY_METADATA = "Container_Ebay_Metadata";
                public const string EBAY_METADATAAPI_PRODUCTSAFETYLABELS_STATEMENTS = "eBay_Metadataapi_Productsafetylabels_Statements";
                public const string EBAY_METADATAAPI_PRODUCTSAFETYLABELS_PICTOGRAMS = "eBay_Metadataapi_Productsafetylabels_Pictograms";
                public const string EBAY_METADATAAPI_HARARDOUSLABELS_SIGNALWORDS = "eBay_Metadataapi_Harardouslabels_SignalWords";
                public const string EBAY_METADATAAPI_HARARDOUSLABELS_STATEMENTS = "eBay_Metadataapi_Harardouslabels_Statements";
                public const string EBAY_METADATAAPI_HARARDOUSLABELS_PICTOGRAMS = "eBay_Metadataapi_Harardouslabels_Pictograms";
            }

            public static class Languages_Codes
            {
                public const string UNITEDSTATES_ENGLISH = "en_US";
                public const string UNITEDKINGDOM_ENGLISH = "en_GB";
            }
        }
    }

    /// <summary>
    /// Switches of the application configuration file that every program shares.
    /// </summary>
    public static class BaseAppSettings
    {
        public static bool DebugEnabled
        {
            get { return AppSettings.Get("DebugEnabled", false); }
        }
    }

    /// <summary>
    /// The settings file of one folder.
    /// </summary>
    public class SettingsHolder
    {
        public string File { get; private set; }

        /// <summary>
        /// The holder of the folder's settings file, or null when the folder has none.
        /// </summary>
        public static SettingsHolder SearchIn(string x_Folder)
        {
            string file = System.IO.Path.Combine(x_Folder, Constants.FN_SETTINGS_FILE);
            return System.IO.File.Exists(file) ? new SettingsHolder { File = file } : null;
        }
    }
}
