/*
 * Tests build the program's FEmailAccount form by reflection, call its public Init with an
 * account, and drive its private members directly: the btnOk_Click and DoSendTestEmail handlers
 * and named control fields. The form is never shown. Each test makes its own data, either an
 * EmailAccount in memory or mail rows saved through DataAccessAdapter into the shared Firebird
 * test database. A GUID-derived tag in those rows keeps other tests' rows and earlier runs from
 * matching. The list tests create an EmailInboxList or EmailOutboxList control, call Init, check
 * the rows of its private grid ugEmails, and invoke the grid's double-click handler. They then
 * find the opened form among Application.OpenForms by its caption and close it in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// E-mail: the account form FEmailAccount (program assembly, Xvfb) shows an account and writes the
	/// edited fields back on OK; without an address it keeps the account as it is. Its test mail goes through
	/// the local SMTP server of tests/Mail/start-mail-servers.sh.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class FEmailAccountTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Flags for the non-public instance fields and handlers that the helpers below reach
		/// through reflection.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// _db supplies the connection string for the mail rows that the list tests save directly.
		/// </summary>
		public FEmailAccountTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Loads the program assembly from the test's base directory, trying ElviZa.exe first and
		/// the same name with .dll when no .exe exists. GetType with throwOnError true makes a
		/// missing type fail at once instead of causing a null reference later.
		/// </summary>
		static Form NewForm()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			return (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.NonMDI.FEmailAccount", true));
		}

		/// <summary>
		/// An unknown field name makes GetField return null, so the call throws
		/// NullReferenceException rather than returning null.
		/// </summary>
		static Control Field(Form x_Form, string x_Name) => (Control)x_Form.GetType().GetField(x_Name, Private).GetValue(x_Form);

		/// <summary>
		/// Runs the OK handler with a null sender and empty args, as a click would, without the
		/// form being shown.
		/// </summary>
		static void Ok(Form x_Form) => x_Form.GetType().GetMethod("btnOk_Click", Private).Invoke(x_Form, new object[] { null, EventArgs.Empty });

		/// <summary>
		/// The test takes a true result as "mail sent" and false as "send failed", as the asserts
		/// below show.
		/// </summary>
		static bool SendTest(Form x_Form) => (bool)x_Form.GetType().GetMethod("DoSendTestEmail", Private).Invoke(x_Form, null);

		[Fact]
		public void TheTestMailGoesToTheAccountsOwnAddressAndAServerErrorIsShownBesideTheLink()
		{
			// Both credentials fall back to a default when the variable is unset. The same user
			// name builds the sender address and logs in to POP3, so the test mail lands in the
			// account's own mailbox.
			string user = Environment.GetEnvironmentVariable("MAIL_TEST_USER") ?? "mailtest";
			string password = Environment.GetEnvironmentVariable("MAIL_TEST_PASSWORD") ?? "mailtest";
			// A fresh GUID in the display name marks this run's mail, since the mailbox may still
			// hold mails from earlier runs.
			string name = "Shop " + Guid.NewGuid().ToString("N");
			var account = new EmailAccount { Displayname = name, EMail = user + "@localhost", SmtpServer = "127.0.0.1", SmtpServerPort = 25, AuthenticationMode = SmtpAuthenticationMode.None };
			using (Form form = NewForm())
			{
				// Init is public, so GetMethod finds it without binding flags.
				form.GetType().GetMethod("Init").Invoke(form, new object[] { account });
				Assert.True(SendTest(form));

				bool arrived = false;
				// Delivery is checked by polling: up to 50 attempts 200 ms apart, about 10 seconds
				// at most. Each attempt opens a new POP3 session so newly arrived mail is counted.
				for (int attempt = 0; attempt < 50 && !arrived; attempt++)
				{
					using (var pop3 = new jallaTia.Net.Mail.POP3("127.0.0.1", 110, user, password))
					{
						pop3.DisableExceptions = false;
						Assert.True(pop3.Connect());
						// A mail counts as arrived when its sender name equals the Displayname
						// given to the account.
						for (int i = 0; i < pop3.Count && !arrived; i++)
							arrived = pop3[i].From.Name == name;
						pop3.Disconnect();
					}
					if (!arrived) System.Threading.Thread.Sleep(200);
				}
				Assert.True(arrived);

				// Binding to port 0 lets the system pick a free port. Stopping the listener at
				// once leaves nothing listening there, so the next send is expected to fail to
				// connect.
				var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
				listener.Start();
				int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
				listener.Stop();
				// Only the port box changes; the other fields still hold the account from Init, so
				// the failing send differs from the first only in its port.
				Field(form, "txtSmtpServerPort").Text = port.ToString();
				Assert.False(SendTest(form));
				var errors = (ErrorProvider)form.GetType().GetField("errorProvider1", Private).GetValue(form);
				// The ErrorProvider must carry, on the lnkCmd control, an error text containing
				// the unused port number.
				Assert.Contains(port.ToString(), errors.GetError(Field(form, "lnkCmd")));
			}
		}

		/// <summary>The inbox list (EmailInboxList) lists the inbox mails sent to the given addresses; a double click opens the mail (an HTML-only mail with its HTML).</summary>
		[Fact]
		public void TheInboxListShowsTheMailsToTheGivenAddressAndOpensOne()
		{
			// Eight hex digits of a GUID make the UID, subject and address unique to this run.
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// This mail goes to the address the list is initialised with and has only an HTML
				// body. The next one goes to another address and must not be listed.
				adapter.SaveEntity(new MailInboxEntity { MID = Guid.NewGuid(), UID = "in-" + tag, Subject = "Frage " + tag, BodyHtml = "<p>Body " + tag + "</p>", ToAddress = tag + "@example.org", FolderId = ElviZa.BLL.Models.Globals.System_Defaults.InboxId, Read = false, Answered = false });
				adapter.SaveEntity(new MailInboxEntity { MID = Guid.NewGuid(), UID = "other-" + tag, Subject = "Other", ToAddress = "other" + tag + "@example.org", FolderId = ElviZa.BLL.Models.Globals.System_Defaults.InboxId, Read = false, Answered = false });
			}
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Form shown = null;
			using (var list = (UserControl)Activator.CreateInstance(program.GetType("ElviZa.Controls.Lists.EmailInboxList", true)))
			{
				try
				{
					// Init gets one address in its first list, an empty second list and null.
					// Assert.Single below proves the mail to the other address is left out.
					list.GetType().GetMethod("Init").Invoke(list, new object[] { new System.Collections.Generic.List<string> { tag + "@example.org" }, new System.Collections.Generic.List<string>(), null });
					var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)list.GetType().GetField("ugEmails", Private).GetValue(list);
					var row = Assert.Single(grid.Rows);
					Assert.Equal("Frage " + tag, row.Cells["Subject"].Value);

					// The private double-click handler is invoked with the grid as sender and a
					// row event, the same arguments the grid would raise.
					list.GetType().GetMethod("ugEmails_DoubleClickRow", Private).Invoke(list, new object[] { grid, new global::Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(row) });
					// Single fails if no open form, or several, carry the caption "Lesen: " plus
					// the subject.
					shown = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Lesen: Frage " + tag);
					// Passes when any direct child control's Text equals the stored HTML source.
					Assert.Contains(shown.Controls.Cast<Control>(), c => c.Text == "<p>Body " + tag + "</p>");
				}
				finally { shown?.Close(); }
			}
		}

		/// <summary>The outbox list (EmailOutboxList) shows one row per mail of the last two weeks with its sent and unsent copies; a double click opens the mail (an HTML-only mail with its HTML).</summary>
		[Fact]
		public void TheOutboxListCountsTheSentAndUnsentCopiesOfAMailAndOpensIt()
		{
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Two copies share subject and HTML body; only the first has DateSent. The third
				// mail was last tried 30 days ago.
				adapter.SaveEntity(new MailOutboxEntity { Subject = "Angebot " + tag, BodyHtml = "<p>Text " + tag + "</p>", To = "a@example.org", DateLastTry = DateTime.Now, DateSent = DateTime.Now, FolderId = 3 });
				adapter.SaveEntity(new MailOutboxEntity { Subject = "Angebot " + tag, BodyHtml = "<p>Text " + tag + "</p>", To = "b@example.org", DateLastTry = DateTime.Now.AddHours(-1), FolderId = 3 });
				adapter.SaveEntity(new MailOutboxEntity { Subject = "Alt " + tag, Body = "Text", To = "c@example.org", DateLastTry = DateTime.Now.AddDays(-30), FolderId = 3 });
			}
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Form shown = null;
			using (var list = (UserControl)Activator.CreateInstance(program.GetType("ElviZa.Controls.Lists.EmailOutboxList", true)))
			{
				try
				{
					// Unlike the inbox test, both address lists are empty here.
					list.GetType().GetMethod("Init").Invoke(list, new object[] { new System.Collections.Generic.List<string>(), new System.Collections.Generic.List<string>(), null });
					var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)list.GetType().GetField("ugEmails", Private).GetValue(list);
					// The 30-day-old mail must be missing, since it lies outside the two-week
					// window.
					Assert.DoesNotContain(grid.Rows, r => (string)r.Cells["Email"].Value == "Alt " + tag);
					// Single over the tagged subject requires the two copies to appear as one row.
					var row = grid.Rows.Single(r => (string)r.Cells["Email"].Value == "Angebot " + tag);
					// One copy counts as sent (it has DateSent) and one as still to send (it has
					// none).
					Assert.Equal(1, row.Cells["CntSent"].Value);
					Assert.Equal(1, row.Cells["CntToSend"].Value);
					// With one copy still unsent, the row is expected to read as not processed.
					Assert.Equal(false, row.Cells["Processed"].Value);

					list.GetType().GetMethod("ugEmails_DoubleClickRow", Private).Invoke(list, new object[] { grid, new global::Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(row) });
					// Here the caption is the subject alone, without a prefix.
					shown = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Angebot " + tag);
					Assert.Contains(shown.Controls.Cast<Control>(), c => c.Text == "<p>Text " + tag + "</p>");
				}
				finally { shown?.Close(); }
			}
		}

		[Fact]
		public void TheEditedAccountIsWrittenBackOnOkAndAnAccountWithoutAddressIsNotTaken()
		{
			// Pop3SeverPort is the property's name as the entity spells it.
			var account = new EmailAccount { EMail = "shop@localhost", SmtpServer = "127.0.0.1", SmtpServerPort = 25, Pop3Server = "127.0.0.1", Pop3SeverPort = 110, SmtpConnectionSecurity = MailConnectionSecurity.None };
			using (Form form = NewForm())
			{
				// The argument array is kept so the test can read back what Init leaves in it;
				// with an account given, it stays the same object.
				object[] args = { account };
				form.GetType().GetMethod("Init").Invoke(form, args);
				Assert.Same(account, args[0]);
				Assert.Equal("shop@localhost", Field(form, "txtEmailAddress").Text);
				Assert.Equal("110", Field(form, "txtPop3ServerPort").Text);

				// Clearing the address and pressing OK must not touch the account: its EMail keeps
				// the old value.
				Field(form, "txtEmailAddress").Text = "";
				Ok(form);
				Assert.Equal("shop@localhost", account.EMail);

				// The second OK, with a valid address, is expected to copy the edited address,
				// port, login and delete flag onto the same account object.
				Field(form, "txtEmailAddress").Text = "info@localhost";
				Field(form, "txtSmtpServerPort").Text = "2525";
				Field(form, "txtEmailLogin").Text = "mailtest";
				((CheckBox)Field(form, "chkDeleteEmails")).Checked = true;
				Ok(form);
				// SmtpConnectionSecurity is expected to stay None because no security control was
				// touched.
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.Equal("info@localhost", account.EMail);
				Assert.Equal(2525, account.SmtpServerPort);
				Assert.Equal("mailtest", account.Username);
				Assert.True(account.DeleteReceivedEmailsFromServer);
				Assert.Equal(MailConnectionSecurity.None, account.SmtpConnectionSecurity);
			}

			// No account given: the form makes one and hands it back.
			using (Form form = NewForm())
			{
				// Passing null through the array lets Init store the account it creates there;
				// that new account's POP3 port is expected to default to 110.
				object[] args = { null };
				form.GetType().GetMethod("Init").Invoke(form, args);
				Assert.Equal(110, ((EmailAccount)args[0]).Pop3SeverPort);
			}
		}
	}
}
