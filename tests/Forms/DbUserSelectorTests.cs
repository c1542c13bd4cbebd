/*
 * Tests the account selection dialog of the program assembly. It stores an environment with two
 * accounts, puts a session on that environment into the program's static SessionManager and
 * initialises the dialog with one account's ID. The dialog's grid and, after OK, its selected
 * account are then read through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// A new order asks for its selling account (FOrder -> HelperBLL.ChooseSellingUser ->
	/// FDBUserSelector, from the program assembly): the dialog lists the eBay accounts of the session's
	/// environment with the current one ticked, and OK hands back the ticked account.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DbUserSelectorTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DbUserSelectorTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ListsTheSessionsAccountsWithTheCurrentOneTickedAndOkReturnsIt()
		{
			int bert;
			// A new environment holds only the two accounts stored below, so the grid can be
			// compared with exactly anna and bert.
			var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "", EnvironmentType = (int)EnvironmentTypeTypeCode.Production };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(env, true);
				adapter.SaveEntity(new DbuserEntity { EBayUser = "anna", ApiTokenBasevalue = "t1", EnvironmentID = env.ID }, true);
				var b = new DbuserEntity { EBayUser = "bert", ApiTokenBasevalue = "t2", EnvironmentID = env.ID };
				adapter.SaveEntity(b, true);
				// bert's generated key, set by the refetching save, is passed to Init as the
				// current account and expected back after OK.
				bert = b.ID;
			}
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			esm.EnvironmentMgr.EnvironmentItem = env;

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// Loads ElviZa.dll beside the tests, or the exe when no dll is there.
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, esm);
			Type selector = program.GetType("ElviZa.Forms.NonMDI.Selectors.FDBUserSelector");
			var form = (Form)Activator.CreateInstance(selector);
			// Init gets bert's ID first, then an empty string and false.
			selector.GetMethod("Init").Invoke(form, new object[] { bert, "", false });

			var grid = (UltraGrid)selector.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			// Names are sorted before comparing, so the grid's row order does not matter.
			Assert.Equal(new[] { "anna", "bert" }, grid.Rows.Select(r => (string)r.Cells["Username"].Value).OrderBy(n => n));
			// Only bert's row has its Selected cell ticked.
			Assert.Equal(new[] { "bert" }, grid.Rows.Where(r => (bool)r.Cells["Selected"].Value).Select(r => (string)r.Cells["Username"].Value));

			// The OK handler is called with null sender and arguments; SelectedDBUser then holds
			// the ticked account.
			selector.GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
			Assert.Equal(bert, ((DbuserEntity)selector.GetProperty("SelectedDBUser").GetValue(form)).ID);
		}
	}
}
