using System;

namespace ElviZa.Config.Data
{
    public partial class SynchronizerSetting
    {
        /// <summary>
        /// A key no other synchronizer setting has.
        /// </summary>
        private static string GetNewKeyForSync()
        {
            return "Sync_" + Guid.NewGuid().ToString("N");
        }

        private static Guid GetUniqueID()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// The log file of this synchronizer, one per setting key in the log folder.
        /// </summary>
        public string GetLogFile()
        {
            return new Files().GetLogFilePath("sync_" + Key + ".log", false);
        }
    }
}
