/*
 * Looks up the strings behind the three file-type properties by name, through one resource manager
 * that is created on first use and then reused.
 */
using System.Resources;

namespace Utils.Properties
{
    /// <summary>
    /// Strings of Utils' resource file. The program has no .resx, so each returns null.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager _ResourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return _ResourceManager ?? (_ResourceManager = new ResourceManager("Utils.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static string csv_files { get { return GetString("csv_files"); } }
        internal static string tab_files { get { return GetString("tab_files"); } }
        internal static string xlsx_files { get { return GetString("xlsx_files"); } }

        internal static string GetString(string x_Name)
        {
            try
            {
                return ResourceManager.GetString(x_Name);
            }
            catch (MissingManifestResourceException)
            {
                // A missing resource file gives null, the same result as a missing name, so
                // callers need handle only one case.
                return null;
            }
        }
    }
}
