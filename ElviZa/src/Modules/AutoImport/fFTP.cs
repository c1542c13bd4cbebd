using EnterpriseDT.Net.Ftp;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// The FTP path picker of the settings editor (server, login, folder and file as the editor holds them).
    /// Used by AutoImportSettingEditor: browsing the server is a nicety of the older
    /// generation, so Decide hands back the path the fields already name.
    /// </summary>
    public class fFTP
    {
        private readonly string _Folder;
        private readonly string _File;

        public fFTP(string x_Server, string x_User, string x_Password, string x_Folder, string x_File, bool x_UploadMode, string x_FileMode = null)
        {
            _Folder = x_Folder;
            _File = x_File;
        }

        /// <summary>The chosen path: the folder (with its trailing '/') and the file.</summary>
        public string Decide()
        {
            string folder = _Folder ?? "";
            if (folder.Length > 0 && !folder.EndsWith("/"))
                folder += "/";
            return folder + (_File ?? "");
        }
    }

    /// <summary>The SFTP file selection the editor asks of an open connection; SFTP is not available here.</summary>
    internal static class SecureFTPConnectionSelectExtensions
    {
        public static bool OpenFileSelectFormFragmentation(this SecureFTPConnection x_Connection, ref string x_Result, string x_StartPath)
        {
            return false;
        }
    }
}
