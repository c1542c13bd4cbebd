using System.Resources;

namespace Utils.Resources
{
    /// <summary>
    /// Messages of Utils' Resource file. The program has no .resx, so each returns null.
    /// </summary>
    internal class Resource
    {
        internal static string NoResultMessage { get { return GetString("NoResultMessage"); } }
        internal static string RessourcesNotSaved { get { return GetString("RessourcesNotSaved"); } }

        private static string GetString(string x_Name)
        {
            try
            {
                return new ResourceManager("Utils.Resources.Resource", typeof(Resource).Assembly).GetString(x_Name);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Texts for the exit codes of the banking export tool, by code.
    /// </summary>
    internal class SubsemblyBankingResults
    {
        private static ResourceManager _ResourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return _ResourceManager ?? (_ResourceManager = new ResourceManager("Utils.Resources.SubsemblyBankingResults", typeof(SubsemblyBankingResults).Assembly)); }
        }
    }
}

namespace Utils.Resources
{
    /// <summary>
    /// Images of Utils' resource file. The program has no .resx, so each returns null.
    /// </summary>
    internal class Images
    {
        internal static System.Drawing.Image ActivityIcon24x24
        {
            get
            {
                try
                {
                    return (System.Drawing.Image)new ResourceManager("Utils.Resources.Images", typeof(Images).Assembly).GetObject("ActivityIcon24x24");
                }
                catch (MissingManifestResourceException)
                {
                    return null;
                }
            }
        }
    }
}
