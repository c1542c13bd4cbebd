using System.Resources;

namespace Utils
{
    /// <summary>
    /// Common texts of Utils' translation resource. The program has no .resx, so each returns null.
    /// </summary>
    internal static class CommonTranslations
    {
        internal static string General_ExceptionOccured { get { return GetString("General_ExceptionOccured"); } }
        internal static string General_Csv_Export_NoColumnsMessage { get { return GetString("General_Csv_Export_NoColumnsMessage"); } }

        private static string GetString(string x_Name)
        {
            try
            {
                return new ResourceManager("Utils.CommonTranslations", typeof(CommonTranslations).Assembly).GetString(x_Name);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}
