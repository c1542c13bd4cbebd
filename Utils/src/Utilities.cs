using System;

namespace Utils
{
    /// <summary>
    /// Application-wide helper settings, one instance.
    /// </summary>
    public class Utilities
    {
        private static readonly Utilities _Instance = new Utilities();

        public static Utilities GetInstance()
        {
            return _Instance;
        }

        /// <summary>
        /// The en-US culture (numbers and dates written in the US way).
        /// </summary>
        public static readonly System.Globalization.CultureInfo UsCulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// The value as a number; x_Fallback when it is none.
        /// </summary>
        public static int SafeConvertToInt32(object x_Value, int x_Fallback)
        {
            int value;
            return x_Value != null && x_Value != DBNull.Value && int.TryParse(Convert.ToString(x_Value, System.Globalization.CultureInfo.InvariantCulture).Trim(), out value) ? value : x_Fallback;
        }

        /// <summary>
        /// Folder of the running program.
        /// </summary>
        public string ApplicationFolder
        {
            get { return AppEnvironment.ExecutablePath; }
        }

        /// <summary>
        /// Full path of the running program.
        /// </summary>
        public string ApplicationPath
        {
            get { return (System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly()).Location; }
        }

        /// <summary>
        /// Files are written on a background thread.
        /// </summary>
        public bool DeferedIO { get; set; }

        /// <summary>
        /// Background work runs at the lowest thread priority.
        /// </summary>
        public bool LowCpuPriority { get; set; }

        /// <summary>
        /// The program's folder under the user's local application data, created when missing
        /// (x_Roaming: under the roaming application data instead).
        /// </summary>
        public string GetSupressedLocalInformationFolder(bool x_Roaming)
        {
            string folder = System.IO.Path.Combine(
                Environment.GetFolderPath(x_Roaming ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.LocalApplicationData),
                System.IO.Path.GetFileNameWithoutExtension(ApplicationPath));
            System.IO.Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// string.Format that returns the format with its arguments appended, instead of throwing,
        /// when they do not fit.
        /// </summary>
        public string SafeFormat(string x_Format, params object[] x_Args)
        {
            try
            {
                return string.Format(x_Format, x_Args);
            }
            catch (FormatException)
            {
                return x_Format + " " + string.Join(", ", x_Args);
            }
        }
    }
}
