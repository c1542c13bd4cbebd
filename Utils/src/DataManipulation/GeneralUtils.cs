using System.IO;

namespace Utils.DataManipulation
{
    public static class GeneralUtils
    {
        /// <summary>
        /// The text a stored Base64 value holds (UTF-8); "" for none.
        /// </summary>
        public static string Base64Decrypt(string x_Value)
        {
            return string.IsNullOrEmpty(x_Value) ? "" : System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(x_Value));
        }

        /// <summary>
        /// The file name of x_FileName in the folder of x_Path (x_Path itself when it is a folder).
        /// </summary>
        public static string BuildPathWithFilename(string x_Path, string x_FileName)
        {
            string folder = Directory.Exists(x_Path) ? x_Path : Path.GetDirectoryName(x_Path);
            return Path.Combine(folder ?? "", Path.GetFileName(x_FileName));
        }
    }
}
