/*
 * Runs the program's scheduler through reflection and compiled expression lambdas. Each test loads
 * the program assembly, builds delegates of its task delegate type, queues them on a new scheduler
 * and polls until a shared static counter rises. One test queues a throwing task ahead of a
 * counting one and checks that the second still runs, that the scheduler goes idle and that the
 * first is no longer reported as running. The other adds a schedule task already asked to start.
 * Each test stops its scheduler in finally.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using ElviZa.Config;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The background task hub (ElviZa EbayTasks with its TScheduler): a task that fails leaves the scheduler running the next one.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class EbayTasksTests : IClassFixture<FirebirdDatabase>
	{
		public EbayTasksTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

		/// <summary>
		/// Loads the program from the test output folder, taking ElviZa.exe when it exists and
		/// otherwise the same name with .dll.
		/// </summary>
		static Assembly Program()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
		}

		/// <summary>
		/// Polls up to 100 times at 200 ms, about 20 seconds, then checks once more so that a
		/// success on the last pause still counts.
		/// </summary>
		static bool WaitFor(Func<bool> x_Done)
		{
			for (int i = 0; i < 100 && !x_Done(); i++)
				Thread.Sleep(200);
			return x_Done();
		}

		/// <summary>
		/// Shared by every test in the class, so each test reads it first and waits for it to grow
		/// rather than for an exact value; Interlocked is used because scheduler threads increment
		/// it.
		/// </summary>
		static int _Marked;
		public static void Mark() { Interlocked.Increment(ref _Marked); }

		[Fact]
		public void ATaskThatThrowsIsDroppedAndTheNextQueuedTaskStillRuns()
		{
			Assembly program = Program();
			Type taskDelegate = program.GetType("ElviZa.BLL.TaskBase+TaskDelegate", true);
			// The task delegate takes its parameter by reference, so the lambda parameter needs
			// the by-ref type to match the delegate's signature.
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
				// IsIdle and IsRunningTask are reached through dynamic, so their results are cast
				// to bool before the asserts.
				Assert.True(WaitFor(() => (bool)scheduler.IsIdle));
				Assert.False((bool)scheduler.IsRunningTask("Fails"));
			}
			finally
			{
				scheduler.Stop();
			}
		}

		[Fact]
		public void AScheduleTaskAskedToStartRunsWhileNothingIsQueued()
		{
			Assembly program = Program();
			ParameterExpression td = Expression.Parameter(program.GetType("ElviZa.BLL.ThreadWithParameter", true).MakeByRefType(), "td");
			Delegate marks = Expression.Lambda(program.GetType("ElviZa.BLL.TaskBase+TaskDelegate", true), Expression.Call(typeof(EbayTasksTests).GetMethod(nameof(Mark))), td).Compile();
			Settings.Instance.SetValue("UsingScheduler", "True");
			int marked = _Marked;

			dynamic scheduler = Activator.CreateInstance(program.GetType("ElviZa.BLL.TScheduler", true));
			dynamic task = Activator.CreateInstance(program.GetType("ElviZa.BLL.ScheduleTask", true), "Asked");
			task.Entry = (dynamic)marks;
			task.Request = (dynamic)Enum.Parse(program.GetType("ElviZa.BLL.TaskBase+RequestType", true), "StartTask");
			scheduler.AddScheduleTask(task);
			scheduler.Start();
			try
			{
				Assert.True(WaitFor(() => _Marked > marked));
			}
			finally
			{
				scheduler.Stop();
			}
		}
	}
}
