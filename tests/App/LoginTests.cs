/*
 * Drives the program's login dialog through an Application.Idle handler while its static
 * ShowLoginDialog runs modally. On each idle pass the handler closes any message box, counting it
 * as a refusal and noting the user logged in at that moment. Otherwise it fills the dialog's
 * username and password fields and clicks OK. The first attempt uses a wrong password, so the
 * program's message appears once; after that box is closed, the next pass types the right password
 * and the dialog returns true. The user row is saved beforehand with the password encrypted by the
 * manager's own EncryptPasswort.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The login (FLogin, which the start shows where nobody logs in automatically and the main window after a logout):
	/// AppUsersManager.Login through the dialog's own controls.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class LoginTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public LoginTests(FirebirdDatabase db) { _db = db; }

		[Fact]
		public void TheLoginRefusesAWrongPasswordWithTheProgramsMessageAndLogsInWithTheRightOne()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new AppUsersEntity { Username = "anna", IsActive = true, Password = AppUsersManager.EncryptPasswort("secret") }, true);
			var users = new EbaySessionManager(null, _db.ConnectionString, null, null).AppUsersMgr;
			string exe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Type login = Assembly.LoadFrom(exe).GetType("ElviZa.Forms.NonMDI.Admin.FLogin");
			// Reads a non-public instance field of the dialog by name; the cast and GetValue run
			// on whatever GetField returns, so a renamed control surfaces as an exception rather
			// than a failed assertion.
			Control Field(Form x_Form, string x_Name) => (Control)login.GetField(x_Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Form);

			int refused = 0;
			string userAtRefusal = null;
			bool? cancelOnTop = null;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().FullName.Contains("MessageBox"))
					{
						refused++;
						userAtRefusal = users.CurrentUserName;
						f.Close();
					}
					else if (f.GetType() == login && f.Visible && f.DialogResult == DialogResult.None && !Application.OpenForms.Cast<Form>().Any(m => m.GetType().FullName.Contains("MessageBox")))
					{
						// The null-coalescing keeps only the first result, so the cancel button is
						// judged on the freshly shown dialog before any attempt.
						cancelOnTop = cancelOnTop ?? StartTests.IsOnTop(f, Field(f, "btnCancel"));
						Field(f, "txtUsername").Text = "anna";
						// refused counts the message boxes closed so far: with 0 the first pass
						// types the wrong password, and every later pass types the right one.
						Field(f, "txtPassword").Text = refused == 0 ? "wrong" : "secret";
						((Button)Field(f, "btnOk")).PerformClick();
					}
			};
			Application.Idle += idle;
			try
			{
				// ShowLoginDialog blocks in its own modal loop, so all input comes from the idle
				// handler; the handler is removed in finally so it cannot act on forms opened by
				// later tests.
				Assert.True((bool)login.GetMethod("ShowLoginDialog").Invoke(null, new object[] { null, users }));
			}
			finally
			{
				Application.Idle -= idle;
			}
			Assert.True(cancelOnTop, "the login's buttons lie under nothing");
			Assert.Equal(1, refused);
			// An empty name at the time of the refusal shows that the wrong password logged nobody
			// in.
			Assert.Equal("", userAtRefusal);
			Assert.Equal("anna", users.CurrentUserName);
		}
	}
}
