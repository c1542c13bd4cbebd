/*
 * Saves an active admin user and logs it in through an EbaySessionManager. That manager's
 * AppUsersMgr is placed in the program's static AppUserPermissionIdentifiersHelper.AppUsersMgr for
 * the duration of the test. SendAnswer saves a buyer question, opens the main window's
 * unanswered-messages folder and invokes its row double-click. An Application.Idle handler then
 * works the details form: it reads the shown fields, types an answer, unticks public display and
 * invokes send-all, while a timer closes the confirmation box. Afterwards MemberMessageManager's
 * pending messages must hold exactly one reply to the question, with the typed text and options.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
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
	/// Member messages: the main window's unanswered messages folder lists a stored buyer question, whose double
	/// click opens FMemberMessageDetails (program assembly, Xvfb) showing it (subject, sender, body), and
	/// "answer all" stores the typed answer with its options as the question's one pending reply (its save and its send
	/// each store it; the second replaces the first), which the member-message task sends to eBay
	/// (MemberMessageManager.LoadPendingMessages).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class FMemberMessageDetailsTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public FMemberMessageDetailsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheFormShowsAStoredQuestionAndItsAnswerIsQueuedForEbay()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			// The tag makes the user name unique per run. Login gets the same encrypted password,
			// and its result must be true.
			esm.AppUsersMgr.SaveUser(new AppUsersEntity { Username = "mm" + tag, IsActive = true, IsAdmin = true, Password = AppUsersManager.EncryptPasswort("pw") }, true);
			Assert.True(esm.AppUsersMgr.Login("mm" + tag, AppUsersManager.EncryptPasswort("pw")));
			PropertyInfo usersMgr = program.GetType("ElviZa.Helpers.AppUserPermissionIdentifiersHelper").GetProperty("AppUsersMgr");
			// The static property is reset to null in finally, so the logged-in manager does not
			// outlive this test.
			usersMgr.SetValue(null, esm.AppUsersMgr);
			try
			{
				SendAnswer(program, tag);
			}
			finally
			{
				usersMgr.SetValue(null, null);
			}
		}

		private void SendAnswer(Assembly program, string tag)
		{

			// MsgID, ItemID and sender all carry the tag. Saving with refetch fills question.ID,
			// which is later used to find the grid row and the reply.
			var question = new MemberMessageEntity { MsgID = "Q" + tag, ItemID = "110" + tag, SenderUserID = "buyer" + tag, SenderEmail = "buyer@localhost", Subject = "Versand nach Wien? " + tag, Body = "Geht das?", DateCreated = DateTime.Now };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(adapter.SaveEntity(question, true));

			// The main window's unanswered messages folder lists the question; its double click opens it.
			string subject = null, sender = null, body = null;
			bool boxShown = false, answered = false;
			// The handler runs on every Idle event. It waits until a visible FMemberMessageDetails
			// exists, and the answered flag makes it act only once.
			EventHandler idle = (s, e) =>
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "FMemberMessageDetails" && f.Visible);
				if (form == null || answered)
					return;
				answered = true;
				var details = (Control)form.GetType().GetField("memberMessageDetails1", Private).GetValue(form);
				Func<string, Control> field = name => (Control)details.GetType().GetField(name, Private).GetValue(details);
				subject = field("lblSubject").Text;
				sender = field("lblMsgSender").Text;
				body = field("txtBody").Text;
				field("txtAnswer").Text = "Ja, nach Wien gerne.";
				((global::Infragistics.Win.UltraWinEditors.UltraCheckEditor)field("chkDisplayToPublic")).Checked = false;
				// the confirmation box is closed as soon as it shows
				using (var closer = new Timer { Interval = 100 })
				{
					// Each tick closes every open form other than the details form that is neither
					// an MDI container nor an MDI child. That catches the confirmation box raised
					// by the send, and boxShown records that one appeared.
					closer.Tick += (s2, e2) =>
					{
						foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && !f.IsMdiContainer && !f.IsMdiChild).ToList())
						{
							boxShown = true;
							open.Close();
						}
					};
					closer.Start();
					// The send-all handler is invoked directly with a null sender while the timer
					// is running.
					details.GetType().GetMethod("btnSendAll_Click", Private).Invoke(details, new object[] { null, EventArgs.Empty });
				}
				form.Close();
			};
			Application.Idle += idle;
			try
			{
				using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.FMdiMain"), true))
				{
					Form view = ElviZa.Tests.App.MainWindowFolderTests.Click(main, "Listings", "tvEbay", nameof(ElviZa.Config.AuctionFolders.Messages_Unanswered));
					// The grid field is declared two base types up and the handler one base type
					// up. Reflection must name those types because NonPublic lookups on the form's
					// own type do not return private members of its base classes.
					var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)view.GetType().BaseType.BaseType.GetField("ugLeft", Private).GetValue(view);
					var row = grid.Rows.Single(r => ((MemberMessageEntity)r.ListObject).ID == question.ID);
					view.GetType().BaseType.GetMethod("ugLeft_DoubleClickRow", Private).Invoke(view, new object[] { grid, new global::Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(row) });
				}
			}
			finally
			{
				Application.Idle -= idle;
			}
			// The values captured in the handler are checked only after the main window is
			// disposed and the handler removed.
			Assert.Equal(question.Subject, subject);
			Assert.Equal("Von: buyer@localhost", sender);
			Assert.Equal("Geht das?", body);
			Assert.True(boxShown);

			// Only replies whose ParentMsgDBID is this question's key are kept. Since the second
			// store replaces the first, exactly one may remain.
			var pending = new MemberMessageManager(null).LoadPendingMessages().Cast<MemberMessageEntity>().Where(m => m.ParentMsgDBID == question.ID).ToList();
			MemberMessageEntity answer = Assert.Single(pending);
			Assert.Equal("Ja, nach Wien gerne.", answer.Body);
			Assert.Equal("buyer" + tag, answer.RecipientID);
			Assert.Equal("Q" + tag, answer.ParentMsgID);
			// CopyToSender is expected set, while DisplayToPublic follows the unticked box.
			Assert.True(answer.CopyToSender);
			Assert.False(answer.DisplayToPublic);
		}
	}
}
