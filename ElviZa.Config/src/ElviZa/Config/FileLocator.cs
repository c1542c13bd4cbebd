using System.IO;

namespace ElviZa.Config
{
    /// <summary>
    /// Finds the files the program names by relative paths (templates and the like).
    /// </summary>
    public static class FileLocator
    {
        /// <summary>
        /// The full path of a file named relative to the program's folder (a rooted path stays as
        /// it is).
        /// </summary>
        public static string GetFileFromPath(string x_Path)
        {
            if (string.IsNullOrEmpty(x_Path) || Path.IsPathRooted(x_Path))
                return x_Path ?? "";
            return Path.Combine(Utils.Utilities.GetInstance().ApplicationFolder, x_Path);
        }

        /// <summary>
        /// The full path of a file in a folder named relative to the program's folder.
        /// </summary>
        public static string GetFileFromPath(string x_Folder, string x_File)
        {
            if (!string.IsNullOrEmpty(x_File) && Path.IsPathRooted(x_File))
                return x_File;
            return GetFileFromPath(Path.Combine(x_Folder ?? "", x_File ?? ""));
        }
    }
}
