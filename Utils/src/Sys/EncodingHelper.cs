using System;
using System.Text;

namespace Utils.Sys
{
    public class EncodingHelper
    {
        public static string[] GetAvailableEncodingNames()
        {
            string[] l_StrNames = null;            
            EncodingInfo[] l_Infos = Encoding.GetEncodings();
            l_StrNames = new string[l_Infos.Length];

            for (int i = 0; i < l_Infos.Length; i++)
            {
                l_StrNames[i] = l_Infos[i].Name;
            }
            return l_StrNames;
        }

        /// <summary>
        /// Matches ignoring case against the runtime's listed names, which are rebuilt on each
        /// call.
        /// </summary>
        public static bool IsEncodingNameValid(string x_Name)
        {
            string[] l_StrNames = GetAvailableEncodingNames();
            return Array.Exists(l_StrNames, delegate(string x_Nam) { return String.Compare(x_Nam, x_Name, StringComparison.InvariantCultureIgnoreCase) == 0; });                        			
        }

        /// <summary>
        /// Returns x_Default for an unknown name. A null name throws ArgumentNullException, which
        /// derives from ArgumentException, so it also yields the default.
        /// </summary>
        public static Encoding CreateEncoding(string x_Name, Encoding x_Default)
        {                        
            Encoding l_Encoding = null;
            try
            {
                l_Encoding = Encoding.GetEncoding(x_Name);
            }
            catch (ArgumentException)
            {
            }
            return l_Encoding == null ? x_Default : l_Encoding;
        }

        /// <summary>
        /// With x_UseDefaultIfInvalid the result is never null; otherwise an unknown name is logged
        /// and null is returned.
        /// </summary>
        public static Encoding CreateEncoding(string x_Name, bool x_UseDefaultIfInvalid)
        {            
            try
            {
                return x_UseDefaultIfInvalid ? CreateEncoding(x_Name, Encoding.Default) : Encoding.GetEncoding(x_Name);
            }
            catch (Exception ex)
            {
                Logging.Log.Error("Exception in EncodingHelper.CreateEncoding", ex);
            }
            return null;
        }

        /// <summary>
        /// Logs and returns null instead of throwing, so callers must check the result.
        /// </summary>
        public static Encoding CreateEncoding(string x_Name)
        {            
            try
            {
                return Encoding.GetEncoding(x_Name);
            }
            catch (Exception ex)
            {
                Logging.Log.Error("Exception in EncodingHelper.CreateEncoding", ex);
            }
            return null;
        }


    }
}
