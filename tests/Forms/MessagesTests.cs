/*
 * Seeds a newsletter group with a saved customer filter, a project in that group and a customer
 * who matches the filter, then sends the project through the newsletter window and checks the
 * outbox and the recipient rows. SendFromWindow runs the window's load, selects the project's tree
 * node, lets the window switch to the matching pane, and fires the protocol pane's send handler
 * twice. One test starts with no recipient rows and expects exactly one to be created from the
 * filter. The other starts with one recipient row and expects it to be marked as sent. A random
 * tag in the user ID and subject keeps rows from other tests in the shared database from matching.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinTree;
using Utils;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The newsletter window sends the selected project's mail when its protocol pane asks
	/// (InitializeMailShipping), and a finished project not a second time; a project without recipients is sent to
	/// the customers its group's filter matches.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class MessagesTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public MessagesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Reads a private instance field by name from the owner's runtime type. If the name is
		/// wrong, GetField returns null and the call throws.
		/// </summary>
		private static object Field(object x_Owner, string x_Name)
		{
			return x_Owner.GetType().GetField(x_Name, Private).GetValue(x_Owner);
		}

		private static void SendFromWindow(long x_ProjectId)
		{
			// AuctionListTests.Program supplies the loaded program assembly.
			using (var form = (Form)Activator.CreateInstance(AuctionListTests.Program().GetType("ElviZa.Modules.NewsletterSystem.FNewsletterSystem", true)))
			{
				// The form is never shown, so OnLoad is invoked directly to run the load logic
				// that fills its trees.
				typeof(Form).GetMethod("OnLoad", Private).Invoke(form, new object[] { EventArgs.Empty });
				((UltraTree)Field(form, "tvwNewsletter")).Nodes[0].Nodes["Newsletter" + x_ProjectId].Selected = true;
				// Called after the node is selected, so the form switches to the selected project
				// before pnlProtocol is read.
				form.GetType().GetMethod("SelectControl", Private).Invoke(form, null);
				object protocol = Field(form, "pnlProtocol");
				// The first call sends the mails. The Single assertions in the tests then show
				// that the second call adds no mail and no recipient.
				protocol.GetType().GetMethod("OnClickSendMails", Private).Invoke(protocol, new object[] { EventArgs.Empty });
				// a finished project is not sent twice
				protocol.GetType().GetMethod("OnClickSendMails", Private).Invoke(protocol, new object[] { EventArgs.Empty });
			}
		}

		[Fact]
		public void AProjectWithoutRecipients_IsSentToTheCustomersItsGroupsFilterMatches()
		{
			// The first eight hex digits of a new GUID make the user ID, email and subject unique
			// to this run.
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			var filter = new LLBLGenFilterList();
			filter.Add(new LLBLGenFilter("EbayuserEntity", "UserID", LLBLGenFilterOperator.Equal, "nf-" + tag));
			var group = new NewsletterGroupEntity { Name = "Neu", DateCreated = DateTime.Now, DateLastModified = DateTime.Now, RecipientFilter = filter.ToStringForSaving() };
			var project = new NewsletterProjectEntity { Title = "Winter", Subject = "Winter " + tag, BodyHtml = "<p>Schnee</p>", DateCreated = DateTime.Now };
			// The email is built from the tag so the outbox mail's To can be compared against it.
			var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "nf-" + tag, DbUserID = 1, Email = "nf-" + tag + "@localhost", Newsletter = true };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Assert.True(adapter.SaveEntity(group, true));
				// The group is saved with refetch first, so its ID exists before the project
				// references it. The address is saved before the buyer for the same reason.
				project.NewsletterGroupID = group.ID;
				Assert.True(adapter.SaveEntity(project, true));
				// The created recipient's Name is expected to equal this address's Name, so the
				// recipient's name comes from the customer's registration address.
				var address = new AddressEntity { EnvironmentID = 1, Firstname = "Nina", Name = "Frost", Street1 = "Hauptstr. 12", CountryBasevalue = "DE" };
				Assert.True(adapter.SaveEntity(address, true));
				buyer.RegistrationAddressID = address.ID;
				Assert.True(adapter.SaveEntity(buyer, true));
			}

			SendFromWindow(project.ID);

			// Fetches every recipient row of the project, so Single also proves that the second
			// send call created no duplicate.
			var recipients = new ElviZa.DAL.HelperClasses.EntityCollection<NewsletterRecipientEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(recipients, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.NewsletterRecipientFields.NewsletterProjectID == project.ID));
			NewsletterRecipientEntity recipient = Assert.Single(recipients);
			Assert.Equal(buyer.ID, recipient.CustomerID);
			Assert.Equal("Frost", recipient.Name);
			// A DateSent other than the default shows the new recipient row was marked as sent.
			Assert.NotEqual(default(DateTime), recipient.DateSent);
			// Filtering on the tagged subject isolates this project's mails. Single then requires
			// exactly one mail even though the send handler ran twice.
			var mail = Assert.Single(new EmailMgr().GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, EmailMgr.DbLoadOptions.Default)
				.OfType<MailOutboxEntity>().Where(m => m.Subject == project.Subject));
			Assert.Equal(buyer.Email, mail.To);
		}

		[Fact]
		public void TheProtocolPanesSendEvent_MailsTheProjectToItsRecipients()
		{
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			var filter = new LLBLGenFilterList();
			filter.Add(new LLBLGenFilter("EbayuserEntity", "UserID", LLBLGenFilterOperator.Equal, "nl-" + tag));
			var group = new NewsletterGroupEntity { Name = "Stamm", DateCreated = DateTime.Now, DateLastModified = DateTime.Now, RecipientFilter = filter.ToStringForSaving() };
			var project = new NewsletterProjectEntity { Title = "Advent", Subject = "Advent " + tag, BodyHtml = "<p>Kerzen</p>", DateCreated = DateTime.Now };
			var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "nl-" + tag, DbUserID = 1, Email = "nl-" + tag + "@localhost", Newsletter = true };
			var recipient = new NewsletterRecipientEntity { Name = "nl" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Assert.True(adapter.SaveEntity(group, true));
				project.NewsletterGroupID = group.ID;
				Assert.True(adapter.SaveEntity(project, true));
				Assert.True(adapter.SaveEntity(buyer, true));
				// The recipient is tied to the saved buyer and project by their refetched IDs.
				recipient.CustomerID = buyer.ID;
				recipient.NewsletterProjectID = project.ID;
				Assert.True(adapter.SaveEntity(recipient, true));
			}

			SendFromWindow(project.ID);

			var mail = Assert.Single(new EmailMgr().GetMailsForFolder(ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, EmailMgr.DbLoadOptions.Default)
				.OfType<MailOutboxEntity>().Where(m => m.Subject == project.Subject));
			Assert.Equal(buyer.Email, mail.To);
			Assert.Equal("<p>Kerzen</p>", mail.BodyHtml);
			// A fresh entity is fetched by ID, so the assertion sees the stored row and not the
			// in-memory recipient.
			var stored = new NewsletterRecipientEntity(recipient.ID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(adapter.FetchEntity(stored));
			Assert.NotEqual(default(DateTime), stored.DateSent);
		}
	}
}
