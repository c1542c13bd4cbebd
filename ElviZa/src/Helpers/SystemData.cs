using System.Globalization;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The installation's data the GPSR dialog (FGPRSData) reads: the company's country code is the region the
    /// system is set to (as Config.Vars.CountryDE judges it; the program stores no company country).
    /// </summary>
    public class SystemData
    {
        private static readonly SystemData _Instance = new SystemData();

        public static SystemData Instance
        {
            get { return _Instance; }
        }

        public SystemDataAttributeRights AttributeRights { get; } = new SystemDataAttributeRights();
    }

    public class SystemDataAttributeRights
    {
        /// <summary>
        /// The two-letter code of the company's country.
        /// </summary>
        public string CompanyCode
        {
            get { return RegionInfo.CurrentRegion.TwoLetterISORegionName; }
        }
    }
}
