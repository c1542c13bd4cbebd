using System.IO;

namespace Utils.Sys
{
    public static class FileHelper
    {
        /// <summary>
        /// Writes the text into x_Folder/x_FileName (x_Extension added when the name lacks it),
        /// replacing a file of that name; the folder is created when missing.
        /// </summary>
        public static FileInfo CreateOrReplaceReviewFile(string x_Extension, string x_Folder, string x_FileName, string x_Content)
        {
            if (!string.IsNullOrEmpty(x_Extension) && !x_FileName.EndsWith(x_Extension, System.StringComparison.OrdinalIgnoreCase))
                x_FileName += x_Extension;
            Directory.CreateDirectory(x_Folder);
            string path = Path.Combine(x_Folder, x_FileName);
            File.WriteAllText(path, x_Content);
            return new FileInfo(path);
        }

        public static byte[] ReadAllBytes(string x_Path)
        {
            return File.ReadAllBytes(x_Path);
        }
    }
}
