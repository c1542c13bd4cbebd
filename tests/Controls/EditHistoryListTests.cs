/*
 * Saves two app users, records one history entry for the first after changing its full name, then
 * loads the program assembly by path and drives its history list control through reflection. The
 * static EbaySessionMgr property on ElviZa.Global is set to this test's session before the control
 * is created, and cleared in finally because it is process-wide state.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Controls
{
	/// <summary>
	/// User administration: a change of an app user is written to the history, and the user editor's history list
	/// (EditHistoryList, from the program assembly) shows that user's entries and not another user's.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class EditHistoryListTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Use points the business layer at the fixture's database; the collection attribute keeps
		/// these tests from running in parallel with the others that share it.
		/// </summary>
		public EditHistoryListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ShowsTheChangesOfTheLoadedUserOnly()
		{
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			var berta = new AppUsersEntity { Username = "berta", Fullname = "Berta" };
			var carl = new AppUsersEntity { Username = "carl" };
			esm.AppUsersMgr.SaveUser(berta, true);
			esm.AppUsersMgr.SaveUser(carl, true);
			berta.Fullname = "Berta Brandt";
			// Only the first user gets a history entry, written after the name change, so the
			// second user has none.
			esm.HistoryMgr.CreateAndSaveHistoryEntry(berta, esm.DBConnector.Adapter);

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			// Tries the .exe first and falls back to a .dll of the same name.
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			session.SetValue(null, esm);
			Type listType = program.GetType("ElviZa.Controls.Lists.EditHistoryList");
			try
			{
				using (var form = new Form())
				{
					var list = (UserControl)Activator.CreateInstance(listType);
					form.Controls.Add(list);
					form.Show();
					MethodInfo load = listType.GetMethod("Load", new[] { typeof(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2) });
					// Load is looked up by its IEntity2 parameter. Its return value is the number
					// of entries shown: 1 for the changed user.
					Assert.Equal(1, load.Invoke(list, new object[] { berta }));
					var grid = (UltraGrid)listType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					// Reads the private grid field; the first row's short description must carry
					// the new full name.
					Assert.Contains("Berta Brandt", (string)((DataTable)grid.DataSource).Rows[0]["DescrShort"]);

					// The same control reloaded with the second user returns 0, so the first
					// user's entry is not carried over.
					Assert.Equal(0, load.Invoke(list, new object[] { carl }));
				}
			}
			finally
			{
				session.SetValue(null, null);
			}
		}
	}
}
