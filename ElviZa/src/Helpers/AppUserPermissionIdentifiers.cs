using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using Infragistics.Win.UltraWinToolbars;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The right the logged-on user holds on a permission area, as AppUserPermissionControlHelper.WatchControls asks
    /// for it for one control.
    /// </summary>
    public static class AppUserPermissionIdentifiersHelper
    {
        /// <summary>
        /// The users manager of the running session (EbaySessionManager.AppUsersMgr); set when the session starts.
        /// While it is null nobody is logged on and every right is None.
        /// </summary>
        public static AppUsersManager AppUsersMgr { get; set; }

        /// <summary>
        /// No control carries a right of its own in the user data, so the user's right on the permission area
        /// decides for every control identifier; none is unknown, so x_IgnoreNotFound changes nothing.
        /// </summary>
        public static AppUsersAccessRight GetAccessRightByPermissionAndControlIdentifier(AppUsersPermissions x_Permission, string x_ControlIdentifier, bool x_IgnoreNotFound)
        {
            AppUsersAccessRight right = AppUsersAccessRight.None;
            if (AppUsersMgr == null)
                return right;
            foreach (AppUsersAccessRight single in new[] { AppUsersAccessRight.ReadGranted, AppUsersAccessRight.WriteGranted, AppUsersAccessRight.DeleteGranted, AppUsersAccessRight.MultiEditGranted, AppUsersAccessRight.ActionGranted })
            {
                if (AppUsersMgr.IsCurrentUserAuthorizedToDo(x_Permission, single))
                    right |= single;
            }
            return right;
        }
    }

    /// <summary>
    /// The link identifiers of UltraFormattedLinkLabels that are denied unless a restriction grants them.
    /// </summary>
    public static class GeneralUsersPermissionsNames
    {
        /// <summary>
        /// No link identifier is restricted in general: a watched link is limited by the restrictions it is
        /// registered with.
        /// </summary>
        public static List<string> GetAllRestrictionControlIdentifiers()
        {
            return new List<string>();
        }
    }

    public static class ControlIdentifiersHelper
    {
        /// <summary>
        /// The identifiers of a toolbar are the keys of its tools.
        /// </summary>
        public static List<string> GetControlIdentifierListByControl(UltraToolbarsManager x_Toolbar)
        {
            return AppUserPermissionControlHelper.GetAllToolKeys(x_Toolbar);
        }
    }

    /// <summary>
    /// Tool keys that are never restricted (menu entries created at run time). No caller names one.
    /// </summary>
    public enum AlwaysAllowedToolNames
    {
    }

    public static class ErrorDialog
    {
        /// <summary>
        /// Shows an error found by a consistency check. x_IsProgramError marks a fault in the program rather than in
        /// the user's data: such a message is shown as an error, anything else as a warning.
        /// </summary>
        public static void ShowError(string x_Message, string x_Caption, bool x_IsProgramError)
        {
            MessageBox.Show(x_Message, x_Caption, MessageBoxButtons.OK, x_IsProgramError ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }
    }
}
