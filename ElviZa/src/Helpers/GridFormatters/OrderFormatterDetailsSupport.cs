using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win;

namespace ElviZa.Helpers.GridFormatters
{
    // The older generation's user names the details view's user drop-down calls (Program.ViewAccess.UsersManager,
    // BLL.TypeClasses.Users, BLL.Enumerations.UserListStyle), over this generation's program users
    // (AppUsersManager).

    /// <summary>
    /// The program users the order list offers for assignment.
    /// </summary>
    internal class OrderUsersManager
    {
        /// <summary>
        /// The program's users by name; ActiveUsers leaves out the inactive ones.
        /// </summary>
        internal List<AppUsersEntity> GetUserList(ElviZa.BLL.Enumerations.UserListStyle x_Style)
        {
            List<AppUsersEntity> users = new List<AppUsersEntity>();
            foreach (AppUsersEntity user in AppUserPermissionIdentifiersHelper.AppUsersMgr.LoadUsers())
                if (x_Style == ElviZa.BLL.Enumerations.UserListStyle.AllUsers || user.IsActive)
                    users.Add(user);
            return users;
        }
    }
}

namespace ElviZa.BLL.Enumerations
{
    internal enum UserListStyle
    {
        AllUsers,
        ActiveUsers
    }
}

namespace ElviZa.BLL.TypeClasses
{
    internal static class Users
    {
        /// <summary>
        /// A value list of the users: the user's ID shown as the user name, after an entry with no user
        /// shown as x_NoUserText.
        /// </summary>
        internal static ValueList GenerateValueList(List<AppUsersEntity> x_Users, string x_NoUserText)
        {
            ValueList list = new ValueList();
            list.ValueListItems.Add(System.DBNull.Value, x_NoUserText);
            foreach (AppUsersEntity user in x_Users)
                list.ValueListItems.Add(user.ID, user.Username);
            return list;
        }
    }
}
