using ElviZa.BLL.Managers;
using ElviZa.Web;

namespace ElviZa
{
    /// <summary>
    /// The application settings of the running program and the licence rights of its features.
    /// Used by Modules/AutoExport/AutoExportEngine and Modules/AutoImport/AutoImportSettingEditor.
    /// </summary>
    public static class AppSettingsHelper
    {
        /// <summary>
        /// Features whose use the licence grants.
        /// </summary>
        public enum Feature
        {
            Auto_Export,
        }

        /// <summary>
        /// The application manager of the business layer; its ApplicationSettings hold the
        /// program-wide settings.
        /// </summary>
        public static ApplicationManager GetSettings()
        {
            return Globals.Init.gApplicationManager;
        }

        /// <summary>
        /// Asks the vendor's entitlement check (GarmenixMgr) for the login action of the feature;
        /// false when it refuses or cannot be reached.
        /// </summary>
        public static bool HasRightForFeature(Feature x_Feature)
        {
            switch (x_Feature)
            {
                case Feature.Auto_Export:
                    return GarmenixMgr.CheckGarmenixLogin(LoginAction.AutoExport);
                default:
                    return false;
            }
        }
    }
}
