/*
 * Checks that ThreadedIntervalExecutionTimer runs a due setting and keeps it in its worker queue
 * until the run returns. It uses an engine whose run blocks until the test releases it.
 */
using System.Collections.Generic;
using System.Threading;
using ElviZa.BLL.Misc.Helpers;
using ElviZa.Config.Data;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>The timer that runs the auto-import/-export settings by time.</summary>
	public class ThreadedIntervalExecutionTimerTests
	{
		private class Engine : IThreadedIntervalExecutionEngine<AutoImportSetting>
		{
			public readonly AutoImportSetting Due = new AutoImportSetting();
			public readonly ManualResetEventSlim Ran = new ManualResetEventSlim();
			public readonly ManualResetEventSlim Release = new ManualResetEventSlim();
			public List<AutoImportSetting> GetSettingsForTimeIntervalExecution() { return new List<AutoImportSetting> { Due }; }
			public void DoExecuteAsync(AutoImportSetting x_Setting, StatusPublisherHelper x_Sph) { DoExecute(x_Setting, x_Sph); }
			/// <summary>
			/// Signals Ran, then blocks on Release, so the run stays in progress while the test
			/// inspects the queue.
			/// </summary>
			public void DoExecute(AutoImportSetting x_Setting, StatusPublisherHelper x_Sph) { Ran.Set(); Release.Wait(); }
		}

		[Fact]
		public void RunsTheDueSettingOnAWorkerAndHoldsItInTheQueueUntilTheRunEnds()
		{
			var engine = new Engine();
			var timer = new ThreadedIntervalExecutionTimer<AutoImportSetting>(engine);
			timer.Init(0, new StatusPublisher());

			Assert.True(engine.Ran.Wait(30000));
			Assert.True(timer.IsInWorkerQueue(engine.Due));
			engine.Release.Set();
			// Polls up to 50 times at 100 ms, about five seconds, for the setting to leave the
			// queue.
			for (int i = 0; i < 50 && timer.IsInWorkerQueue(engine.Due); i++)
				Thread.Sleep(100);
			Assert.False(timer.IsInWorkerQueue(engine.Due));
		}
	}
}
