using System;

namespace Utils.Controls
{
    /// <summary>
    /// Key and UniqueID are read-only; only DisplayText may change after creation.
    /// </summary>
    public interface ISettingListItem
    {
        string DisplayText { get; set; }

        string Key { get; }

        Guid UniqueID { get; }
    }
}
