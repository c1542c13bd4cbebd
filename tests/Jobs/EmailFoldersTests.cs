/*
 * Walks EmailMgr through a folder tree on the Firebird test database. It creates top-level folders
 * and a subfolder, stores an inbox mail directly through an adapter, moves it and counts it by
 * read state. It then saves an outbox mail, counts it by send state and finally deletes the parent
 * folder. FolderId finds a folder by caption among the LoadFolders results, so captions must be
 * unique in the test.
 */
using System;
using System.Linq;
using ElviZa.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>E-mail: the mail folders EmailMgr keeps on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class EmailFoldersTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public EmailFoldersTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Single throws when no folder, or more than one, carries the caption.
		/// </summary>
		private static int FolderId(EmailMgr x_Mgr, string x_Caption)
			=> x_Mgr.LoadFolders().OfType<MailFoldersEntity>().Single(f => f.Folder == x_Caption).Id;

		[Fact]
		public void MovesMailIntoASubfolderAndDeletingTheParentDeletesTheMailBelowIt()
		{
			var mgr = new EmailMgr();
			string inbox = "Inbox", outbox = "Outbox", orders = "Orders", year = "2024";
			// Parent 0 makes a top-level folder. The caption is passed by ref, so the later
			// lookups use whatever value the manager leaves in the variable.
			Assert.True(mgr.CreateNewFolder(0, ref inbox));
			Assert.True(mgr.CreateNewFolder(0, ref outbox));
			Assert.True(mgr.CreateNewFolder(0, ref orders));
			int ordersId = FolderId(mgr, orders);
			Assert.True(mgr.CreateNewFolder(ordersId, ref year));
			int yearId = FolderId(mgr, year);
			Assert.Equal(ordersId, mgr.LoadFolders().OfType<MailFoldersEntity>().Single(f => f.Id == yearId).Parent);

			Guid mid = Guid.NewGuid();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new MailInboxEntity { MID = mid, UID = "u-1", Subject = "Order 1001", FolderId = FolderId(mgr, inbox), Read = false, Answered = false });

			// Only mail that changes folder is counted.
			Assert.Equal(1, mgr.MoveMailsToFolder(new[] { mid }, yearId));
			// Moving a mail into the folder it is already in returns 0.
			Assert.Equal(0, mgr.MoveMailsToFolder(new[] { mid }, yearId));
			// The mail was saved unread, so HideRead still counts it and HideNotRead leaves 0.
			Assert.Equal(1, mgr.GetCountForMailFolder(yearId, EmailMgr.DbLoadOptions.HideRead));
			Assert.Equal(0, mgr.GetCountForMailFolder(yearId, EmailMgr.DbLoadOptions.HideNotRead));
			Assert.True(mgr.ExistsMail("u-1"));

			// The outbox folder reads the outbox table, where "sent" is the send date.
			int outboxId = ElviZa.BLL.Models.Globals.System_Defaults.OutboxId;
			Assert.True(mgr.SaveMail(new MailOutboxEntity { Subject = "Rechnung 1001", FolderId = outboxId }));
			Assert.IsType<MailOutboxEntity>(Assert.Single(mgr.GetMailsForFolder(outboxId, EmailMgr.DbLoadOptions.Default)));
			// The new outbox mail has no send date, so HideSent keeps it and HideNotSent drops it.
			Assert.Equal(1, mgr.GetCountForMailFolder(outboxId, EmailMgr.DbLoadOptions.HideSent));
			Assert.Equal(0, mgr.GetCountForMailFolder(outboxId, EmailMgr.DbLoadOptions.HideNotSent));

			// Deleting the parent also removes the mail in its subfolder, so the mail's UID no
			// longer exists afterwards.
			Assert.True(mgr.DeleteFolder(ordersId, false));

			Assert.False(mgr.ExistsMail("u-1"));
			Assert.DoesNotContain(mgr.LoadFolders().OfType<MailFoldersEntity>(), f => f.Id == ordersId);
		}
	}
}
