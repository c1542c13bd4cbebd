/*
 * Saves users through AppUsersManager on a fresh session manager and checks log-in: the password
 * is compared in its encrypted form, a failed log-in leaves no current user, and a user flagged
 * for auto log-in with an empty password is logged in by TryAutoLoginUser.
 */
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>Log-in rules of AppUsersManager on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class AppUsersManagerTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public AppUsersManagerTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Each test gets its own manager, so no current user carries over from another test.
		/// </summary>
		private AppUsersManager NewManager() => new AppUsersManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

		[Fact]
		public void LogsInWithTheRightPasswordAndRefusesAWrongOne()
		{
			var mgr = NewManager();
			mgr.SaveUser(new AppUsersEntity { Username = "anna", Password = AppUsersManager.EncryptPasswort("secret") }, true);

			Assert.False(mgr.Login("anna", AppUsersManager.EncryptPasswort("wrong")));
			Assert.Null(mgr.CurrentUser);
			Assert.True(mgr.Login("anna", AppUsersManager.EncryptPasswort("secret")));
			Assert.Equal("anna", mgr.CurrentUserName);
		}

		[Fact]
		public void AutoLogsInTheUserThatHasNoPassword()
		{
			var mgr = NewManager();
			mgr.SaveUser(new AppUsersEntity { Username = "kasse", Password = "", AutoLoggedIn = true }, true);

			Assert.True(mgr.TryAutoLoginUser());
			Assert.Equal("kasse", mgr.CurrentUserName);
		}
	}
}
