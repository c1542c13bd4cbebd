using System;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The background task hub (016 EbayTasks with its TScheduler): a task queued by name runs its Task_* entry
	/// on the scheduler's timer (the send task against tests/Mail's local SMTP server), and a task that fails
	/// leaves the scheduler running the next one.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class EbayTasksTests : IClassFixture<FirebirdDatabase>
	{
		public EbayTasksTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

		static Assembly Program()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
		}

		static bool WaitFor(Func<bool> x_Done)
		{
			for (int i = 0; i < 100 && !x_Done(); i++)
				Thread.Sleep(200);
			return x_Done();
		}

		[Fact]
		public void AQueuedSendTaskIsRunByTheSchedulerAndSendsTheOutbox()
		{
			Settings.Instance.SetValue("UsingScheduler", "True");
			EmailAccount account = new EmailAccount { Name = "Shop", EMail = "shop@localhost", SmtpServer = "127.0.0.1", SmtpServerPort = 25, IsDefault = true, AuthenticationMode = SmtpAuthenticationMode.None };
			var doc = new System.Xml.XmlDocument();
			doc.AppendChild(doc.CreateElement("EmailAccounts"));
			account.SerializeXml(doc.DocumentElement, true);
			Settings.Default.SetValue("EmailAccounts", doc.OuterXml);
			var mail = new MailOutboxEntity { To = "mailtest@localhost", Subject = "Versand " + Guid.NewGuid().ToString("N"), Body = "Ihre Bestellung ist unterwegs.", FolderId = ElviZa.BLL.Models.Globals.System_Defaults.OutboxId, DateCreated = DateTime.Now };
			Assert.True(new EmailMgr().SaveMail(mail));

			dynamic tasks = Activator.CreateInstance(Program().GetType("ElviZa.EbayTasks", true));
			try
			{
				tasks.QueueTaskSendEmails();
				Assert.True((bool)tasks.Scheduler.IsQueueTask("Send Emails"));
				tasks.LaunchStartupTasks();

				Assert.True(WaitFor(() => new EmailMgr().LoadMail(mail.MOID).DateSent != default(DateTime)));
				Assert.True(WaitFor(() => (bool)tasks.Scheduler.IsIdle));
			}
			finally
			{
				tasks.Unitialize();
			}
		}

		static int _Marked;
		public static void Mark() { Interlocked.Increment(ref _Marked); }

		[Fact]
		public void ATaskThatThrowsIsDroppedAndTheNextQueuedTaskStillRuns()
		{
			Assembly program = Program();
			Type taskDelegate = program.GetType("ElviZa.BLL.TaskBase+TaskDelegate", true);
			ParameterExpression td = Expression.Parameter(program.GetType("ElviZa.BLL.ThreadWithParameter", true).MakeByRefType(), "td");
			Delegate fails = Expression.Lambda(taskDelegate, Expression.Throw(Expression.New(typeof(InvalidOperationException))), td).Compile();
			Delegate marks = Expression.Lambda(taskDelegate, Expression.Call(typeof(EbayTasksTests).GetMethod(nameof(Mark))), td).Compile();
			Settings.Instance.SetValue("UsingScheduler", "True");
			int marked = _Marked;

			dynamic scheduler = Activator.CreateInstance(program.GetType("ElviZa.BLL.TScheduler", true));
			scheduler.QueueOnceTask("Fails", "Fails", (dynamic)fails, null);
			scheduler.QueueOnceTask("Marks", "Marks", (dynamic)marks, null);
			scheduler.Start();
			try
			{
				Assert.True(WaitFor(() => _Marked > marked));
				Assert.True(WaitFor(() => (bool)scheduler.IsIdle));
				Assert.False((bool)scheduler.IsRunningTask("Fails"));
			}
			finally
			{
				scheduler.Stop();
			}
		}
	}
}
