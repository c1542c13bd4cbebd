namespace ElviZa.Common
{
    public static partial class AppUser
    {
        /// <summary>
        /// Opens the user manager (the application users of the active database user x_DbUserID) over the main window:
        /// Forms/NonMDI/Admin/FAppUsersManager, a WPF window (it does not run under Mono, which has no WPF).
        /// </summary>
        public static void EditUsers(int x_DbUserID)
        {
            ElviZa.Forms.NonMDI.Admin.FAppUsersManager.ShowFormInstance(AppEngine.GetMainForm());
        }
    }
}
