using System;
using System.IO;
using System.Configuration;
using System.Diagnostics;
using Microsoft.Win32;

namespace jallaTia.Net.Mail 
{
	/// <summary>
	/// Summary description for devMailLogger.
	/// </summary>
	internal class devMailLogger
	{
		/// <summary>
		/// Default log name, reused as the text-log path and as the event log name passed to
		/// CreateEventSource. The static constructor restores it if config leaves it empty.
		/// </summary>
		static internal string devMailEventLogFileName = "jallaTia.Net.Mail.Log";
		static internal bool UseSystemEventLog = true;
		static internal bool LogLicensing = false;
		static internal string devMailLicenseFile = "";
		static internal bool LogLicensingDesignTime = false;

		/// <summary>
		/// Settings are applied in order: registry first, then any non-empty appSettings value
		/// overrides it. Any exception leaves whatever values were set so far.
		/// </summary>
		static devMailLogger()
		{
			try
			{
				//1) First try reading registry setting
				//HKEY_CURRENT_USER\Software\jallaTia Business Solutions\devMail.Net\

				ReadRegistrySettings();



				//2) If config file has setting, let it override registry settings
				if (ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\LogLicensing"] + "" != "")
				{
                    // An unparsable config value keeps the value the registry gave, not false.
                    LogLicensing = TryToParse(ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\LogLicensing"], LogLicensing);
				}
				if (ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\UseSystemEventLog"] + "" != "")
				{
					UseSystemEventLog = TryToParse(ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\UseSystemEventLog"], UseSystemEventLog);
				}
				if (ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\LicenseFile"] + "" != "")
				{
					devMailLicenseFile = ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\LicenseFile"];
				}
				if (ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\LogName"] + "" != "")
				{
					devMailEventLogFileName = ConfigurationSettings.AppSettings["jallaTia.Net.Mail\\LogName"];
				}

				//make sure log file is not empty
				if (devMailEventLogFileName + "" == "")
					devMailEventLogFileName = "jallaTia.Net.Mail.Log";
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reads the settings from the current user's hive. If any read throws, all of them are
		/// re-read from the local machine hive.
		/// </summary>
		static private void ReadRegistrySettings()
		{
			RegistryKey regKey = null;
			try
			{
				// OpenSubKey returns null when the key is missing, so the next line throws and the
				// local machine hive is tried. A value that exists but is not a bool or string
				// also throws in the casts.
				regKey = Registry.CurrentUser.OpenSubKey(@"Software\jallaTia Business Solutions\devMail.Net");

				LogLicensing = (bool) regKey.GetValue("LogLicensing", false);
				devMailLicenseFile = (string) regKey.GetValue("LicenseFile", "");
				devMailEventLogFileName = (string) regKey.GetValue("LogName", "jallaTia.Net.Mail.Log");
				// The registry default is false, while the field initializer is true. Once the key
				// exists, a missing value turns the system event log off.
				UseSystemEventLog = (bool) regKey.GetValue("UseSystemEventLog", false);
				regKey.Close();
			}
			catch (Exception)
			{
				try
				{
				//If cannot access HKEY_CURRENT_USER, try HKEY_LOCAL_MACHINE
					regKey = Registry.LocalMachine.OpenSubKey(@"Software\jallaTia Business Solutions\devMail.Net");

					LogLicensing = (bool) regKey.GetValue("LogLicensing", false);
					devMailLicenseFile = (string) regKey.GetValue("LicenseFile", "");
					devMailEventLogFileName = (string) regKey.GetValue("LogName", "jallaTia.Net.Mail.Log");
					UseSystemEventLog = (bool) regKey.GetValue("UseSystemEventLog", false);
				}
				catch (Exception)
				{
				}
				finally
				{
					// Only the key opened in the fallback branch is closed here; a key opened in
					// the first try is closed at the end of that branch when it succeeds.
					if (regKey != null)
						regKey.Close();
				}
			}
		}

		/// <summary>
		/// Returns defaultValue on null or on any text that bool.Parse rejects. Parsing is
		/// case-insensitive, so "True" and "false" are accepted.
		/// </summary>
		internal static bool TryToParse(string value, bool defaultValue)
		{
			try
			{
				if (value == null)
					return defaultValue;
				return bool.Parse(value);
			}
			catch
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Appends when the file exists and creates it otherwise. Returns null on any IO or
		/// permission error, and callers then skip logging. The caller must close the writer.
		/// </summary>
		internal static StreamWriter GetLogWriter()
		{
			try
			{
				if (File.Exists(devMailEventLogFileName))
					return File.AppendText(devMailEventLogFileName);
				return File.CreateText(devMailEventLogFileName);
			}
			catch (Exception)
			{
			}
			return null;
		}

		/// <summary>
		/// Returns null when the source cannot be checked or created, for example without rights to
		/// the event log. WriteToLog then falls back to the text file.
		/// </summary>
		static EventLog CreateEventLog()
		{ 
			try
			{
				// Create the source, if it does not already exist.
				if (!EventLog.SourceExists("devMail.Net"))
					//An event log source should not be created and immediately used. 
					//There is a latency time to enable the source, it should be created 
					//prior to executing the application that uses the source. 
					EventLog.CreateEventSource("devMail.Net", devMailEventLogFileName);

				EventLog myLog = new EventLog();
				myLog.Source = "devMail.Net";
				return myLog;
			}
			catch (Exception)
			{
			}
			return null;
		}

		/// <summary>
		/// Does nothing unless LogLicensing is on. A successful event-log write returns early, so
		/// the text file is used only when the event log is off or unavailable.
		/// </summary>
		internal static void WriteToLog(string message)
		{
			if (!LogLicensing)
				return;

			if (UseSystemEventLog)
			{
				EventLog myLog = CreateEventLog();
				if (myLog != null)
				{
					myLog.WriteEntry(message);
					myLog.Close();
					return;
				}
			}

			StreamWriter writer = GetLogWriter();
			if (writer != null)
			{
				writer.WriteLine(message);
				writer.Close();
			}
		}

		/// <summary>
		/// Same routing as the single-message overload. Format errors from String.Format or
		/// WriteLine are not caught here.
		/// </summary>
		internal static void WriteToLog(string format, params object[] args)
		{
			if (!LogLicensing)
				return;

			if (UseSystemEventLog)
			{
				EventLog myLog = CreateEventLog();
				if (myLog != null)
				{
					myLog.WriteEntry(String.Format(format, args));
					myLog.Close();
					return;
				}
			}

			StreamWriter writer = GetLogWriter();
			if (writer != null)
			{
				writer.WriteLine(format, args);
				writer.Close();
			}
		}
	}
}
