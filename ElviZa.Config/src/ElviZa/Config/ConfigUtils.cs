using System;
using System.Timers;
using System.Windows.Forms;
using System.IO;
using ElviZa.Config;

namespace ElviZa.Config
{
    public class ConfigUtils
    {
        internal static string EncryptString(string x_sContent)
        {         
            return StringEncrypter.EncryptString(x_sContent);            
        }

        internal static string DecryptString(string x_sContent)
        {
            return DecryptString(x_sContent,false);
        }

        /// <summary>
        /// With x_IgnoreExceptions set, a value that fails to decrypt comes back unchanged, which
        /// lets plain text stored earlier still be read.
        /// </summary>
        internal static string DecryptString(string x_sContent, bool x_IgnoreExceptions)
        {
            try
            {
                return StringEncrypter.DecryptString(x_sContent);
            }
            catch (Exception x_Ex)
            {
                if (x_IgnoreExceptions)
                {
                    return x_sContent;
                }
                else
                {
                    // Rethrowing the caught variable resets the stack trace to this line.
                    throw x_Ex;
                }
            }
        }

        /// <summary>
        /// The folder exports are written to (Exports under the program folder, as the print
        /// template export uses it), ending with a directory separator; made when missing, null
        /// when it cannot be made.
        /// </summary>
        public static string GetExportPath()
        {
            try
            {
                return Directory.CreateDirectory(Path.Combine(Files.ApplicationRootPath, "Exports")).FullName + Path.DirectorySeparatorChar;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// One is not supposed to specify a image full path in database. Rather relative image path from app_data (like ../Images/None.png)
        /// this function completes such relative paths into full url.
        /// </summary>
        public static string GetImageUrlFromRelPath(string x_RelPath)
        {
            // Only the cid: check is case-sensitive; the http and https checks below ignore case.
            if (x_RelPath.StartsWith("cid:"))
            {
                return x_RelPath;
            }
            if (x_RelPath.ToLower().StartsWith("http://") || x_RelPath.ToLower().StartsWith("https://"))
            {
                return x_RelPath;                
            }
            else
            {
                // Relative paths resolve against the folder holding the shared settings file, so
                // SmartSettings must be a valid absolute URI or this throws.
                var v_Directory = Path.GetDirectoryName(new Uri(Settings.Default.SmartSettings).LocalPath);

                // Leading slashes, backslashes, dots and spaces are stripped, so
                // "../Images/None.png" becomes "Images/None.png" under that folder.
                string _FullPathToImage = Path.Combine(v_Directory, x_RelPath.TrimStart('/', '\\', '.', ' '));
                // Forward slashes are needed because the result is used as a file URL.
                _FullPathToImage = _FullPathToImage.Replace(@"\", "/");
                if (!(_FullPathToImage.ToLower().StartsWith("file:///")))
                {
                    _FullPathToImage = "file:///" + _FullPathToImage;
                }
                return _FullPathToImage;
            }
        }
    }
}
