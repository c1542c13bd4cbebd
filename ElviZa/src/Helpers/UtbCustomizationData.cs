using System;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The user's own toolbar customizations (tool instances, ribbon tabs and groups, toolbars,
    /// shortcuts) that UToolbarPersistenceHelper saves and loads.
    /// </summary>
    [Serializable]
    public class UtbCustomizationData
    {
    }
}
