/*
 * Runs the program's mail send and receive tasks end to end against the local SMTP and POP3
 * servers and the Firebird test database. Each test first writes one e-mail account into the
 * settings and queues outbox rows through EmailMgr. It then creates the program's task object by
 * reflection, invokes its non-public send and receive methods, and reads back both the database
 * and the POP3 mailbox. The tasks read the account from the settings, so StoreAccount must run
 * before either task. CountOnServer opens its own POP3 session, which lets the tests check what
 * the receive task stored and what it left on the server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// E-mail: the program's send and receive tasks (EbayTasks.Task_SendEmails/Task_ReceiveEmails
	/// over its MailEngine) with the account and the e-mail rules stored in the settings, against the local SMTP/POP3 servers
	/// of tests/Mail/start-mail-servers.sh and a Firebird test database.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MailEngineTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// The account and CountOnServer share these credentials. The environment may override
		/// them; otherwise both fall back to the same literal, so both log into one mailbox, the
		/// same one the queued mails are addressed to.
		/// </summary>
		static readonly string User = Environment.GetEnvironmentVariable("MAIL_TEST_USER") ?? "mailtest";
		static readonly string Password = Environment.GetEnvironmentVariable("MAIL_TEST_PASSWORD") ?? "mailtest";

		/// <summary>
		/// Points the business layer at the shared Firebird fixture for each test. The collection
		/// attribute keeps the test classes that share this database from running in parallel.
		/// </summary>
		public MailEngineTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

		static object NewTasks()
		{
			// Prefers the program's .exe in the test output directory and falls back to a .dll of
			// the same name. GetType with true throws if EbayTasks is missing instead of returning
			// null.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
			return Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
		}

		static void RunTask(object x_Tasks, string x_Method)
		{
			// Passes the method's own name as the first argument and null for the other three. The
			// return value is discarded, and an exception thrown inside the task reaches the test
			// wrapped in a TargetInvocationException.
			x_Tasks.GetType().GetMethod(x_Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x_Tasks, new object[] { x_Method, null, null, null });
		}

		/// <summary>Stores the one account the way the program keeps it (settings XML read back through the engine).</summary>
		static void StoreAccount(int x_SmtpPort, bool x_DeleteFromServer = false)
		{
			EmailAccount account = new EmailAccount { Name = "Shop", EMail = "shop@localhost", Displayname = "Mein Shop", SmtpServer = "127.0.0.1", SmtpServerPort = x_SmtpPort,
				Pop3Server = "127.0.0.1", Pop3SeverPort = 110, Username = User, Password = Password, IsDefault = true, AuthenticationMode = SmtpAuthenticationMode.None,
				DeleteReceivedEmailsFromServer = x_DeleteFromServer };
			// Builds an EmailAccounts root with the single account serialized beneath it, then
			// writes the whole XML under the same settings key that every test uses.
			var doc = new System.Xml.XmlDocument();
			doc.AppendChild(doc.CreateElement("EmailAccounts"));
			account.SerializeXml(doc.DocumentElement, true);
			Settings.Default.SetValue("EmailAccounts", doc.OuterXml);
		}

		static MailOutboxEntity QueueMail(string x_Subject)
		{
			// Addresses the mail to the test mailbox, so whatever the send task delivers comes
			// back through the same account's POP3 login. The returned entity carries the MOID
			// that later lookups use.
			var mail = new MailOutboxEntity { To = User + "@localhost", Subject = x_Subject, Body = "Vielen Dank für Ihre Bestellung.", FolderId = ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, DateCreated = DateTime.Now };
			Assert.True(new EmailMgr().SaveMail(mail));
			return mail;
		}

		[Fact]
		public void AnOutboxMailSentByTheTaskArrivesInTheInboxFolderThroughPop3()
		{
			// Port 25 is the local SMTP server. The random hex suffix makes the subject unique, so
			// mails left over from earlier runs cannot match.
			StoreAccount(25);
			string subject = "Bestellbestätigung " + Guid.NewGuid().ToString("N");
			MailOutboxEntity queued = QueueMail(subject);
			object tasks = NewTasks();

			RunTask(tasks, "Task_SendEmails");

			var mgr = new EmailMgr();
			// Reloading by MOID shows what the send task wrote back: a set DateSent, the account
			// address as Sender, and the row missing from the outbox view that hides sent mail.
			MailOutboxEntity sent = mgr.LoadMail(queued.MOID);
			Assert.NotEqual(default(DateTime), sent.DateSent);
			Assert.Equal("shop@localhost", sent.Sender);
			Assert.DoesNotContain(mgr.GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, EmailMgr.DbLoadOptions.HideSent).OfType<MailOutboxEntity>(), m => m.MOID == queued.MOID);

			// exim delivers in the background: receive until the mail is there.
			MailInboxEntity received = null;
			// Polls up to 50 rounds, 200 ms apart, which is about ten seconds. Each round runs the
			// receive task and looks for the unique subject among the unread inbox mails.
			for (int attempt = 0; attempt < 50 && received == null; attempt++)
			{
				RunTask(tasks, "Task_ReceiveEmails");
				received = mgr.GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.InboxId, EmailMgr.DbLoadOptions.HideRead).OfType<MailInboxEntity>().FirstOrDefault(m => m.Subject == subject);
				if (received == null)
					System.Threading.Thread.Sleep(200);
			}
			Assert.NotNull(received);
			// FromAddress is only checked for containment of the address. The body is trimmed
			// before comparing, and OwnerAddress must name the receiving account.
			Assert.Contains("shop@localhost", received.FromAddress);
			Assert.Equal("Vielen Dank für Ihre Bestellung.", received.Body.Trim());
			Assert.Equal("shop@localhost", received.OwnerAddress);

			// A second run stores no mail twice (the POP3 UID is kept).
			RunTask(tasks, "Task_ReceiveEmails");
			// This counts over all inbox mails, read ones included, so a duplicate would be found
			// even if it had been stored as read.
			Assert.Single(mgr.GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.InboxId, EmailMgr.DbLoadOptions.Default).OfType<MailInboxEntity>(), m => m.Subject == subject);
		}

		/// <summary>The mails on the POP3 server whose subject holds the text.</summary>
		static int CountOnServer(string x_Text)
		{
			// Exceptions are left enabled, so a failed connection or login throws instead of
			// returning a count. Messages are checked by index, and a null subject counts as
			// empty, so it never matches.
			using (var pop3 = new jallaTia.Net.Mail.POP3("127.0.0.1", 110, User, Password))
			{
				pop3.DisableExceptions = false;
				pop3.Connect();
				int count = Enumerable.Range(0, pop3.Count).Count(i => (pop3[i].Subject ?? "").Contains(x_Text));
				pop3.Disconnect();
				return count;
			}
		}

		[Fact]
		public void AnAccountThatDeletesFromTheServerStoresEveryMailAndLeavesNoneThere()
		{
			// Deleting from the server is on. All three subjects share one tag, so they can be
			// counted together both on the server and in the inbox.
			StoreAccount(25, true);
			string tag = Guid.NewGuid().ToString("N");
			QueueMail("erste " + tag);
			QueueMail("zweite " + tag);
			QueueMail("dritte " + tag);
			object tasks = NewTasks();
			RunTask(tasks, "Task_SendEmails");
			// Waits until all three mails are in the mailbox before receiving, so the single
			// receive run sees every one of them. The following assert fails if they never arrive.
			for (int attempt = 0; attempt < 50 && CountOnServer(tag) < 3; attempt++)
				System.Threading.Thread.Sleep(200);
			Assert.Equal(3, CountOnServer(tag));

			// This one run must both store all three mails in the inbox and remove them from the
			// server.
			RunTask(tasks, "Task_ReceiveEmails");

			var inbox = new EmailMgr().GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.InboxId, EmailMgr.DbLoadOptions.Default).OfType<MailInboxEntity>().ToList();
			Assert.Equal(3, inbox.Count(m => m.Subject != null && m.Subject.EndsWith(tag)));
			Assert.Equal(0, CountOnServer(tag));
		}

		[Fact]
		public void AReceivedMailARuleMatchesGoesToTheRulesFolderAndTheOthersStayInTheInbox()
		{
			StoreAccount(25, true);
			string tag = Guid.NewGuid().ToString("N");
			var mgr = new EmailMgr();
			string folderName = "Reklamationen " + tag.Substring(0, 6);
			// The new folder's id is looked up by the name as it stands after the call, since the
			// name is passed by ref. That id becomes the rule's move target.
			Assert.True(mgr.CreateNewFolder(0, ref folderName));
			int folderId = mgr.LoadFolders().OfType<MailFoldersEntity>().Single(f => f.Folder == folderName).Id;
			// Builds one active rule: when all of its conditions hold, here a subject beginning
			// with upper-case REKLAMATION, it moves the mail to the new folder and marks it read.
			// The queued subject begins with Reklamation in mixed case.
			var rule = new ElviZa.Config.Data.EmailRuleSetting { ApplyToEmails = true, CondType = ElviZa.Config.Data.EmailRuleSetting.ConditionType.All,
				Conditions = new System.Collections.Generic.List<ElviZa.Config.Data.EmailRuleSetting.EmailRuleCondition> { new ElviZa.Config.Data.EmailRuleSetting.EmailRuleCondition {
					Active = true, Base = ElviZa.Config.Data.EmailRuleSetting.ConditionSource.Subject, Method = ElviZa.Config.Data.EmailRuleSetting.FilterMethod.BeginsWith, CompareWith = "REKLAMATION" } },
				Actions = new System.Collections.Generic.List<ElviZa.Config.Data.EmailRuleSetting.EmailRuleAction> {
					new ElviZa.Config.Data.EmailRuleSetting.EmailRuleAction { Active = true, ActionType = ElviZa.Config.Data.EmailRuleSetting.ActionType.MoveToFolder, FolderId = folderId },
					new ElviZa.Config.Data.EmailRuleSetting.EmailRuleAction { Active = true, ActionType = ElviZa.Config.Data.EmailRuleSetting.ActionType.MarkAsRead } } };
			// The rules are XML-serialized as a list under the engine's own settings key. The
			// finally block clears that key even if a task throws, so later tests receive mail
			// with no rules.
			var xml = new StringWriter();
			new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<ElviZa.Config.Data.EmailRuleSetting>)).Serialize(xml, new System.Collections.Generic.List<ElviZa.Config.Data.EmailRuleSetting> { rule });
			Settings.Default.SetValue(ElviZa.BLL.Engines.EmailRuleEngine.RulesSettingKey, xml.ToString());
			try
			{
				QueueMail("Reklamation " + tag);
				QueueMail("Anfrage " + tag);
				object tasks = NewTasks();
				RunTask(tasks, "Task_SendEmails");
				// Waits for both tagged mails on the server. Unlike the previous test, the count
				// is not asserted afterwards; a missing mail shows up in the folder asserts below
				// instead.
				for (int attempt = 0; attempt < 50 && CountOnServer(tag) < 2; attempt++)
					System.Threading.Thread.Sleep(200);

				RunTask(tasks, "Task_ReceiveEmails");
			}
			finally { Settings.Default.SetValue(ElviZa.BLL.Engines.EmailRuleEngine.RulesSettingKey, null); }

			// Exactly one mail lands in the rule's folder, marked read. The other mail stays
			// unread in the inbox, and the moved one is no longer there.
			MailInboxEntity moved = Assert.Single(mgr.GetMailsForFolder(folderId, EmailMgr.DbLoadOptions.Default).OfType<MailInboxEntity>());
			Assert.Equal("Reklamation " + tag, moved.Subject);
			Assert.True(moved.Read);
			var inbox = mgr.GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.InboxId, EmailMgr.DbLoadOptions.Default).OfType<MailInboxEntity>().ToList();
			Assert.Single(inbox, m => m.Subject == "Anfrage " + tag && !m.Read);
			Assert.DoesNotContain(inbox, m => m.Subject == "Reklamation " + tag);
		}

		[Fact]
		public void AMailToMoreRecipientsThanItsColumnHoldsIsStoredAndStopsNoLaterMail()
		{
			StoreAccount(25, true);
			string tag = Guid.NewGuid().ToString("N");
			// Fourteen copies of the test address are joined with semicolons into one recipient
			// list. Unlike QueueMail, this mail sets no DateCreated.
			var many = new MailOutboxEntity { To = string.Join(";", Enumerable.Repeat(User + "@localhost", 14)), Subject = "an alle " + tag, Body = "Rundschreiben", FolderId = ElviZa.BLL.Models.Globals.System_Defaults.OutboxId };
			Assert.True(new EmailMgr().SaveMail(many));
			QueueMail("danach " + tag);
			object tasks = NewTasks();
			RunTask(tasks, "Task_SendEmails");
			// Waits until at least two tagged mails are on the server; these may be two copies of
			// the circular rather than one of each subject.
			for (int attempt = 0; attempt < 50 && CountOnServer(tag) < 2; attempt++)
				System.Threading.Thread.Sleep(200);

			RunTask(tasks, "Task_ReceiveEmails");

			var inbox = new EmailMgr().GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.InboxId, EmailMgr.DbLoadOptions.Default).OfType<MailInboxEntity>().ToList();
			// The stored ToAddress begins with the address followed by "; ". Exactly one inbox row
			// has the circular's subject, and the mail queued after it is stored as well.
			Assert.StartsWith(User + "@localhost; ", Assert.Single(inbox, m => m.Subject == "an alle " + tag).ToAddress);
			Assert.Single(inbox, m => m.Subject == "danach " + tag);
		}

		[Fact]
		public void AMailTheServerCannotTakeStaysUnsentWithItsErrorAndTry()
		{
			// Binds a listener to an ephemeral loopback port only to learn a free port number. It
			// is stopped at once, so nothing listens there when the send task connects.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			StoreAccount(port);
			MailOutboxEntity queued = QueueMail("unzustellbar " + Guid.NewGuid().ToString("N"));

			RunTask(NewTasks(), "Task_SendEmails");

			// After one failed send the row keeps a default DateSent, counts one try, and its
			// Error text contains the port number.
			MailOutboxEntity mail = new EmailMgr().LoadMail(queued.MOID);
			Assert.Equal(default(DateTime), mail.DateSent);
			Assert.Equal(1, mail.Tries);
			Assert.Contains(port.ToString(), mail.Error);
		}
	}
}
