using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElviZa.BLL.Managers;
using ElviZa.Properties;

namespace ElviZa.Web
{
    /// <summary>
    /// The settings and the vendor-service state GarmenixMgr reads as Vars in its generation (GarmenixMgr.cs names
    /// this class Vars); Config's Vars, which this class extends, holds the rest. The service
    /// URLs start empty until set.
    /// </summary>
    public class GarmenixVars : ElviZa.Config.Vars
    {
        public const int OneSecond = 1000;

        public static GarmenixAccounts GarmenixAccounts = new GarmenixAccounts();

        public static bool GarmenixErrorsOccurred;
        public static bool GarmenixFailure;
        public static DateTime GarmeNixEspCheck1 = NullDate;
        public static DateTime GarmeNixEspCheck2 = NullDate;
        public static DateTime GarmeNixEspCheck3 = NullDate;

        public static EnvironmentTypeTypeCode EnvType = EnvironmentTypeTypeCode.Production;
        public static string GarmenixServerFirstnetUrl = string.Empty;
        public static string GarmenixServerSandboxUrl = string.Empty;
        public static string GarmenixServerBackupUrlValue = string.Empty;
        public static string Url_DispatcherLatestNews = string.Empty;
        public static bool NeedUrlRedirectionToBackupServer;
        public static GarmenixServerModes GarmenixServerMode = GarmenixServerModes.Primary;
        public static string Url_AppAvailabilityMonitorCheckResponseExpectedResult = bool.TrueString;
        public static int WebserviceAvailabilityTimeout = 10 * OneSecond;
        public static int WebserviceRetryExecutionCount = 3;
        public static int WebserviceExceptionLoggingEnabled = 1;
        public static bool OutlookAvailable;
        public static string DateTimeFormatDateTimeLong = "G";

        private static string _RuName;
        private static readonly Dictionary<string, int> _Integers = new Dictionary<string, int>();

        /// <summary>
        /// The key of the vendor messages: the blanked resource WebMessage checks against.
        /// </summary>
        public static string DefaultEncryptionPassword
        {
            get { return Resources.WSCalreTecKey ?? string.Empty; }
        }

        public static DateTime CurrentTime
        {
            get { return DateTime.Now; }
        }

        public static EnvironmentTypeTypeCode GetEnvType()
        {
            return EnvType;
        }

        public static string GarmenixServerUrl(EnvironmentTypeTypeCode x_EnvType)
        {
            return x_EnvType == EnvironmentTypeTypeCode.Production ? GarmenixServerFirstnetUrl : GarmenixServerSandboxUrl;
        }

        public static string GarmenixServerBackupUrl(EnvironmentTypeTypeCode x_EnvType)
        {
            return GarmenixServerBackupUrlValue;
        }

        /// <summary>
        /// Whole units of x_Unit from x_From to x_To (negative when x_To is earlier).
        /// </summary>
        public static long DateTimeDiff(DateTime x_From, DateTime x_To, DateDiff x_Unit)
        {
            var ts = x_To - x_From;
            switch (x_Unit)
            {
                case DateDiff.Second: return (long)ts.TotalSeconds;
                case DateDiff.Minute: return (long)ts.TotalMinutes;
                case DateDiff.Hour: return (long)ts.TotalHours;
                default: return (long)ts.TotalDays;
            }
        }

        /// <summary>
        /// Runs the call on a pool thread and waits for its result.
        /// </summary>
        public static T ExecuteAsync<T>(Func<T> x_Func)
        {
            return Task.Run(x_Func).GetAwaiter().GetResult();
        }

        public static void ExecuteAsync(Action x_Action)
        {
            Task.Run(x_Action).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Null stays null, as in Config's StrString.
        /// </summary>
        public static string Encrypt(string x_ClearText, string x_Password)
        {
            return x_ClearText == null ? null : Utils.Crypto.Encrypt(x_ClearText, x_Password);
        }

        public static string GetRuName()
        {
            return _RuName;
        }

        public static void SetRuName(string x_RuName)
        {
            _RuName = x_RuName;
        }

        public static void RuName_SaveToRegistry()
        {
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\" + App.TitleShort, "RuName", _RuName ?? string.Empty);
        }

        public static void SetInteger(string x_Name, int x_Value)
        {
            lock (_Integers)
            {
                _Integers[x_Name] = x_Value;
            }
        }

        public static void AppendStringInGeneralInfo(string x_Text)
        {
            if (!string.IsNullOrEmpty(x_Text))
            {
                GeneralInfo += x_Text;
            }
        }

        public static string GeneralInfo { get; private set; } = string.Empty;
    }

    /// <summary>
    /// Which vendor server the requests go to: the primary one (the backup only while it is down) or always the backup.
    /// </summary>
    public enum GarmenixServerModes
    {
        Primary,
        AlwaysBackup
    }

    public enum DateDiff
    {
        Second,
        Minute,
        Hour,
        Day
    }
}
