using ElviZa.Forms.NonMDI.Admin;

namespace ElviZa.Common
{
    public static partial class AppUser
    {
        /// <summary>
        /// Opens the user manager (the application users of the active database user x_DbUserID) over the main window.
        /// </summary>
        public static void EditUsers(int x_DbUserID)
        {
            FAppUsersManager.ShowFormInstance(AppEngine.GetMainForm());
        }
    }
}
