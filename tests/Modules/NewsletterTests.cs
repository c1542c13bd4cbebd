using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Modules
{
	/// <summary>
	/// Job 20 (newsletter): the protocol pane's send step of a saved project queues one outbox mail per recipient
	/// (to its customer's address, for the mail engine's send task) and writes each recipient's protocol.
	/// The program assembly is loaded by path.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class NewsletterTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public NewsletterTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ANewsletterToTwoBuyersEndsAsTwoOutboxMailsAndTheirProtocol()
		{
			string subject = "Newsletter " + Guid.NewGuid().ToString("N");
			var project = new NewsletterProjectEntity { Title = "Herbst", Subject = subject, DateCreated = DateTime.Now };
			EntityCollection<NewsletterRecipientEntity> recipients = project.NewsletterRecipient;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Assert.True(adapter.SaveEntity(project, true));
				foreach (var name in new[] { "anna", "bert" })
				{
					var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = name + subject.Substring(11, 6), Email = name + "@localhost", Newsletter = true };
					Assert.True(adapter.SaveEntity(buyer, true));
					new NewsletterRecipientEntity { CustomerID = buyer.ID, Name = name, NewsletterProject = project };
				}
			}

			dynamic pane = Activator.CreateInstance(ProgramType("ElviZa.Modules.NewsletterSystem.ProtokollPane"));
			pane.Init(project, recipients);
			Assert.Equal(2, recipients.Count);
			Assert.False(project.SendIsFinished);
			pane.SendMailsAsync(recipients, subject, "<p>Neu im Shop</p>");
			// a finished project is not sent twice
			pane.SendMailsAsync(recipients, subject, "<p>Neu im Shop</p>");

			var outbox = new EmailMgr().GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, EmailMgr.DbLoadOptions.Default)
				.OfType<MailOutboxEntity>().Where(m => m.Subject == subject).Select(m => m.To).OrderBy(t => t);
			Assert.Equal(new[] { "anna@localhost", "bert@localhost" }, outbox);
			Assert.All(recipients, r => Assert.NotEqual(default(DateTime), r.DateSent));
			Assert.True(project.SendIsFinished);
		}

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}
	}
}
