using System.IO;
using System.Net;

namespace Utils.Net
{
    public static class IPAdress
    {
        /// <summary>
        /// True for a loopback or private-network (RFC 1918) IPv4 address; false for anything
        /// else, also for text that is no address.
        /// </summary>
        public static bool IsLocalNetwork(string x_IP)
        {
            IPAddress address;
            if (!IPAddress.TryParse(x_IP.Trim(), out address))
                return false;
            if (IPAddress.IsLoopback(address))
                return true;
            byte[] b = address.GetAddressBytes();
            if (b.Length != 4)
                return false;
            return b[0] == 10 || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168);
        }
    }
}

namespace Utils.VirtualFileSystem
{
    /// <summary>
    /// File writes that create the file's folder when it is missing.
    /// </summary>
    public static class FileHelper
    {
        public static void AppendAllText(string x_File, string x_Text)
        {
            CreateFolder(x_File);
            File.AppendAllText(x_File, x_Text);
        }

        public static void WriteAllBytes(string x_File, byte[] x_Data)
        {
            CreateFolder(x_File);
            File.WriteAllBytes(x_File, x_Data);
        }

        private static void CreateFolder(string x_File)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(x_File));
            Directory.CreateDirectory(folder);
        }
    }
}
