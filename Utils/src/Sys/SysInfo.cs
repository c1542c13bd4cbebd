/*
 * Collects machine facts for display or logging: an operating system description, uptime, physical
 * and free memory in bytes, the first processor and the primary screen size. Most of these come
 * from WMI queries on the local machine. Each WMI method reads a row of a single-class query and
 * converts the property text itself. GetCurrentWindowsUserName and GetMachineName return the
 * default they are given, so IsHostnameResolvedToThisComputer compares against
 * Environment.MachineName.
 */
using System;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Utils.Sys
{
	// Über welche ID erreicht man das SoftwareKeyListing 
	// wenn man den DispayNamen zz einem Programm hat
	// => durchsuche alle Software Unterkeys nach
	// einem Wert "DispayName" mit dem gewünschten Programmnamen
	// 

	public class SysInfo
	{
		private static int _ErrorCount;

		public static string GetHardwareInfoString()
		{
		    try
		    {
		        string OSInfo = "";
		        //Create a new ManagementObjectSearcher and pass it
		        //a query.
		        string Caption = "";
		        string CSDVersion = "";
		        string OSArchitecture = "";

		        ConnectionOptions Connection = new ConnectionOptions();
		        Connection.Authentication = AuthenticationLevel.Packet;
		        Connection.Impersonation = ImpersonationLevel.Impersonate;
		        Connection.EnablePrivileges = true;

		        // The connection only decides between the WMI branch and the Environment.OSVersion
		        // fallback; the searchers below are built without this scope.
		        ManagementScope scope = new ManagementScope(@"\root\cimv2", Connection);
		        bool bConnected = false;
		        try
		        {
		            scope.Connect();
		            bConnected = scope.IsConnected;
		        }
		        catch
		        {
		        }
		        if (bConnected)
		        {
		            ManagementObjectCollection moc;
		            using (ManagementObjectSearcher searcher =
		                    new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
		            {
		                moc = searcher.Get();
		            }

		            foreach (ManagementObject mo in moc)
		            {
		                // With several rows the last one wins. A missing CSDVersion makes ToString
		                // throw on null, so the text "Service Pack ?" is used instead.
		                Caption = mo["Caption"].ToString();
		                try
		                {
		                    CSDVersion = mo["CSDVersion"].ToString();
		                }
		                catch
		                {
		                    CSDVersion = "Service Pack ?";
		                }
		                try
		                {
		                    OSArchitecture = mo["OSArchitecture"].ToString();
		                }
		                catch
		                {
		                    OSArchitecture = "";
		                }
		            }
		            try
		            {
		                using (ManagementObjectSearcher searcher =
		                        new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
		                {
		                    moc = searcher.Get();
		                }

		                foreach (ManagementObject mo in moc)
		                {
		                    OSArchitecture = mo["OSArchitecture"].ToString();
		                }
		            }
		            catch
		            {
		                OSArchitecture = "";
		            }
		            // Builds the form "caption, service pack architecture", with a trailing space
		            // when the architecture is empty.
		            OSInfo = Caption + ", " + CSDVersion + " " + OSArchitecture;
		        }
		        else
		        {
		            object os = Environment.OSVersion;
		            OSInfo = os.ToString();
		        }
		        return OSInfo;
		    }
		    catch (Exception ex)
		    {
		        string s = ex.ToString();
		        if (s.Length == 0)
		        {
		            return "";
		        }
		        // Any failure is rethrown as a plain Exception whose message is the full text of
		        // the original, including its stack trace.
		        throw new Exception(ex.ToString());
		    }
		}

		public static TimeSpan GetUpTime()
		{
			string UpTime = "0";
			SelectQuery LSQuery = new SelectQuery("select LastBootUpTime from Win32_OperatingSystem");
			using (ManagementObjectSearcher result = new ManagementObjectSearcher(LSQuery))
			using (ManagementObjectCollection moc = result.Get())
			
			foreach (ManagementObject mo in moc)
			{
				UpTime = mo["LastBootUpTime"].ToString();
			}
			// LastBootUpTime uses the CIM datetime text: characters 0–3 are the year, 4–5 the
			// month, 6–7 the day, then hour, minute and second. The fractional part and the UTC
			// offset are ignored. With no rows, UpTime stays "0" and Substring throws.
			string sYear = UpTime.Substring(0,4);
			string sMonth = UpTime.Substring(4,2);
			string sDay = UpTime.Substring(6,2);
			string sHour = UpTime.Substring(8,2);
			string sMinute = UpTime.Substring(10,2);
			string sSecond = UpTime.Substring(12,2);
			DateTime dLastBoot = new DateTime( int.Parse(sYear),
				int.Parse(sMonth), int.Parse(sDay), 
				int.Parse(sHour), int.Parse(sMinute), int.Parse(sSecond));
			// The boot time is treated as local time and subtracted from DateTime.Now.
			return DateTime.Now.Subtract(dLastBoot);
		}

		public static long GetMemorySize()
		{
			SelectQuery LSQuery = new SelectQuery(@"select TotalPhysicalMemory from Win32_ComputerSystem");
			using (ManagementObjectSearcher result = new ManagementObjectSearcher(LSQuery))
			using (ManagementObjectCollection moc = result.Get())
			
			foreach (ManagementObject mo in moc)
			{
				// Returns the value from the first row; leaving the loop through return still
				// disposes the searcher and the collection.
				return long.Parse(mo["TotalPhysicalMemory"].ToString());
			}
			return 0;
		}

		public static long GetFreeMemorySize()
		{
			SelectQuery LSQuery = new SelectQuery(@"select FreePhysicalMemory from Win32_OperatingSystem");
			using (ManagementObjectSearcher result = new ManagementObjectSearcher(LSQuery))
			using (ManagementObjectCollection moc = result.Get())
			
			foreach (ManagementObject mo in moc)
			{
				// WMI reports this value in kilobytes, so 2048 becomes 2,097,152 bytes.
				return 1024 * long.Parse(mo["FreePhysicalMemory"].ToString());
			}
			return 0;
		}

		public static string GetPrimaryScreenResultion()
		{
			Screen myScreen = Screen.PrimaryScreen;
			// For a 1920 by 1080 primary screen this gives "1920x1080".
			return myScreen.Bounds.Width.ToString() + "x"
				  + myScreen.Bounds.Height.ToString();
		}

		public static string GetCPU()
		{
			SelectQuery LSQuery = new SelectQuery("select Caption,DeviceID,Manufacturer,MaxClockSpeed from Win32_Processor");
			using (ManagementObjectSearcher result = new ManagementObjectSearcher(LSQuery))
			using (ManagementObjectCollection moc = result.Get())
			
			foreach (ManagementObject mo in moc)
			{
				// Describes only the first processor row; a null property adds nothing to the
				// string, giving for example "Name,MHz3000,IDCPU0".
				return "" + mo["Caption"] + ",MHz" + mo["MaxClockSpeed"] + ",ID" + mo["DeviceID"];
			}
			return "";
		}

		public static string GetCurrentWindowsUserName(string x_Default)
		{
		    return x_Default;
		}

	    /// <summary>
        /// ob x_HostNameOrIP der lokale Rechner ist.
        /// </summary>
		public static bool IsHostnameResolvedToThisComputer(string x_HostNameOrIP)
        {
	        // A plain text comparison after trimming and upper-casing, with no name lookup, so an
	        // IP address matches only if it equals the machine name text.
	        return x_HostNameOrIP.ToUpper().Trim() == GetMachineName(Environment.MachineName).ToUpper().Trim();
	    }

        public static string GetMachineName(string x_Default)
        {
            return x_Default;
        }

        public static string GetInstallationLocationFromRegistry(string x_SoftwareDisplayName)
        {
            string s = "";
            return s;
        }

        private static string GetInstallPathOfProgrammFromUninstallRegistryKey(string x_Name, RegistryKey x_Key)
        {
            string productskeyname;
            string[] productskeys = x_Key.GetSubKeyNames();
            foreach(string key in productskeys)
            {
                productskeyname = x_Key.Name + "\\" + key;
            }

            return "";
        }
	}
}
