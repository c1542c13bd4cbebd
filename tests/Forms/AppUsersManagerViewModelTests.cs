using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 23 (user administration), the user manager's view model (FAppUsersManagerViewModel, from the program assembly;
	/// its WPF window does not run under Mono): it lists the stored users, and deleting one hands its open orders to the
	/// admin (RelatedOpenOrdersCount, CMaintenance.AssignOpenOrdersToAdmin in Session's transaction, as the window's
	/// DeletingUser handler does); Save removes the user from Firebird.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AppUsersManagerViewModelTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		private Assembly _Program;
		private int _OpenOrdersSeen = -1;
		public AppUsersManagerViewModelTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		// The window's DeletingUser handler: the open orders go to the admin in one transaction before the delete.
		private void OnDeletingUser(object sender, CancelEventArgs e)
		{
			dynamic args = e;
			_OpenOrdersSeen = args.RelatedOpenOrdersCount;
			Type session = _Program.GetType("ElviZa.Forms.NonMDI.Admin.Session");
			session.GetMethod("TransactionBegin").Invoke(null, null);
			_Program.GetType("ElviZa.Forms.NonMDI.Admin.CMaintenance").GetMethod("AssignOpenOrdersToAdmin").Invoke(null, new object[] { args.User.Entity, false });
			session.GetMethod("TransactionCommit").Invoke(null, null);
			e.Cancel = false;
		}

		[Fact]
		public void DeletingAUserHandsItsOpenOrdersToTheAdmin()
		{
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			var admin = new AppUsersEntity { Username = "Admin", IsActive = true, IsAdmin = true, Password = AppUsersManager.EncryptPasswort("pw") };
			var dora = new AppUsersEntity { Username = "dora", IsActive = true };
			esm.AppUsersMgr.SaveUser(admin, true);
			esm.AppUsersMgr.SaveUser(dora, true);
			Assert.True(esm.AppUsersMgr.Login("Admin", AppUsersManager.EncryptPasswort("pw")));
			var open = new ApOrdersEntity { OrderNr = "U-1", OrderSourceText = "Shop", BuyerDbID = 1, DbUserID = 1, EnvID = 1, OwnerAppUserDBID = dora.ID };
			var shipped = new ApOrdersEntity { OrderNr = "U-2", OrderSourceText = "Shop", BuyerDbID = 1, DbUserID = 1, EnvID = 1, OwnerAppUserDBID = dora.ID, AppShipped = true };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(open, true);
				adapter.SaveEntity(shipped, true);
			}

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			_Program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
			PropertyInfo session = _Program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			session.SetValue(null, esm);
			try
			{
				Type vmType = _Program.GetType("ElviZa.Forms.NonMDI.Admin.FAppUsersManagerViewModel");
				object vm = Activator.CreateInstance(vmType);
				var details = ((IEnumerable)vmType.GetProperty("Details").GetValue(vm)).Cast<object>().ToList();
				Assert.Equal(new[] { "Admin", "dora" }, details.Select(d => (string)d.GetType().GetProperty("Username").GetValue(d)));

				EventInfo deleting = vmType.GetEvent("DeletingUser");
				deleting.AddEventHandler(vm, Delegate.CreateDelegate(deleting.EventHandlerType, this, GetType().GetMethod(nameof(OnDeletingUser), BindingFlags.Instance | BindingFlags.NonPublic)));
				vmType.GetMethod("Delete").Invoke(vm, new[] { details[1] });
				vmType.GetMethod("Save").Invoke(vm, null);

				Assert.Equal(1, _OpenOrdersSeen);
				Assert.Null(esm.AppUsersMgr.LoadUser(dora.ID));
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				{
					adapter.FetchEntity(open);
					adapter.FetchEntity(shipped);
				}
				Assert.Equal(admin.ID, open.OwnerAppUserDBID);
				Assert.Equal(dora.ID, shipped.OwnerAppUserDBID);
			}
			finally
			{
				session.SetValue(null, null);
			}
		}
	}
}
