using System;

namespace Utils
{
    public static class FTP
    {
        /// <summary>
        /// The directory path of an ftp:// URL ("ftp://host/a/b/file.txt" gives "/a/b/"; a URL
        /// ending in "/" is all directory); any other text comes back as it is.
        /// </summary>
        public static string ConvertFtpUrlToDirectory(string x_Url)
        {
            Uri uri;
            if (string.IsNullOrEmpty(x_Url) || !Uri.TryCreate(x_Url, UriKind.Absolute, out uri) || uri.Scheme != Uri.UriSchemeFtp)
                return x_Url;
            string path = Uri.UnescapeDataString(uri.AbsolutePath);
            return path.Substring(0, path.LastIndexOf('/') + 1);
        }
    }
}
