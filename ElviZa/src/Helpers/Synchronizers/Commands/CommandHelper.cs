using ElviZa.Config.Data;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// Older command helper of the Magento 1.9 and Presta commands: finds the synchronizer
    /// of a connector by its name.
    /// </summary>
    public static class CommandHelper
    {
        /// <summary>
        /// The synchronizer SynchronizerFactory makes for the active setting whose display text is the connector
        /// name; null when there is none.
        /// </summary>
        public static SynchronizerBase ResolveSynchronizer(string x_ConnectorName)
        {
            foreach (SynchronizerSetting setting in Amazon.AppendSynchLog.Instance.SynchronizerSettings.ToArray())
            {
                if (setting.IsActive && setting.DisplayText == x_ConnectorName)
                    return SynchronizerFactory.Create(setting, null);
            }
            return null;
        }
    }
}
