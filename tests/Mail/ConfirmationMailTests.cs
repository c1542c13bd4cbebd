/*
 * Runs the program's 'Task_GenerateEmails' task by reflection against the Firebird test database
 * and checks what reaches the outbox. Each test saves orders through SaveOrder and writes a body
 * template to a temp file. It then adds a TemplateInfoEntry to the static
 * PrintJobService.Templates dictionary, runs the task, and removes the entry again in a finally
 * block, because that dictionary outlives the test. Afterwards the outbox is read through EmailMgr
 * with sent mails hidden and filtered by the saved order IDs, so mails for other orders in the
 * shared database do not affect the asserts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Mail
{
	/// <summary>
	/// Confirmation mails: the program's task 'Generate Emails' (EbayTasks.Task_GenerateEmails) puts the mail
	/// of the user's order-confirmation template, filled with the order's values, into the outbox folder to the buyer,
	/// once per order (Firebird test database; the templates are the print layer's, PrintJobService.Templates).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ConfirmationMailTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Runs before every test of the class, so the fixture database is handed to
		/// BllTestDatabase.Use each time.
		/// </summary>
		public ConfirmationMailTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		static Assembly LoadProgram()
		{
			// Prefers ElviZa.exe next to the test binaries and falls back to ElviZa.dll when no
			// .exe is there.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
		}

		static void RunTask(Assembly x_Program, string x_Method)
		{
			// GetType with true throws if the type is missing. The task method is a non-public
			// instance method with four parameters: it gets its own name first and null for the
			// other three.
			object tasks = Activator.CreateInstance(x_Program.GetType("ElviZa.EbayTasks", true));
			tasks.GetType().GetMethod(x_Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tasks, new object[] { x_Method, null, null, null });
		}

		int SaveOrder(string x_OrderNr, string x_BuyerEmail, int x_DaysAgo = 0, bool x_Canceled = false)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var address = new AddressEntity { EnvironmentID = 1, EBayUserDBID = 1, Name = "Erika Muster", Email = x_BuyerEmail };
				adapter.SaveEntity(address, true);
				// OrderTime lies x_DaysAgo days back, e.g. 10 gives now minus ten days. Both
				// entities are saved with refetch set, so address.ID and order.ApAppId hold the
				// stored values.
				var order = new ApOrdersEntity { OrderNr = x_OrderNr, OrderTime = DateTime.Now.AddDays(-x_DaysAgo), TotalCost = 12.5m, BuyerDbID = 1, DbUserID = 1, EnvID = 1, BillingAddressDBID = address.ID, IsCanceled = x_Canceled };
				adapter.SaveEntity(order, true);
				return order.ApAppId;
			}
		}

		[Fact]
		public void TheTaskPutsTheOrderConfirmationOfTheTemplateIntoTheOutboxOnce()
		{
			// "C-" plus eight hex digits gives a fresh order number per run for the subject and
			// body asserts.
			string orderNr = "C-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			int orderID = SaveOrder(orderNr, "erika@localhost");
			string folder = Path.Combine(Path.GetTempPath(), "ConfirmationMailTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string body = Path.Combine(folder, "confirmation.htm");
			File.WriteAllText(body, "<p>Danke für Ihre Bestellung $currentorder.GetString(\"ORDER_NUMBER\") über $currentorder.Get(\"TotalCost\")</p>");

			Assembly program = LoadProgram();
			// Templates is read from a static property, so the entry set below is seen by the task
			// and has to be removed afterwards.
			var templates = (System.Collections.Generic.Dictionary<TemplateType, TemplateInfoEntry>)program.GetType("ElviZa.Helpers.PrintJobs.PrintJobService").GetProperty("Templates").GetValue(null);
			templates[TemplateType.EndOfAuction] = new TemplateInfoEntry(TemplateType.EndOfAuction, "Bestellbestätigung", global::eBay.SDK.Model.SiteIdEnum.Germany)
				{ Subject = "Ihre Bestellung $ORDER_NUMBER$", MailBodyTemplate = body };
			try
			{
				// The task runs twice, and the Assert.Single below then shows that the second run
				// adds no further mail for an order already confirmed.
				RunTask(program, "Task_GenerateEmails");
				RunTask(program, "Task_GenerateEmails");
			}
			finally { templates.Remove(TemplateType.EndOfAuction); }

			var outbox = new EmailMgr().GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, EmailMgr.DbLoadOptions.HideSent).OfType<MailOutboxEntity>();
			MailOutboxEntity mail = Assert.Single(outbox, m => m.OrderDBID == orderID);
			Assert.Equal("erika@localhost", mail.To);
			Assert.Equal("Ihre Bestellung " + orderNr, mail.Subject);
			// Only the text up to "12" of the 12.5 total is checked, so the separator and digits
			// that follow are not fixed.
			Assert.StartsWith("<p>Danke für Ihre Bestellung " + orderNr + " über 12", mail.BodyHtml);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity(orderID);
				adapter.FetchEntity(order);
				Assert.True(order.AppOrderConfirmationSent);
			}
		}

		[Fact]
		public void APaymentReminderGoesOnlyToUnpaidOrdersOlderThanTheReminderDaysThatAreNotCancelled()
		{
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			int oldOrder = SaveOrder("R-alt-" + tag, "erika@localhost", 10);
			int newOrder = SaveOrder("R-neu-" + tag, "erika@localhost", 2);
			int canceledOrder = SaveOrder("R-storno-" + tag, "erika@localhost", 10, true);
			string body = Path.Combine(Path.GetTempPath(), "ConfirmationMailTests-reminder-" + tag + ".txt");
			File.WriteAllText(body, "Zahlungserinnerung $currentorder.GetString(\"ORDER_NUMBER\")");

			Assembly program = LoadProgram();
			var templates = (System.Collections.Generic.Dictionary<TemplateType, TemplateInfoEntry>)program.GetType("ElviZa.Helpers.PrintJobs.PrintJobService").GetProperty("Templates").GetValue(null);
			templates[TemplateType.Reminder] = new TemplateInfoEntry(TemplateType.Reminder, "Erinnerung", global::eBay.SDK.Model.SiteIdEnum.Germany)
				{ Subject = "Erinnerung", MailBodyPlaintextTemplate = body };
			// With 7 reminder days, the 10-day-old order is due, the 2-day-old one is not, and the
			// cancelled 10-day-old one must be skipped.
			Settings.Default.SetValue(nameof(Behaviour.AutoGenerateRemindMsg1AfterXDays), "7");
			try { RunTask(program, "Task_GenerateEmails"); }
			finally
			{
				templates.Remove(TemplateType.Reminder);
				Settings.Default.SetValue(nameof(Behaviour.AutoGenerateRemindMsg1AfterXDays), "");
			}

			var outbox = new EmailMgr().GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, EmailMgr.DbLoadOptions.HideSent).OfType<MailOutboxEntity>().ToList();
			// The template sets only MailBodyPlaintextTemplate, so the filled text is read from
			// Body rather than BodyHtml.
			Assert.Equal("Zahlungserinnerung R-alt-" + tag, Assert.Single(outbox, m => m.OrderDBID == oldOrder).Body);
			Assert.DoesNotContain(outbox, m => m.OrderDBID == newOrder || m.OrderDBID == canceledOrder);
		}
	}
}
