namespace Utils.Sys
{
    // What ElviZa.Connectors's Shopware 6 client and shop data call of a version: the three numbers with the name
    // of their third part, and the first two numbers by name.
    public partial class ProductVersion
    {
        /// <summary>
        /// The name of the version's third number.
        /// </summary>
        public enum VersionPartType
        {
            SERVICE_PACK
        }

        public ProductVersion(int x_Version, int x_Release, int x_Third, VersionPartType x_ThirdPartType)
            : this(x_Version, x_Release, x_Third)
        {
        }

        public int Version
        {
            get { return _Version[0]; }
        }

        public int Release
        {
            get { return _Version[1]; }
        }
    }
}
