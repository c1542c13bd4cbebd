using Microsoft.Win32;

namespace Utils
{
    public class Registry
    {
        public static object GetValue(RegistryKey x_RegKey, string x_Subkey, string x_ValueName, object x_DefaultValue)
        {
            try
            {
                RegistryKey rk = x_RegKey.OpenSubKey(x_Subkey);
                if (rk == null) return x_DefaultValue;
                return rk.GetValue(x_ValueName, x_DefaultValue);
            }
            catch { }
            return x_DefaultValue;
        }
    }
}
