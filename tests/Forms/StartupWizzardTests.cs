/*
 * Runs the program assembly's startup wizard on the test database through reflection. The test
 * saves an environment and a database user, builds a session manager on them and puts it into the
 * program's static session properties. It then shows the wizard and clicks Next, recording each
 * page's name. It types company data on the company page, while an Application.Idle handler fills
 * and confirms the account dialog that Add opens. Finally it checks pages, settings and the
 * company row, then restores what it changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The startup wizard (FStartupWizzard with the session, as FormMgr.CreateStartupWizzardForm makes it; program
	/// assembly, Xvfb): Next
	/// leads through its pages (optional ones skipped on request, the eBay sites and categories without an eBay account), the
	/// e-mail account added on its page is kept in the settings, the company data is stored when the wizard finishes, and
	/// the don't-show choice is kept.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StartupWizzardTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public StartupWizzardTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Reads a private instance field by name from the owner's runtime type.
		/// </summary>
		static object Field(object x_Owner, string x_Name) => x_Owner.GetType().GetField(x_Name, Private).GetValue(x_Owner);

		[Fact]
		public void TheWizardLeadsThroughItsPagesAndKeepsTheCompanyTheMailAccountAndTheDontShowChoice()
		{
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			// The environment is saved first so its generated ID can be put on the user before the
			// user is saved.
			var env = new EnvironmentEntity { Name = "Neu", ApiServerUrl = "", EnvironmentType = 0, Production = false };
			var user = new DbuserEntity { EBayUser = "dummy", ApiTokenBasevalue = "", EnvironmentID = 0 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(env, true);
				user.EnvironmentID = env.ID;
				adapter.SaveEntity(user, true);
			}
			esm.EnvironmentMgr.EnvironmentItem = env;
			esm.ActiveDBUserID = user.ID;

			// Here the exe is tried first and the dll is the fallback.
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			PropertyInfo webSession = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			PropertyInfo dontShow = program.GetType("ElviZa.Properties.Settings").GetProperty("Forms_FStartupWizzard_DontShowWizzard");
			var appSettings = (System.Configuration.ApplicationSettingsBase)program.GetType("ElviZa.Properties.Settings").GetProperty("Default").GetValue(null);
			// Value before the test, written back in finally.
			object dontShowBefore = dontShow.GetValue(appSettings);
			var accountsBefore = (string)Settings.Default.GetValue("EmailAccounts");
			MethodInfo loadAccounts = program.GetType("ElviZa.BLL.MailEngine").GetMethod("LoadAccounts");
			// Account count before the test; the wizard must add exactly one.
			int accountCount = ((List<EmailAccount>)loadAccounts.Invoke(null, null)).Count;
			Type mailForm = program.GetType("ElviZa.Forms.NonMDI.FEmailAccount", true);
			// Fills address and SMTP server of the modal account dialog and calls its OK handler
			// directly; it is only hooked around the Add click.
			EventHandler fillMailAccount = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == mailForm && f.Visible && f.DialogResult == DialogResult.None)
					{
						((Control)Field(f, "txtEmailAddress")).Text = "shop@example.org";
						((Control)Field(f, "txtEmailSmtpServer")).Text = "127.0.0.1";
						mailForm.GetMethod("btnOk_Click", Private).Invoke(f, new object[] { null, EventArgs.Empty });
					}
			};
			// the session as the start hands it on
			session.SetValue(null, esm);
			// Both the global session and the web app's non-public session get the same manager.
			webSession.SetValue(null, esm);
			try
			{
				var pages = new List<string>();
				// FormMgr.CreateStartupWizzardForm's form (FormMgr's other members name WPF types, which Mono can not load)
				using (var wizard = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.NonMDI.FStartupWizzard", true), esm))
				{
					wizard.Show();
					Application.DoEvents();
					object control = Field(wizard, "wizard1");
					Func<string> page = () => ((Control)control.GetType().GetProperty("Page").GetValue(control)).Name;
					// The Next button belongs to the wizard control, not to the form.
					var next = (Button)Field(control, "btnNext");
					((CheckBox)Field(wizard, "chkSkipOptional")).Checked = true;
					((CheckBox)Field(wizard, "chkDontShowStartupWizzard")).Checked = true;
					// At most 20 rounds, so a wizard that never closes fails the test instead of
					// hanging it.
					while (wizard.Visible && pages.Count < 20)
					{
						// Recorded before Next, so the list holds every page shown, the last being
						// the one on which Next closed the wizard.
						pages.Add(page());
						if (page() == "wpCompanyInfo")
						{
							var fields = (Control)Field(Field(wizard, "companyInfo1"), "tblFields");
							fields.Controls["Company"].Text = "Muster GmbH";
							fields.Controls["CityName"].Text = "Kiel";
						}
						if (page() == "wpEmailAccounts")
						{
							Application.Idle += fillMailAccount;
							// Add opens the modal dialog; the click returns once the Idle handler
							// confirmed it, and the handler is unhooked right away.
							try { ((Button)Field(Field(wizard, "emailAccountsEditor1"), "btnAdd")).PerformClick(); }
							finally { Application.Idle -= fillMailAccount; }
						}
						next.PerformClick();
						Application.DoEvents();
					}
					Assert.Equal(DialogResult.OK, wizard.DialogResult);
				}

				// With chkSkipOptional set, the first five pages and the last one are fixed; the
				// sites and FTP pages must not appear anywhere.
				Assert.Equal(new[] { "wpWelcome", "wpGarmenixAccount", "wpCompanyInfo", "wpEbayAccounts", "wpEmailAccounts" }, pages.Take(5));
				Assert.Equal("wpFinished", pages.Last());
				Assert.DoesNotContain("wpEbaySites", pages);
				Assert.DoesNotContain("wpFtp", pages);
				Assert.True((bool)dontShow.GetValue(appSettings));
				var accounts = (List<EmailAccount>)loadAccounts.Invoke(null, null);
				Assert.Equal(accountCount + 1, accounts.Count);
				Assert.Equal("shop@example.org", accounts.Last().EMail);
				// The company row is fetched by the test user's id; Assert.Single requires exactly
				// one.
				var companies = new EntityCollection<CompanyInfoEntity>();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntityCollection(companies, new RelationPredicateBucket(CompanyInfoFields.DbUserDBID == user.ID));
				CompanyInfoEntity company = Assert.Single(companies);
				Assert.Equal(new[] { "Muster GmbH", "Kiel" }, new[] { company.Company, company.CityName });
				Assert.Equal(env.ID, company.EnvironmentID);
			}
			finally
			{
				// The sessions are set back to null, not to earlier values.
				session.SetValue(null, null);
				webSession.SetValue(null, null);
				dontShow.SetValue(appSettings, dontShowBefore);
				// Save writes the restored don't-show flag back to the user settings.
				appSettings.Save();
				Settings.Default.SetValue("EmailAccounts", accountsBefore);
			}
		}

		/// <summary>The wizard's pages lie on top in its form: Next leads to the company data page, where a click on a field reaches it.</summary>
		[Fact]
		public void AClickOnTheCompanyPagesFieldReachesIt()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			PropertyInfo webSession = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			// Only the web app's session is set in this test.
			webSession.SetValue(null, esm);
			try
			{
				using (var wizard = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.NonMDI.FStartupWizzard", true), esm))
				{
					wizard.Show();
					Application.DoEvents();
					object control = Field(wizard, "wizard1");
					// Up to three Next clicks, stopping as soon as the current page is the company
					// page.
					for (int i = 0; i < 3 && control.GetType().GetProperty("Page").GetValue(control) != Field(wizard, "wpCompanyInfo"); i++)
						((Button)Field(control, "btnNext")).PerformClick();
					Application.DoEvents();
					var fields = (Control)Field(Field(wizard, "companyInfo1"), "tblFields");
					Assert.True(App.StartTests.IsOnTop(wizard, fields.Controls["Company"]));
				}
			}
			finally { webSession.SetValue(null, null); }
		}
	}
}
