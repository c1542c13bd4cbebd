using System.ServiceProcess;
using System.Management;
using Microsoft.Win32;

namespace Utils.Sys
{
    public class ServiceControllerEx : ServiceController
    {
        #region Constructors

        public ServiceControllerEx()
            : base()
        {
        }

        public ServiceControllerEx(string name)
            : base(name)
        {
        }

        public ServiceControllerEx(string name, string machineName)
            : base(name, machineName)
        {
        }

        #endregion

        public string Description
        {
            get
            {
                string l_Path = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", this.ServiceName);
                RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(l_Path);

                // Empty string when the service key is missing, null when it has no Description
                // value.
                return key == null ? "" : (string)key.GetValue("Description");
            }
        }

        public ServiceStartMode? StartupType
        {
            get
            {
                string l_Path = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", this.ServiceName);
                RegistryKey l_Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(l_Path);                
                object l_SvcStartType = l_Key == null ? null : l_Key.GetValue("Start");

                // The Start DWORD maps straight onto ServiceStartMode, e.g. 2 Automatic, 3 Manual,
                // 4 Disabled; null when key or value is missing.
                return l_SvcStartType == null ? null : (ServiceStartMode?)((int)l_SvcStartType);
            }

            set
            {
                string l_Path = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", this.ServiceName);
                // Writing under HKLM service keys requires administrator rights.
                RegistryKey l_Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(l_Path, true);
                l_Key.SetValue("Start", (int)value, RegistryValueKind.DWord);
            }
        }
    }
}
