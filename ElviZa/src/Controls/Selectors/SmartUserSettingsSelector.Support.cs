using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.EntityClasses;

// SmartUserSettingsSelector uses another generation (an application handler holding the
// selected user, an admin entity context of web users). What it calls of them is defined here, over the
// program's app users (Global.EbaySessionMgr.AppUsersMgr).

namespace ElviZa.Controls.Selectors
{
	/// <summary>The running application as the selector sees it: the user logged in.</summary>
	internal class ApplicationHandler
	{
		internal static ApplicationHandler ExistingHandler { get; } = new ApplicationHandler();

		internal int SelectedUserDBID
		{
			get { return ElviZa.Global.EbaySessionMgr.AppUsersMgr.CurrentUserDBID; }
		}
	}

	/// <summary>The program's users (AppUsersManager.LoadUsers).</summary>
	internal static class AdminEntityGenerator
	{
		internal static AdminAppContext AppContext { get { return new AdminAppContext(); } }
	}

	internal class AdminAppContext
	{
		internal IEnumerable<AdminUser> User
		{
			get { return ElviZa.Global.EbaySessionMgr.AppUsersMgr.LoadUsers().Cast<AppUsersEntity>().Select(u => new AdminUser(u)); }
		}
	}

	/// <summary>An app user; a web user is one that can log in (active).</summary>
	internal class AdminUser
	{
		readonly AppUsersEntity _User;

		internal AdminUser(AppUsersEntity x_User) { _User = x_User; }

		internal int AzUserID { get { return _User.ID; } }

		internal string Username { get { return _User.Username; } }

		internal bool WebUser { get { return _User.IsActive; } }
	}
}
