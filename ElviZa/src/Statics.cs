using System.IO;
using System.Windows.Forms;

namespace ElviZa
{
    /// <summary>
    /// Paths of the program's own files (used by FCategorySelection).
    /// </summary>
    public static class Statics
    {
        /// <summary>
        /// Path of the image x_File among the program's assets (the Assets folder beside the program).
        /// </summary>
        public static string GetAssetImagePath(string x_File)
        {
            return Path.Combine(Application.StartupPath, "Assets", x_File);
        }
    }
}
