using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL
{
    /// <summary>
    /// The log-in and permission questions of the user editor (Controls/Admin/AppUserEditorViewModel), asked of the session's
    /// AppUsersManager.
    /// </summary>
    public static class Auth
    {
        private static AppUsersManager Users
        {
            get { return Global.EbaySessionMgr.AppUsersMgr; }
        }

        /// <summary>
        /// The user logged in to this session.
        /// </summary>
        public static AppUsersEntity LoggedInUser
        {
            get { return Users.CurrentUser; }
        }

        /// <summary>
        /// While set, the editor writes the rights of an admin (all granted) without the rights of the user who edits.
        /// </summary>
        public static bool ByPassUserPermissions { get; private set; }

        public static void SetByPassUserPermissions(bool x_ByPass)
        {
            ByPassUserPermissions = x_ByPass;
        }

        /// <summary>
        /// The master admin: the Admin user or an active super admin.
        /// </summary>
        public static bool GetIsMasterAdmin(AppUsersEntity x_User)
        {
            return Users.IsSuperAdmin(x_User);
        }

        /// <summary>
        /// x_User is an admin and no other user of the environment is one.
        /// </summary>
        public static bool GetIsUserLastAdmin(AppUsersEntity x_User)
        {
            return Users.IsAdmin(x_User) && !OtherAdminExists(x_User);
        }

        /// <summary>
        /// Whether x_User himself holds the action right x_Permission (admins hold every right).
        /// </summary>
        public static bool GetUserHasActionAccessRightDirect(AppUsersEntity x_User, AppUsersPermissions x_Permission)
        {
            return Users.IsUserAuthorizedToDo(x_User, x_Permission, AppUsersAccessRight.ActionGranted);
        }

        /// <summary>
        /// Whether an admin remains when x_User (as changed, not yet saved) is stored: he stays one himself, or another user is one.
        /// </summary>
        public static bool AnAdminWillRemainIfModified(AppUsersEntity x_User)
        {
            return Users.IsAdmin(x_User) || OtherAdminExists(x_User);
        }

        /// <summary>
        /// The rights are read from the stored users each time they are asked (AppUsersManager keeps none loaded).
        /// </summary>
        public static void ClearLoadedPermissions()
        {
        }

        private static bool OtherAdminExists(AppUsersEntity x_User)
        {
            return Users.LoadUsers().Any(x_Other => x_Other.ID != x_User.ID && Users.IsAdmin(x_Other));
        }
    }
}
