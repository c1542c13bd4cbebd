/*
 * An item has editable display text, a read-only key and a Guid; SettingList collects these items
 * in order.
 */
using System;

namespace Utils.Controls
{
    public interface ISettingListItem
    {
        string DisplayText { get; set; }

        string Key { get; }

        Guid UniqueID { get; }
    }
}

namespace Utils.Controls
{
    /// <summary>
    /// The entries a SettingListEditor edits.
    /// </summary>
    public class SettingList : System.Collections.Generic.List<ISettingListItem>
    {
    }
}
