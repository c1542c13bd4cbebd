using ElviZa.BLL.Managers;
using ElviZa.Helpers;

namespace ElviZa.General
{
	/// <summary>
	/// The rights of the logged-on user under the older generation's names, read from the session's
	/// users manager (AppUserPermissionIdentifiersHelper.AppUsersMgr).
	/// </summary>
	public static partial class Auth
	{
		public static class Roles
		{
			/// <summary>The rights of the user logged on now.</summary>
			public static Role Active
			{
				get { return new Role(); }
			}
		}

		public sealed partial class Role
		{
			/// <summary>
			/// Manufacturers belong to the stock items: creating one needs write access to them.
			/// Nobody logged on, no right.
			/// </summary>
			public bool RightManufacturerCreate
			{
				get
				{
					AppUsersManager users = AppUserPermissionIdentifiersHelper.AppUsersMgr;
					return users != null && users.IsCurrentUserAuthorizedToDo(AppUsersPermissions.StockItems, AppUsersAccessRight.WriteGranted);
				}
			}
		}
	}
}
