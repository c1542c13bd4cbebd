namespace ElviZa.Common
{
    public static partial class AppUser
    {
        /// <summary>
        /// Opens the user manager (the application users of the active database user x_DbUserID) over the main window.
        /// The user manager, Forms/NonMDI/Admin/FAppUsersManager (job 23), is off the build with its user editor
        /// (Controls/Admin/AppUserEditor and EditHistoryList, written on another permission and history model); until it
        /// comes in (`FAppUsersManager.ShowFormInstance(AppEngine.GetMainForm());`) the call fails rather than pass silently.
        /// </summary>
        public static void EditUsers(int x_DbUserID)
        {
            throw new System.NotSupportedException("FAppUsersManager (job 23) is off the build");
        }
    }
}
