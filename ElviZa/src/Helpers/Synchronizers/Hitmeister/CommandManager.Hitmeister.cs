using ElviZa.Config.Data;
using ElviZa.Helpers.Synchronizers.Amazon;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The Hitmeister task the older Hitmeister commands and HitmeisterSynchronizerHelper read: the account of the
    /// active Hitmeister synchronizer setting (auth key = password, ident = user name, host = the setting's URL host).
    /// </summary>
    public static partial class CommandManager
    {
        public static HitmeisterTask GetCurrentHitmeisterTask()
        {
            foreach (SynchronizerSetting setting in AppendSynchLog.Instance.SynchronizerSettings.ToArray())
            {
                if (!setting.IsActive) continue;
                if (!string.Equals(setting.Format, SynchronizerSettingFormatKeys.Hitmeister, System.StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(setting.Format, SynchronizerSettingFormatKeys.HitmeisterRest, System.StringComparison.OrdinalIgnoreCase))
                    continue;
                string host = setting.Url;
                System.Uri uri;
                if (System.Uri.TryCreate(setting.Url, System.UriKind.Absolute, out uri)) host = uri.Host;
                return new HitmeisterTask { AuthKey = setting.Password, IdentAccount = setting.Username, Host = host };
            }
            return null;
        }

        public class HitmeisterTask
        {
            public string AuthKey { get; set; }
            public string IdentAccount { get; set; }
            public string Host { get; set; }
        }
    }
}
