using System;
using System.Linq;
using System.Text;
using Utils;
using Utils.Sys;

// Small helpers that ElviZa's REST clients (Helpers/Synchronizers/RestClientBase.cs) name under the
// namespace Tools; Utils.StringUtils.StringReplace takes StringTools' comparison enum.
namespace Tools
{
    public static class StringTools
    {
        public enum StringComparisonUsedInReplace
        {
            CaseSensitive,
            CaseInsensitive
        }
    }

    public static class FileUtil
    {
        /// <summary>
        /// The file name with every character a file name may not hold replaced by '_'.
        /// </summary>
        public static string SanitizeFileName(string x_FileName)
        {
            return x_FileName == null ? null : x_FileName.GetFilenameSafeString();
        }
    }

    public static class WinFormsTools
    {
        /// <summary>
        /// The MIME type for a file extension ("jpg" or ".jpg"); application/octet-stream if unknown.
        /// </summary>
        public static string GetMimeTypeByFileExtension(string x_Extension)
        {
            string extension = (x_Extension ?? string.Empty).Trim().TrimStart('.');
            return System.Web.MimeMapping.GetMimeMapping("file." + extension);
        }
    }

    public static class ExceptionTools
    {
        /// <summary>
        /// Type, message and stack trace of the exception and of each inner exception.
        /// </summary>
        public static string GetExceptionInformation(Exception x_Exception)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Exception ex in x_Exception.FollowExceptionTree())
            {
                sb.AppendLine(ex.GetType().FullName + ": " + ex.Message);
                sb.AppendLine(ex.StackTrace);
            }
            return sb.ToString();
        }
    }

    public static class NumberTools
    {
        private static readonly Random _Random = new Random();

        /// <summary>
        /// A random number from x_Min up to, not including, x_Max.
        /// </summary>
        public static int GetRandom(int x_Min, int x_Max)
        {
            lock (_Random)
                return _Random.Next(x_Min, x_Max);
        }

        /// <summary>
        /// The digits of the text, in order ("" for none).
        /// </summary>
        public static string FilterDigits(string x_Text)
        {
            return new string((x_Text ?? "").Where(char.IsDigit).ToArray());
        }
    }
}
