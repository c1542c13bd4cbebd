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
