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
	/// Job 21 (member messages): FMemberMessageDetails (program assembly, Xvfb) shows a stored buyer question (subject,
	/// sender, body), and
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
			esm.AppUsersMgr.SaveUser(new AppUsersEntity { Username = "mm" + tag, IsActive = true, IsAdmin = true, Password = AppUsersManager.EncryptPasswort("pw") }, true);
			Assert.True(esm.AppUsersMgr.Login("mm" + tag, AppUsersManager.EncryptPasswort("pw")));
			PropertyInfo usersMgr = program.GetType("ElviZa.Helpers.AppUserPermissionIdentifiersHelper").GetProperty("AppUsersMgr");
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

			var question = new MemberMessageEntity { MsgID = "Q" + tag, ItemID = "110" + tag, SenderUserID = "buyer" + tag, SenderEmail = "buyer@localhost", Subject = "Versand nach Wien? " + tag, Body = "Geht das?", DateCreated = DateTime.Now };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(adapter.SaveEntity(question, true));

			using (var form = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.NonMDI.Details.FMemberMessageDetails", true)))
			using (var closer = new Timer { Interval = 100 })
			{
				var details = (Control)form.GetType().GetField("memberMessageDetails1", Private).GetValue(form);
				details.GetType().GetMethod("Init", new[] { typeof(int) }).Invoke(details, new object[] { question.ID });
				Assert.Equal(question.Subject, ((Control)details.GetType().GetField("lblSubject", Private).GetValue(details)).Text);
				Assert.Equal("Von: buyer@localhost", ((Control)details.GetType().GetField("lblMsgSender", Private).GetValue(details)).Text);
				Assert.Equal("Geht das?", ((Control)details.GetType().GetField("txtBody", Private).GetValue(details)).Text);

				((Control)details.GetType().GetField("txtAnswer", Private).GetValue(details)).Text = "Ja, nach Wien gerne.";
				((global::Infragistics.Win.UltraWinEditors.UltraCheckEditor)details.GetType().GetField("chkDisplayToPublic", Private).GetValue(details)).Checked = false;
				// the confirmation box is closed as soon as it shows
				bool boxShown = false;
				closer.Tick += (s, e) =>
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
					{
						boxShown = true;
						open.Close();
					}
				};
				closer.Start();
				details.GetType().GetMethod("btnSendAll_Click", Private).Invoke(details, new object[] { null, EventArgs.Empty });
				Assert.True(boxShown);
			}

			var pending = new MemberMessageManager(null).LoadPendingMessages().Cast<MemberMessageEntity>().Where(m => m.ParentMsgDBID == question.ID).ToList();
			MemberMessageEntity answer = Assert.Single(pending);
			Assert.Equal("Ja, nach Wien gerne.", answer.Body);
			Assert.Equal("buyer" + tag, answer.RecipientID);
			Assert.Equal("Q" + tag, answer.ParentMsgID);
			Assert.True(answer.CopyToSender);
			Assert.False(answer.DisplayToPublic);
		}
	}
}
