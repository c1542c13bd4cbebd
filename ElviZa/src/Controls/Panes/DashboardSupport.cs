using System;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Controls.Panes
{
    /// <summary>
    /// The group Dashboard.AddGroup places: a DashboardGroup that can be folded to its header.
    /// Used by Dashboard.
    /// </summary>
    public class OverlayGroup : DashboardGroup
    {
        public bool Collapsed { get; set; }
    }

    /// <summary>
    /// The scanner tile's provider of the richer dashboard Dashboard is built for. Nothing in this
    /// generation makes one, so Dashboard's scanner lookup finds none; it stands for the type test only.
    /// </summary>
    public class ScannerDashboardItemDataProvider
    {
    }

    /// <summary>How a tile shows its data (DashboardItem.ContentPanel.PresentationMode).</summary>
    public enum PresentationMode
    {
        None,
        Table,
        Chart,
        Text
    }

    /// <summary>One entry of a tile's settings menu (DashboardItem.InitSettingsDropDownMenu).</summary>
    public class DashboardSettingsMenuItem
    {
        public string Text { get; set; }
        public string Key { get; set; }
        public bool Disabled { get; set; }
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>Calls DashboardItem makes that the providers of this generation answer in another form.</summary>
    public static class DashboardItemDataProviderExtensions
    {
        /// <summary>The providers of this generation offer no settings of their own: an empty menu.</summary>
        public static IEnumerable<DashboardSettingsMenuItem> GetSettingsMenuItems(this IDashboardItemDataProvider x_Provider)
        {
            return Enumerable.Empty<DashboardSettingsMenuItem>();
        }

        /// <summary>Date and time in the user's short formats, or nothing for a load that never ran.</summary>
        public static string ToFriendlyDateAndTimeString(this DateTime x_Date)
        {
            return x_Date == DateTime.MinValue ? string.Empty : x_Date.ToShortDateString() + " " + x_Date.ToShortTimeString();
        }
    }
}
