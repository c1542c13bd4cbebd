using System.Collections.Generic;

namespace ElviZa.Config
{
    /// <summary>
    /// Where a SmartSettings instance reads its entries from and writes them to (a file, the
    /// database); SmartSettings takes one in its constructor and in Init.
    /// </summary>
    public abstract class SmartSettingsStorageProviderBase
    {
    }

    /// <summary>
    /// The per-user entries of a SmartSettings store: user id to the user's entries by key.
    /// </summary>
    public class SmartUserSettings : Dictionary<int, Dictionary<string, SmartSetting>>
    {
    }
}
