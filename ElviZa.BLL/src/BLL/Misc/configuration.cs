using System.IO;

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// Where PersistentItemManager keeps its files by default: the program's folder under the
    /// user's local application data.
    /// </summary>
    internal static class configuration
    {
        public const string persist_scheme = "LocalApplicationData";

        public static DirectoryInfo ApplicationUserDataDir
        {
            get { return new DirectoryInfo(Utils.Utilities.GetInstance().GetSupressedLocalInformationFolder(false)); }
        }
    }
}
