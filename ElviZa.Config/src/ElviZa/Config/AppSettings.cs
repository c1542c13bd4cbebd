using System.ComponentModel;
using ElviZa.Config.Data;
using Utils.DataManipulation;

namespace ElviZa.Config
{
    /// <summary>
    /// Program-wide settings the screens edit as objects, kept as text in the settings store
    /// (Settings.Instance): each read gives a fresh object, each set stores it.
    /// </summary>
    public partial class AppSettings
    {
        private static readonly AppSettings _Instance = new AppSettings();

        public static AppSettings Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// The blacklisted customer addresses; empty while none is stored.
        /// </summary>
        public CustomerBlacklist CustomerBlacklist
        {
            get
            {
                string xml = Settings.Instance.GetValue("CustomerBlacklist") as string;
                return string.IsNullOrEmpty(xml) ? new CustomerBlacklist() : SerializeHelper.FromString<CustomerBlacklist>(xml);
            }
            set { Settings.Instance.SetValue("CustomerBlacklist", value == null ? null : SerializeHelper.ToString(value)); }
        }

        public VatSettingsData VatSettings
        {
            get { return new VatSettingsData(); }
        }

        /// <summary>
        /// VAT defaults for new prices.
        /// </summary>
        public class VatSettingsData
        {
            /// <summary>
            /// Whether a new price includes VAT; false while not set.
            /// </summary>
            public bool VatIncludedDefault
            {
                get { return Settings.Instance.GetValue("VatIncludedDefault") as string == bool.TrueString; }
                set { Settings.Instance.SetValue("VatIncludedDefault", value.ToString()); }
            }
        }

        /// <summary>
        /// The older generation's link to an outside purchase system (FGenerateSupplierOrders reads it). No settings page
        /// of the program stores its switches: each reads null (not set) while none is stored.
        /// </summary>
        public static OptimaSettings Optima
        {
            get { return new OptimaSettings(); }
        }

        public class OptimaSettings
        {
            public bool? OptimaUsageActive
            {
                get { return GetFlag("OptimaUsageActive"); }
            }

            public bool? OptimaSynchronisation
            {
                get { return GetFlag("OptimaSynchronisation"); }
            }

            private static bool? GetFlag(string x_Key)
            {
                string value = Settings.Instance.GetValue(x_Key) as string;
                return string.IsNullOrEmpty(value) ? (bool?)null : value == bool.TrueString;
            }
        }
    }

    /// <summary>
    /// The customer blacklist as a list the grids bind to.
    /// </summary>
    public class CustomerBlacklist : BindingList<CustomerBlacklistEntry>
    {
        public CustomerBlacklist()
        {
        }

        /// <summary>
        /// A list of its own holding copies of the entries, so edits to it leave this list as it is.
        /// </summary>
        public CustomerBlacklist Clone()
        {
            return SerializeHelper.FromString<CustomerBlacklist>(SerializeHelper.ToString(this));
        }
    }
}
