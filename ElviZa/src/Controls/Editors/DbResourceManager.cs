using System.Resources;

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// The string resources of one control, by the control's full type name (the older resource
    /// manager the settings editors name; ElviZa.BLL.Managers.DbResourceManager is the session's
    /// database-resource manager). A key without a text there gives the caller's fallback.
    /// </summary>
    public class DbResourceManager
    {
        readonly ResourceManager _Resources;

        public DbResourceManager(string x_ResourceSetName)
        {
            _Resources = new ResourceManager(x_ResourceSetName, typeof(DbResourceManager).Assembly);
        }

        public string GetResString(string x_Key, string x_Fallback)
        {
            try
            {
                return _Resources.GetString(x_Key) ?? x_Fallback;
            }
            catch (MissingManifestResourceException)
            {
                return x_Fallback;
            }
        }
    }
}
