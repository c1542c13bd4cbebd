using System;

namespace ElviZa.BLL
{
    // The setting Web/GarmenixLoadTest reads.
    public static partial class ApplicationCfg
    {
        /// <summary>
        /// This installation is the vendor's exchange server (setting "GarmenixXchangeServer"; off unless set to true).
        /// </summary>
        public static bool GetIsGarmenixXchangeServer
        {
            get
            {
                object value = ElviZa.Config.Settings.Instance.GetValue("GarmenixXchangeServer");
                bool b;
                return value != null && bool.TryParse(Convert.ToString(value), out b) && b;
            }
        }
    }
}
