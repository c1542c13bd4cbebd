using System;

namespace Utils.Config
{
    /// <summary>
    /// Base class for Assembly specific Settings.
    /// </summary>
    public class Settings
    {
        System.Collections.Hashtable _htSettings;
        public Settings()
        {
        }

        /// <summary>
        /// List of all settings within the Appcore.
        /// </summary>
        public System.Collections.Hashtable SettingList
        {
            get
            {
                return _htSettings;
            }
            set
            {
                _htSettings = value;
            }
        }

        /// <summary>
        /// Saves the Setting
        /// </summary>
        /// <param name="x_sKey"></param>
        /// <param name="x_Value"></param>
        public void SaveSetting(string x_sKey, String x_Value)
        {
            Utils.ICT.Configuration.AppSettings<String>.Set(x_sKey, x_Value);
        }
        /// <summary>
        /// Saves the Setting
        /// </summary>
        /// <param name="x_sKey"></param>
        /// <param name="x_Value"></param>
        public void SaveSetting(string x_sKey, int x_Value)
        {
            Utils.ICT.Configuration.AppSettings<int>.Set(x_sKey, x_Value);
        }
        /// <summary>
        /// Saves the Setting
        /// </summary>
        /// <param name="x_sKey"></param>
        /// <param name="x_Value"></param>
        public void SaveSetting(string x_sKey, long x_Value)
        {
            Utils.ICT.Configuration.AppSettings<long>.Set(x_sKey, x_Value);
        }
        /// <summary>
        /// Saves the Setting
        /// </summary>
        /// <param name="x_sKey"></param>
        /// <param name="x_Value"></param>
        public void SaveSetting(string x_sKey, System.Drawing.Size x_Value)
        {
            Utils.ICT.Configuration.AppSettings<System.Drawing.Size>.Set(x_sKey, x_Value);
        }

        /// <summary>
        /// Gets the Settings
        /// </summary>
        /// <param name="x_sKey"></param>
        /// <param name="x_sDefault"></param>
        /// <returns></returns>
        public String GetSetting(String x_sKey, String x_sDefault)
        {
            return (Utils.ICT.Configuration.AppSettings<String>.Get(x_sKey, x_sDefault));
        }
        /// <summary>
        /// Gets the Settings
        /// </summary>
        /// <param name="x_sKey"></param>
        /// <param name="x_Default"></param>
        /// <returns></returns>
        public int GetSetting(String x_sKey, int x_Default)
        {
            return (Utils.ICT.Configuration.AppSettings<int>.Get(x_sKey, x_Default));
        }
        /// <summary>
        /// Gets the Settings
        /// </summary>
        /// <param name="x_sKey"></param>
        /// <param name="x_Default"></param>
        /// <returns></returns>
        public long GetSetting(String x_sKey, long x_Default)
        {
            return (Utils.ICT.Configuration.AppSettings<long>.Get(x_sKey, x_Default));
        }
        /// <summary>
        /// Gets the Settings
        /// </summary>
        /// <param name="x_sKey"></param>
        /// <param name="x_Default"></param>
        /// <returns></returns>
        public System.Drawing.Size GetSetting(String x_sKey, System.Drawing.Size x_Default)
        {
            return (Utils.ICT.Configuration.AppSettings<System.Drawing.Size>.Get(x_sKey, x_Default));
        }
    }
}
