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

        private RegistryKey OpenBaseKey()
        {
            if (string.IsNullOrEmpty(this.MachineName) || this.MachineName == ".")
                return Microsoft.Win32.Registry.LocalMachine;
            return RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, this.MachineName);
        }

        public string Description
        {
            get
            {
                string l_Path = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", this.ServiceName);
                using (RegistryKey l_Base = OpenBaseKey())
                using (RegistryKey key = l_Base.OpenSubKey(l_Path))
                {
                    // Empty string when the service key is missing, null when it has no Description
                    // value.
                    return key == null ? "" : (string)key.GetValue("Description");
                }
            }
        }

        public ServiceStartMode? StartupType
        {
            get
            {
                string l_Path = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", this.ServiceName);
                object l_SvcStartType;
                using (RegistryKey l_Base = OpenBaseKey())
                using (RegistryKey l_Key = l_Base.OpenSubKey(l_Path))
                {
                    l_SvcStartType = l_Key == null ? null : l_Key.GetValue("Start");
                }

                // The Start DWORD maps straight onto ServiceStartMode, e.g. 2 Automatic, 3 Manual,
                // 4 Disabled; null when key or value is missing.
                return l_SvcStartType == null ? null : (ServiceStartMode?)((int)l_SvcStartType);
            }

            set
            {
                string l_Path = string.Format(@"SYSTEM\CurrentControlSet\Services\{0}", this.ServiceName);
                // Writing under HKLM service keys requires administrator rights.
                using (RegistryKey l_Base = OpenBaseKey())
                using (RegistryKey l_Key = l_Base.OpenSubKey(l_Path, true))
                {
                    l_Key.SetValue("Start", (int)value, RegistryValueKind.DWord);
                }
            }
        }
    }
}
