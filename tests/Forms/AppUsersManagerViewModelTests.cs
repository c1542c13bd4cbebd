/*
 * Drives the program's user-manager view model through reflection and dynamic binding against a
 * Firebird database. Each test stores users through EbaySessionManager.AppUsersMgr, loads the
 * program assembly and puts the session into the static Global.EbaySessionMgr property, which it
 * clears again in finally. The view model's save errors go to OnSaveError and its DeletingUser
 * event goes to OnDeletingUser, which record what they saw in _Errors and _OpenOrdersSeen for the
 * asserts. _Program must be set before DeletingUser can fire, because the handler looks up the
 * program's types there.
 */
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
	/// User administration, the user manager's view model (FAppUsersManagerViewModel, from the program assembly;
	/// its WPF window does not run under Mono): it lists the stored users, stores a new one only when its editor's checks pass,
	/// and deleting one hands its open orders to the
	/// admin (RelatedOpenOrdersCount, CMaintenance.AssignOpenOrdersToAdmin in Session's transaction, as the window's
	/// DeletingUser handler does); Save removes the user from Firebird.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AppUsersManagerViewModelTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// The loaded program assembly. Each test sets it before it attaches a handler that reads
		/// it.
		/// </summary>
		private Assembly _Program;
		/// <summary>
		/// Stays -1 until OnDeletingUser runs, so the later assert of 1 shows both that the handler
		/// ran and what count it read.
		/// </summary>
		private int _OpenOrdersSeen = -1;
		/// <summary>
		/// BllTestDatabase.Use points the business layer at this fixture's database. Because of the
		/// shared xUnit collection, these tests don't run in parallel with the collection's other
		/// classes.
		/// </summary>
		public AppUsersManagerViewModelTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		// The window's DeletingUser handler: the open orders go to the admin in one transaction before the delete.
		private void OnDeletingUser(object sender, CancelEventArgs e)
		{
			// The event argument's type lives in the program assembly, so RelatedOpenOrdersCount
			// and User are read through dynamic binding.
			dynamic args = e;
			_OpenOrdersSeen = args.RelatedOpenOrdersCount;
			Type session = _Program.GetType("ElviZa.Forms.NonMDI.Admin.Session");
			// Begin, reassign and commit run in this order on the static Session type, so the
			// orders are moved before the handler returns.
			session.GetMethod("TransactionBegin").Invoke(null, null);
			_Program.GetType("ElviZa.Forms.NonMDI.Admin.CMaintenance").GetMethod("AssignOpenOrdersToAdmin").Invoke(null, new object[] { args.User.Entity, false });
			session.GetMethod("TransactionCommit").Invoke(null, null);
			// Cancel left false lets the view model go on with removing the user.
			e.Cancel = false;
		}

		/// <summary>
		/// Error texts in the order the save command raised them, compared whole in the first test.
		/// </summary>
		private readonly System.Collections.Generic.List<string> _Errors = new System.Collections.Generic.List<string>();

		// The window's SaveCommand_ExecuteError: the message goes to the user.
		private void OnSaveError(object sender, EventArgs e) => _Errors.Add(((dynamic)e).GetErrorText());

		/// <summary>
		/// A new user (the add button's command) is stored only with a name of its own and both password boxes alike (as the
		/// editor's PasswordChanged hands them on); each refusal reaches the window's error handler.
		/// </summary>
		[Fact]
		public void ANewUserIsStoredOnlyWithAFreeNameAndMatchingPasswords()
		{
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			// A six-character random suffix keeps the usernames unique across runs against the
			// same database, since a taken name is refused.
			string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
			// kurt is stored with a password and erna without one. The Login assert checks the
			// stored state before the view model is involved.
			esm.AppUsersMgr.SaveUser(new AppUsersEntity { Username = "kurt" + tag, IsActive = true, Password = AppUsersManager.EncryptPasswort("pw") }, true);
			esm.AppUsersMgr.SaveUser(new AppUsersEntity { Username = "erna" + tag, IsActive = true }, true);
			Assert.True(esm.AppUsersMgr.Login("kurt" + tag, AppUsersManager.EncryptPasswort("pw")));

			// Looks for ElviZa.exe next to the test binaries and falls back to ElviZa.dll.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			_Program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
			PropertyInfo session = _Program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			// The static session is set before the view model is created and reset to null in
			// finally.
			session.SetValue(null, esm);
			try
			{
				dynamic vm = Activator.CreateInstance(_Program.GetType("ElviZa.Forms.NonMDI.Admin.FAppUsersManagerViewModel"));
				object save = vm.SaveCommand;
				// ExecuteError's delegate type is in the program assembly, so
				// Delegate.CreateDelegate binds the private OnSaveError to that type.
				EventInfo error = save.GetType().GetEvent("ExecuteError");
				error.AddEventHandler(save, Delegate.CreateDelegate(error.EventHandlerType, this, GetType().GetMethod(nameof(OnSaveError), BindingFlags.Instance | BindingFlags.NonPublic)));
				((System.Windows.Input.ICommand)vm.AddNewCommand).Execute(null);
				// The add command leaves the new user in SelectedUser, and the steps below edit
				// that same object.
				dynamic user = vm.SelectedUser;

				// First a taken name, then an empty one. Each save must add one error text, in
				// this order.
				foreach (string refused in new[] { "erna" + tag, "" })
				{
					user.Username = refused;
					((System.Windows.Input.ICommand)save).Execute(null);
				}
				// The name is free but the two passwords differ, so this save must also fail and
				// store nothing.
				user.Username = "emil" + tag;
				user.NewPassword = "geheim";
				user.NewPassword2 = "anders";
				((System.Windows.Input.ICommand)save).Execute(null);
				// Each error text is compared to the name that was being saved when it was
				// refused.
				Assert.Equal(new[] { "erna" + tag, "", "emil" + tag }, _Errors);
				Assert.False(esm.AppUsersMgr.Login("emil" + tag, AppUsersManager.EncryptPasswort("geheim")));

				// With matching passwords the same object saves. The count stays 3 and the typed
				// password logs in.
				user.NewPassword2 = "geheim";
				((System.Windows.Input.ICommand)save).Execute(null);
				Assert.Equal(3, _Errors.Count);
				Assert.True(esm.AppUsersMgr.Login("emil" + tag, AppUsersManager.EncryptPasswort("geheim")));
			}
			finally
			{
				// Cleared so that the static session does not reach later tests that use the same
				// loaded assembly.
				session.SetValue(null, null);
			}
		}

		/// <summary>
		/// Deleting dora must report exactly one open order and move only that order to Admin,
		/// while the shipped order keeps dora's ID.
		/// </summary>
		[Fact]
		public void DeletingAUserHandsItsOpenOrdersToTheAdmin()
		{
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			// Admin is stored with IsAdmin and logged in before the view model is built.
			var admin = new AppUsersEntity { Username = "Admin", IsActive = true, IsAdmin = true, Password = AppUsersManager.EncryptPasswort("pw") };
			var dora = new AppUsersEntity { Username = "dora", IsActive = true };
			esm.AppUsersMgr.SaveUser(admin, true);
			esm.AppUsersMgr.SaveUser(dora, true);
			Assert.True(esm.AppUsersMgr.Login("Admin", AppUsersManager.EncryptPasswort("pw")));
			// Both orders belong to dora, but only the one without AppShipped is open. This gives
			// the expected count of 1.
			var open = new ApOrdersEntity { OrderNr = "U-1", OrderSourceText = "Shop", BuyerDbID = 1, DbUserID = 1, EnvID = 1, OwnerAppUserDBID = dora.ID };
			var shipped = new ApOrdersEntity { OrderNr = "U-2", OrderSourceText = "Shop", BuyerDbID = 1, DbUserID = 1, EnvID = 1, OwnerAppUserDBID = dora.ID, AppShipped = true };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Saving with refetch fills in the generated IDs that the later FetchEntity calls
				// and asserts use.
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
				// Details is read as a plain IEnumerable because its element type is in the
				// program assembly. Username is read from each row by reflection.
				var details = ((IEnumerable)vmType.GetProperty("Details").GetValue(vm)).Cast<object>().ToList();
				// The listed names must include Admin and dora, though other tests may have stored
				// further users.
				Assert.Subset(new System.Collections.Generic.HashSet<string>(details.Select(d => (string)d.GetType().GetProperty("Username").GetValue(d))), new System.Collections.Generic.HashSet<string> { "Admin", "dora" });

				// Attached before Delete so the handler is in place whenever the view model raises
				// DeletingUser.
				EventInfo deleting = vmType.GetEvent("DeletingUser");
				deleting.AddEventHandler(vm, Delegate.CreateDelegate(deleting.EventHandlerType, this, GetType().GetMethod(nameof(OnDeletingUser), BindingFlags.Instance | BindingFlags.NonPublic)));
				// Delete takes dora's row object itself, which is found by its Username.
				vmType.GetMethod("Delete").Invoke(vm, new[] { details.Single(d => (string)d.GetType().GetProperty("Username").GetValue(d) == "dora") });
				vmType.GetMethod("Save").Invoke(vm, null);

				// 1 and not the initial -1, so the handler ran and counted only the unshipped
				// order.
				Assert.Equal(1, _OpenOrdersSeen);
				Assert.Null(esm.AppUsersMgr.LoadUser(dora.ID));
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				{
					// Refetching the same entity objects picks up the owner values written through
					// the program's transaction.
					adapter.FetchEntity(open);
					adapter.FetchEntity(shipped);
				}
				// Only the open order now belongs to Admin. The shipped order still carries the
				// deleted user's ID.
				Assert.Equal(admin.ID, open.OwnerAppUserDBID);
				Assert.Equal(dora.ID, shipped.OwnerAppUserDBID);
			}
			finally
			{
				// The static session is cleared even when an assert above fails.
				session.SetValue(null, null);
			}
		}
	}
}
