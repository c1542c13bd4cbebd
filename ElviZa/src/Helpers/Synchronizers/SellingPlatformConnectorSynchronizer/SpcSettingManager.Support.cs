using System;
using System.Globalization;
using System.IO;
using ElviZa.Config;

// What SpcSettingManager calls of the older framework (its program globals and parameter store, the
// platform's file helpers, the exception wrapper and a DAO of a connector-config table), over the
// program's local settings and folders.

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public partial class SpcSettingManager
    {
        /// <summary>
        /// The older program globals: the parameter store and the program's data folder.
        /// </summary>
        private class Globals
        {
            public static Globals Instance { get; } = new Globals();
            public ParameterRepository AppParameters { get; } = new ParameterRepository();
            public string PathToApplicationData { get { return new Files().DirAppData; } }
        }

        /// <summary>
        /// The older parameter store. Its registry parameters are this installation's local settings
        /// (Settings.Default) here, kept as text; dates in round-trip notation.
        /// </summary>
        private class ParameterRepository
        {
            public enum ParameterType { REGISTRY }

            public string GetString(string x_Key)
            {
                return Settings.Default.GetValue(x_Key) as string;
            }

            public DateTime GetDateTime(string x_Key, DateTime x_DefaultValue)
            {
                return DateTime.TryParse(GetString(x_Key), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime value) ? value : x_DefaultValue;
            }

            public void SetParameterValue(string x_Key, object x_Value, ParameterType x_Type)
            {
                Settings.Default.SetValue(x_Key, x_Value is DateTime date ? date.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(x_Value, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The older platform's file helpers. A null path (an invalid file name) creates no folder.
        /// </summary>
        private static class Platform
        {
            public static void CreatePathFromFilepathIfNotExists(string x_Filepath)
            {
                if (!string.IsNullOrWhiteSpace(x_Filepath))
                    Directory.CreateDirectory(Path.GetDirectoryName(x_Filepath));
            }

            public static bool IsValidFilename(string x_Filename)
            {
                return !string.IsNullOrWhiteSpace(x_Filename) && x_Filename.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
            }

            /// <summary>The name with the characters a file name cannot hold replaced by '_'.</summary>
            public static string GetValidatorName(string x_Name)
            {
                foreach (char c in Path.GetInvalidFileNameChars())
                    x_Name = x_Name.Replace(c, '_');
                return x_Name;
            }
        }

        private enum SpcId { DomainModule }

        /// <summary>
        /// The older exception wrapper: runs the action; a failure is logged with the message and,
        /// unless ignored, thrown on.
        /// </summary>
        private static class ExceptionHandling
        {
            public static void TryAndCatchLogWrapper(SpcId x_Module, object x_Source, string x_Method, Action x_Action, bool x_IgnoreErrors, string x_Message)
            {
                try
                {
                    x_Action();
                }
                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger(x_Source.GetType()).Error(x_Method + ": " + x_Message, ex);
                    if (!x_IgnoreErrors)
                        throw;
                }
            }
        }

        /// <summary>
        /// The older DAO of the connector-config table. This DAL has no such table, so no
        /// configuration row is found and the keys are used bare.
        /// </summary>
        private static class DaoFactory
        {
            public static ShopConnectorConfigDao CreateShopConnectorConfigDao()
            {
                return new ShopConnectorConfigDao();
            }
        }

        private class ShopConnectorConfigDao
        {
            public ShopConnectorConfigEntity GetSingle(Guid x_ConnectorConfigID)
            {
                return null;
            }
        }

        private class ShopConnectorConfigEntity
        {
            public int ConfigurationID { get; set; }
        }
    }
}

namespace Utils.Std
{
    /// <summary>
    /// The older Y/N conversion of boolean settings (SpcSettingManager).
    /// </summary>
    internal static class Convert
    {
        public static string ToYN(bool x_Value)
        {
            return x_Value ? "Y" : "N";
        }

        /// <summary>Y is true, N false, anything else the default.</summary>
        public static bool ToBool(string x_Value, bool x_DefaultValue)
        {
            return x_Value == "Y" ? true : x_Value == "N" ? false : x_DefaultValue;
        }
    }
}
